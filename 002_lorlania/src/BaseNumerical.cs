/*
 * Holds one row of numeric stats, keyed by a 64-bit id, as a protobuf-net message. Its thirteen
 * properties map one to one onto tags 1 to 13. Each property only reads or writes its private
 * backing field, with no checks and no derived values, so any range rules belong to the callers.
 * protobuf-net drives the class through the attributes: when writing, it emits each member under
 * its tag, and when reading, it fills the members through the setters and keeps fields it does not
 * recognise in the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BaseNumerical"), Serializable]
    public class BaseNumerical : IExtensible
    {
        private long _id;
        private double _heavy;
        private double _attack;
        private double _attackshelter;
        private double _def;
        private double _lucky;
        private double _speed;
        private double _hit;
        private double _dodge;
        private double _crit;
        private int _hp;
        private int _roleid;
        private int _level;
        /// <summary>
        /// Holds unknown fields read from the wire so that they are written back out when the
        /// object is serialized again. It stays null until protobuf-net asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Tag 1. With DefaultValue 0 and IsRequired false, protobuf-net leaves the field off the
        /// wire when id is 0. A message with no tag 1 leaves _id at 0, so "zero" and "absent"
        /// cannot be told apart. TwosComplement writes a plain varint: an id of 300 takes two
        /// bytes, while any negative id takes ten.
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
        /// The tag number identifies each value on the wire, not the property name. Renumbering a
        /// ProtoMember breaks reading data written under the old number, while renaming the
        /// property does not.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(2, IsRequired=false, Name="heavy", DataFormat=DataFormat.TwosComplement)]
        public double heavy
        {
            get
            {
                return this._heavy;
            }
            set
            {
                this._heavy = value;
            }
        }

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

        [DefaultValue(default(double)), ProtoMember(4, IsRequired=false, Name="attackshelter", DataFormat=DataFormat.TwosComplement)]
        public double attackshelter
        {
            get
            {
                return this._attackshelter;
            }
            set
            {
                this._attackshelter = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(5, IsRequired=false, Name="def", DataFormat=DataFormat.TwosComplement)]
        public double def
        {
            get
            {
                return this._def;
            }
            set
            {
                this._def = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(6, IsRequired=false, Name="lucky", DataFormat=DataFormat.TwosComplement)]
        public double lucky
        {
            get
            {
                return this._lucky;
            }
            set
            {
                this._lucky = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(7, IsRequired=false, Name="speed", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(9, IsRequired=false, Name="dodge", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(double)), ProtoMember(10, IsRequired=false, Name="crit", DataFormat=DataFormat.TwosComplement)]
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
        /// hp, roleid and level are 32-bit ints sent as plain varints. A negative value is
        /// sign-extended to 64 bits, so a value of -1 costs ten bytes rather than one.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(11, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(12, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(13, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// protobuf-net calls this explicit IExtensible member to store and replay unknown fields.
        /// Extensible.GetExtensionObject allocates into extensionObject when createIfMissing is
        /// true; otherwise it returns the current value, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
