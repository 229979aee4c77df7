/*
 * Holds the ActivityAccount protobuf-net message, tagged 1 to 8: id and uid, weekcard and
 * monthcard strings, rmb and timermb as doubles, and firstcharge and growthtype as ints. Every
 * property reads and writes only its own field, and unknown fields ride along in the extension
 * object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityAccount"), Serializable]
    public class ActivityAccount : IExtensible
    {
        private int _id;
        private int _uid;
        /// <summary>
        /// Both card fields start as "", so an account read without field 3 or 4 gives empty
        /// strings. What text they hold is left to the sender.
        /// </summary>
        private string _weekcard = "";
        private string _monthcard = "";
        /// <summary>
        /// rmb and timermb are doubles, so amounts such as 0.1 are held in binary and sums of them
        /// can drift slightly. Nothing here rounds them.
        /// </summary>
        private double _rmb;
        private double _timermb;
        private int _firstcharge;
        private int _growthtype;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="weekcard", DataFormat=DataFormat.Default)]
        public string weekcard
        {
            get
            {
                return this._weekcard;
            }
            set
            {
                this._weekcard = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="monthcard", DataFormat=DataFormat.Default)]
        public string monthcard
        {
            get
            {
                return this._monthcard;
            }
            set
            {
                this._monthcard = value;
            }
        }

        /// <summary>
        /// An amount of 0.0 matches DefaultValue and is not written. It reads back as 0.0 through
        /// the field's default.
        /// </summary>
        [DefaultValue(default(double)), ProtoMember(5, IsRequired=false, Name="rmb", DataFormat=DataFormat.TwosComplement)]
        public double rmb
        {
            get
            {
                return this._rmb;
            }
            set
            {
                this._rmb = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(6, IsRequired=false, Name="timermb", DataFormat=DataFormat.TwosComplement)]
        public double timermb
        {
            get
            {
                return this._timermb;
            }
            set
            {
                this._timermb = value;
            }
        }

        /// <summary>
        /// firstcharge and growthtype are ints with a default of 0. A value of 0 is never written,
        /// and negative values cost ten bytes under TwosComplement.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="firstcharge", DataFormat=DataFormat.TwosComplement)]
        public int firstcharge
        {
            get
            {
                return this._firstcharge;
            }
            set
            {
                this._firstcharge = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="growthtype", DataFormat=DataFormat.TwosComplement)]
        public int growthtype
        {
            get
            {
                return this._growthtype;
            }
            set
            {
                this._growthtype = value;
            }
        }

        /// <summary>
        /// Lets protobuf-net keep fields numbered other than 1 to 8, so a read and a re-write does
        /// not lose them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
