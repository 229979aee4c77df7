/*
 * Protobuf-net request with type, startpos and endpos ints plus a repeated int list at field 4.
 * The numbers and encodings match the first three fields of SubmitPveSettleRequest and the list of
 * SubmitGuidePvpSettleRequest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitPvpSettleRequest")]
    public class SubmitPvpSettleRequest : global::ProtoBuf.IExtensible
    {
        public SubmitPvpSettleRequest() {}
        
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _startpos;
        /// <summary>
        /// startpos is a plain varint while endpos below is ZigZag, and a sender must keep that
        /// split. Under ZigZag, endpos -1 travels as the single byte 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startpos
        {
            get { return _startpos; }
            set { _startpos = value; }
        }
        private int _endpos;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endpos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int endpos
        {
            get { return _endpos; }
            set { _endpos = value; }
        }
        private readonly List<int> _bpids = new List<int>();
        /// <summary>
        /// Each entry is an unpacked ZigZag varint under tag 4, and decoding appends to the
        /// existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"bpids", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public List<int> bpids
        {
            get { return _bpids; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
