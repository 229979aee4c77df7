/*
 * Returns a single list of BaseBusVersion messages as field 1, the same element type that
 * GetInitBaseDataResponse carries at field 32. The list is never null: an empty or absent field
 * decodes to an empty list, and fields this class does not declare are kept.
 */
using System;
using System.Collections.Generic;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetInitBaseDataVersionResponse")]
    public class GetInitBaseDataVersionResponse : ProtoBuf.IExtensible
    {
        public GetInitBaseDataVersionResponse() {}
        
        private readonly List<lorlania.BaseBusVersion> _baseBusVersions = new List<lorlania.BaseBusVersion>();
        [ProtoBuf.ProtoMember(1, Name = @"baseBusVersions", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseBusVersion> baseBusVersions
        {
            get { return _baseBusVersions; }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
