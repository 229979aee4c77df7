/*
 * Protobuf-net response pairing an optional Reward message (tag 1) with a repeated list of
 * UserShelterTime messages (tag 2).
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MakePartsResponse"), Serializable]
    public class MakePartsResponse : IExtensible
    {
        private Reward _reward;
        /// <summary>
        /// Created once and exposed read-only; protobuf-net adds decoded items to this list, so
        /// decoding into an instance already in use appends to what is there.
        /// </summary>
        private readonly List<UserShelterTime> _userShelterTime = new List<UserShelterTime>();
        private IExtension extensionObject;

        /// <summary>
        /// A null reward is omitted from output and a missing tag 1 leaves it null, so callers must
        /// check for null.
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

        [ProtoMember(2, Name="userShelterTime", DataFormat=DataFormat.Default)]
        public List<UserShelterTime> userShelterTime
        {
            get
            {
                return this._userShelterTime;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
