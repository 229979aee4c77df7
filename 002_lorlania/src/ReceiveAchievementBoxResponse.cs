/*
 * Protobuf response whose only content is an optional Reward in field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReceiveAchievementBoxResponse"), Serializable]
    public class ReceiveAchievementBoxResponse : IExtensible
    {
        private Reward _reward;
        private IExtension extensionObject;

        /// <summary>
        /// Stays null unless field 1 arrives; a null reward is skipped on write, so an empty
        /// message reads back with reward null.
        /// </summary>
        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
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
