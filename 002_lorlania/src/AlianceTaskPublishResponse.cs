/*
 * Wraps one AlianceTask and a list of AlianceBackpack entries in a single protobuf-net message, so
 * a single read yields both.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceTaskPublishResponse"), Serializable]
    public class AlianceTaskPublishResponse : IExtensible
    {
        private AlianceTask _alianceTask;
        /// <summary>
        /// The list is created once and has no setter, so it is never null and protobuf-net appends
        /// decoded entries to it. Reading into an instance that already has entries adds to them.
        /// </summary>
        private readonly List<AlianceBackpack> _alianceBackpacks = new List<AlianceBackpack>();
        private IExtension extensionObject;

        /// <summary>
        /// alianceTask defaults to null and is not written while null, so a reader must check it
        /// before use.
        /// </summary>
        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="alianceTask", DataFormat=DataFormat.Default)]
        public AlianceTask alianceTask
        {
            get
            {
                return this._alianceTask;
            }
            set
            {
                this._alianceTask = value;
            }
        }

        [ProtoMember(2, Name="alianceBackpacks", DataFormat=DataFormat.Default)]
        public List<AlianceBackpack> alianceBackpacks
        {
            get
            {
                return this._alianceBackpacks;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
