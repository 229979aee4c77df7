/*
 * Defines a protobuf-net message of seven optional fields under tags 1 to 7: one string and six
 * ints. The properties pass values straight through without validation, so negative or
 * out-of-range numbers are encoded as given. Each int uses a varint under TwosComplement, and any
 * field equal to 0 or "" is omitted.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityShop"), Serializable]
    public class ActivityShop : IExtensible
    {
        private int _id;
        private string _item = "";
        private int _paytype;
        /// <summary>
        /// The price, vip and discount fields are plain ints with default 0, so a 0 in any of them
        /// is not sent and reads back as 0.
        /// </summary>
        private int _price;
        private int _vip;
        private int _discount;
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="item", DataFormat=DataFormat.Default)]
        public string item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="paytype", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="vip", DataFormat=DataFormat.TwosComplement)]
        public int vip
        {
            get
            {
                return this._vip;
            }
            set
            {
                this._vip = value;
            }
        }

        /// <summary>
        /// The discount field is tag 6, with key byte 0x30; a value of 80 is written as 30 50.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="discount", DataFormat=DataFormat.TwosComplement)]
        public int discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                this._discount = value;
            }
        }

        /// <summary>
        /// The state field is tag 7, with key byte 0x38; as an int it accepts any value, with no
        /// fixed set enforced here.
        /// </summary>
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
        /// Keeps fields with tags outside 1 to 7 in extensionObject so they round-trip; created
        /// only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
