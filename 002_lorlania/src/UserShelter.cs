/*
 * Carries a protobuf-net message of three 64-bit integers, one 32-bit integer and seven strings,
 * numbered 1 to 11 in declaration order. Each property is a bare get and set on its backing field.
 * The numbers start at zero and the strings at empty, matching their DefaultValue, so unset values
 * are left off the wire. Fields the contract lacks land in the extension object and go back out on
 * the next write.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserShelter"), Serializable]
    public class UserShelter : IExtensible
    {
        private long _id;
        private long _uid;
        private long _level;
        /// <summary>
        /// hp is the only 32-bit number here; the fields before it are longs, so a value above
        /// 2,147,483,647 fits fields 1 to 3 but not field 4.
        /// </summary>
        private int _hp;
        /// <summary>
        /// The seven strings all start as "", the value their DefaultValue names, so a message that
        /// omits any of fields 5 to 11 leaves that property empty rather than null.
        /// </summary>
        private string _part1 = "";
        private string _part2 = "";
        private string _part3 = "";
        private string _part4 = "";
        private string _part5 = "";
        private string _part6 = "";
        private string _isused = "";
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

        [DefaultValue(default(long)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public long uid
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

        [DefaultValue(default(long)), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public long level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public int hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 value. An empty string
        /// equals the default and is not written, so the receiver cannot tell empty from absent.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="part1", DataFormat=DataFormat.Default)]
        public string part1
        {
            get
            {
                return this._part1;
            }
            set
            {
                this._part1 = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="part2", DataFormat=DataFormat.Default)]
        public string part2
        {
            get
            {
                return this._part2;
            }
            set
            {
                this._part2 = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="part3", DataFormat=DataFormat.Default)]
        public string part3
        {
            get
            {
                return this._part3;
            }
            set
            {
                this._part3 = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="part4", DataFormat=DataFormat.Default)]
        public string part4
        {
            get
            {
                return this._part4;
            }
            set
            {
                this._part4 = value;
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="part5", DataFormat=DataFormat.Default)]
        public string part5
        {
            get
            {
                return this._part5;
            }
            set
            {
                this._part5 = value;
            }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="part6", DataFormat=DataFormat.Default)]
        public string part6
        {
            get
            {
                return this._part6;
            }
            set
            {
                this._part6 = value;
            }
        }

        /// <summary>
        /// isused is a string, so its content is whatever text the sender puts there; nothing in
        /// this class checks or parses it.
        /// </summary>
        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="isused", DataFormat=DataFormat.Default)]
        public string isused
        {
            get
            {
                return this._isused;
            }
            set
            {
                this._isused = value;
            }
        }

        /// <summary>
        /// Returns the store of unknown fields, creating it through the ref on first need.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
