/*
 * Holds one backpack entry as a protocol buffer message for protobuf-net. Each public property
 * wraps one private field under a numbered wire tag, and the serializer reads and writes only
 * through these properties. Integers go out as plain varints and text as length-prefixed strings.
 * Members that still hold their default value are left out of the stream. Tags this class does not
 * define are kept in the extension slot, so they survive a read-then-write round trip.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// The contract name and the ProtoMember numbers, not the C# property names, decide the wire
    /// form. A property can be renamed without effect, but changing a number breaks decoding of
    /// data already written.
    /// </summary>
    [ProtoContract(Name="AlianceBackpack"), Serializable]
    public class AlianceBackpack : IExtensible
    {
        private long _id;
        private long _aid;
        private long _shopid;
        private long _itemtype;
        private long _quality;
        /// <summary>
        /// Text members start as empty strings, so a message without the field reads back as ""
        /// rather than null, which matches the DefaultValue on each property.
        /// </summary>
        private string _icon = "";
        private string _name = "";
        private long _level;
        private long _equipmenttype;
        private long _count;
        private string _remark = "";
        private long _isused;
        /// <summary>
        /// Store for unrecognized tags, owned by this instance and filled only through
        /// GetExtensionObject.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// With IsRequired false and a default of 0, protobuf-net skips the member when it is 0, so
        /// a reader cannot tell an explicit 0 from an absent field. TwosComplement writes a plain
        /// varint, so a negative value such as -1 takes ten bytes.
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

        [DefaultValue(default(long)), ProtoMember(2, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public long aid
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

        /// <summary>
        /// Tag numbers jump from 8 to 10 here. Any new member needs a number that is not already in
        /// use.
        /// </summary>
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

        [DefaultValue(default(long)), ProtoMember(11, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="remark", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(long)), ProtoMember(13, IsRequired=false, Name="isused", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// protobuf-net calls this to reach the extension store. With createIfMissing false it can
        /// return null when no unknown data was read. With true it creates the store in
        /// extensionObject on first use.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
