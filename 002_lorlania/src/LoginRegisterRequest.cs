/*
 * Carries an account string, a password string and an int regOrLogin as protobuf fields 1 to 3.
 * Both strings start empty rather than null, and any field still at its default, an empty string
 * or 0, is not written.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="LoginRegisterRequest"), Serializable]
    public class LoginRegisterRequest : IExtensible
    {
        private string _account = "";
        private string _password = "";
        private int _regOrLogin;
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="account", DataFormat=DataFormat.Default)]
        public string account
        {
            get
            {
                return this._account;
            }
            set
            {
                this._account = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="password", DataFormat=DataFormat.Default)]
        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        /// <summary>
        /// Encoded as a plain varint with default 0. A value of 0 is left out, so a receiver cannot
        /// tell an explicit 0 from an absent field, and negative values take ten bytes.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="regOrLogin", DataFormat=DataFormat.TwosComplement)]
        public int regOrLogin
        {
            get
            {
                return this._regOrLogin;
            }
            set
            {
                this._regOrLogin = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
