/*
 * Holds one string, message, as protobuf field 1. It starts as an empty string rather than null,
 * and because its DefaultValue is also empty, protobuf-net leaves the field off the wire until it
 * gets a non-empty value.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityCodeRequest"), Serializable]
    public class GetActivityCodeRequest : IExtensible
    {
        private string _message = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
