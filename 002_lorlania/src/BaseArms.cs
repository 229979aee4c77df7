/*
 * Describes one arms record as a protobuf-net message of twenty-four optional fields numbered 1 to
 * 24: one 64-bit id, nine doubles, ten 32-bit integers and four strings. Each field starts at the
 * value named in its DefaultValue, so untouched fields cost no bytes, and a reader that finds no
 * value for a field leaves it at that start value. Members are plain storage: no setter checks
 * ranges or links one field to another, and the extension store keeps any undeclared field numbers
 * across a round trip.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BaseArms"), Serializable]
    public class BaseArms : IExtensible
    {
        /// <summary>
        /// The only 64-bit member, so ids beyond the int range fit here while the int fields below
        /// could not hold them.
        /// </summary>
        private long _id;
        private string _name = "";
        /// <summary>
        /// attack through crit are doubles; a value of exactly 0.0 is dropped on write as the
        /// default and restored from the 0.0 initial value on read.
        /// </summary>
        private double _attack;
        private double _speed;
        private double _durable;
        private double _hit;
        private double _siegeDamage;
        private double _attackRange;
        private double _blast;
        private double _weight;
        private double _crit;
        /// <summary>
        /// Free text, matched against nothing in this class; an empty type is skipped on write and
        /// reads back as empty.
        /// </summary>
        private string _type = "";
        /// <summary>
        /// From here the ints use plain two's complement rather than zigzag, so a negative id or
        /// count is sent as ten bytes.
        /// </summary>
        private int _skillid;
        private int _defSkillid;
        private int _skillgl;
        private int _quality;
        private string _icon = "";
        private int _chip;
        private int _resolveChip;
        private int _dkp;
        private int _armsid;
        private int _armsLevel;
        private string _fixmessage = "";
        private int _time;
        /// <summary>
        /// Set lazily by the extension helper and left null until an unknown field is read or the
        /// store is requested with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Field 1 with default 0: an id of 0 is never written, so a reader cannot tell it apart
        /// from a missing id.
        /// </summary>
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

        /// <summary>
        /// Setters assign values as given; NaN, infinities and negatives pass through unchanged and
        /// are serialized.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(3, IsRequired=false, Name="attack", DataFormat=DataFormat.TwosComplement)]
        public double attack
        {
            get
            {
                return this._attack;
            }
            set
            {
                this._attack = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(4, IsRequired=false, Name="speed", DataFormat=DataFormat.TwosComplement)]
        public double speed
        {
            get
            {
                return this._speed;
            }
            set
            {
                this._speed = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(5, IsRequired=false, Name="durable", DataFormat=DataFormat.TwosComplement)]
        public double durable
        {
            get
            {
                return this._durable;
            }
            set
            {
                this._durable = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(6, IsRequired=false, Name="hit", DataFormat=DataFormat.TwosComplement)]
        public double hit
        {
            get
            {
                return this._hit;
            }
            set
            {
                this._hit = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(7, IsRequired=false, Name="siegeDamage", DataFormat=DataFormat.TwosComplement)]
        public double siegeDamage
        {
            get
            {
                return this._siegeDamage;
            }
            set
            {
                this._siegeDamage = value;
            }
        }

        /// <summary>
        /// Stored as a double here, whereas BaseMonster keeps attackRange as an int, so fractional
        /// ranges survive only in this class.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(8, IsRequired=false, Name="attackRange", DataFormat=DataFormat.TwosComplement)]
        public double attackRange
        {
            get
            {
                return this._attackRange;
            }
            set
            {
                this._attackRange = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(9, IsRequired=false, Name="blast", DataFormat=DataFormat.TwosComplement)]
        public double blast
        {
            get
            {
                return this._blast;
            }
            set
            {
                this._blast = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(10, IsRequired=false, Name="weight", DataFormat=DataFormat.TwosComplement)]
        public double weight
        {
            get
            {
                return this._weight;
            }
            set
            {
                this._weight = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(11, IsRequired=false, Name="crit", DataFormat=DataFormat.TwosComplement)]
        public double crit
        {
            get
            {
                return this._crit;
            }
            set
            {
                this._crit = value;
            }
        }

        /// <summary>
        /// Same string rules as name: length-prefixed UTF-8 on the wire, and both null and empty
        /// are omitted.
        /// </summary>
        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="type", DataFormat=DataFormat.Default)]
        public string type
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

        /// <summary>
        /// A skillid of 0 looks the same on the wire as a missing value, since 0 is the omitted
        /// default.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(13, IsRequired=false, Name="skillid", DataFormat=DataFormat.TwosComplement)]
        public int skillid
        {
            get
            {
                return this._skillid;
            }
            set
            {
                this._skillid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(14, IsRequired=false, Name="defSkillid", DataFormat=DataFormat.TwosComplement)]
        public int defSkillid
        {
            get
            {
                return this._defSkillid;
            }
            set
            {
                this._defSkillid = value;
            }
        }

        /// <summary>
        /// Accepts any int; no bounds are checked on set or after reading.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(15, IsRequired=false, Name="skillgl", DataFormat=DataFormat.TwosComplement)]
        public int skillgl
        {
            get
            {
                return this._skillgl;
            }
            set
            {
                this._skillgl = value;
            }
        }

        /// <summary>
        /// quality is an int here but a long in Backpack; both encode as varints, so values within
        /// the int range read the same in either.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(16, IsRequired=false, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public int quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }

        [DefaultValue(""), ProtoMember(17, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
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
        /// chip and resolveChip are independent ints; nothing here keeps one in step with the
        /// other.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(18, IsRequired=false, Name="chip", DataFormat=DataFormat.TwosComplement)]
        public int chip
        {
            get
            {
                return this._chip;
            }
            set
            {
                this._chip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(19, IsRequired=false, Name="resolveChip", DataFormat=DataFormat.TwosComplement)]
        public int resolveChip
        {
            get
            {
                return this._resolveChip;
            }
            set
            {
                this._resolveChip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(20, IsRequired=false, Name="dkp", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(21, IsRequired=false, Name="armsid", DataFormat=DataFormat.TwosComplement)]
        public int armsid
        {
            get
            {
                return this._armsid;
            }
            set
            {
                this._armsid = value;
            }
        }

        /// <summary>
        /// Level values are not clamped; a level of 0 is dropped on write and reads back as 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(22, IsRequired=false, Name="armsLevel", DataFormat=DataFormat.TwosComplement)]
        public int armsLevel
        {
            get
            {
                return this._armsLevel;
            }
            set
            {
                this._armsLevel = value;
            }
        }

        /// <summary>
        /// Carried as text with no parsing here; an empty message adds no bytes.
        /// </summary>
        [DefaultValue(""), ProtoMember(23, IsRequired=false, Name="fixmessage", DataFormat=DataFormat.Default)]
        public string fixmessage
        {
            get
            {
                return this._fixmessage;
            }
            set
            {
                this._fixmessage = value;
            }
        }

        /// <summary>
        /// Field 24 is the highest number in use; a new member must take a number not used before,
        /// or older readers will load it into the wrong member.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(24, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement)]
        public int time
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
        /// Hands protobuf-net the store for field numbers this class does not declare, created on
        /// demand when createIfMissing is true, so such fields are written back unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
