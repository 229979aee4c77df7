/*
 * Carries up to three optional nested messages, an ActivityRecord, an ActivityAccount and a
 * Reward, as protobuf fields 1 to 3. Each one is null until it is set or read from the wire, and
 * protobuf-net writes only the ones that are not null.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityAwardResponse"), Serializable]
    public class GetActivityAwardResponse : IExtensible
    {
        private ActivityRecord _record;
        private ActivityAccount _account;
        private Reward _reward;
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="record", DataFormat=DataFormat.Default)]
        public ActivityRecord @record
        {
            get
            {
                return this._record;
            }
            set
            {
                this._record = value;
            }
        }

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="account", DataFormat=DataFormat.Default)]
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

        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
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
        /// Lets protobuf-net keep fields whose numbers this class does not declare, creating the
        /// store when first needed, so those fields are written back out when the message is
        /// serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
