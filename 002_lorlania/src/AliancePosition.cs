/*
 * Describes one alliance's six user slots as a protobuf-net message: aid and six user ids under
 * tags 1 to 7, then id under tag 8. Each slot is a separate scalar rather than a list, so the
 * message has room for exactly six. A slot left at 0 is not written. Reading a message calls the
 * setters only for the tags present and leaves the others at 0.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AliancePosition"), Serializable]
    public class AliancePosition : IExtensible
    {
        private int _aid;
        /// <summary>
        /// userid1 to userid6 are independent fields. Nothing here stops the same user id from
        /// appearing in two slots or checks the order in which slots are filled.
        /// </summary>
        private int _userid1;
        private int _userid2;
        private int _userid3;
        private int _userid4;
        private int _userid5;
        private int _userid6;
        private int _id;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public int aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="userid1", DataFormat=DataFormat.TwosComplement)]
        public int userid1
        {
            get
            {
                return this._userid1;
            }
            set
            {
                this._userid1 = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="userid2", DataFormat=DataFormat.TwosComplement)]
        public int userid2
        {
            get
            {
                return this._userid2;
            }
            set
            {
                this._userid2 = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="userid3", DataFormat=DataFormat.TwosComplement)]
        public int userid3
        {
            get
            {
                return this._userid3;
            }
            set
            {
                this._userid3 = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="userid4", DataFormat=DataFormat.TwosComplement)]
        public int userid4
        {
            get
            {
                return this._userid4;
            }
            set
            {
                this._userid4 = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="userid5", DataFormat=DataFormat.TwosComplement)]
        public int userid5
        {
            get
            {
                return this._userid5;
            }
            set
            {
                this._userid5 = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="userid6", DataFormat=DataFormat.TwosComplement)]
        public int userid6
        {
            get
            {
                return this._userid6;
            }
            set
            {
                this._userid6 = value;
            }
        }

        /// <summary>
        /// id takes tag 8, after the slots. The number must stay 8 so that data already written
        /// still decodes into this member.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Returns the unknown-tag store kept in extensionObject, which is made on demand when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
