/*
 * Wraps a single optional Fight message as protobuf field 1, which is left off the wire while it
 * is null. A decoded response without a fight leaves the property null, and fields this class does
 * not declare are kept for re-encoding.
 */
using System;
using System.ComponentModel;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetGuidePvpFightResponse")]
    public class GetGuidePvpFightResponse : ProtoBuf.IExtensible
    {
        public GetGuidePvpFightResponse() {}
        
        private Fight _fight;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"fight", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Fight fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
