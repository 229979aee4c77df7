/*
 * Protobuf-net response returning a list of Backpack items together with an optional User and an
 * optional UserCurrency, numbered 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitGuidePvpSettleResponse")]
    public class SubmitGuidePvpSettleResponse : global::ProtoBuf.IExtensible
    {
        public SubmitGuidePvpSettleResponse() {}
        
        /// <summary>
        /// This getter-only list is filled in place by the serializer. Each field 1 entry in the
        /// payload is appended in order as one Backpack.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        [global::ProtoBuf.ProtoMember(1, Name=@"backpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get { return _backpacks; }
        }
  
        /// <summary>
        /// user and userCurrency stay null unless their fields arrive, because protobuf-net neither
        /// writes null references nor creates absent ones.
        /// </summary>
        private User _user = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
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
