/*
 * Holds the ActivityDrawConsume protobuf-net message of four ints, id, currencyType, oneConsume
 * and fiveConsume, tagged 1 to 4. Each property just stores its value and the class checks no
 * range, so negative or zero amounts pass through as given.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityDrawConsume"), Serializable]
    public class ActivityDrawConsume : IExtensible
    {
        private int _id;
        private int _currencyType;
        private int _oneConsume;
        private int _fiveConsume;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="currencyType", DataFormat=DataFormat.TwosComplement)]
        public int currencyType
        {
            get
            {
                return this._currencyType;
            }
            set
            {
                this._currencyType = value;
            }
        }

        /// <summary>
        /// oneConsume and fiveConsume are independent fields. Nothing computes one from the other;
        /// each is set and read on its own.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="oneConsume", DataFormat=DataFormat.TwosComplement)]
        public int oneConsume
        {
            get
            {
                return this._oneConsume;
            }
            set
            {
                this._oneConsume = value;
            }
        }

        /// <summary>
        /// An amount of 0 is the default and is skipped when writing, so it reads back as 0 and
        /// cannot be told from a missing field.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="fiveConsume", DataFormat=DataFormat.TwosComplement)]
        public int fiveConsume
        {
            get
            {
                return this._fiveConsume;
            }
            set
            {
                this._fiveConsume = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
