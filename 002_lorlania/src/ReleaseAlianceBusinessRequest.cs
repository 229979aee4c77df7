/*
 * Defines a protobuf-net request message wrapping a single optional AlianceBusiness object at tag
 * 1, written as a nested message, with extension storage for unknown fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReleaseAlianceBusinessRequest"), Serializable]
    public class ReleaseAlianceBusinessRequest : IExtensible
    {
        private AlianceBusiness _alianceBusiness;

        private IExtension extensionObject;

        /// <summary>
        /// Leaving alianceBusiness null means tag 1 is not written at all, and a receiver then sees
        /// null.
        /// </summary>
        [DefaultValue((AlianceBusiness) null), ProtoMember(1, IsRequired=false, Name="alianceBusiness", DataFormat=DataFormat.Default)]
        public AlianceBusiness alianceBusiness
        {
            get
            {
                return this._alianceBusiness;
            }
            set
            {
                this._alianceBusiness = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
