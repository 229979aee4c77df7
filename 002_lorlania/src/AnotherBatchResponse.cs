/*
 * Carries a list of UserFriend entries as the only repeated member of a protobuf-net message.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AnotherBatchResponse"), Serializable]
    public class AnotherBatchResponse : IExtensible
    {
        /// <summary>
        /// Created once and never replaced, so the list is empty rather than null when no entries
        /// arrive, and decoding appends to it.
        /// </summary>
        private readonly List<UserFriend> _userFriends = new List<UserFriend>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="userFriends", DataFormat=DataFormat.Default)]
        public List<UserFriend> userFriends
        {
            get
            {
                return this._userFriends;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
