/*
 * Protobuf-net envelope with a uid, a ServiceEnum serviceName, a messageType string and a raw
 * messageBody byte array under tags 1 to 4. The body is opaque bytes here: the envelope neither
 * decodes it nor checks it against messageType.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Message"), Serializable]
    public class Message : IExtensible
    {
        private int _uid;
        /// <summary>
        /// Starts at ServiceEnum.InitBaseDataHandler, the same value as its DefaultValue, so that
        /// service is not written and a message without tag 2 decodes to it; changing one without
        /// the other makes that value decode as something else.
        /// </summary>
        private ServiceEnum _serviceName = ServiceEnum.InitBaseDataHandler;
        private string _messageType = "";
        private byte[] _messageBody;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [DefaultValue(ServiceEnum.InitBaseDataHandler), ProtoMember(2, IsRequired=false, Name="serviceName", DataFormat=DataFormat.TwosComplement)]
        public ServiceEnum serviceName
        {
            get
            {
                return this._serviceName;
            }
            set
            {
                this._serviceName = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="messageType", DataFormat=DataFormat.Default)]
        public string messageType
        {
            get
            {
                return this._messageType;
            }
            set
            {
                this._messageType = value;
            }
        }

        /// <summary>
        /// Has no initializer, so it stays null until set; null is left out, and a missing tag 4
        /// stays null rather than becoming an empty array.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="messageBody", DataFormat=DataFormat.Default)]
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
