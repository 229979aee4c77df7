/*
 * Describes one alliance member as a protobuf-net message: ids, name, head text, fight and level
 * values, a position code and a list of skill type strings. Scalars that hold their default value
 * are omitted from the stream. The list is written one entry per string and rebuilt by appending
 * on read.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceUser"), Serializable]
    public class AlianceUser : IExtensible
    {
        private int _id;
        private string _name = "";
        private int _fight;
        private string _head = "";
        private int _level;
        private int _pos;
        /// <summary>
        /// skillTypes is readonly and set here, so it is never null and has no setter; callers
        /// change its contents in place. Deserializing into an existing instance adds to what is
        /// already there, and an empty list writes nothing.
        /// </summary>
        private readonly List<string> _skillTypes = new List<string>();
        private int _aid;
        private int _uid;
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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
        /// pos is a plain int code. Zero is the default and is not sent, so a member at position 0
        /// looks the same as one with no position.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public int pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }

        [ProtoMember(7, Name="skillTypes", DataFormat=DataFormat.Default)]
        public List<string> skillTypes
        {
            get
            {
                return this._skillTypes;
            }
        }

        /// <summary>
        /// The class carries three ids: id at tag 1, aid at tag 8 and uid at tag 9. They are
        /// separate values, and nothing here keeps them consistent.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public int aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Supplies protobuf-net with the unknown-tag store, which is created lazily in
        /// extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
