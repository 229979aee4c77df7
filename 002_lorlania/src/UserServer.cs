/*
 * Maps three 64-bit integers and one string to protobuf fields 1 to 4 of the UserServer contract.
 * The numbers default to zero and the string to empty, and protobuf-net writes none of them while
 * they hold those values. An untouched instance therefore serializes to nothing but whatever
 * extension data it keeps.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserServer"), Serializable]
    public class UserServer : IExtensible
    {
        private long _id;
        private long _uaid;
        private long _serverid;
        /// <summary>
        /// Starting at "" rather than null matches DefaultValue("") below, so a fresh instance, or
        /// one decoded from a message without field 4, returns an empty string. The setter also
        /// accepts null, after which the getter returns null and nothing is written for field 4.
        /// </summary>
        private string _name = "";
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

        [DefaultValue(default(long)), ProtoMember(2, IsRequired=false, Name="uaid", DataFormat=DataFormat.TwosComplement)]
        public long uaid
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

        [DefaultValue(default(long)), ProtoMember(3, IsRequired=false, Name="serverid", DataFormat=DataFormat.TwosComplement)]
        public long serverid
        {
            get
            {
                return this._serverid;
            }
            set
            {
                this._serverid = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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
