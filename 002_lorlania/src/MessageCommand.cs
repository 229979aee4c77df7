/*
 * Defines protobuf-net message contracts for requests and responses covering user info, partner
 * chips, world maps, resource holds, shelter unlocking and hurt values. Each class maps its
 * properties to numbered wire fields. Scalar and single-message fields have a getter and setter,
 * while repeated fields are get-only lists created up front, so deserialization appends into the
 * existing list. Every class also keeps an IExtension slot, so fields it does not declare survive
 * a read-then-write round trip. No call order is needed: the serializer reads and writes the
 * properties directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name = @"GetUserInfoResponse")]
    public partial class GetUserInfoResponse : IExtensible
    {
        /// <summary>
        /// Starts null. Because of DefaultValue(null), a null user is left off the wire, and a
        /// response without field 1 deserializes with user still null, so readers must null-check.
        /// </summary>
        private User _user;

        /// <summary>
        /// Created once and never replaced. With no setter, protobuf-net fills this same instance,
        /// appending each decoded Backpack in wire order, so it is empty rather than null when
        /// field 2 is absent.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();

        /// <summary>
        /// The number 1 is what identifies the field on the wire. Renaming the property is
        /// harmless, but changing the number breaks compatibility with peers that use the same
        /// contract.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"user", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Each Backpack is written as its own tag-2 entry. An empty list writes nothing, so a
        /// receiver cannot tell an empty list from a missing one.
        /// </summary>
        [ProtoMember(2, Name = @"backpacks", DataFormat = DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get { return _backpacks; }
        }

        /// <summary>
        /// Stays null until protobuf-net asks with createIfMissing true while reading a tag this
        /// class does not declare. It then buffers those fields so they are written back out on
        /// reserialization.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Implemented explicitly, so it is reachable only through an IExtensible reference, which
        /// is how protobuf-net calls it.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so the helper can allocate the store lazily and assign it
            // here on the first request that asks for creation; otherwise the current value,
            // possibly null, is returned.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetUserPartnerChipsRequest")]
    public partial class GetUserPartnerChipsRequest : IExtensible
    {
        /// <summary>
        /// Carries whole User messages, not ids. Since the property has no setter, senders add to
        /// this list before serializing rather than assigning a new one.
        /// </summary>
        private readonly List<User> _users = new List<User>();

        [ProtoMember(1, Name = @"users", DataFormat = DataFormat.Default)]
        public List<User> users
        {
            get { return _users; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetUserPartnerChipsResponse")]
    public partial class GetUserPartnerChipsResponse : IExtensible
    {
        /// <summary>
        /// Filled in the order entries arrive on the wire. Nothing in this class ties an entry back
        /// to a particular user in the request.
        /// </summary>
        private readonly List<UserPartnerChips> _userPartnerChipses = new List<UserPartnerChips>();

        [ProtoMember(1, Name = @"userPartnerChipses", DataFormat = DataFormat.Default)]
        public List<UserPartnerChips> userPartnerChipses
        {
            get { return _userPartnerChipses; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetUserWorldMapRequest")]
    public partial class GetUserWorldMapRequest : IExtensible
    {
        /// <summary>
        /// Starts as "", which matches DefaultValue(""), so an untouched update is not sent and an
        /// absent field reads back as "" rather than null.
        /// </summary>
        private string _update = "";

        [ProtoMember(1, IsRequired = false, Name = @"update", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string update
        {
            get { return _update; }
            set { _update = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetUserWorldMapResponse")]
    public partial class GetUserWorldMapResponse : IExtensible
    {
        /// <summary>
        /// Decoded WorldMap entries are appended here in arrival order; the list stays empty when
        /// the response has none.
        /// </summary>
        private readonly List<WorldMap> _worldMaps = new List<WorldMap>();

        [ProtoMember(1, Name = @"worldMaps", DataFormat = DataFormat.Default)]
        public List<WorldMap> worldMaps
        {
            get { return _worldMaps; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldMapDataRequest")]
    public partial class GetWorldMapDataRequest : IExtensible
    {
        /// <summary>
        /// The three strings are independent. Each starts as "" and is sent only when set to
        /// something else, so the receiver sees "" for any that the sender left alone.
        /// </summary>
        private string _monsterUpdateTime = "";

        private string _userUpdateTime = "";

        private string _machineUpdateTime = "";

        [ProtoMember(1, IsRequired = false, Name = @"monsterUpdateTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string monsterUpdateTime
        {
            get { return _monsterUpdateTime; }
            set { _monsterUpdateTime = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"userUpdateTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string userUpdateTime
        {
            get { return _userUpdateTime; }
            set { _userUpdateTime = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"machineUpdateTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string machineUpdateTime
        {
            get { return _machineUpdateTime; }
            set { _machineUpdateTime = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldMapDataResponse")]
    public partial class GetWorldMapDataResponse : IExtensible
    {
        /// <summary>
        /// Each of the three lists has its own tag, so entries for fields 1, 2 and 3 can arrive
        /// interleaved and still land in the right list.
        /// </summary>
        private readonly List<WorldMapMonster> _worldMapMonsters = new List<WorldMapMonster>();

        [ProtoMember(1, Name = @"worldMapMonsters", DataFormat = DataFormat.Default)]
        public List<WorldMapMonster> worldMapMonsters
        {
            get { return _worldMapMonsters; }
        }

        private readonly List<WorldMap> _userWorldMaps = new List<WorldMap>();

        [ProtoMember(2, Name = @"userWorldMaps", DataFormat = DataFormat.Default)]
        public List<WorldMap> userWorldMaps
        {
            get { return _userWorldMaps; }
        }

        private readonly List<WorldMap> _machineWorldMaps = new List<WorldMap>();

        [ProtoMember(3, Name = @"machineWorldMaps", DataFormat = DataFormat.Default)]
        public List<WorldMap> machineWorldMaps
        {
            get { return _machineWorldMaps; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldMapResourceHoldRequest")]
    public partial class GetWorldMapResourceHoldRequest : IExtensible
    {
        /// <summary>
        /// Defaults to 0, and DefaultValue(default(int)) keeps 0 off the wire, so an explicit 0 and
        /// a missing pos decode the same.
        /// </summary>
        private int _pos;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldMapResourceHoldResponse")]
    public partial class GetWorldMapResourceHoldResponse : IExtensible
    {
        /// <summary>
        /// Null when unset and then omitted from the message. A response that lacks field 1 leaves
        /// this property null after decoding.
        /// </summary>
        private WorldMapResourceHold _worldMapResourceHold;

        [ProtoMember(1, IsRequired = false, Name = @"worldMapResourceHold", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public WorldMapResourceHold worldMapResourceHold
        {
            get { return _worldMapResourceHold; }
            set { _worldMapResourceHold = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldMapStateResponse")]
    public partial class GetWorldMapStateResponse : IExtensible
    {
        /// <summary>
        /// Each WorldMapState is appended in wire order; the list is empty when the response has no
        /// entries.
        /// </summary>
        private readonly List<WorldMapState> _worldMapStates = new List<WorldMapState>();

        [ProtoMember(1, Name = @"worldMapStates", DataFormat = DataFormat.Default)]
        public List<WorldMapState> worldMapStates
        {
            get { return _worldMapStates; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GetWorldTaskRecordResponse")]
    public partial class GetWorldTaskRecordResponse : IExtensible
    {
        /// <summary>
        /// Two separate repeated fields. The class keeps no link between an item in one list and
        /// items in the other, and their counts can differ.
        /// </summary>
        private readonly List<WorldTaskRecord> _worldTaskRecords = new List<WorldTaskRecord>();

        [ProtoMember(1, Name = @"worldTaskRecords", DataFormat = DataFormat.Default)]
        public List<WorldTaskRecord> worldTaskRecords
        {
            get { return _worldTaskRecords; }
        }

        private readonly List<WorldTaskUserRecord> _worldTaskUserRecords = new List<WorldTaskUserRecord>();

        [ProtoMember(2, Name = @"worldTaskUserRecords", DataFormat = DataFormat.Default)]
        public List<WorldTaskUserRecord> worldTaskUserRecords
        {
            get { return _worldTaskUserRecords; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GiveUpWorldMapResourceHoldRequest")]
    public partial class GiveUpWorldMapResourceHoldRequest : IExtensible
    {
        /// <summary>
        /// Same encoding as the pos in GetWorldMapResourceHoldRequest: a varint with 0 omitted, and
        /// negative values costing ten bytes.
        /// </summary>
        private int _pos;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"pos", DataFormat = DataFormat.TwosComplement)]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GiveUpWorldMapResourceHoldResponse")]
    public partial class GiveUpWorldMapResourceHoldResponse : IExtensible
    {
        /// <summary>
        /// Get-only like the other lists here, so decoding appends backpacks to this instance and
        /// re-reading into the same object adds to what is already present.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();

        [ProtoMember(1, Name = @"backpacks", DataFormat = DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get { return _backpacks; }
        }


        /// <summary>
        /// Optional nested message. It stays null when field 2 is missing, so readers must check it
        /// before use.
        /// </summary>
        private User _user;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"user", DataFormat = DataFormat.Default)]
        public User user
        {
            get { return _user; }
            set { _user = value; }
        }

        /// <summary>
        /// Also optional, and null unless field 3 was present. It is independent of user, so either
        /// one can be set without the other.
        /// </summary>
        private UserCurrency _userCurrency;

        [ProtoMember(3, IsRequired = false, Name = @"userCurrency", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public UserCurrency userCurrency
        {
            get { return _userCurrency; }
            set { _userCurrency = value; }
        }

        /// <summary>
        /// Repeated string field: each entry is written as a separate length-prefixed UTF-8 value
        /// under tag 4, and order is preserved.
        /// </summary>
        private readonly List<string> _rewardInfos = new List<string>();

        [ProtoMember(4, Name = @"rewardInfos", DataFormat = DataFormat.Default)]
        public List<string> rewardInfos
        {
            get { return _rewardInfos; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GuideUnlockShelterRequest")]
    public partial class GuideUnlockShelterRequest : IExtensible
    {
        /// <summary>
        /// Senders add entries before serializing. An empty list produces a request with no fields
        /// at all.
        /// </summary>
        private readonly List<string> _resources = new List<string>();

        [ProtoMember(1, Name = @"resources", DataFormat = DataFormat.Default)]
        public List<string> resources
        {
            get { return _resources; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"GuideUnlockShelterResponse")]
    public partial class GuideUnlockShelterResponse : IExtensible
    {
        /// <summary>
        /// The property name is singular, but it holds a repeated field that can carry any number
        /// of entries.
        /// </summary>
        private readonly List<UserShelterTime> _userShelterTime = new List<UserShelterTime>();

        [ProtoMember(1, Name = @"userShelterTime", DataFormat = DataFormat.Default)]
        public List<UserShelterTime> userShelterTime
        {
            get { return _userShelterTime; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"Hurt")]
    public partial class Hurt : IExtensible
    {
        /// <summary>
        /// The amount defaults to 0 and is not written when 0. A negative value is allowed but
        /// takes ten bytes on the wire because of TwosComplement.
        /// </summary>
        private int _hurt;

        /// <summary>
        /// Both string fields start as "" and are omitted while they stay "", so a Hurt with only
        /// an amount serializes to just field 1.
        /// </summary>
        private string _buffType = "";

        private string _hurtType = "";

        /// <summary>
        /// The order of the attributes does not matter; the field number alone decides where the
        /// value goes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"hurt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hurt
        {
            get { return _hurt; }
            set { _hurt = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"buffType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buffType
        {
            get { return _buffType; }
            set { _buffType = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"hurtType", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hurtType
        {
            get { return _hurtType; }
            set { _hurtType = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
