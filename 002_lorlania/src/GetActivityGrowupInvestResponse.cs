/*
 * Returns an ActivityAccount and a Reward as optional protobuf fields 1 and 2. After reading, a
 * reader gets null for whichever of the two the sender left out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityGrowupInvestResponse"), Serializable]
    public class GetActivityGrowupInvestResponse : IExtensible
    {
        private ActivityAccount _account;
        private Reward _reward;
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="account", DataFormat=DataFormat.Default)]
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

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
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
        /// Supports the round trip of undeclared fields: protobuf-net calls this to get the store
        /// held in extensionObject, or, with createIfMissing true, to create it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
