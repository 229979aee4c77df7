/*
 * Describes one monster record as a protobuf-net message of twenty-four optional fields numbered 1
 * to 24: twelve ints, eight doubles and four strings. Every field starts at the value named by its
 * DefaultValue, so untouched fields are never written and a missing field reads back as that
 * value. The class is plain storage with no checks: setters accept any value, and no member is
 * derived from another.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BaseMonster"), Serializable]
    public class BaseMonster : IExtensible
    {
        private int _id;
        private int _roleid;
        private string _name = "";
        private int _level;
        /// <summary>
        /// hp is an int here but a long in Backpack; both are varints on the wire, so values inside
        /// the int range move between them unchanged.
        /// </summary>
        private int _hp;
        /// <summary>
        /// speed, defense, dodge and attack are doubles; a value of exactly 0.0 is dropped on write
        /// as the default.
        /// </summary>
        private double _speed;
        private double _defense;
        private double _dodge;
        private double _attack;
        /// <summary>
        /// attackRange is an int here, unlike the double in BaseArms, so only whole ranges can be
        /// stored.
        /// </summary>
        private int _attackRange;
        private double _crit;
        private double _hit;
        /// <summary>
        /// Two animation-name strings; both start empty, and an empty name is not written, so a
        /// reader gets an empty string when none was sent.
        /// </summary>
        private string _normalAttAnimname = "";
        private string _skillAttAnimname = "";
        private int _skillId;
        private int _armsType;
        private double _durable;
        private int _pos;
        private int _specialMonster;
        private int _monsterType;
        private int _buffType;
        /// <summary>
        /// buffValue is a double and buffType an int; nothing here requires one to be set when the
        /// other is.
        /// </summary>
        private double _buffValue;
        /// <summary>
        /// Text with no parsing or allowed-value check here; an empty value is omitted like every
        /// string default.
        /// </summary>
        private string _forwardType = "";
        /// <summary>
        /// telnet_type is used as named; the underscore appears both in the member and in the
        /// ProtoMember Name of field 24.
        /// </summary>
        private int _telnet_type;
        /// <summary>
        /// Null until protobuf-net needs to store an unknown field or the store is requested with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Field 1, default 0: an id of 0 is not written and cannot be told apart from an unset id.
        /// </summary>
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
        /// Stored as a bare int; nothing in this class looks it up or checks it.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
        public int roleid
        {
            get
            {
                return this._roleid;
            }
            set
            {
                this._roleid = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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
        /// Level is not clamped; negative ints are accepted and, as plain two's complement, take
        /// ten bytes each on the wire.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(6, IsRequired=false, Name="speed", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(8, IsRequired=false, Name="dodge", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(9, IsRequired=false, Name="attack", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="attackRange", DataFormat=DataFormat.TwosComplement)]
        public int attackRange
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

        [DefaultValue(default(double)), ProtoMember(12, IsRequired=false, Name="hit", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(13, IsRequired=false, Name="normalAttAnimname", DataFormat=DataFormat.Default)]
        public string normalAttAnimname
        {
            get
            {
                return this._normalAttAnimname;
            }
            set
            {
                this._normalAttAnimname = value;
            }
        }

        [DefaultValue(""), ProtoMember(14, IsRequired=false, Name="skillAttAnimname", DataFormat=DataFormat.Default)]
        public string skillAttAnimname
        {
            get
            {
                return this._skillAttAnimname;
            }
            set
            {
                this._skillAttAnimname = value;
            }
        }

        /// <summary>
        /// Note the capital I, unlike skillid in BaseArms; protobuf-net matches members by field
        /// number, not by name, so the spelling does not affect the wire.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(15, IsRequired=false, Name="skillId", DataFormat=DataFormat.TwosComplement)]
        public int skillId
        {
            get
            {
                return this._skillId;
            }
            set
            {
                this._skillId = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(16, IsRequired=false, Name="armsType", DataFormat=DataFormat.TwosComplement)]
        public int armsType
        {
            get
            {
                return this._armsType;
            }
            set
            {
                this._armsType = value;
            }
        }

        /// <summary>
        /// Same 0.0-default rule as the other doubles; durable is a double here, as it is in
        /// BaseArms and Backpack.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(17, IsRequired=false, Name="durable", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// pos is an int here and in Attacker but a long in Backpack; each stores only the number,
        /// with no check for clashes between records.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(18, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public int pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }

        /// <summary>
        /// Kept as an int rather than a bool, so any value passes; only 0 is dropped as the
        /// default.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(19, IsRequired=false, Name="specialMonster", DataFormat=DataFormat.TwosComplement)]
        public int specialMonster
        {
            get
            {
                return this._specialMonster;
            }
            set
            {
                this._specialMonster = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(20, IsRequired=false, Name="monsterType", DataFormat=DataFormat.TwosComplement)]
        public int monsterType
        {
            get
            {
                return this._monsterType;
            }
            set
            {
                this._monsterType = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(21, IsRequired=false, Name="buffType", DataFormat=DataFormat.TwosComplement)]
        public int buffType
        {
            get
            {
                return this._buffType;
            }
            set
            {
                this._buffType = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(22, IsRequired=false, Name="buffValue", DataFormat=DataFormat.TwosComplement)]
        public double buffValue
        {
            get
            {
                return this._buffValue;
            }
            set
            {
                this._buffValue = value;
            }
        }

        [DefaultValue(""), ProtoMember(23, IsRequired=false, Name="forwardType", DataFormat=DataFormat.Default)]
        public string forwardType
        {
            get
            {
                return this._forwardType;
            }
            set
            {
                this._forwardType = value;
            }
        }

        /// <summary>
        /// Field 24 is the highest number used; a new member must take an unused number, since
        /// reusing one would make older readers fill the wrong member.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(24, IsRequired=false, Name="telnet_type", DataFormat=DataFormat.TwosComplement)]
        public int telnet_type
        {
            get
            {
                return this._telnet_type;
            }
            set
            {
                this._telnet_type = value;
            }
        }

        /// <summary>
        /// Returns the protobuf-net store for undeclared field numbers, creating it on demand when
        /// createIfMissing is true, so unknown fields from a sender come back out on the next
        /// write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
