/*
 * Protobuf-net message returning an optional Reward under tag 1 and a repeated list of
 * MafiaSignRecord entries under tag 2.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSignResponse"), Serializable]
    public class MafiaSignResponse : IExtensible
    {
        private Reward _reward;
        /// <summary>
        /// Getter-only and allocated at construction, so callers add records to this list instead
        /// of assigning a new one. Decoding into an existing instance appends to it.
        /// </summary>
        private readonly List<MafiaSignRecord> _mafiaSignRecords = new List<MafiaSignRecord>();
        private IExtension extensionObject;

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

        [ProtoMember(2, Name="mafiaSignRecords", DataFormat=DataFormat.Default)]
        public List<MafiaSignRecord> mafiaSignRecords
        {
            get
            {
                return this._mafiaSignRecords;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
