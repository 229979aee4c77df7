/*
 * Sends an int headid at tag 1 and a string name at tag 2 as a protobuf-net message.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CreateRoleRequest"), Serializable]
    public class CreateRoleRequest : IExtensible
    {
        private int _headid;
        /// <summary>
        /// Initialized to match its DefaultValue, so a missing tag 2 leaves the same value a fresh
        /// instance has rather than null.
        /// </summary>
        private string _name = "";
        private IExtension extensionObject;

        /// <summary>
        /// A headid of 0 equals the default and is not written, so the receiver cannot tell it
        /// apart from an unset value.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="headid", DataFormat=DataFormat.TwosComplement)]
        public int headid
        {
            get
            {
                return this._headid;
            }
            set
            {
                this._headid = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
