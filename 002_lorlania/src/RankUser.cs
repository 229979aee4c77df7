/*
 * Describes one row of a player ranking as a protobuf message with eight optional fields numbered
 * 1 to 8: rankID, string id, head, name, tribeid, tribename, level and fight. rankID and tribeid
 * are plain varints, while level and fight use ZigZag. If only one side changes the DataFormat of
 * a field, the wire type stays varint, so decoding raises no error but yields wrong values.
 * Unknown fields are kept in the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RankUser"), Serializable]
    public class RankUser : IExtensible
    {
        private int _rankID;
        /// <summary>
        /// Field 2 is a string, unlike the integer id of RankTribe; it starts as "" and an empty id
        /// is not written.
        /// </summary>
        private string _id = "";
        private string _head = "";
        private string _name = "";
        private int _tribeid;
        private string _tribename = "";
        private int _level;
        private int _fight;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="rankID", DataFormat=DataFormat.TwosComplement)]
        public int rankID
        {
            get
            {
                return this._rankID;
            }
            set
            {
                this._rankID = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.Default)]
        public string id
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

        /// <summary>
        /// ZigZag maps a signed value to an unsigned one before the varint, so -1 is sent as 1 and
        /// 1 as 2, each in one byte, where TwosComplement would spend ten bytes on -1.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="level", DataFormat=DataFormat.ZigZag)]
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
        /// Same ZigZag coding as level: for example -3 is sent as 5 and 3 as 6, while 0 equals the
        /// default and is left out.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="fight", DataFormat=DataFormat.ZigZag)]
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
        /// Returns the unknown-field store, creating it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
