/*
 * Describes an error with a 64-bit id at tag 1 and four strings at tags 2 to 5. Every member is
 * optional, so a receiver reads an unset string as the empty default rather than null.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ErrorMessage"), Serializable]
    public class ErrorMessage : IExtensible
    {
        /// <summary>
        /// A long encoded as a plain varint: ids up to 127 take one byte, larger ones take more,
        /// and negative ids take ten.
        /// </summary>
        private long _id;
        /// <summary>
        /// Each string field starts equal to its DefaultValue. An empty value is therefore not
        /// written, and an absent tag reads back the same as on a fresh object.
        /// </summary>
        private string _function = "";
        private string _message = "";
        private string _errorZhCn = "";
        private string _errorZhTw = "";
        private IExtension extensionObject;

        [DefaultValue(default(long)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="function", DataFormat=DataFormat.Default)]
        public string function
        {
            get
            {
                return this._function;
            }
            set
            {
                this._function = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="errorZhCn", DataFormat=DataFormat.Default)]
        public string errorZhCn
        {
            get
            {
                return this._errorZhCn;
            }
            set
            {
                this._errorZhCn = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="errorZhTw", DataFormat=DataFormat.Default)]
        public string errorZhTw
        {
            get
            {
                return this._errorZhTw;
            }
            set
            {
                this._errorZhTw = value;
            }
        }

        /// <summary>
        /// Fields with undeclared tags are kept here.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
