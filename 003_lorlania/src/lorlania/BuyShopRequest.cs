/*
 * Protobuf contract for a request with two int32 fields, type as field 1 and id as field 2, plus a
 * store for fields it does not recognise.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="BuyShopRequest")]
    public class BuyShopRequest : IExtensible
    {
        private int _type;
        private int _id;
        private IExtension extensionObject;

        /// <summary>
        /// The wire number comes from the attribute, not declaration order, so id is field 2 though
        /// declared first; TwosComplement is the plain varint int32 encoding.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(0)]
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

        [ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
