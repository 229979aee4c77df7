/*
 * Bundles one user's state into a single protobuf-net message: two nested messages and six
 * repeated lists of nested messages, plus an extension slot. The nested objects are set through
 * properties. The lists are created once and exposed read-only, so callers fill them in place and
 * the serializer appends into them when reading.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserData"), Serializable]
    public class UserData : IExtensible
    {
        /// <summary>
        /// user and userCurrency start null. With DefaultValue(null) a null reference is simply not
        /// written, and a message without field 1 or 2 leaves the property null.
        /// </summary>
        private User _user;
        private UserCurrency _userCurrency;
        /// <summary>
        /// The lists are readonly and have no setter, so protobuf-net adds decoded items to these
        /// same instances. Deserializing into an object that already holds items appends to the
        /// lists rather than replacing them.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        private readonly List<UserShelter> _userShelters = new List<UserShelter>();
        private readonly List<AchievementUser> _achievementUsers = new List<AchievementUser>();
        private readonly List<TaskUser> _taskUsers = new List<TaskUser>();
        private readonly List<TaskBoxRecord> _taskBoxRecords = new List<TaskBoxRecord>();
        private readonly List<BaseMapPveRecord> _baseMapPveRecords = new List<BaseMapPveRecord>();
        private IExtension extensionObject;

        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="user", DataFormat=DataFormat.Default)]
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

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="userCurrency", DataFormat=DataFormat.Default)]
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
        /// Repeated fields carry no DefaultValue. An empty list writes nothing and reads back as an
        /// empty list, never null.
        /// </summary>
        [ProtoMember(3, Name="backpacks", DataFormat=DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get
            {
                return this._backpacks;
            }
        }

        [ProtoMember(4, Name="userShelters", DataFormat=DataFormat.Default)]
        public List<UserShelter> userShelters
        {
            get
            {
                return this._userShelters;
            }
        }

        [ProtoMember(5, Name="achievementUsers", DataFormat=DataFormat.Default)]
        public List<AchievementUser> achievementUsers
        {
            get
            {
                return this._achievementUsers;
            }
        }

        [ProtoMember(6, Name="taskUsers", DataFormat=DataFormat.Default)]
        public List<TaskUser> taskUsers
        {
            get
            {
                return this._taskUsers;
            }
        }

        [ProtoMember(7, Name="taskBoxRecords", DataFormat=DataFormat.Default)]
        public List<TaskBoxRecord> taskBoxRecords
        {
            get
            {
                return this._taskBoxRecords;
            }
        }

        [ProtoMember(8, Name="baseMapPveRecords", DataFormat=DataFormat.Default)]
        public List<BaseMapPveRecord> baseMapPveRecords
        {
            get
            {
                return this._baseMapPveRecords;
            }
        }

        /// <summary>
        /// Stores unknown fields read from the stream, allocating the holder only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
