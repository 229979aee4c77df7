/*
 * Describes one backpack entry as a protobuf-net message of twenty optional fields numbered 1 to
 * 20: fifteen 64-bit integers, one double and four strings. Every field starts at the value its
 * DefaultValue names, so a fresh entry writes no field bytes, and each changed field adds its own
 * tag and value. The attribute numbers, not the member order, define the wire contract: reordering
 * members is harmless, but renumbering or reusing a number makes older readers put data in the
 * wrong member.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Backpack"), Serializable]
    public class Backpack : IExtensible
    {
        /// <summary>
        /// Like every long here, written as a plain two's-complement varint: 0 costs nothing, small
        /// positives take a byte or two, and any negative value takes ten bytes.
        /// </summary>
        private long _id;
        private long _uid;
        private long _shopid;
        private long _itemtype;
        private long _quality;
        /// <summary>
        /// Starts as the empty string to match DefaultValue(""), so an empty icon is not sent; an
        /// assigned null is also skipped on write and reads back as empty.
        /// </summary>
        private string _icon = "";
        private string _name = "";
        private long _level;
        private long _fitid;
        private long _equipmenttype;
        private long _weaponpos;
        /// <summary>
        /// The only fractional field in the message; exactly 0.0 matches the default and is
        /// omitted, and any other value is carried as set.
        /// </summary>
        private double _durable;
        private long _armsid;
        private long _pos;
        private long _count;
        private long _hp;
        private string _remark = "";
        private long _isused;
        private long _heavy;
        private string _state = "";
        private IExtension extensionObject;

        /// <summary>
        /// IsRequired=false plus a zero default means that an id of 0 and an id that was never set
        /// look the same to a reader.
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

        [DefaultValue(default(long)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public long uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                // Setters store values unchecked; any long, whether negative or huge, is accepted
                // and serialized.
                this._uid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(3, IsRequired=false, Name="shopid", DataFormat=DataFormat.TwosComplement)]
        public long shopid
        {
            get
            {
                return this._shopid;
            }
            set
            {
                this._shopid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(4, IsRequired=false, Name="itemtype", DataFormat=DataFormat.TwosComplement)]
        public long itemtype
        {
            get
            {
                return this._itemtype;
            }
            set
            {
                this._itemtype = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(5, IsRequired=false, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public long quality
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

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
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
        /// Strings go out as length-prefixed UTF-8, so non-ASCII names cost more than one byte per
        /// character.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(long)), ProtoMember(8, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(long)), ProtoMember(9, IsRequired=false, Name="fitid", DataFormat=DataFormat.TwosComplement)]
        public long fitid
        {
            get
            {
                return this._fitid;
            }
            set
            {
                this._fitid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(10, IsRequired=false, Name="equipmenttype", DataFormat=DataFormat.TwosComplement)]
        public long equipmenttype
        {
            get
            {
                return this._equipmenttype;
            }
            set
            {
                this._equipmenttype = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(11, IsRequired=false, Name="weaponpos", DataFormat=DataFormat.TwosComplement)]
        public long weaponpos
        {
            get
            {
                return this._weaponpos;
            }
            set
            {
                this._weaponpos = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(12, IsRequired=false, Name="durable", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(long)), ProtoMember(13, IsRequired=false, Name="armsid", DataFormat=DataFormat.TwosComplement)]
        public long armsid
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
        /// Position numbers are not checked for range, or for uniqueness among entries, anywhere in
        /// this class.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(14, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public long pos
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
        /// Zero counts are not sent; a reader relies on the field starting at 0 to restore them.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(15, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public long count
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
        /// Declared long here, while BaseMonster.hp is an int; both use the same varint wire form,
        /// so only the range differs.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(16, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public long hp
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
        /// Free text with no length limit in this class; nothing truncates it, so a very long
        /// remark makes the message correspondingly larger.
        /// </summary>
        [DefaultValue(""), ProtoMember(17, IsRequired=false, Name="remark", DataFormat=DataFormat.Default)]
        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// Stored as a long rather than a bool, so any integer goes through; only 0 is skipped as
        /// the default.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(18, IsRequired=false, Name="isused", DataFormat=DataFormat.TwosComplement)]
        public long isused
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

        [DefaultValue(default(long)), ProtoMember(19, IsRequired=false, Name="heavy", DataFormat=DataFormat.TwosComplement)]
        public long heavy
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

        /// <summary>
        /// Field 20 is the highest number used; a new member needs an unused number above those
        /// already taken.
        /// </summary>
        [DefaultValue(""), ProtoMember(20, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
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
        /// Returns the store protobuf-net uses for unknown field numbers, creating it only when
        /// createIfMissing is true; those fields are written back out, so data from newer senders
        /// is not lost.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
