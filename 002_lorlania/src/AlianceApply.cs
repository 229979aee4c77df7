/*
 * Defines a protobuf-net message of eleven optional fields under tags 1 to 11: eight ints and
 * three strings. Setters pass values through unchanged, and the serializer omits any field still
 * at its DefaultValue. Here state is a string with default "", whereas the other messages in this
 * document carry state as an int, so the two kinds of state field cannot be read into each other.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceApply"), Serializable]
    public class AlianceApply : IExtensible
    {
        private int _id;
        private int _uid;
        private string _uname = "";
        private int _ulevel;
        private int _slevel;
        /// <summary>
        /// The orangeCount and purpleCount fields are tags 6 and 7; a count of 2 is written as 30
        /// 02 or 38 02, and 0 is omitted.
        /// </summary>
        private int _orangeCount;
        private int _purpleCount;
        private int _fight;
        /// <summary>
        /// Starts as "", matching DefaultValue(""); any text is accepted, with no set of allowed
        /// values checked here.
        /// </summary>
        private string _state = "";
        /// <summary>
        /// The aid and aname fields sit at tags 10 and 11, still within the 1 to 15 range, where
        /// each key fits in one byte.
        /// </summary>
        private int _aid;
        private string _aname = "";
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="uname", DataFormat=DataFormat.Default)]
        public string uname
        {
            get
            {
                return this._uname;
            }
            set
            {
                this._uname = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="ulevel", DataFormat=DataFormat.TwosComplement)]
        public int ulevel
        {
            get
            {
                return this._ulevel;
            }
            set
            {
                this._ulevel = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="slevel", DataFormat=DataFormat.TwosComplement)]
        public int slevel
        {
            get
            {
                return this._slevel;
            }
            set
            {
                this._slevel = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="orangeCount", DataFormat=DataFormat.TwosComplement)]
        public int orangeCount
        {
            get
            {
                return this._orangeCount;
            }
            set
            {
                this._orangeCount = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="purpleCount", DataFormat=DataFormat.TwosComplement)]
        public int purpleCount
        {
            get
            {
                return this._purpleCount;
            }
            set
            {
                this._purpleCount = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
        public int fight
        {
            get
            {
                return this._fight;
            }
            set
            {
                this._fight = value;
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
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

        /// <summary>
        /// The aid field is tag 10 with key byte 0x50; an aid of 5 is written as 50 05, and 0 is
        /// left out.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public int aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        /// <summary>
        /// The aname field is tag 11, length-delimited with key byte 0x5A; it starts as "" so it is
        /// skipped unless filled in.
        /// </summary>
        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="aname", DataFormat=DataFormat.Default)]
        public string aname
        {
            get
            {
                return this._aname;
            }
            set
            {
                this._aname = value;
            }
        }

        /// <summary>
        /// Keeps fields with tags other than 1 to 11 read from the wire so a reserialized apply
        /// record still carries them; the helper returns null when nothing is stored and
        /// createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
