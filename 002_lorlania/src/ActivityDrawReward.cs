/*
 * Holds the ActivityDrawReward protobuf-net message: an int id and two strings, reward and
 * rewardMsg, tagged 1 to 3.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityDrawReward"), Serializable]
    public class ActivityDrawReward : IExtensible
    {
        private int _id;
        /// <summary>
        /// Both strings start as "", so reading a message without field 2 or 3 gives empty text,
        /// not null. The class does not parse reward.
        /// </summary>
        private string _reward = "";
        private string _rewardMsg = "";
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="rewardMsg", DataFormat=DataFormat.Default)]
        public string rewardMsg
        {
            get
            {
                return this._rewardMsg;
            }
            set
            {
                this._rewardMsg = value;
            }
        }

        /// <summary>
        /// Keeps fields with any number besides 1 to 3, so they are written back when the object is
        /// serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
