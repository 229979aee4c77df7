/*
 * Protobuf response holding an optional Reward as field 1 and a repeated list of
 * UserShelterProduce entries as field 2.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="OneClickCollectionResponse"), Serializable]
    public class OneClickCollectionResponse : IExtensible
    {
        private Reward _reward;
        private readonly List<UserShelterProduce> _userShelterProduces = new List<UserShelterProduce>();
        private IExtension extensionObject;

        /// <summary>
        /// Null by default and then left off the wire, so a message without field 1 reads back with
        /// reward still null.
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

        /// <summary>
        /// The list is created once and never replaced, so merging into an existing instance
        /// appends to whatever it already holds.
        /// </summary>
        [ProtoMember(2, Name="userShelterProduces", DataFormat=DataFormat.Default)]
        public List<UserShelterProduce> userShelterProduces
        {
            get
            {
                return this._userShelterProduces;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
