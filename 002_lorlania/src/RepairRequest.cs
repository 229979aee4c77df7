/*
 * Defines a protobuf-net repair request of four optional scalars: bpid, quality and chipCount as
 * integers at tags 1 to 3, and durable as a double at tag 4, plus extension storage for unknown
 * fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RepairRequest"), Serializable]
    public class RepairRequest : IExtensible
    {
        private int _bpid;

        private int _chipCount;

        private double _durable;

        private IExtension extensionObject;

        private int _quality;

        /// <summary>
        /// Zero is the declared default, so a bpid of 0 is not sent and an absent tag reads back as
        /// 0.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="bpid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int bpid
        {
            get
            {
                return this._bpid;
            }
            set
            {
                this._bpid = value;
            }
        }

        /// <summary>
        /// Members are declared out of tag order; the ProtoMember numbers, not source order, fix
        /// each value's slot on the wire, so renumbering a tag breaks compatibility with existing
        /// peers.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="chipCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int chipCount
        {
            get
            {
                return this._chipCount;
            }
            set
            {
                this._chipCount = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="durable", DataFormat=DataFormat.TwosComplement), DefaultValue((double) 0.0)]
        public double durable
        {
            get
            {
                return this._durable;
            }
            set
            {
                this._durable = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="quality", DataFormat=DataFormat.TwosComplement)]
        public int quality
        {
            get
            {
                return this._quality;
            }
            set
            {
                this._quality = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
