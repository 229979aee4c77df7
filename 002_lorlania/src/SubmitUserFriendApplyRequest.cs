/*
 * Protobuf-net request carrying one ZigZag int, ufid, at field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitUserFriendApplyRequest")]
    public class SubmitUserFriendApplyRequest : global::ProtoBuf.IExtensible
    {
        public SubmitUserFriendApplyRequest() {}
        
        private int _ufid;
        /// <summary>
        /// A ufid of 0 matches DefaultValue and is not serialized, which leaves the message empty.
        /// Any other value round-trips; for example, -3 is sent as the single byte 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ufid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int ufid
        {
            get { return _ufid; }
            set { _ufid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
