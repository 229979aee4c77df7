/*
 * Declares a protobuf request carrying two repeated integer lists, uids and pids, and a response
 * returning a list of FightReadyUser messages. Every list is created with its object and exposed
 * without a setter. Decoding therefore appends into the existing list, and an absent field yields
 * an empty list rather than null.
 */
using System;
using System.Collections.Generic;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetFightReadyDataRequest")]
    public class GetFightReadyDataRequest : ProtoBuf.IExtensible
    {
        public GetFightReadyDataRequest() {}
        
        /// <summary>
        /// The member is not marked packed, so each id is written as its own tag-1 entry with
        /// zigzag encoding. The order of the list and any duplicates in it are kept through
        /// encoding and decoding.
        /// </summary>
        private readonly List<int> _uids = new List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"uids", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public List<int> uids
        {
            get { return _uids; }
        }
  
        private readonly List<int> _pids = new List<int>();
        [ProtoBuf.ProtoMember(2, Name = @"pids", DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public List<int> pids
        {
            get { return _pids; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetFightReadyDataResponse")]
    public class GetFightReadyDataResponse : ProtoBuf.IExtensible
    {
        public GetFightReadyDataResponse() {}
        
        private readonly List<lorlania.FightReadyUser> _fightReadyUsers = new List<lorlania.FightReadyUser>();
        [ProtoBuf.ProtoMember(1, Name = @"fightReadyUsers", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.FightReadyUser> fightReadyUsers
        {
            get { return _fightReadyUsers; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
