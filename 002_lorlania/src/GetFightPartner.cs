/*
 * Declares a protobuf request and response pair. The request sends a single zigzag-encoded count
 * as field 1, and the response returns field 1 as a repeated list of AlianceUser messages. Both
 * types keep fields they do not declare in an extension object, so those fields survive a decode
 * followed by a re-encode.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetFightPartnerRequest")]
    public class GetFightPartnerRequest : ProtoBuf.IExtensible
    {
        public GetFightPartnerRequest() {}
        
        /// <summary>
        /// ZigZag keeps small negative counts short: 3 goes on the wire as 6 and -2 as 3, one byte
        /// each, while plain varint would spend ten bytes on any negative int. A count of 0 equals
        /// the declared default, so it is not written at all.
        /// </summary>
        private int _count;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetFightPartnerResponse")]
    public class GetFightPartnerResponse : ProtoBuf.IExtensible
    {
        public GetFightPartnerResponse() {}
        
        private readonly List<lorlania.AlianceUser> _alianceUsers = new List<lorlania.AlianceUser>();
        [global::ProtoBuf.ProtoMember(1, Name = @"alianceUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<lorlania.AlianceUser> alianceUsers
        {
            get { return _alianceUsers; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
