/*
 * Carries one optional UserChapterRecord as protobuf field 1. It is written only when set, so a
 * decoded message without that field leaves record null and readers must check it before use.
 * Fields this class does not declare are kept for re-encoding.
 */
using System;
using System.ComponentModel;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetDepartRecordResponse")]
    public class GetDepartRecordResponse : ProtoBuf.IExtensible
    {
        public GetDepartRecordResponse() {}
        
        private UserChapterRecord _record;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"record", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public UserChapterRecord record
        {
            get { return _record; }
            set { _record = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
