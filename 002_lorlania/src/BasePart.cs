/*
 * Describes one part or piece of equipment as a protobuf-net message with tags 1 to 20. It carries
 * a 64-bit id, eleven double stats, four strings (name, part, equipmentType and icon) and four
 * ints (quality, chip, resolveChip and dkp). The properties are plain wrappers over private
 * fields, with no validation and no values computed from other fields. Serialization is driven
 * entirely by the attributes, and fields the class does not declare are kept in the extension
 * object so they survive a read and a rewrite.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BasePart"), Serializable]
    public class BasePart : IExtensible
    {
        private long _id;
        /// <summary>
        /// String fields start as the empty string rather than null. A newly built object therefore
        /// returns "" from these getters until a caller assigns something else; the setters perform
        /// no null check.
        /// </summary>
        private string _name = "";
        private double _attack;
        private double _speed;
        private double _durable;
        private double _dodge;
        private double _defense;
        private double _hit;
        private double _siegeDamage;
        private double _attackRange;
        private double _blast;
        private double _weight;
        private double _crit;
        private string _part = "";
        private string _equipmentType = "";
        private int _quality;
        private string _icon = "";
        private int _chip;
        private int _resolveChip;
        private int _dkp;
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1 as a varint. An id of 0 equals DefaultValue, so it is not written, and a message
        /// without tag 1 reads back as 0.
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

        /// <summary>
        /// Tag 2 is a length-prefixed UTF-8 string. Because DefaultValue is "", an empty name is
        /// not written. For example, the name "ab" goes out as a key byte, a length byte of 2 and
        /// two bytes of text.
        /// </summary>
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
        /// The eleven doubles from attack to crit follow one pattern: each is omitted when it is 0,
        /// and reads back as 0 when absent. Nothing here ties one stat to another.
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

        [DefaultValue(default(double)), ProtoMember(6, IsRequired=false, Name="dodge", DataFormat=DataFormat.TwosComplement)]
        public double dodge
        {
            get
            {
                return this._dodge;
            }
            set
            {
                this._dodge = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(7, IsRequired=false, Name="defense", DataFormat=DataFormat.TwosComplement)]
        public double defense
        {
            get
            {
                return this._defense;
            }
            set
            {
                this._defense = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(8, IsRequired=false, Name="hit", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(9, IsRequired=false, Name="siegeDamage", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(10, IsRequired=false, Name="attackRange", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(11, IsRequired=false, Name="blast", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(12, IsRequired=false, Name="weight", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(13, IsRequired=false, Name="crit", DataFormat=DataFormat.TwosComplement)]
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
        /// part and equipmentType are free strings, and this class checks them against no fixed set
        /// of values. Any string, including one a reader does not expect, round-trips unchanged.
        /// </summary>
        [DefaultValue(""), ProtoMember(14, IsRequired=false, Name="part", DataFormat=DataFormat.Default)]
        public string part
        {
            get
            {
                return this._part;
            }
            set
            {
                this._part = value;
            }
        }

        [DefaultValue(""), ProtoMember(15, IsRequired=false, Name="equipmentType", DataFormat=DataFormat.Default)]
        public string equipmentType
        {
            get
            {
                return this._equipmentType;
            }
            set
            {
                this._equipmentType = value;
            }
        }

        /// <summary>
        /// quality, chip, resolveChip and dkp are 32-bit ints under TwosComplement. A small
        /// non-negative value such as 5 takes one varint byte, while any negative value is
        /// sign-extended and takes ten.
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

        /// <summary>
        /// Tag 20 is the highest tag used here. A new member needs a tag number not already claimed
        /// above, because the tag alone tells a reader which property a value belongs to.
        /// </summary>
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

        /// <summary>
        /// Lets protobuf-net keep fields with unknown tags on this object; extensionObject is
        /// created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
