/*
 * Describes one row of a tribe ranking as a protobuf message with seven optional fields, four
 * integers and three strings, numbered 1 to 7 in declaration order. Every integer uses
 * TwosComplement varints and every string starts as "", so an unset field is never written.
 * Unknown fields survive a read and write round trip through the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RankTribe"), Serializable]
    public class RankTribe : IExtensible
    {
        /// <summary>
        /// Field 1; like every int here, 0 is the default and is skipped when writing.
        /// </summary>
        private int _rankID;
        /// <summary>
        /// Field 2 is an int here, unlike RankUser, where field 2 id is a string, so the two rank
        /// types do not share a wire layout.
        /// </summary>
        private int _id;
        private string _name = "";
        private string _head = "";
        private string _uname = "";
        private int _fight;
        private int _hate;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="uname", DataFormat=DataFormat.Default)]
        public string uname
        {
            get
            {
                return this._uname;
            }
            set
            {
                this._uname = value;
            }
        }

        /// <summary>
        /// Field 6; a value of 0 is omitted, and a negative value costs ten bytes under
        /// TwosComplement, against one byte for a value such as 5.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="hate", DataFormat=DataFormat.TwosComplement)]
        public int hate
        {
            get
            {
                return this._hate;
            }
            set
            {
                this._hate = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the buffer of unknown fields for this row, creating it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
