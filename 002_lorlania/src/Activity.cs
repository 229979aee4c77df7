/*
 * Holds the Activity protobuf-net message: id, type, actype and state as ints, and name, starttime
 * and endtime as strings, tagged 1 to 7. The class only stores values; it neither parses the times
 * nor checks the state.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Activity"), Serializable]
    public class Activity : IExtensible
    {
        private int _id;
        private string _name = "";
        private int _type;
        /// <summary>
        /// starttime and endtime are plain text and nothing here parses them, so their format is
        /// whatever the sender writes. A missing field reads as "" from these initializers.
        /// </summary>
        private string _starttime = "";
        private string _endtime = "";
        private int _actype;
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

        /// <summary>
        /// type (field 3) and actype (field 6) are separate ints, and no link between them is
        /// enforced.
        /// </summary>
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="starttime", DataFormat=DataFormat.Default)]
        public string starttime
        {
            get
            {
                return this._starttime;
            }
            set
            {
                this._starttime = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="endtime", DataFormat=DataFormat.Default)]
        public string endtime
        {
            get
            {
                return this._endtime;
            }
            set
            {
                this._endtime = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="actype", DataFormat=DataFormat.TwosComplement)]
        public int actype
        {
            get
            {
                return this._actype;
            }
            set
            {
                this._actype = value;
            }
        }

        /// <summary>
        /// A state of 0 is not written, so a reader cannot tell state 0 from a message that never
        /// set it.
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
        /// The extension store is created lazily, only when createIfMissing is true, so messages
        /// with no unknown fields carry no extra object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
