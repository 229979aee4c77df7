/*
 * Holds six optional fields that link a userid to a shopid, together with count and freecount
 * counters and a freetime string. The type is serialized by protobuf-net and has an extension slot
 * for undeclared fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ShopRecord"), Serializable]
    public class ShopRecord : IExtensible
    {
        private int _id;
        private int _userid;
        private int _shopid;
        private int _count;
        private int _freecount;
        /// <summary>
        /// freetime is kept as a string, so this class does no time parsing or comparison. It
        /// starts as "", so a missing field reads back as empty rather than null.
        /// </summary>
        private string _freetime = "";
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
        public int userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="shopid", DataFormat=DataFormat.TwosComplement)]
        public int shopid
        {
            get
            {
                return this._shopid;
            }
            set
            {
                this._shopid = value;
            }
        }

        /// <summary>
        /// count and freecount use plain varints, so values up to 127 take one byte after the tag.
        /// A zero count is not written because it equals DefaultValue.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="freecount", DataFormat=DataFormat.TwosComplement)]
        public int freecount
        {
            get
            {
                return this._freecount;
            }
            set
            {
                this._freecount = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="freetime", DataFormat=DataFormat.Default)]
        public string freetime
        {
            get
            {
                return this._freetime;
            }
            set
            {
                this._freetime = value;
            }
        }

        /// <summary>
        /// Holds any fields from the stream that this class does not declare, so re-serializing
        /// does not drop them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
