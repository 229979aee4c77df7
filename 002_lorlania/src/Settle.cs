/*
 * Carries a settlement result as a protobuf-net message of ten optional int fields, with an
 * extension slot for unknown fields. Each property simply stores into its private field. All
 * encoding rules come from the attributes, which the serializer reads whenever it writes or reads
 * the type. Fields 1 through 9 use plain varint encoding and field 10 uses ZigZag, so negatives
 * travel differently in the two groups.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Settle"), Serializable]
    public class Settle : IExtensible
    {
        private int _dkp;
        private int _level;
        private int _exp;
        private int _starCount;
        private int _greenChip;
        private int _blueChip;
        private int _purpleChip;
        private int _orangeChip;
        private int _heavy;
        private int _curheavy;
        private IExtension extensionObject;

        /// <summary>
        /// With TwosComplement a negative int is sign-extended to 64 bits and takes ten varint
        /// bytes, while 300 takes two. Because DefaultValue is 0, a zero dkp is not written at all
        /// and reads back as 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="dkp", DataFormat=DataFormat.TwosComplement)]
        public int dkp
        {
            get
            {
                return this._dkp;
            }
            set
            {
                this._dkp = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public int exp
        {
            get
            {
                return this._exp;
            }
            set
            {
                this._exp = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="starCount", DataFormat=DataFormat.TwosComplement)]
        public int starCount
        {
            get
            {
                return this._starCount;
            }
            set
            {
                this._starCount = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="greenChip", DataFormat=DataFormat.TwosComplement)]
        public int greenChip
        {
            get
            {
                return this._greenChip;
            }
            set
            {
                this._greenChip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="blueChip", DataFormat=DataFormat.TwosComplement)]
        public int blueChip
        {
            get
            {
                return this._blueChip;
            }
            set
            {
                this._blueChip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="purpleChip", DataFormat=DataFormat.TwosComplement)]
        public int purpleChip
        {
            get
            {
                return this._purpleChip;
            }
            set
            {
                this._purpleChip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="orangeChip", DataFormat=DataFormat.TwosComplement)]
        public int orangeChip
        {
            get
            {
                return this._orangeChip;
            }
            set
            {
                this._orangeChip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="heavy", DataFormat=DataFormat.TwosComplement)]
        public int heavy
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
        /// Unlike the nine fields above, curheavy is ZigZag-encoded, so -1 goes out as the single
        /// byte 1. A reader that treats field 10 as a plain varint would get 1 instead of -1.
        /// Changing the DataFormat on either side breaks decoding of this field.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="curheavy", DataFormat=DataFormat.ZigZag)]
        public int curheavy
        {
            get
            {
                return this._curheavy;
            }
            set
            {
                this._curheavy = value;
            }
        }

        /// <summary>
        /// Returns the extension holder that stores unrecognised wire fields, creating it on demand
        /// only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
