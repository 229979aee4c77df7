/*
 * Holds one Achievement message for protobuf-net: six ints and four strings keyed by field numbers
 * 1 to 10, each property reading and writing only its own private field. Serialization goes
 * through the properties by number. Any field on the wire that matches no number is kept in the
 * extension object, so it survives a read and a re-write.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    /// <summary>
    /// On the wire only the ProtoMember numbers identify values, while the Name strings serve
    /// schema text. So renaming a property is harmless, but changing a number stops old data
    /// landing in the right member.
    /// </summary>
    [ProtoContract(Name="Achievement"), Serializable]
    public class Achievement : IExtensible
    {
        private int _id;
        private int _type;
        private int _acid;
        /// <summary>
        /// Starting the strings at "" means that, after reading, a message without field 4, 5, 6 or
        /// 9 still yields empty strings rather than null.
        /// </summary>
        private string _name = "";
        private string _message = "";
        private string _icon = "";
        private int _count;
        private int _number;
        private string _reward = "";
        private int _state;
        private IExtension extensionObject;

        /// <summary>
        /// With IsRequired false and a default of 0, an id of 0 is skipped when writing, and an
        /// absent field 1 leaves it at 0, so 0 and missing cannot be told apart. TwosComplement
        /// writes a plain varint, in which a negative value takes ten bytes.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="acid", DataFormat=DataFormat.TwosComplement)]
        public int acid
        {
            get
            {
                return this._acid;
            }
            set
            {
                this._acid = value;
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="message", DataFormat=DataFormat.Default)]
        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        /// <summary>
        /// Only state is ZigZag encoded, so -1 takes one byte instead of ten. The peer must read
        /// field 10 the same way or the value comes out changed.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="state", DataFormat=DataFormat.ZigZag)]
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
        /// The helper keeps unknown fields in extensionObject. It creates that store only when
        /// createIfMissing is true, and returns null otherwise while none exists.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
