/*
 * Wraps one nested AliancePosition message under tag 1. It is null until set, and a null value is
 * skipped on write, so without extension data the message body is empty.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="EmbattleAliancePositionRequest"), Serializable]
    public class EmbattleAliancePositionRequest : IExtensible
    {
        private AliancePosition _aliancePosition;
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="aliancePosition", DataFormat=DataFormat.Default)]
        public AliancePosition aliancePosition
        {
            get
            {
                return this._aliancePosition;
            }
            set
            {
                this._aliancePosition = value;
            }
        }

        /// <summary>
        /// Holds fields with tags other than 1 so they survive round-tripping.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
