/*
 * Describes a friend entry as a protobuf-net message of ten optional fields plus an extension
 * slot. Ints hold the ids, tribe, vip, level and fight; strings hold head, name and tribename.
 * Every property is a direct get/set over its backing field, and the wire layout comes only from
 * the ProtoMember numbers.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserFriend"), Serializable]
    public class UserFriend : IExtensible
    {
        /// <summary>
        /// The fields are declared in wire order, with id last to match its field number 10. The
        /// number, not the declaration position, decides how a field is encoded.
        /// </summary>
        private int _userid;
        private int _roleid;
        /// <summary>
        /// String fields start as "", so an absent head, name or tribename reads back empty.
        /// Because "" equals the DefaultValue, such a field is skipped on the next write.
        /// </summary>
        private string _head = "";
        private string _name = "";
        private int _tribeid;
        private string _tribename = "";
        private int _vip;
        private int _level;
        private int _fight;
        private int _id;
        private IExtension extensionObject;

        /// <summary>
        /// userid and roleid are plain varints. An id of 300 is written as the tag byte plus two
        /// data bytes, and an id of 0 is omitted.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
        public int userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
        public int roleid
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="head", DataFormat=DataFormat.Default)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="tribeid", DataFormat=DataFormat.TwosComplement)]
        public int tribeid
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

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="tribename", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="vip", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// fight is an int, so totals above 2147483647 cannot be held here, whereas UserPartner
        /// stores its fight as a long.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
        public int fight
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

        /// <summary>
        /// id sits at field number 10, and existing data depends on that number. Renumbering it to
        /// 1 would clash with userid.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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
        /// Holds unknown fields so they survive a round trip; the holder is created only when asked
        /// for.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
