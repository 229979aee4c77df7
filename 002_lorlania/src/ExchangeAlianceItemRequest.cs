/*
 * Sends three int fields, bpid, price and count, at tags 1 to 3. Each is a plain varint that is
 * left off the wire when zero.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ExchangeAlianceItemRequest"), Serializable]
    public class ExchangeAlianceItemRequest : IExtensible
    {
        private int _bpid;
        private int _price;
        private int _count;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="bpid", DataFormat=DataFormat.TwosComplement)]
        public int bpid
        {
            get
            {
                return this._bpid;
            }
            set
            {
                this._bpid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement)]
        public int price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        /// <summary>
        /// The message computes no total from price and count. A count of 300 is written as the key
        /// byte 0x18 followed by the two varint bytes 0xAC 0x02.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
