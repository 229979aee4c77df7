/*
 * Protobuf-net request with five scalar ints and three repeated lists (two of ints, one of
 * strings), numbered 1 to 8. Most of the ints are plain TwosComplement varints, but endpos at
 * field 3 is ZigZag, so the integer encodings in this message are not uniform.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitPveSettleRequest")]
    public class SubmitPveSettleRequest : global::ProtoBuf.IExtensible
    {
        public SubmitPveSettleRequest() {}
        
        private int _type;
        /// <summary>
        /// TwosComplement writes a standard varint. Small positive values take one byte, but any
        /// negative value takes ten because it is sign-extended to 64 bits. A value of 0 is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _startpos;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int startpos
        {
            get { return _startpos; }
            set { _startpos = value; }
        }
        private int _endpos;
        /// <summary>
        /// Unlike its neighbours, this field is ZigZag, and the sender must use the same encoding:
        /// a 3 sent as a plain varint decodes here as -2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endpos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int endpos
        {
            get { return _endpos; }
            set { _endpos = value; }
        }
        private int _bmpid;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bmpid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bmpid
        {
            get { return _bmpid; }
            set { _bmpid = value; }
        }
        private int _result;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Repeated TwosComplement ints, written unpacked with one tag per element. Deserialization
        /// appends to this pre-created list.
        /// </summary>
        private readonly List<int> _uids = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> uids
        {
            get { return _uids; }
        }

        /// <summary>
        /// Each string becomes its own length-prefixed field 7 entry, and list order is kept.
        /// </summary>
        private readonly List<string> _extendDrables = new List<string>();
        [global::ProtoBuf.ProtoMember(7, Name=@"extendDrables", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> extendDrables
        {
            get { return _extendDrables; }
        }

        /// <summary>
        /// Uses the same encoding as uids but at field 8, so the two lists stay separate on the
        /// wire.
        /// </summary>
        private readonly List<int> _pids = new List<int>();
        [global::ProtoBuf.ProtoMember(8, Name=@"pids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> pids
        {
            get { return _pids; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
