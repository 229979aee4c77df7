/*
 * Defines a protobuf-net message holding five int fields under tags 1 to 5 and one string under
 * tag 6. The createtime field is carried as text: nothing here parses or checks it, so whatever
 * string is set goes out unchanged. Any int left at 0 is not written.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityRecord"), Serializable]
    public class ActivityRecord : IExtensible
    {
        private int _id;
        private int _activityid;
        private int _activitytype;
        private int _eventid;
        /// <summary>
        /// The uid field is tag 5: key byte 0x28 then its varint; a negative uid costs ten value
        /// bytes under TwosComplement.
        /// </summary>
        private int _uid;
        /// <summary>
        /// Starts as "", the DefaultValue for tag 6, so a record read from a message without
        /// createtime holds "" rather than null.
        /// </summary>
        private string _createtime = "";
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="activityid", DataFormat=DataFormat.TwosComplement)]
        public int activityid
        {
            get
            {
                return this._activityid;
            }
            set
            {
                this._activityid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="activitytype", DataFormat=DataFormat.TwosComplement)]
        public int activitytype
        {
            get
            {
                return this._activitytype;
            }
            set
            {
                this._activitytype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="eventid", DataFormat=DataFormat.TwosComplement)]
        public int eventid
        {
            get
            {
                return this._eventid;
            }
            set
            {
                this._eventid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="createtime", DataFormat=DataFormat.Default)]
        public string createtime
        {
            get
            {
                return this._createtime;
            }
            set
            {
                this._createtime = value;
            }
        }

        /// <summary>
        /// Stores fields with tags other than 1 to 6 on read so they are written back out; the
        /// helper returns null when nothing is stored and createIfMissing is false.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
