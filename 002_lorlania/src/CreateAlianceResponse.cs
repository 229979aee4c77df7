/*
 * Wraps one nested Aliance message under tag 1. When the tag is absent from the stream the
 * property stays null, so readers must check it before use.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CreateAlianceResponse"), Serializable]
    public class CreateAlianceResponse : IExtensible
    {
        private Aliance _aliance;
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="aliance", DataFormat=DataFormat.Default)]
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

        /// <summary>
        /// Keeps fields with undeclared tags so they can be written back out.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
