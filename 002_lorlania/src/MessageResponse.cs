/*
 * Protobuf-net reply with a string state, a string msg and a raw messageBody byte array under tags
 * 1 to 3. No member is required, so an empty payload decodes to state and msg of "" and a null
 * messageBody.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MessageResponse"), Serializable]
    public class MessageResponse : IExtensible
    {
        private string _state = "";
        private string _msg = "";
        private byte[] _messageBody;
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="msg", DataFormat=DataFormat.Default)]
        public string msg
        {
            get
            {
                return this._msg;
            }
            set
            {
                this._msg = value;
            }
        }

        /// <summary>
        /// The array is stored and returned by reference with no copy, so changing it after setting
        /// changes what this object later encodes.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="messageBody", DataFormat=DataFormat.Default)]
        public byte[] messageBody
        {
            get
            {
                return this._messageBody;
            }
            set
            {
                this._messageBody = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
