/*
 * Defines a protobuf-net message of seven optional fields under tags 1 to 7, with ints and strings
 * alternating. The tag numbers, not the property names or their order, fix the wire layout, so
 * renumbering a ProtoMember would stop data already encoded from reading back into the same
 * property. Unknown tags are kept through the IExtensible slot.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityGrowthFund"), Serializable]
    public class ActivityGrowthFund : IExtensible
    {
        private int _id;
        /// <summary>
        /// The name, message and award strings start as "", matching their DefaultValue. A string
        /// is length-delimited: for name, "ab" is written as key byte 0x12 (tag 2, wire type 2),
        /// then the byte count 02, then 61 62.
        /// </summary>
        private string _name = "";
        private int _type;
        private string _message = "";
        private int _price;
        private string _award = "";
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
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
        /// The price field uses plain varint encoding: 100 takes key byte 0x28 and one value byte
        /// 0x64, while a negative price takes ten value bytes because TwosComplement sign-extends
        /// it to 64 bits.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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
        /// Returns the stored extension, creating one only when createIfMissing is true; this is
        /// where fields with tags above 7 land on read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
