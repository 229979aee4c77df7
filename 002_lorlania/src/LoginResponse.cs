/*
 * Groups ten protobuf fields, numbered 1 to 10: a name, a User, lists of Backpack, UserBusVersion,
 * UserShelter and UserPartner entries, a UserCurrency, a WorldMap, a serviceDate string and an int
 * ismerge. Nested messages default to null and are written only when set. Strings start empty and
 * are left out while empty. The four lists are created with the object and filled in place on
 * read.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="LoginResponse"), Serializable]
    public class LoginResponse : IExtensible
    {
        private string _name = "";
        private User _user;
        /// <summary>
        /// Backpacks, field 3, and the other three lists are readonly and allocated here, so they
        /// are never null. protobuf-net appends each element it decodes, keeping the order in which
        /// elements appear on the wire.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        private readonly List<UserBusVersion> _userBusVersions = new List<UserBusVersion>();
        private readonly List<UserShelter> _userShelters = new List<UserShelter>();
        private UserCurrency _userCurrency;
        private WorldMap _worldMap;
        private string _serviceDate = "";
        private readonly List<UserPartner> _userPartners = new List<UserPartner>();
        private int _ismerge;
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// Nested message fields such as user, userCurrency and worldMap are length-delimited on
        /// the wire. Each stays null when the sender leaves it out, so a reader must check before
        /// dereferencing it.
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

        [ProtoMember(3, Name="backpacks", DataFormat=DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get
            {
                return this._backpacks;
            }
        }

        [ProtoMember(4, Name="userBusVersions", DataFormat=DataFormat.Default)]
        public List<UserBusVersion> userBusVersions
        {
            get
            {
                return this._userBusVersions;
            }
        }

        [ProtoMember(5, Name="userShelters", DataFormat=DataFormat.Default)]
        public List<UserShelter> userShelters
        {
            get
            {
                return this._userShelters;
            }
        }

        [DefaultValue(null), ProtoMember(6, IsRequired=false, Name="userCurrency", DataFormat=DataFormat.Default)]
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

        [DefaultValue(null), ProtoMember(7, IsRequired=false, Name="worldMap", DataFormat=DataFormat.Default)]
        public WorldMap worldMap
        {
            get
            {
                return this._worldMap;
            }
            set
            {
                this._worldMap = value;
            }
        }

        /// <summary>
        /// Kept as raw text: this class does no parsing or validation of it, and an empty value is
        /// not written.
        /// </summary>
        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="serviceDate", DataFormat=DataFormat.Default)]
        public string serviceDate
        {
            get
            {
                return this._serviceDate;
            }
            set
            {
                this._serviceDate = value;
            }
        }

        [ProtoMember(9, Name="userPartners", DataFormat=DataFormat.Default)]
        public List<UserPartner> userPartners
        {
            get
            {
                return this._userPartners;
            }
        }

        /// <summary>
        /// ismerge is a varint int with default 0. A value of 0 is dropped on write, so readers get
        /// 0 both when 0 was sent and when the field was absent.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="ismerge", DataFormat=DataFormat.TwosComplement)]
        public int ismerge
        {
            get
            {
                return this._ismerge;
            }
            set
            {
                this._ismerge = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
