/*
 * Defines a protobuf-net message holding one optional nested Reward at tag 1, plus a store for
 * fields the contract does not declare.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ReceiveTaskResponse")]
    public class ReceiveTaskResponse : IExtensible
    {
        private Reward _reward;

        private IExtension extensionObject;

        /// <summary>
        /// A null reward is not written at all, and when tag 1 is absent on read the property stays
        /// null.
        /// </summary>
        [DefaultValue((Reward) null), ProtoMember(1, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
