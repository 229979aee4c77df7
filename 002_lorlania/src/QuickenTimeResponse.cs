/*
 * Protobuf response returning a repeated list of UserShelterTime entries as field 1 and an
 * optional Reward as field 2; the field numbers, not member order, fix the wire layout.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="QuickenTimeResponse"), Serializable]
    public class QuickenTimeResponse : IExtensible
    {
        private readonly List<UserShelterTime> _userShelterTime = new List<UserShelterTime>();
        private Reward _reward;
        private IExtension extensionObject;

        /// <summary>
        /// Each entry is written as its own length-prefixed field 1 record; the getter-only list
        /// can be filled or cleared but not swapped.
        /// </summary>
        [ProtoMember(1, Name="userShelterTime", DataFormat=DataFormat.Default)]
        public List<UserShelterTime> userShelterTime
        {
            get
            {
                return this._userShelterTime;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
