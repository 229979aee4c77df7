/*
 * Protobuf-net message with integer id, mafiaid and mtid and string uname and createtime as tags 1
 * to 5. All three integers are TwosComplement varints, and both strings default to empty. The
 * properties are plain field accessors, and the extension object retains any tags this class does
 * not declare.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaTaskRecord"), Serializable]
    public class MafiaTaskRecord : IExtensible
    {
        private int _id;
        private int _mafiaid;
        private int _mtid;
        /// <summary>
        /// uname and createtime start as "" to agree with their DefaultValue(""), so a missing
        /// field 4 or 5 reads back as an empty string rather than null.
        /// </summary>
        private string _uname = "";
        private string _createtime = "";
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="mtid", DataFormat=DataFormat.TwosComplement)]
        public int mtid
        {
            get
            {
                return this._mtid;
            }
            set
            {
                this._mtid = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="uname", DataFormat=DataFormat.Default)]
        public string uname
        {
            get
            {
                return this._uname;
            }
            set
            {
                this._uname = value;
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

        /// <summary>
        /// Passing the field by ref lets Extensible create the extension store on first need and
        /// keep it in extensionObject for later calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
