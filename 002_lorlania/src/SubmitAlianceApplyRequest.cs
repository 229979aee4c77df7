/*
 * Wraps a single AlianceApply as field 1 of a protobuf-net request message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitAlianceApplyRequest")]
    public class SubmitAlianceApplyRequest : global::ProtoBuf.IExtensible
    {
        public SubmitAlianceApplyRequest() {}
        
        /// <summary>
        /// Null by default, and a null member is not written, so a request with nothing set
        /// serializes to an empty message. When set, the object is encoded as a length-prefixed
        /// sub-message.
        /// </summary>
        private AlianceApply _alianceApply = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"alianceApply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public AlianceApply alianceApply
        {
            get { return _alianceApply; }
            set { _alianceApply = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
