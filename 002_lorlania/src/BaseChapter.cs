/*
 * Describes one chapter record as a protobuf-net message of eight optional fields: five ints (id,
 * chapterNum, singleLv, process, bossLv) and three strings (doubleLv, result, rewardIcon). Each
 * field starts at its DefaultValue, so only non-default values reach the wire, and no member
 * checks or derives any other.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BaseChapter"), Serializable]
    public class BaseChapter : IExtensible
    {
        private int _id;
        private int _chapterNum;
        private int _singleLv;
        /// <summary>
        /// Unlike singleLv, this level field is a string, so whatever it holds is passed through as
        /// text and any parsing is left to callers.
        /// </summary>
        private string _doubleLv = "";
        /// <summary>
        /// Free-form text; an empty result is omitted on write and reads back as the empty string
        /// rather than null.
        /// </summary>
        private string _result = "";
        private int _process;
        private string _rewardIcon = "";
        private int _bossLv;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="chapterNum", DataFormat=DataFormat.TwosComplement)]
        public int chapterNum
        {
            get
            {
                return this._chapterNum;
            }
            set
            {
                this._chapterNum = value;
            }
        }

        /// <summary>
        /// A singleLv of 0 is not sent and is restored as 0, so 0 and an absent value cannot be
        /// told apart.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="singleLv", DataFormat=DataFormat.TwosComplement)]
        public int singleLv
        {
            get
            {
                return this._singleLv;
            }
            set
            {
                this._singleLv = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="doubleLv", DataFormat=DataFormat.Default)]
        public string doubleLv
        {
            get
            {
                return this._doubleLv;
            }
            set
            {
                this._doubleLv = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="result", DataFormat=DataFormat.Default)]
        public string result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// No range is enforced; negative values are legal ints and encode as ten-byte varints.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="process", DataFormat=DataFormat.TwosComplement)]
        public int process
        {
            get
            {
                return this._process;
            }
            set
            {
                this._process = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="rewardIcon", DataFormat=DataFormat.Default)]
        public string rewardIcon
        {
            get
            {
                return this._rewardIcon;
            }
            set
            {
                this._rewardIcon = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="bossLv", DataFormat=DataFormat.TwosComplement)]
        public int bossLv
        {
            get
            {
                return this._bossLv;
            }
            set
            {
                this._bossLv = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the store for field numbers beyond the eight declared, created only
        /// when createIfMissing is true, so those fields survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
