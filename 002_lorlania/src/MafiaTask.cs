/*
 * Protobuf-net message with nine tagged members: integer id, type, level, count, key, time and
 * state, plus text name and award. Each property only stores or returns its backing field, so no
 * validation or range checking happens here. Serialization is driven by the tag numbers 1 through
 * 9, and the extension object preserves unknown tags.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaTask"), Serializable]
    public class MafiaTask : IExtensible
    {
        private int _id;
        private int _type;
        private int _level;
        /// <summary>
        /// The string members start as "" to match their DefaultValue(""); a message with no field
        /// 4 then reads back as an empty name, not null, unless a caller sets null.
        /// </summary>
        private string _name = "";
        private int _count;
        private int _key;
        /// <summary>
        /// time is held as a 32-bit integer and goes out as a varint; under TwosComplement a
        /// negative value takes ten bytes.
        /// </summary>
        private int _time;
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="key", DataFormat=DataFormat.TwosComplement)]
        public int key
        {
            get
            {
                return this._key;
            }
            set
            {
                this._key = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="time", DataFormat=DataFormat.TwosComplement)]
        public int time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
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
        /// state uses TwosComplement here while MafiaTaskBox.state uses ZigZag, so the two are not
        /// interchangeable on the wire even though both are int.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
