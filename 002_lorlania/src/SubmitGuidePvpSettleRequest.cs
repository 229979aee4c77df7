/*
 * Protobuf-net request holding only a repeated int list at field 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitGuidePvpSettleRequest")]
    public class SubmitGuidePvpSettleRequest : global::ProtoBuf.IExtensible
    {
        public SubmitGuidePvpSettleRequest() {}
        
        private readonly List<int> _bpids = new List<int>();
        /// <summary>
        /// Numbers 1 to 3 are not declared here, so such fields go to the extension object. Each
        /// element is written unpacked under its own tag, so [5, -1] becomes two entries encoding
        /// 10 and 1.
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
