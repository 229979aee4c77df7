/*
 * Returns an int uaid, two strings accountNum and passWord, and three repeated lists of Server,
 * Version and UserServer entries, as protobuf fields 1 to 6. The scalars are optional and left out
 * while they hold their defaults, 0 or an empty string. The lists are created with the object and
 * filled in place when read, so none of them is ever null.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="LoginRegisterResponse"), Serializable]
    public class LoginRegisterResponse : IExtensible
    {
        private int _uaid;
        private string _accountNum = "";
        private string _passWord = "";
        /// <summary>
        /// The three lists have no setters, so protobuf-net appends to these instances. Merging a
        /// second payload into the same object therefore appends its entries after those of the
        /// first.
        /// </summary>
        private readonly List<Server> _server = new List<Server>();
        private readonly List<Version> _Version = new List<Version>();
        private readonly List<UserServer> _userServers = new List<UserServer>();
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="uaid", DataFormat=DataFormat.TwosComplement)]
        public int uaid
        {
            get
            {
                return this._uaid;
            }
            set
            {
                this._uaid = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="accountNum", DataFormat=DataFormat.Default)]
        public string accountNum
        {
            get
            {
                return this._accountNum;
            }
            set
            {
                this._accountNum = value;
            }
        }

        /// <summary>
        /// Field 3 is a separate string from accountNum. Like accountNum, it starts as an empty
        /// string, and if null is assigned here, protobuf-net skips the field when writing.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="passWord", DataFormat=DataFormat.Default)]
        public string passWord
        {
            get
            {
                return this._passWord;
            }
            set
            {
                this._passWord = value;
            }
        }

        [ProtoMember(4, Name="server", DataFormat=DataFormat.Default)]
        public List<Server> server
        {
            get
            {
                return this._server;
            }
        }

        [ProtoMember(5, Name="Version", DataFormat=DataFormat.Default)]
        public List<Version> Version
        {
            get
            {
                return this._Version;
            }
        }

        [ProtoMember(6, Name="userServers", DataFormat=DataFormat.Default)]
        public List<UserServer> userServers
        {
            get
            {
                return this._userServers;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
