/*
 * Describes a partner record as a protobuf-net message of twenty-one optional fields plus an
 * extension slot. Unlike the other messages in this namespace, every numeric field is a long, and
 * all of them use plain varint encoding; the other four fields are strings. Each property only
 * reads or writes its backing field, so no validation or derived value lives here. The ProtoMember
 * numbers 1 to 21 alone decide the wire layout.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserPartner"), Serializable]
    public class UserPartner : IExtensible
    {
        /// <summary>
        /// Using long widens the range to about 9.2e18 either way. A long is still a varint on the
        /// wire, so small values cost no more than an int would. A reader that declares int for the
        /// same field cannot hold values past 2147483647.
        /// </summary>
        private long _id;
        private long _uid;
        private long _roleid;
        private string _head = "";
        private string _name = "";
        private long _experience;
        private long _tribeid;
        private string _tribename = "";
        private long _vip;
        private long _vipExperience;
        private long _transcriptid;
        private long _pveid;
        private long _pvpid;
        private long _level;
        private long _fight;
        private long _shelterlv;
        private long _warehouse;
        private long _heavy;
        /// <summary>
        /// state is a string here, not an int as in Shop and ShopReward. It starts as "", so an
        /// absent field 19 reads back empty.
        /// </summary>
        private string _state = "";
        private long _curHeavy;
        private long _isDeploy;
        private IExtension extensionObject;

        /// <summary>
        /// With TwosComplement a negative long such as -1 takes ten varint bytes, while 1 takes
        /// one. Zero matches DefaultValue and is not written.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public long id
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
        /// uid (field 2) is separate from id (field 1). Both are optional, so a message may carry
        /// either, both or neither, and each reads back as 0 when absent.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public long uid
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

        [DefaultValue(default(long)), ProtoMember(3, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
        public long roleid
        {
            get
            {
                return this._roleid;
            }
            set
            {
                this._roleid = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="head", DataFormat=DataFormat.Default)]
        public string head
        {
            get
            {
                return this._head;
            }
            set
            {
                this._head = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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
        /// experience and vipExperience are independent values. Nothing in this class keeps either
        /// in step with level or vip.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(6, IsRequired=false, Name="experience", DataFormat=DataFormat.TwosComplement)]
        public long experience
        {
            get
            {
                return this._experience;
            }
            set
            {
                this._experience = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(7, IsRequired=false, Name="tribeid", DataFormat=DataFormat.TwosComplement)]
        public long tribeid
        {
            get
            {
                return this._tribeid;
            }
            set
            {
                this._tribeid = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="tribename", DataFormat=DataFormat.Default)]
        public string tribename
        {
            get
            {
                return this._tribename;
            }
            set
            {
                this._tribename = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(9, IsRequired=false, Name="vip", DataFormat=DataFormat.TwosComplement)]
        public long vip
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

        [DefaultValue(default(long)), ProtoMember(10, IsRequired=false, Name="vipExperience", DataFormat=DataFormat.TwosComplement)]
        public long vipExperience
        {
            get
            {
                return this._vipExperience;
            }
            set
            {
                this._vipExperience = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(11, IsRequired=false, Name="transcriptid", DataFormat=DataFormat.TwosComplement)]
        public long transcriptid
        {
            get
            {
                return this._transcriptid;
            }
            set
            {
                this._transcriptid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(12, IsRequired=false, Name="pveid", DataFormat=DataFormat.TwosComplement)]
        public long pveid
        {
            get
            {
                return this._pveid;
            }
            set
            {
                this._pveid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(13, IsRequired=false, Name="pvpid", DataFormat=DataFormat.TwosComplement)]
        public long pvpid
        {
            get
            {
                return this._pvpid;
            }
            set
            {
                this._pvpid = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(14, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public long level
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

        /// <summary>
        /// fight is a long here, while UserFriend declares its fight as an int. Converting from
        /// this field to that one needs a range check against 2147483647.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(15, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
        public long fight
        {
            get
            {
                return this._fight;
            }
            set
            {
                this._fight = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(16, IsRequired=false, Name="shelterlv", DataFormat=DataFormat.TwosComplement)]
        public long shelterlv
        {
            get
            {
                return this._shelterlv;
            }
            set
            {
                this._shelterlv = value;
            }
        }

        [DefaultValue(default(long)), ProtoMember(17, IsRequired=false, Name="warehouse", DataFormat=DataFormat.TwosComplement)]
        public long warehouse
        {
            get
            {
                return this._warehouse;
            }
            set
            {
                this._warehouse = value;
            }
        }

        /// <summary>
        /// heavy (field 18) and curHeavy (field 20) are separate values, and this class enforces no
        /// relation between them. The state string sits between them at field 19.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(18, IsRequired=false, Name="heavy", DataFormat=DataFormat.TwosComplement)]
        public long heavy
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

        [DefaultValue(""), ProtoMember(19, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
        public string state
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
        /// curHeavy uses a plain varint, whereas Settle sends its curheavy in ZigZag form. Copying
        /// a negative value between the two messages works in memory, but the wire bytes differ.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(20, IsRequired=false, Name="curHeavy", DataFormat=DataFormat.TwosComplement)]
        public long curHeavy
        {
            get
            {
                return this._curHeavy;
            }
            set
            {
                this._curHeavy = value;
            }
        }

        /// <summary>
        /// isDeploy is a long rather than a bool, so any nonzero value can be stored. 0 is the
        /// default and is not written.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(21, IsRequired=false, Name="isDeploy", DataFormat=DataFormat.TwosComplement)]
        public long isDeploy
        {
            get
            {
                return this._isDeploy;
            }
            set
            {
                this._isDeploy = value;
            }
        }

        /// <summary>
        /// Returns the holder for fields this class does not declare, created only when
        /// createIfMissing is true, so unknown data survives a read and rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
