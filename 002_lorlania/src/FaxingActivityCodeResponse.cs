/*
 * Returns three strings at tags 1 to 3 as a protobuf-net message. Each is optional and reads back
 * as its empty default when absent.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="FaxingActivityCodeResponse"), Serializable]
    public class FaxingActivityCodeResponse : IExtensible
    {
        /// <summary>
        /// All three fields share one rule: the initializer equals the DefaultValue. An unset field
        /// and an empty one both encode as no bytes, so the reader cannot tell them apart.
        /// </summary>
        private string _invitcode = "";
        private string _codeCate = "";
        private string _reward = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="invitcode", DataFormat=DataFormat.Default)]
        public string invitcode
        {
            get
            {
                return this._invitcode;
            }
            set
            {
                this._invitcode = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="codeCate", DataFormat=DataFormat.Default)]
        public string codeCate
        {
            get
            {
                return this._codeCate;
            }
            set
            {
                this._codeCate = value;
            }
        }

        /// <summary>
        /// The class treats this as opaque text and does no parsing of it.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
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
