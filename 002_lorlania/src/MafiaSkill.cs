/*
 * Protobuf-net message describing one skill entry through seventeen optional members on tags 1 to
 * 17, mixing integers, strings and one float. No member is validated or tied to another in code;
 * for example, exp is not capped at maxexp, and prelevel is not checked against level. Every
 * default is zero or the empty string, and defaults are omitted from the output.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSkill"), Serializable]
    public class MafiaSkill : IExtensible
    {
        private int _id;
        private int _type;
        private int _level;
        /// <summary>
        /// String fields start as the empty string, matching their declared defaults, so none of
        /// them is null on a new instance.
        /// </summary>
        private string _name = "";
        private string _icon = "";
        private int _maxexp;
        private int _dkp;
        private int _exp;
        private string _message = "";
        private string _consume = "";
        private string _count = "";
        private string _pretype = "";
        private int _prelevel;
        private float _effect;
        private int _effecttype;
        private string _effectmessage = "";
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

        /// <summary>
        /// type is an integer here, while pretype at tag 12 is a string, so comparing the two needs
        /// an explicit conversion.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        /// <summary>
        /// maxexp and exp are independent integers; setting exp to 150 with maxexp 100 is accepted
        /// and serialized as given.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="maxexp", DataFormat=DataFormat.TwosComplement)]
        public int maxexp
        {
            get
            {
                return this._maxexp;
            }
            set
            {
                this._maxexp = value;
            }
        }

        /// <summary>
        /// dkp is a plain int under TwosComplement, so any negative value is written as a ten-byte
        /// varint.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="dkp", DataFormat=DataFormat.TwosComplement)]
        public int dkp
        {
            get
            {
                return this._dkp;
            }
            set
            {
                this._dkp = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public int exp
        {
            get
            {
                return this._exp;
            }
            set
            {
                this._exp = value;
            }
        }

        /// <summary>
        /// message and effectmessage are separate text fields on tags 9 and 16, and either can be
        /// empty independently of the other.
        /// </summary>
        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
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

        /// <summary>
        /// consume has the same string type as consume in MafiaContributeRequest and
        /// MafiaSkillUserRecord, so values can pass between them without conversion.
        /// </summary>
        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="consume", DataFormat=DataFormat.Default)]
        public string consume
        {
            get
            {
                return this._consume;
            }
            set
            {
                this._consume = value;
            }
        }

        /// <summary>
        /// count is a string, not an integer, so a value such as "5" is stored verbatim and needs
        /// parsing before any arithmetic.
        /// </summary>
        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="count", DataFormat=DataFormat.Default)]
        public string count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        /// <summary>
        /// pretype and prelevel at tags 12 and 13 are stored separately, with no check that they
        /// refer to an existing type or level.
        /// </summary>
        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="pretype", DataFormat=DataFormat.Default)]
        public string pretype
        {
            get
            {
                return this._pretype;
            }
            set
            {
                this._pretype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(13, IsRequired=false, Name="prelevel", DataFormat=DataFormat.TwosComplement)]
        public int prelevel
        {
            get
            {
                return this._prelevel;
            }
            set
            {
                this._prelevel = value;
            }
        }

        /// <summary>
        /// FixedSize writes the float as a 4-byte little-endian fixed32 whatever its value; 0.0
        /// equals the default and is omitted.
        /// </summary>
        [DefaultValue(default(float)), ProtoMember(14, IsRequired=false, Name="effect", DataFormat=DataFormat.FixedSize)]
        public float effect
        {
            get
            {
                return this._effect;
            }
            set
            {
                this._effect = value;
            }
        }

        /// <summary>
        /// effecttype at tag 15 sits next to effect, but nothing in this class ties the two
        /// together.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(15, IsRequired=false, Name="effecttype", DataFormat=DataFormat.TwosComplement)]
        public int effecttype
        {
            get
            {
                return this._effecttype;
            }
            set
            {
                this._effecttype = value;
            }
        }

        [DefaultValue(""), ProtoMember(16, IsRequired=false, Name="effectmessage", DataFormat=DataFormat.Default)]
        public string effectmessage
        {
            get
            {
                return this._effectmessage;
            }
            set
            {
                this._effectmessage = value;
            }
        }

        /// <summary>
        /// state takes the last tag, 17. A new member needs an unused tag number so that older data
        /// still decodes.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(17, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Unknown tags read from a stream are kept in extensionObject and written back on
        /// re-serialization instead of being dropped.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
