/*
 * Protobuf-net message that bundles a repeated list of MafiaStoreRecord entries with an optional
 * MafiaStoreUser and an optional Reward. Each member is matched on the wire by its tag number (1
 * to 3), not by its name, so renumbering breaks compatibility with data already written.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaBuyResponse"), Serializable]
    public class MafiaBuyResponse : IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter. Protobuf-net adds decoded items to this same
        /// list, so deserializing into a reused instance appends rather than replaces.
        /// </summary>
        private readonly List<MafiaStoreRecord> _mafiaStoreRecords = new List<MafiaStoreRecord>();
        private MafiaStoreUser _mafiaStoreUser;
        private Reward _reward;
        private IExtension extensionObject;

        [ProtoMember(1, Name="mafiaStoreRecords", DataFormat=DataFormat.Default)]
        public List<MafiaStoreRecord> mafiaStoreRecords
        {
            get
            {
                return this._mafiaStoreRecords;
            }
        }

        /// <summary>
        /// Null is the default, so a null value is not written and an absent tag leaves the
        /// property null.
        /// </summary>
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="mafiaStoreUser", DataFormat=DataFormat.Default)]
        public MafiaStoreUser mafiaStoreUser
        {
            get
            {
                return this._mafiaStoreUser;
            }
            set
            {
                this._mafiaStoreUser = value;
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
