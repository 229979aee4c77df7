/*
 * Protobuf-net response returning a list of backpacks, an optional User, an optional UserCurrency,
 * and a list of strings at field 4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"SubmitPveSettleResponse")]
    public class SubmitPveSettleResponse : global::ProtoBuf.IExtensible
    {
        public SubmitPveSettleResponse() {}
        
        /// <summary>
        /// This getter-only list is created up front and the serializer appends each decoded
        /// Backpack to it. Reusing an instance for a second decode therefore keeps the earlier
        /// items.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        [global::ProtoBuf.ProtoMember(1, Name=@"backpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get { return _backpacks; }
        }
  
        /// <summary>
        /// Null until field 2 is read, and a null value is skipped on write.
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
        /// <summary>
        /// An empty list writes nothing, and a decoded message without field 4 leaves this list
        /// empty rather than null.
        /// </summary>
        private readonly List<string> _rewardInfos = new List<string>();
        [global::ProtoBuf.ProtoMember(4, Name=@"rewardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> rewardInfos
        {
            get { return _rewardInfos; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
