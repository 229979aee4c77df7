/*
 * Protobuf-net response combining a repeated AlianceBusiness list with an optional Backpack and an
 * optional UserCurrency, at field numbers 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitAlianceBusinessResponse")]
    public class SubmitAlianceBusinessResponse : global::ProtoBuf.IExtensible
    {
        public SubmitAlianceBusinessResponse() {}
        
        /// <summary>
        /// The list is read-only and created up front, so the serializer appends decoded items into
        /// this same list. Deserializing into an existing instance therefore adds to what it holds
        /// rather than replacing it. An empty list writes nothing.
        /// </summary>
        private readonly List<AlianceBusiness> _alianceBusinesss = new List<AlianceBusiness>();
        [global::ProtoBuf.ProtoMember(1, Name=@"alianceBusinesss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AlianceBusiness> alianceBusinesss
        {
            get { return _alianceBusinesss; }
        }
  
        /// <summary>
        /// Null when field 2 is absent; userCurrency at field 3 behaves the same way.
        /// </summary>
        private Backpack _backpack = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"backpack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Backpack backpack
        {
            get { return _backpack; }
            set { _backpack = value; }
        }
        private UserCurrency _userCurrency = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public UserCurrency userCurrency
        {
            get { return _userCurrency; }
            set { _userCurrency = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
