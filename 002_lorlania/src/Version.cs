/*
 * Carries two strings, version and service, as protobuf fields 1 and 2; both are empty and
 * unwritten until set, and unknown fields are kept for the next write. Inside namespace lorlania
 * the name Version resolves to this class before System.Version from the using directive, so code
 * there that needs the framework type must qualify it.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Version"), Serializable]
    public class Version : IExtensible
    {
        private string _version = "";
        private string _service = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="version", DataFormat=DataFormat.Default)]
        public string version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="service", DataFormat=DataFormat.Default)]
        public string service
        {
            get
            {
                return this._service;
            }
            set
            {
                this._service = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
