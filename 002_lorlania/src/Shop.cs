/*
 * Describes a shop entry as a protobuf-net message of twelve optional fields (ints, three strings
 * and one double), plus an extension slot. The properties are pass-through accessors over private
 * fields. Field numbers 1 to 12 in the attributes define the wire layout, so reordering the
 * declarations is harmless but renumbering breaks existing data.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Shop"), Serializable]
    public class Shop : IExtensible
    {
        private int _id;
        /// <summary>
        /// The three string fields default to "" to match their DefaultValue. An unset name, icon
        /// or message is therefore not written, and it is not null after reading.
        /// </summary>
        private string _name = "";
        private string _icon = "";
        private int _type;
        private string _message = "";
        private int _viplevel;
        private int _paytype;
        private int _price;
        private double _priceagain;
        private int _maxcount;
        private int _timeinterval;
        private int _state;
        private IExtension extensionObject;

        /// <summary>
        /// Every int here is a plain varint. A 0 is skipped on write because it equals
        /// DefaultValue, 127 takes one byte, 128 takes two, and any negative takes ten.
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
        /// Strings go out as length-prefixed UTF-8. A name of three ASCII letters costs one tag
        /// byte, one length byte and three data bytes.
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement)]
        public int viplevel
        {
            get
            {
                return this._viplevel;
            }
            set
            {
                this._viplevel = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="paytype", DataFormat=DataFormat.TwosComplement)]
        public int paytype
        {
            get
            {
                return this._paytype;
            }
            set
            {
                this._paytype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement)]
        public int price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        /// <summary>
        /// priceagain is the one floating-point field. A value of 0.0 equals its DefaultValue, so
        /// it is left off the wire and reads back as 0.0.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(9, IsRequired=false, Name="priceagain", DataFormat=DataFormat.TwosComplement)]
        public double priceagain
        {
            get
            {
                return this._priceagain;
            }
            set
            {
                this._priceagain = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="maxcount", DataFormat=DataFormat.TwosComplement)]
        public int maxcount
        {
            get
            {
                return this._maxcount;
            }
            set
            {
                this._maxcount = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(11, IsRequired=false, Name="timeinterval", DataFormat=DataFormat.TwosComplement)]
        public int timeinterval
        {
            get
            {
                return this._timeinterval;
            }
            set
            {
                this._timeinterval = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(12, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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
        /// Lets protobuf-net keep fields numbered outside 1 to 12 in extensionObject, which is
        /// created lazily, so they are written back out unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
