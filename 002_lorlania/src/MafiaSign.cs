/*
 * Protobuf-net message holding one sign entry: six integers, an award string and a state integer
 * under tags 1 to 8. Every member is optional with a zero or empty-string default, so a freshly
 * constructed instance serializes to an empty payload apart from any extension data.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSign"), Serializable]
    public class MafiaSign : IExtensible
    {
        private int _id;
        private int _month;
        private int _days;
        /// <summary>
        /// isdouble, vip and israre are plain ints rather than bools, so the wire carries whatever
        /// integer is set; only 0 is skipped as the default.
        /// </summary>
        private int _isdouble;
        private int _vip;
        private int _israre;
        /// <summary>
        /// Initialised to the empty string to match DefaultValue(""); a value left empty is omitted
        /// when writing.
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

        /// <summary>
        /// month and days are stored as raw integers with no range check, so a value of 13 or -5 is
        /// accepted and serialized unchanged.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="month", DataFormat=DataFormat.TwosComplement)]
        public int month
        {
            get
            {
                return this._month;
            }
            set
            {
                this._month = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="days", DataFormat=DataFormat.TwosComplement)]
        public int days
        {
            get
            {
                return this._days;
            }
            set
            {
                this._days = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="isdouble", DataFormat=DataFormat.TwosComplement)]
        public int isdouble
        {
            get
            {
                return this._isdouble;
            }
            set
            {
                this._isdouble = value;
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

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="israre", DataFormat=DataFormat.TwosComplement)]
        public int israre
        {
            get
            {
                return this._israre;
            }
            set
            {
                this._israre = value;
            }
        }

        /// <summary>
        /// award is an opaque string under tag 7; nothing in this class parses or validates its
        /// contents.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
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
        /// state uses tag 8. Like every field here, a value of 0 cannot be told apart on the wire
        /// from a field that was never set.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
