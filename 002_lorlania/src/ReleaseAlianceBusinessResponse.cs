/*
 * Defines a protobuf-net response message with a repeated AlianceBusiness list at tag 1 and an
 * optional Backpack at tag 2, plus extension storage for unknown fields.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ReleaseAlianceBusinessResponse")]
    public class ReleaseAlianceBusinessResponse : IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so callers fill it through the getter; on
        /// deserialization protobuf-net adds each incoming element to this same list, so reading
        /// into a non-empty instance appends.
        /// </summary>
        private readonly List<AlianceBusiness> _alianceBusinesss = new List<AlianceBusiness>();

        private Backpack _backpack;

        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceBusinesss", DataFormat=DataFormat.Default)]
        public List<AlianceBusiness> alianceBusinesss
        {
            get
            {
                return this._alianceBusinesss;
            }
        }

        [DefaultValue((Backpack) null), ProtoMember(2, IsRequired=false, Name="backpack", DataFormat=DataFormat.Default)]
        public Backpack backpack
        {
            get
            {
                return this._backpack;
            }
            set
            {
                this._backpack = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
