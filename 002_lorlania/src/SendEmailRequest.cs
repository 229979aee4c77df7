/*
 * Protobuf request carrying a text message as field 1 and an integer userid as field 2, both
 * optional.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="SendEmailRequest"), Serializable]
    public class SendEmailRequest : IExtensible
    {
        /// <summary>
        /// Starts as "" to match DefaultValue, so an empty message is not sent and a missing one
        /// reads back as "".
        /// </summary>
        private string _message = "";
        private int _userid;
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

        /// <summary>
        /// A userid of 0 equals the default and is left out, so it cannot be told apart from an
        /// unset field.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
        public int userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
