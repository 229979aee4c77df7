/*
 * Links a shopid and a gear number to a reward string and a state value, as a protobuf-net message
 * with five optional fields and an extension slot.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ShopReward"), Serializable]
    public class ShopReward : IExtensible
    {
        private int _id;
        private int _shopid;
        private int _gear;
        /// <summary>
        /// reward is opaque text to this class, which does no parsing of it. The "" start value
        /// matches DefaultValue, so an absent field stays empty rather than null.
        /// </summary>
        private string _reward = "";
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="shopid", DataFormat=DataFormat.TwosComplement)]
        public int shopid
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

        /// <summary>
        /// gear, like every int here, is a plain varint and is omitted when zero. A reward at gear
        /// 0 therefore looks the same on the wire as one with no gear set.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="gear", DataFormat=DataFormat.TwosComplement)]
        public int gear
        {
            get
            {
                return this._gear;
            }
            set
            {
                this._gear = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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
        /// Returns the store for unknown wire fields, creating it only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
