/*
 * Sends one int, type, as protobuf field 1 in plain varint form. Since its default is 0, a type of
 * 0 is not written, and a reader gets the same 0 from the field being absent. Negative values
 * still encode, at ten bytes each.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityGrowupInvestRequest"), Serializable]
    public class GetActivityGrowupInvestRequest : IExtensible
    {
        private int _type;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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
