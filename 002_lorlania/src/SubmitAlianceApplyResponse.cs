/*
 * Protobuf-net response carrying one User as field 1, with unknown fields kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitAlianceApplyResponse")]
    public class SubmitAlianceApplyResponse : global::ProtoBuf.IExtensible
    {
        public SubmitAlianceApplyResponse() {}
        
        /// <summary>
        /// Stays null when the incoming message has no field 1, so readers must check it before
        /// use.
        /// </summary>
        private User _user = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
