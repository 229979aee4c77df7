/*
 * Declares a protobuf request with one optional string field and a response returning repeated
 * WorldMap messages. The request string starts out equal to its declared default, so an untouched
 * request encodes with no field 1 at all. The response list is created with its object and filled
 * in place by the decoder.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetMachineUserWorldMapRequest")]
    public class GetMachineUserWorldMapRequest : ProtoBuf.IExtensible
    {
        public GetMachineUserWorldMapRequest() {}
        
        private string _update = "";
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"update", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string update
        {
            get { return _update; }
            set { _update = value; }
        }
        /// <summary>
        /// Holds fields with tags this class does not declare. It stays null until the serializer
        /// or a caller asks for it with createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetMachineUserWorldMapResponse")]
    public class GetMachineUserWorldMapResponse : ProtoBuf.IExtensible
    {
        public GetMachineUserWorldMapResponse() {}
        
        private readonly List<lorlania.WorldMap> _worldMaps = new List<lorlania.WorldMap>();
        [ProtoBuf.ProtoMember(1, Name = @"worldMaps", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.WorldMap> worldMaps
        {
            get { return _worldMaps; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
