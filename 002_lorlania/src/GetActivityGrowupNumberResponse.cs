/*
 * Returns one int, number, as protobuf field 1 encoded as a varint. A value of 0 matches the
 * declared default and is left out when written, so a missing field and an explicit 0 read back
 * the same.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityGrowupNumberResponse"), Serializable]
    public class GetActivityGrowupNumberResponse : IExtensible
    {
        private int _number;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
