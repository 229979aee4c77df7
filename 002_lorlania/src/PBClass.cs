/*
 * Declares plain data classes that protobuf-net turns into protocol buffers bytes and back, with
 * no logic beyond storing values. Each class is one message: each property carries a numeric tag,
 * and the bytes hold only that tag, never the property name. Reading a message builds the object
 * through its empty constructor and then assigns properties tag by tag. Response classes nest
 * other messages, either as a single reference or as a list. Each instance also keeps its own
 * extension slot, so fields it does not declare are kept rather than lost.
 */
namespace lorlania {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  /// <summary>
  /// A ranking entry with eight optional fields on tags 1 to 8. Because the keys are numbers from 1
  /// to 15, each field key takes one byte. Adding a field needs a new, unused tag. Reusing or
  /// renumbering a tag would make older peers misread the data.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BossWorldRecord")]
  public class BossWorldRecord : IExtensible
  {
		/// <summary>
		/// protobuf-net creates an instance through this parameterless constructor before filling
		/// it. If it is removed, or another constructor is added without it, deserialization fails
		/// unless the contract is set up to skip constructors.
		/// </summary>
		public BossWorldRecord() {}
        /// <summary>
        /// Starts at 0, which also matches the declared default. A message that lacks tag 1
        /// therefore reads back as 0.
        /// </summary>
        private int _id;

        /// <summary>
        /// With IsRequired = false, a value equal to DefaultValue is left out of the output. An id
        /// of 0 costs no bytes, but it also cannot be told apart from a missing id. TwosComplement
        /// writes a plain varint, so id = 300 becomes key 0x08 followed by 0xAC 0x02, three bytes
        /// in all. A negative id always takes ten value bytes.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _userid;

        [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// The "" initializer matches DefaultValue(""), so an empty name is not written and reads
        /// back as "". protobuf-net skips a null string when writing, so null also arrives on the
        /// other side as "".
        /// </summary>
        private string _username = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private int _mafiaid;

        [ProtoMember(4, IsRequired = false, Name=@"mafiaid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mafiaid
        {
            get { return _mafiaid; }
            set { _mafiaid = value; }
        }
        private string _mafianame = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"mafianame", DataFormat = DataFormat.Default)]
        public string mafianame
        {
            get { return _mafianame; }
            set { _mafianame = value; }
        }
        private int _hurt;

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"hurt", DataFormat = DataFormat.TwosComplement)]
        public int hurt
        {
            get { return _hurt; }
            set { _hurt = value; }
        }
        private int _rank;

        [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Held as free text, and no format is checked here. Whatever string the sender puts in is
        /// what the receiver gets.
        /// </summary>
        private string _time = "";

        /// <summary>
        /// Tag 8, wire type 2, gives key byte 0x42, followed by a length and then the UTF-8 bytes.
        /// A two-character ASCII value therefore takes four bytes.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
    
    #region Implementation of IExtensible
		/// <summary>
		/// Lazily holds the fields the serializer met on the wire that have no matching ProtoMember
		/// here. Writing the same instance out again sends them back unchanged. It stays null until
		/// something asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// Implemented explicitly, so this method is reachable only through an IExtensible
		/// reference and not as a public member of the class. The shared helper creates the
		/// extension store only when createIfMissing is true. Otherwise it may return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// A reward tier of six optional fields, tags 1 to 6. The range bounds and state are varint
  /// integers, while message and award are length-prefixed strings.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BossWorldReward")]
  public class BossWorldReward : IExtensible
  {
		public BossWorldReward() {}
        private int _id;

        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _message = "";

        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// rankmin and rankmax form a range, but nothing here checks that rankmin ≤ rankmax. Either
        /// one being 0 is also left off the wire, like any other default.
        /// </summary>
        private int _rankmin;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"rankmin", DataFormat = DataFormat.TwosComplement)]
        public int rankmin
        {
            get { return _rankmin; }
            set { _rankmin = value; }
        }
        private int _rankmax;

        [ProtoMember(4, IsRequired = false, Name=@"rankmax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankmax
        {
            get { return _rankmax; }
            set { _rankmax = value; }
        }
        private string _award = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"award", DataFormat = DataFormat.Default)]
        public string award
        {
            get { return _award; }
            set { _award = value; }
        }
        /// <summary>
        /// An integer here, whereas CheckAlianceApplyRequest.state is a string. The two fields
        /// share a name but not a wire type.
        /// </summary>
        private int _state;

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Has the same first seven tags as BossWorldRecord, but tag 8 here is the integer count and time
  /// moves to tag 9. The two classes are therefore not interchangeable when reading the same bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BossWorldUserRecord")]
  public class BossWorldUserRecord : IExtensible
  {
		public BossWorldUserRecord() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _userid;

        [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private string _username = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }
        private int _mafiaid;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"mafiaid", DataFormat = DataFormat.TwosComplement)]
        public int mafiaid
        {
            get { return _mafiaid; }
            set { _mafiaid = value; }
        }
        private string _mafianame = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"mafianame", DataFormat = DataFormat.Default)]
        public string mafianame
        {
            get { return _mafianame; }
            set { _mafianame = value; }
        }
        private int _hurt;

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"hurt", DataFormat = DataFormat.TwosComplement)]
        public int hurt
        {
            get { return _hurt; }
            set { _hurt = value; }
        }
        private int _rank;

        [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// A count of 0 is omitted when written and reads back as 0. Negative values are accepted
        /// but cost ten bytes under this encoding.
        /// </summary>
        private int _count;

        [DefaultValue(default(int))]
        [ProtoMember(8, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// Same free-text field as BossWorldRecord.time, but on tag 9 (key byte 0x4A). Peers must
        /// agree on this tag, not on the property name.
        /// </summary>
        private string _time = "";

        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Two integer fields. A request with type = 0 and id = 0 serializes to zero bytes, so the
  /// receiver sees an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuyShopRequest")]
  public class BuyShopRequest : IExtensible
  {
		public BuyShopRequest() {}
        private int _type;

        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _id;

        [ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Holds two nested messages, each written as a length-prefixed block when set. No ordering rule
  /// links them, and either one or both may be absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"BuyShopResponse")]
  public class BuyShopResponse : IExtensible
  {
		public BuyShopResponse() {}
        /// <summary>
        /// A null reward is not written, and a missing tag 1 leaves this null after reading.
        /// Callers must null-check before using it.
        /// </summary>
        private Reward _reward = null;

        [DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
        public Reward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// When the incoming bytes hold tag 2 more than once, protobuf-net merges the occurrences
        /// into one object rather than keeping only the last.
        /// </summary>
        private ActivityAccount _account = null;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"account", DataFormat = DataFormat.Default)]
        public ActivityAccount account
        {
            get { return _account; }
            set { _account = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// A single-field request. An abid of 0 is not written, so the message body is then empty.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CancleAlianceBusinessRequest")]
  public class CancleAlianceBusinessRequest : IExtensible
  {
		public CancleAlianceBusinessRequest() {}
        private int _abid;

        [ProtoMember(1, IsRequired = false, Name=@"abid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int abid
        {
            get { return _abid; }
            set { _abid = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Pairs a repeated list with an optional nested message. An empty list and a null backpack
  /// together serialize to nothing.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CancleAlianceBusinessResponse")]
  public class CancleAlianceBusinessResponse : IExtensible
  {
		public CancleAlianceBusinessResponse() {}
        /// <summary>
        /// Readonly with only a getter, so the serializer adds items to this existing list while
        /// reading. Reading into an instance that already has items appends to them rather than
        /// replacing them. The list is never null.
        /// </summary>
        private readonly List<AlianceBusiness> _alianceBusinesss = new List<AlianceBusiness>();
        /// <summary>
        /// A repeated field: each element is written as its own tag-1 entry, and an empty list
        /// writes nothing. Because there is no setter, callers fill it through Add rather than by
        /// assigning a new list.
        /// </summary>
        [ProtoMember(1, DataFormat = DataFormat.Default, Name=@"alianceBusinesss")]
        public List<AlianceBusiness> alianceBusinesss
        {
            get { return _alianceBusinesss; }
        }
      
        /// <summary>
        /// Optional and null by default. When it is absent on the wire, the property stays null.
        /// </summary>
        private Backpack _backpack = null;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"backpack", DataFormat = DataFormat.Default)]
        public Backpack backpack
        {
            get { return _backpack; }
            set { _backpack = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Eight optional fields mixing integers and strings. All the integers use plain varints, so the
  /// small positive values typical of ids and levels stay at one or two bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Challenge")]
  public class Challenge : IExtensible
  {
		public Challenge() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _number;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private int _mapid;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"mapid", DataFormat = DataFormat.TwosComplement)]
        public int mapid
        {
            get { return _mapid; }
            set { _mapid = value; }
        }
        private string _award = "";

        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name=@"award", DataFormat = DataFormat.Default)]
        public string award
        {
            get { return _award; }
            set { _award = value; }
        }
        private int _level;

        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private string _message = "";

        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// The last tag in this class. A new field would take tag 9 or above, and tags 1 to 15 keep
        /// a one-byte key.
        /// </summary>
        private int _fight;

        [ProtoMember(8, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Four optional fields, where award is the only string. A zeroed instance with an empty award
  /// writes no bytes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeReward")]
  public class ChallengeReward : IExtensible
  {
		public ChallengeReward() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _number;

        [ProtoMember(2, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private string _award = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"award", DataFormat = DataFormat.Default)]
        public string award
        {
            get { return _award; }
            set { _award = value; }
        }
        private int _type;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Four integer fields on tags 1 to 4. Each one that is 0 is dropped from the output.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeUser")]
  public class ChallengeUser : IExtensible
  {
		public ChallengeUser() {}
        private int _id;

        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _userid;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        private int _type;

        [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _number;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"number", DataFormat = DataFormat.TwosComplement)]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Four integer fields. Like the others, a field left at 0 is indistinguishable on the wire from
  /// one never set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeUserReward")]
  public class ChallengeUserReward : IExtensible
  {
		public ChallengeUserReward() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _userid;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
        public int userid
        {
            get { return _userid; }
            set { _userid = value; }
        }
        /// <summary>
        /// Only an integer is carried. Nothing in this class checks it against any other record.
        /// </summary>
        private int _rewardid;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"rewardid", DataFormat = DataFormat.TwosComplement)]
        public int rewardid
        {
            get { return _rewardid; }
            set { _rewardid = value; }
        }
        private int _type;

        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Three integers and one string, tags 1 to 4. The name follows the same "" default and
  /// null-to-"" behavior as the other string fields.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChallengeWorld")]
  public class ChallengeWorld : IExtensible
  {
		public ChallengeWorld() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// A pos of 0 is omitted and reads back as 0. A receiver cannot tell it from an unset
        /// position.
        /// </summary>
        private int _pos;

        [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        private int _type;

        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Three optional fields: two integer varints and a length-prefixed name.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChatRoom")]
  public class ChatRoom : IExtensible
  {
		public ChatRoom() {}
        private int _id;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name = "";

        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Carries an integer applyid and a string state, each left out when it holds its default.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CheckAlianceApplyRequest")]
  public class CheckAlianceApplyRequest : IExtensible
  {
		public CheckAlianceApplyRequest() {}
        private int _applyid;

        [ProtoMember(1, IsRequired = false, Name=@"applyid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int applyid
        {
            get { return _applyid; }
            set { _applyid = value; }
        }
        /// <summary>
        /// Unlike the integer state fields elsewhere, this one travels as a length-prefixed string
        /// with wire type 2. Sending it to a peer that expects an integer at tag 2 would fail.
        /// </summary>
        private string _state = "";

        [ProtoMember(2, IsRequired = false, Name=@"state", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Combines a repeated list on tag 1 with an optional nested message on tag 2. The two are
  /// written in tag order.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CheckAlianceApplyResponse")]
  public class CheckAlianceApplyResponse : IExtensible
  {
		public CheckAlianceApplyResponse() {}
        /// <summary>
        /// Getter-only and readonly, so deserializing appends to this list. Reusing an instance for
        /// a second read keeps the earlier entries too.
        /// </summary>
        private readonly List<AlianceApply> _alianceApplys = new List<AlianceApply>();
        [ProtoMember(1, DataFormat = DataFormat.Default, Name=@"alianceApplys")]
        public List<AlianceApply> alianceApplys
        {
            get { return _alianceApplys; }
        }
      
        /// <summary>
        /// Null unless tag 2 is present in the incoming data. Writing skips it when it is null.
        /// </summary>
        private Aliance _aliance = null;

        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name=@"aliance", DataFormat = DataFormat.Default)]
        public Aliance aliance
        {
            get { return _aliance; }
            set { _aliance = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Two integer fields. Because 0 is the declared default, isagree = 0 is omitted and reads back
  /// as 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CheckUserFriendApplyRequest")]
  public class CheckUserFriendApplyRequest : IExtensible
  {
		public CheckUserFriendApplyRequest() {}
        private int _ufaid;

        [ProtoMember(1, IsRequired = false, Name=@"ufaid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ufaid
        {
            get { return _ufaid; }
            set { _ufaid = value; }
        }
        /// <summary>
        /// Any int is accepted; nothing here restricts it to particular values. Negative values
        /// take ten bytes on the wire.
        /// </summary>
        private int _isagree;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"isagree", DataFormat = DataFormat.TwosComplement)]
        public int isagree
        {
            get { return _isagree; }
            set { _isagree = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// A single integer field. A serverid of 0 yields an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChooseServerRequest")]
  public class ChooseServerRequest : IExtensible
  {
		public ChooseServerRequest() {}
        private int _serverid;

        [ProtoMember(1, IsRequired = false, Name=@"serverid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverid
        {
            get { return _serverid; }
            set { _serverid = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Returns one integer on tag 1, which is omitted when it is 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ChooseServerResponse")]
  public class ChooseServerResponse : IExtensible
  {
		public ChooseServerResponse() {}
        private int _usid;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"usid", DataFormat = DataFormat.TwosComplement)]
        public int usid
        {
            get { return _usid; }
            set { _usid = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }
  /// <summary>
  /// Two integer fields whose property and schema names use mixed case, unlike the all-lowercase
  /// fields elsewhere. Only the tags 1 and 2 matter on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CleanMafiaTaskRequest")]
  public class CleanMafiaTaskRequest : IExtensible
  {
		public CleanMafiaTaskRequest() {}
        /// <summary>
        /// Same plain varint encoding as the other integer fields. A value of 0 is dropped when
        /// written and restored as 0 when read.
        /// </summary>
        private int _mafiaId;

        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"mafiaId", DataFormat = DataFormat.TwosComplement)]
        public int mafiaId
        {
            get { return _mafiaId; }
            set { _mafiaId = value; }
        }
        private int _taskRecordId;

        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"taskRecordId", DataFormat = DataFormat.TwosComplement)]
        public int taskRecordId
        {
            get { return _taskRecordId; }
            set { _taskRecordId = value; }
        }
    
    #region Implementation of IExtensible
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion

  }

}
