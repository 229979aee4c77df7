/*
 * Sends one string, jihuocode, at tag 1. An empty value is left off the wire, so the body is then
 * empty apart from any extension data.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="FaxingActivityCodeRequest"), Serializable]
    public class FaxingActivityCodeRequest : IExtensible
    {
        private string _jihuocode = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="jihuocode", DataFormat=DataFormat.Default)]
        public string jihuocode
        {
            get
            {
                return this._jihuocode;
            }
            set
            {
                this._jihuocode = value;
            }
        }

        /// <summary>
        /// Lazily holds fields with tags other than 1.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
