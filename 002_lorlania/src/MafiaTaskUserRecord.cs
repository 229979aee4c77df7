/*
 * Protobuf-net message with integer id, mafiaid, mtrid, uid and clean and a string createtime,
 * under tags 1 to 6. The tag numbers, not the order in which the properties are declared, fix the
 * wire layout: createtime is tag 5 and clean is tag 6. Each property is a pass-through, and the
 * extension object preserves unknown tags.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaTaskUserRecord"), Serializable]
    public class MafiaTaskUserRecord : IExtensible
    {
        private int _id;
        private int _mafiaid;
        private int _mtrid;
        private int _uid;
        private string _createtime = "";
        /// <summary>
        /// clean is an int tagged 6 with default 0, so a zero value is not written and an absent
        /// tag 6 reads as 0; a reader cannot tell an explicit 0 from an unset one.
        /// </summary>
        private int _clean;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="mafiaid", DataFormat=DataFormat.TwosComplement)]
        public int mafiaid
        {
            get
            {
                return this._mafiaid;
            }
            set
            {
                this._mafiaid = value;
            }
        }

        /// <summary>
        /// mtrid is tag 3; renaming the property keeps the wire format, but renumbering it would
        /// make existing data land in a different member or be kept as unknown.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="mtrid", DataFormat=DataFormat.TwosComplement)]
        public int mtrid
        {
            get
            {
                return this._mtrid;
            }
            set
            {
                this._mtrid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="createtime", DataFormat=DataFormat.Default)]
        public string createtime
        {
            get
            {
                return this._createtime;
            }
            set
            {
                this._createtime = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="clean", DataFormat=DataFormat.TwosComplement)]
        public int clean
        {
            get
            {
                return this._clean;
            }
            set
            {
                this._clean = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
