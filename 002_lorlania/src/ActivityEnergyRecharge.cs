/*
 * Holds the ActivityEnergyRecharge protobuf-net message, tagged 1 to 5: an int id, startTime,
 * endTime and award strings, and an int state. Values pass through the properties unchanged, and
 * unknown fields survive in the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityEnergyRecharge"), Serializable]
    public class ActivityEnergyRecharge : IExtensible
    {
        private int _id;
        /// <summary>
        /// The time fields are plain text named in camel case, unlike Activity's starttime and
        /// endtime. Nothing here parses them, and a missing field reads as "".
        /// </summary>
        private string _startTime = "";
        private string _endTime = "";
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
        public string startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
        public string endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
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

        /// <summary>
        /// A state of 0 is not written, and a reader then keeps the field's 0. So 0 and absent are
        /// the same after a round trip.
        /// </summary>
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
        /// The store is made only on request with createIfMissing true, so objects never given
        /// unknown fields carry none.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
