/*
 * Describes the UserShelterTime message: five 32-bit integers and one string, with the string at
 * field 5, between the integers at 1 to 4 and at 6. On decode, field numbers rather than
 * declaration order decide which property a value lands in. Unset zeros and the empty string are
 * left out, and undeclared fields survive a round trip in the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserShelterTime"), Serializable]
    public class UserShelterTime : IExtensible
    {
        private int _id;
        private int _uid;
        private int _type;
        private int _bsid;
        /// <summary>
        /// The string starts empty to match its DefaultValue, so a message without field 5 yields
        /// "" here; nothing in this class parses its content.
        /// </summary>
        private string _time = "";
        private int _state;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="bsid", DataFormat=DataFormat.TwosComplement)]
        public int bsid
        {
            get
            {
                return this._bsid;
            }
            set
            {
                this._bsid = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="time", DataFormat=DataFormat.Default)]
        public string time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        /// <summary>
        /// state is read and written as a plain int. A value of 0 is not sent, so a receiver sees 0
        /// both when it was set to 0 and when it was never set.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int state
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
