/*
 * Protobuf contract for a response carrying two optional nested messages, reward as field 1 and
 * account as field 2, each null until set or read.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;

    [Serializable, ProtoContract(Name="BuyShopResponse")]
    public class BuyShopResponse : IExtensible
    {
        private ActivityAccount _account;
        private Reward _reward;
        private IExtension extensionObject;

        [ProtoMember(2, IsRequired=false, Name="account", DataFormat=DataFormat.Default)]
        public ActivityAccount account
        {
            get
            {
                return this._account;
            }
            set
            {
                this._account = value;
            }
        }

        [ProtoMember(1, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public Reward reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        /// <summary>
        /// The extension store is created only when createIfMissing is true; it keeps fields the
        /// reader did not recognise so Write can emit them again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
