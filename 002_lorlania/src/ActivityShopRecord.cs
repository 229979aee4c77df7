/*
 * Defines a protobuf-net message of three int fields under tags 1 to 3; when all three are 0 it
 * serializes to zero bytes.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityShopRecord"), Serializable]
    public class ActivityShopRecord : IExtensible
    {
        private int _id;
        private int _userid;
        private int _shopid;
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
        /// Lets unknown fields from the wire be kept and written back; the helper returns null when
        /// none are stored and createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
