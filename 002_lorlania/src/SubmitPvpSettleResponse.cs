/*
 * Protobuf-net response with the same three member types as SubmitPveSettleResponse but numbered
 * differently: user is field 1 and backpacks is field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitPvpSettleResponse")]
    public class SubmitPvpSettleResponse : global::ProtoBuf.IExtensible
    {
        public SubmitPvpSettleResponse() {}
        
        /// <summary>
        /// A null value is not written, and a message lacking field 1 leaves this null.
        /// </summary>
        private User _user = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }
        /// <summary>
        /// backpacks is field 2 here but field 1 in the other settle responses, so their payloads
        /// are not interchangeable with this class.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        [global::ProtoBuf.ProtoMember(2, Name=@"backpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get { return _backpacks; }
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
