/*
 * Defines a protobuf-net message of five optional fields under tags 1 to 5: four ints and one
 * string. The properties only pass values through to their backing fields, and a field equal to
 * its DefaultValue (0 or "") is omitted on write.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityGrowup"), Serializable]
    public class ActivityGrowup : IExtensible
    {
        private int _id;
        private int _type;
        /// <summary>
        /// The level field is tag 3: a level of 3 is written as 18 03, and a level of 0 produces no
        /// bytes, so a receiver cannot tell 0 from absent.
        /// </summary>
        private int _level;
        /// <summary>
        /// Starts as "", matching DefaultValue(""), so an unset award is neither written nor needed
        /// when reading.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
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
        /// Gives protobuf-net a place to hold fields with unrecognised tags, so they round-trip;
        /// the helper allocates only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
