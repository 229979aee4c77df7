/*
 * Protobuf contract for a challenge record: six int32 fields plus two strings, award as field 5
 * and message as field 7, and a store for unrecognised fields.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="Challenge")]
    public class Challenge : IExtensible
    {
        /// <summary>
        /// Backing fields are listed alphabetically; wire order comes only from the ProtoMember
        /// numbers, id as 1 through fight as 8.
        /// </summary>
        private string _award;
        private int _fight;
        private int _id;
        private int _level;
        private int _mapid;
        private string _message;
        private int _number;
        private int _type;
        private IExtension extensionObject;

        /// <summary>
        /// DefaultValue("") only names the serialization default; the backing field starts null,
        /// and an empty string is skipped on write, so it reads back as null on a fresh object.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(5, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
        public string award
        {
            get
            {
                return this._award;
            }
            set
            {
                this._award = value;
            }
        }

        /// <summary>
        /// TwosComplement is the standard varint int32 encoding: small non-negative values take one
        /// or two bytes, while any negative value takes ten.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [ProtoMember(6, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        [ProtoMember(4, IsRequired=false, Name="mapid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int mapid
        {
            get
            {
                return this._mapid;
            }
            set
            {
                this._mapid = value;
            }
        }

        /// <summary>
        /// Same rule as award: null and empty both leave field 7 off the wire.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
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
        /// number is field 3 on the wire, between type and mapid, although it is declared after
        /// message.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Returns the store of unknown fields, creating it on first use only when createIfMissing
        /// is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
