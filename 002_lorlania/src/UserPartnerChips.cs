/*
 * Holds a protobuf-net message of five 32-bit integers mapped to wire fields 1 to 5 under the
 * contract name UserPartnerChips. Each property reads and writes its backing field with no checks.
 * Any field number the class does not declare is kept in the extension object, so it is written
 * back out when the instance is serialized again.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserPartnerChips"), Serializable]
    public class UserPartnerChips : IExtensible
    {
        private int _id;
        private int _uid;
        private int _roleid;
        private int _chipcount;
        private int _starts;
        private IExtension extensionObject;

        /// <summary>
        /// DefaultValue matches the backing field's starting zero, so protobuf-net leaves field 1
        /// off the wire while it is 0, and a message without field 1 leaves the property at 0.
        /// TwosComplement means a plain varint, so a negative value such as -1 costs ten bytes.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
        public int roleid
        {
            get
            {
                return this._roleid;
            }
            set
            {
                this._roleid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="chipcount", DataFormat=DataFormat.TwosComplement)]
        public int chipcount
        {
            get
            {
                return this._chipcount;
            }
            set
            {
                this._chipcount = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="starts", DataFormat=DataFormat.TwosComplement)]
        public int starts
        {
            get
            {
                return this._starts;
            }
            set
            {
                this._starts = value;
            }
        }

        /// <summary>
        /// Hands protobuf-net the store of unknown fields; the shared helper creates it through the
        /// ref only when createIfMissing is true, so later calls see the same instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
