/*
 * Protobuf-net request whose only field is the int abid, numbered 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitAlianceBusinessRequest")]
    public class SubmitAlianceBusinessRequest : global::ProtoBuf.IExtensible
    {
        public SubmitAlianceBusinessRequest() {}
        
        private int _abid;
        /// <summary>
        /// Uses ZigZag encoding. An abid of 0 equals DefaultValue and is not written, so the
        /// message is then empty and decodes back to 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"abid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int abid
        {
            get { return _abid; }
            set { _abid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
