/*
 * Response message carrying a repeated list of AlianceApply elements under field 1 and one
 * optional Aliance under field 2, serialized by protobuf-net.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AutoCheckAlianceApplyResponse"), Serializable]
    public class AutoCheckAlianceApplyResponse : IExtensible
    {
        private readonly List<AlianceApply> _alianceApplys = new List<AlianceApply>();
        private Aliance _aliance;
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceApplys", DataFormat=DataFormat.Default)]
        public List<AlianceApply> alianceApplys
        {
            get
            {
                return this._alianceApplys;
            }
        }

        /// <summary>
        /// Defaults to null: an unset Aliance is skipped on write, and reading a message without
        /// field 2 leaves it null, so callers must check before use.
        /// </summary>
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="aliance", DataFormat=DataFormat.Default)]
        public Aliance aliance
        {
            get
            {
                return this._aliance;
            }
            set
            {
                this._aliance = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
