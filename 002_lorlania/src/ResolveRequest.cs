/*
 * Defines a protobuf-net request of three optional integers, bpid, quality and chipCount at tags 1
 * to 3, matching RepairRequest's tags for those fields but without durable, plus extension
 * storage.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ResolveRequest"), Serializable]
    public class ResolveRequest : IExtensible
    {
        private int _bpid;

        private int _chipCount;

        private IExtension extensionObject;

        private int _quality;

        /// <summary>
        /// TwosComplement writes a negative bpid as a ten-byte varint, while 0 is skipped because
        /// it equals the default.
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
        /// Tag 3 is declared before tag 2 in source; serialization follows the tag numbers, so
        /// declaration order has no effect on the bytes.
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
