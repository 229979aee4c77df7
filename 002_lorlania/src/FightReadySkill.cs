/*
 * Describes one skill entry as a protobuf-net message with two strings, four floats and four ints
 * at tags 1 to 10. The floats use FixedSize and the ints use ZigZag, so small negative ints stay
 * small on the wire. Every field is optional and is left out when it equals its zero or empty
 * default.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="FightReadySkill"), Serializable]
    public class FightReadySkill : IExtensible
    {
        private string _weaponname = "";
        /// <summary>
        /// Floats always take four fixed bytes under wire type 5. With tag 2 the key byte is 0x15,
        /// so an attack of 1.5 costs five bytes, while exactly 0.0 matches the default and is
        /// omitted.
        /// </summary>
        private float _attack;
        /// <summary>
        /// ZigZag maps 0, -1, 1, -2, 2 to 0, 1, 2, 3, 4 before varint encoding, so -1 takes one
        /// byte instead of the ten a plain varint needs. The sender must use the same encoding,
        /// because a stream written with plain varints would decode to different numbers.
        /// </summary>
        private int _attackRange;
        private float _hit;
        private float _crit;
        private float _durable;
        private int _type;
        private int _skillId;
        private int _pos;
        private string _icon = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="weaponname", DataFormat=DataFormat.Default)]
        public string weaponname
        {
            get
            {
                return this._weaponname;
            }
            set
            {
                this._weaponname = value;
            }
        }

        [DefaultValue(default(float)), ProtoMember(2, IsRequired=false, Name="attack", DataFormat=DataFormat.FixedSize)]
        public float attack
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="attackRange", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(default(float)), ProtoMember(4, IsRequired=false, Name="hit", DataFormat=DataFormat.FixedSize)]
        public float hit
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

        [DefaultValue(default(float)), ProtoMember(5, IsRequired=false, Name="crit", DataFormat=DataFormat.FixedSize)]
        public float crit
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

        [DefaultValue(default(float)), ProtoMember(6, IsRequired=false, Name="durable", DataFormat=DataFormat.FixedSize)]
        public float durable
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

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="type", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="skillId", DataFormat=DataFormat.ZigZag)]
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

        /// <summary>
        /// pos follows the same ZigZag rule: a pos of 3 is written as varint 6 and read back as 3.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="pos", DataFormat=DataFormat.ZigZag)]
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
        /// icon at tag 10 has the key byte 0x52, which is tag 10 shifted left three bits plus wire
        /// type 2.
        /// </summary>
        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
