/*
 * Protobuf response with repeated Backpack, string and UserPartner lists in fields 1, 4 and 5, and
 * optional User and UserCurrency sub-messages in fields 2 and 3. The lists are fixed instances
 * filled on read, and the two single sub-messages stay null when absent.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="SattleBaseMapPveResponse"), Serializable]
    public class SattleBaseMapPveResponse : IExtensible
    {
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        private User _user;
        private UserCurrency _userCurrency;
        private readonly List<string> _rewardInfos = new List<string>();
        private readonly List<UserPartner> _userPartner = new List<UserPartner>();
        private IExtension extensionObject;

        /// <summary>
        /// Getter only, so entries are added or cleared rather than the list being reassigned; each
        /// Backpack is written as its own length-prefixed field 1 record.
        /// </summary>
        [ProtoMember(1, Name="backpacks", DataFormat=DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get
            {
                return this._backpacks;
            }
        }

        /// <summary>
        /// Stays null when field 2 is missing from the message.
        /// </summary>
        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="user", DataFormat=DataFormat.Default)]
        public User user
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
            }
        }

        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="userCurrency", DataFormat=DataFormat.Default)]
        public UserCurrency userCurrency
        {
            get
            {
                return this._userCurrency;
            }
            set
            {
                this._userCurrency = value;
            }
        }

        /// <summary>
        /// Plain strings in field 4, written one entry per string in list order.
        /// </summary>
        [ProtoMember(4, Name="rewardInfos", DataFormat=DataFormat.Default)]
        public List<string> rewardInfos
        {
            get
            {
                return this._rewardInfos;
            }
        }

        [ProtoMember(5, Name="userPartner", DataFormat=DataFormat.Default)]
        public List<UserPartner> userPartner
        {
            get
            {
                return this._userPartner;
            }
        }

        /// <summary>
        /// Unknown-field store, created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
