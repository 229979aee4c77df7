/*
 * Represents one alliance task aimed at another alliance as a protobuf-net message with ten
 * numbered members. The target-side members are plain values held in this object, not links to
 * another object, so changing one has no effect anywhere else. Like the neighboring message
 * classes, it only stores values. Zero and the empty string are both the default and what a reader
 * sees for a field the sender left out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceTask"), Serializable]
    public class AlianceTask : IExtensible
    {
        private int _aid;
        private int _targetAid;
        private string _targetName = "";
        private int _targetFight;
        private int _targetTotal;
        private string _targetHead = "";
        private int _mode;
        /// <summary>
        /// endtime is a string, not a date type, so nothing here parses or validates it. Comparing
        /// or ordering tasks by it requires the caller to parse it first.
        /// </summary>
        private string _endtime = "";
        private int _id;
        private int _targetUid;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="targetAid", DataFormat=DataFormat.TwosComplement)]
        public int targetAid
        {
            get
            {
                return this._targetAid;
            }
            set
            {
                this._targetAid = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="targetName", DataFormat=DataFormat.Default)]
        public string targetName
        {
            get
            {
                return this._targetName;
            }
            set
            {
                this._targetName = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="targetFight", DataFormat=DataFormat.TwosComplement)]
        public int targetFight
        {
            get
            {
                return this._targetFight;
            }
            set
            {
                this._targetFight = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="targetTotal", DataFormat=DataFormat.TwosComplement)]
        public int targetTotal
        {
            get
            {
                return this._targetTotal;
            }
            set
            {
                this._targetTotal = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="targetHead", DataFormat=DataFormat.Default)]
        public string targetHead
        {
            get
            {
                return this._targetHead;
            }
            set
            {
                this._targetHead = value;
            }
        }

        /// <summary>
        /// mode is a plain int, the same type as the mode member of AlianceTaskPublishRequest. This
        /// class does not limit its range.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="mode", DataFormat=DataFormat.TwosComplement)]
        public int mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="endtime", DataFormat=DataFormat.Default)]
        public string endtime
        {
            get
            {
                return this._endtime;
            }
            set
            {
                this._endtime = value;
            }
        }

        /// <summary>
        /// id uses tag 9 and targetUid uses tag 10, after the target data. Keep these numbers fixed
        /// so that existing messages still decode.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="targetUid", DataFormat=DataFormat.TwosComplement)]
        public int targetUid
        {
            get
            {
                return this._targetUid;
            }
            set
            {
                this._targetUid = value;
            }
        }

        /// <summary>
        /// Hands protobuf-net the unknown-tag store, which is created in extensionObject on first
        /// request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
