/*
 * A response message carrying a repeated list of MafiaTaskUserRecord entries under tag 1.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CleanMafiaTaskResponse"), Serializable]
    public class CleanMafiaTaskResponse : IExtensible
    {
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net adds decoded
        /// records to this same instance. Deserializing into an existing object appends to its
        /// records rather than replacing them, and an empty list writes nothing.
        /// </summary>
        private readonly List<MafiaTaskUserRecord> _mafiaTaskUserRecords = new List<MafiaTaskUserRecord>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="mafiaTaskUserRecords", DataFormat=DataFormat.Default)]
        public List<MafiaTaskUserRecord> mafiaTaskUserRecords
        {
            get
            {
                return this._mafiaTaskUserRecords;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
