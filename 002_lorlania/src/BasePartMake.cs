/*
 * Describes one build recipe row as a protobuf-net message with tags 1 to 11: four ints and seven
 * strings. Unlike the int fields in the neighbouring messages, these ints use ZigZag encoding, so
 * a peer must read them as sint32. For example, a stored 1 is sent as varint 2, which a plain
 * int32 reader would take as 2. The properties only wrap their fields, and unknown fields are kept
 * through the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BasePartMake"), Serializable]
    public class BasePartMake : IExtensible
    {
        private int _id;
        private int _type;
        private int _shelterlevel;
        private string _fixmessage = "";
        private string _qualitychance = "";
        private string _reward1 = "";
        private string _reward2 = "";
        private string _reward3 = "";
        private string _reward4 = "";
        private string _reward5 = "";
        private int _buildtime;
        private IExtension extensionObject;

        /// <summary>
        /// ZigZag maps 0, -1, 1 and -2 to 0, 1, 2 and 3 before varint encoding, so small negative
        /// values stay short. For example, -1 goes out as one byte holding 1, rather than as ten
        /// bytes.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="shelterlevel", DataFormat=DataFormat.ZigZag)]
        public int shelterlevel
        {
            get
            {
                return this._shelterlevel;
            }
            set
            {
                this._shelterlevel = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="fixmessage", DataFormat=DataFormat.Default)]
        public string fixmessage
        {
            get
            {
                return this._fixmessage;
            }
            set
            {
                this._fixmessage = value;
            }
        }

        /// <summary>
        /// qualitychance and the five reward strings are stored as raw text. Nothing in this class
        /// parses or validates their contents, so whatever format callers use passes through
        /// unchanged, and an empty string is not written.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="qualitychance", DataFormat=DataFormat.Default)]
        public string qualitychance
        {
            get
            {
                return this._qualitychance;
            }
            set
            {
                this._qualitychance = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="reward1", DataFormat=DataFormat.Default)]
        public string reward1
        {
            get
            {
                return this._reward1;
            }
            set
            {
                this._reward1 = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="reward2", DataFormat=DataFormat.Default)]
        public string reward2
        {
            get
            {
                return this._reward2;
            }
            set
            {
                this._reward2 = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="reward3", DataFormat=DataFormat.Default)]
        public string reward3
        {
            get
            {
                return this._reward3;
            }
            set
            {
                this._reward3 = value;
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="reward4", DataFormat=DataFormat.Default)]
        public string reward4
        {
            get
            {
                return this._reward4;
            }
            set
            {
                this._reward4 = value;
            }
        }

        [DefaultValue(""), ProtoMember(10, IsRequired=false, Name="reward5", DataFormat=DataFormat.Default)]
        public string reward5
        {
            get
            {
                return this._reward5;
            }
            set
            {
                this._reward5 = value;
            }
        }

        /// <summary>
        /// buildtime uses ZigZag like the other ints. A zero build time equals DefaultValue, so it
        /// is not written, and an absent tag 11 reads back as 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(11, IsRequired=false, Name="buildtime", DataFormat=DataFormat.ZigZag)]
        public int buildtime
        {
            get
            {
                return this._buildtime;
            }
            set
            {
                this._buildtime = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net a place to store unknown fields, allocating extensionObject only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
