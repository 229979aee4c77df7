/*
 * Sends one int, aid, as protobuf field 1 in varint form. When aid is 0, its declared default, the
 * field is left out and the receiver reads 0 anyway, so an explicit 0 cannot be told apart from an
 * unset field.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetAlianceBackpackRequest"), Serializable]
    public class GetAlianceBackpackRequest : IExtensible
    {
        private int _aid;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
