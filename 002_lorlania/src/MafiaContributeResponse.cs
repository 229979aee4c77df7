/*
 * Protobuf-net message returning two repeated lists, with MafiaSkillUserRecord entries under tag 1
 * and MafiaSkillRecord entries under tag 2, plus an optional Reward under tag 3. The lists are
 * read-only references that are filled in place during deserialization.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaContributeResponse"), Serializable]
    public class MafiaContributeResponse : IExtensible
    {
        /// <summary>
        /// Each element is written as its own length-prefixed tag-1 entry. An empty list writes
        /// nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly List<MafiaSkillUserRecord> _mafiaSkillUserRecord = new List<MafiaSkillUserRecord>();
        private readonly List<MafiaSkillRecord> _mafiaSkillRecord = new List<MafiaSkillRecord>();
        private Reward _reward;
        private IExtension extensionObject;

        [ProtoMember(1, Name="mafiaSkillUserRecord", DataFormat=DataFormat.Default)]
        public List<MafiaSkillUserRecord> mafiaSkillUserRecord
        {
            get
            {
                return this._mafiaSkillUserRecord;
            }
        }

        [ProtoMember(2, Name="mafiaSkillRecord", DataFormat=DataFormat.Default)]
        public List<MafiaSkillRecord> mafiaSkillRecord
        {
            get
            {
                return this._mafiaSkillRecord;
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
        /// Creates the store for unknown tags lazily, and only when createIfMissing is true, so
        /// messages from a newer schema keep their extra fields when re-serialized.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
