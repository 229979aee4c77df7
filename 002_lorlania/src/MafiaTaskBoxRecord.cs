/*
 * Protobuf-net message that pairs a mafiaid with an mtbid, adds a count and a createtime string,
 * and carries its own id, under tags 1 to 5. The properties just store values, and nothing here
 * checks mafiaid or mtbid against any other message. The extension object carries unrecognised
 * tags through a decode and encode cycle.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaTaskBoxRecord"), Serializable]
    public class MafiaTaskBoxRecord : IExtensible
    {
        private int _id;
        private int _mafiaid;
        private int _mtbid;
        private int _count;
        /// <summary>
        /// createtime is a string, so this class neither parses nor checks its format; an unset
        /// value decodes as "", and a value of "" is not written.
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="mafiaid", DataFormat=DataFormat.TwosComplement)]
        public int mafiaid
        {
            get
            {
                return this._mafiaid;
            }
            set
            {
                this._mafiaid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="mtbid", DataFormat=DataFormat.TwosComplement)]
        public int mtbid
        {
            get
            {
                return this._mtbid;
            }
            set
            {
                this._mtbid = value;
            }
        }

        /// <summary>
        /// A count of 0 equals the DefaultValue and is omitted from output; the reader restores it
        /// as 0 because the field starts at 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="createtime", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
