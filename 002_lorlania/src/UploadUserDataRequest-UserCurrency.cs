/*
 * Defines the protobuf-net message contracts for a batch upload of per-user data.
 * UploadUserDataRequest holds only repeated fields, one list per record type. User,
 * UserBusVersion, UserChapter, UserChapterRecord and UserCurrency are flat records made only of
 * long, int and string properties. On the wire, each property is identified by its ProtoMember
 * number and encoded by its DataFormat, not by its C# name. Each class also keeps an IExtension
 * slot, so fields it does not declare can be kept through a read and a later write. None of the
 * types contain logic: protobuf-net drives reading and writing from the attributes alone.
 */
namespace lorlania
{
  /// <summary>
  /// The request has 22 repeated message fields, numbered 1 to 22 with no gaps, and no scalar
  /// fields. A request whose lists are all empty, and which has no extension data, serializes to
  /// zero bytes. Protobuf writes nothing for a repeated field that has no elements.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UploadUserDataRequest")]
  public class UploadUserDataRequest : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and is not a ProtoMember. protobuf-net reaches it through GetExtensionObject
    /// below to store field numbers this class does not declare. Those fields can then be written
    /// back out instead of being lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every list field is readonly and created at construction, so the properties never return
    /// null. Callers fill them with Add, since there is no setter to assign a new list.
    /// protobuf-net appends decoded items to the existing list instance. Merging into an object
    /// that already holds items therefore keeps the old items and adds the new ones after them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<User> _users = new global::System.Collections.Generic.List<User>();
    private readonly global::System.Collections.Generic.List<UserChapter> _userChapters = new global::System.Collections.Generic.List<UserChapter>();
    /// <summary>
    /// The member is spelled userCurrencys, and the contract Name matches that spelling. The
    /// encoded bytes depend only on field number 3, so a C# rename alone leaves stored and
    /// transmitted data readable.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserCurrency> _userCurrencys = new global::System.Collections.Generic.List<UserCurrency>();
    private readonly global::System.Collections.Generic.List<UserPartner> _userPartners = new global::System.Collections.Generic.List<UserPartner>();
    private readonly global::System.Collections.Generic.List<UserPartnerChips> _userPartnerChipses = new global::System.Collections.Generic.List<UserPartnerChips>();
    private readonly global::System.Collections.Generic.List<UserRookieGuide> _userRookieGuides = new global::System.Collections.Generic.List<UserRookieGuide>();
    private readonly global::System.Collections.Generic.List<UserShelter> _userShelters = new global::System.Collections.Generic.List<UserShelter>();
    private readonly global::System.Collections.Generic.List<UserShelterGenius> _userShelterGeniuses = new global::System.Collections.Generic.List<UserShelterGenius>();
    private readonly global::System.Collections.Generic.List<UserShelterProduce> _userShelterProduces = new global::System.Collections.Generic.List<UserShelterProduce>();
    private readonly global::System.Collections.Generic.List<UserShelterTime> _userShelterTimes = new global::System.Collections.Generic.List<UserShelterTime>();
    private readonly global::System.Collections.Generic.List<Mail> _mails = new global::System.Collections.Generic.List<Mail>();
    private readonly global::System.Collections.Generic.List<MafiaSkillRecord> _mafiaSkillRecords = new global::System.Collections.Generic.List<MafiaSkillRecord>();
    private readonly global::System.Collections.Generic.List<MafiaSkillUserRecord> _mafiaSkillUserRecords = new global::System.Collections.Generic.List<MafiaSkillUserRecord>();
    private readonly global::System.Collections.Generic.List<MafiaStoreRecord> _mafiaStoreRecords = new global::System.Collections.Generic.List<MafiaStoreRecord>();
    private readonly global::System.Collections.Generic.List<MafiaStoreUser> _mafiaStoreUsers = new global::System.Collections.Generic.List<MafiaStoreUser>();
    private readonly global::System.Collections.Generic.List<MafiaSignRecord> _mafiaSignRecords = new global::System.Collections.Generic.List<MafiaSignRecord>();
    private readonly global::System.Collections.Generic.List<Backpack> _backpacks = new global::System.Collections.Generic.List<Backpack>();
    private readonly global::System.Collections.Generic.List<AlianceUser> _alianceUsers = new global::System.Collections.Generic.List<AlianceUser>();
    private readonly global::System.Collections.Generic.List<AlianceBackpack> _alianceBackpacks = new global::System.Collections.Generic.List<AlianceBackpack>();
    private readonly global::System.Collections.Generic.List<Aliance> _aliances = new global::System.Collections.Generic.List<Aliance>();
    private readonly global::System.Collections.Generic.List<MafiaTaskBoxRecord> _mafiaTaskBoxRecords = new global::System.Collections.Generic.List<MafiaTaskBoxRecord>();
    private readonly global::System.Collections.Generic.List<ActivityCodeUser> _activityCodeUsers = new global::System.Collections.Generic.List<ActivityCodeUser>();

    /// <summary>
    /// protobuf-net creates instances through a parameterless constructor by default. The list
    /// initializers above run as part of construction, so a fresh request starts with 22 empty
    /// lists.
    /// </summary>
    public UploadUserDataRequest() {}
    
    /// <summary>
    /// For a list of message types, DataFormat.Default writes each element as its own
    /// length-delimited entry under field number 1, one after another in list order. Reading
    /// restores them in the same order. An empty list writes nothing, so a reader cannot tell an
    /// empty list from one that was never sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<User> users
    {
      // Returns the list instance itself rather than a copy. Items added or removed through the
      // property are exactly what gets serialized.
      get { return _users; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"userChapters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserChapter> userChapters
    {
      get { return _userChapters; }
    }

    /// <summary>
    /// Field 3 carries the UserCurrency records defined at the end of this file. Each element is
    /// encoded as a nested message holding that class's 18 varint fields.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"userCurrencys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserCurrency> userCurrencys
    {
      get { return _userCurrencys; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"userPartners", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserPartner> userPartners
    {
      get { return _userPartners; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"userPartnerChipses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserPartnerChips> userPartnerChipses
    {
      get { return _userPartnerChipses; }
    }

    [global::ProtoBuf.ProtoMember(6, Name=@"userRookieGuides", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserRookieGuide> userRookieGuides
    {
      get { return _userRookieGuides; }
    }

    [global::ProtoBuf.ProtoMember(7, Name=@"userShelters", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserShelter> userShelters
    {
      get { return _userShelters; }
    }

    [global::ProtoBuf.ProtoMember(8, Name=@"userShelterGeniuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserShelterGenius> userShelterGeniuses
    {
      get { return _userShelterGeniuses; }
    }

    [global::ProtoBuf.ProtoMember(9, Name=@"userShelterProduces", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserShelterProduce> userShelterProduces
    {
      get { return _userShelterProduces; }
    }

    [global::ProtoBuf.ProtoMember(10, Name=@"userShelterTimes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserShelterTime> userShelterTimes
    {
      get { return _userShelterTimes; }
    }

    [global::ProtoBuf.ProtoMember(11, Name=@"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mail> mails
    {
      get { return _mails; }
    }

    [global::ProtoBuf.ProtoMember(12, Name=@"mafiaSkillRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaSkillRecord> mafiaSkillRecords
    {
      get { return _mafiaSkillRecords; }
    }

    [global::ProtoBuf.ProtoMember(13, Name=@"mafiaSkillUserRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaSkillUserRecord> mafiaSkillUserRecords
    {
      get { return _mafiaSkillUserRecords; }
    }

    [global::ProtoBuf.ProtoMember(14, Name=@"mafiaStoreRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaStoreRecord> mafiaStoreRecords
    {
      get { return _mafiaStoreRecords; }
    }

    [global::ProtoBuf.ProtoMember(15, Name=@"mafiaStoreUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaStoreUser> mafiaStoreUsers
    {
      get { return _mafiaStoreUsers; }
    }

    /// <summary>
    /// From field 16 upward, each element's key takes two bytes instead of one. A key is the field
    /// number times 8 plus the wire type, written as a varint, and only values below 128 fit in a
    /// single byte. Field 15 with wire type 2 gives 122, which is one byte. Field 16 gives 130,
    /// which is two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"mafiaSignRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaSignRecord> mafiaSignRecords
    {
      get { return _mafiaSignRecords; }
    }

    [global::ProtoBuf.ProtoMember(17, Name=@"backpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Backpack> backpacks
    {
      get { return _backpacks; }
    }

    [global::ProtoBuf.ProtoMember(18, Name=@"alianceUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AlianceUser> alianceUsers
    {
      get { return _alianceUsers; }
    }

    [global::ProtoBuf.ProtoMember(19, Name=@"alianceBackpacks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<AlianceBackpack> alianceBackpacks
    {
      get { return _alianceBackpacks; }
    }

    [global::ProtoBuf.ProtoMember(20, Name=@"aliances", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Aliance> aliances
    {
      get { return _aliances; }
    }

    [global::ProtoBuf.ProtoMember(21, Name=@"mafiaTaskBoxRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaTaskBoxRecord> mafiaTaskBoxRecords
    {
      get { return _mafiaTaskBoxRecords; }
    }

    /// <summary>
    /// Field 22 is the highest number in use, so a new list needs 23 or above. Giving an existing
    /// number to a different type would make readers decode the new data as the old element type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, Name=@"activityCodeUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ActivityCodeUser> activityCodeUsers
    {
      get { return _activityCodeUsers; }
    }

    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
    /// store. Extensible.GetExtensionObject works on extensionObject through the ref argument. When
    /// createIfMissing is true, it creates the store the first time and assigns it to the field.
    /// When createIfMissing is false and no store exists, it returns null without allocating.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Flat record of 20 optional fields numbered 1 to 20: sixteen longs and four strings (head,
  /// name, tribename, state). Each field is read and written independently. The setters store
  /// values as given and keep no rule linking one field to another, such as curHeavy to heavy or
  /// level to experience.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"User")]
  public class User : global::ProtoBuf.IExtensible
  {
    public User() {}
    
    /// <summary>
    /// Each backing field starts at the default of its type, and the DefaultValue attribute matches
    /// it. A property left at 0 is therefore not written, and a field absent from the stream reads
    /// back as 0.
    /// </summary>
    private long _id;
    /// <summary>
    /// TwosComplement writes the long as a plain varint of its 64-bit two's complement form. For
    /// example, 300 becomes the two bytes AC 02. Any negative value, such as -1, takes ten bytes,
    /// because the sign bit makes the value span all 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private long _roleid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleid
    {
      get { return _roleid; }
      set { _roleid = value; }
    }
    /// <summary>
    /// DataFormat.Default on a string writes a length prefix followed by the UTF-8 bytes. The
    /// initializer and DefaultValue agree on "", so an empty head is skipped on write, and a
    /// missing one reads back as "" rather than null.
    /// </summary>
    private string _head = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string head
    {
      get { return _head; }
      set { _head = value; }
    }
    /// <summary>
    /// name follows the same rules as head. The setter does no trimming or length check, so
    /// whatever text is assigned is encoded in full.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private long _experience;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long experience
    {
      get { return _experience; }
      set { _experience = value; }
    }
    private long _tribeid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tribeid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long tribeid
    {
      get { return _tribeid; }
      set { _tribeid = value; }
    }
    /// <summary>
    /// tribename is a separate string field next to tribeid. Setting one never changes the other,
    /// so keeping them consistent falls to whoever fills the record.
    /// </summary>
    private string _tribename = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tribename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string tribename
    {
      get { return _tribename; }
      set { _tribename = value; }
    }
    private long _vip;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private long _vipExperience;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vipExperience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long vipExperience
    {
      get { return _vipExperience; }
      set { _vipExperience = value; }
    }
    private long _transcriptid;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"transcriptid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long transcriptid
    {
      get { return _transcriptid; }
      set { _transcriptid = value; }
    }
    private long _pveid;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pveid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pveid
    {
      get { return _pveid; }
      set { _pveid = value; }
    }
    private long _pvpid;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"pvpid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long pvpid
    {
      get { return _pvpid; }
      set { _pvpid = value; }
    }
    private long _level;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long level
    {
      get { return _level; }
      set { _level = value; }
    }
    private long _fight;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fight
    {
      get { return _fight; }
      set { _fight = value; }
    }
    private long _shelterlv;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"shelterlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long shelterlv
    {
      get { return _shelterlv; }
      set { _shelterlv = value; }
    }
    private long _warehouse;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"warehouse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long warehouse
    {
      get { return _warehouse; }
      set { _warehouse = value; }
    }
    private long _heavy;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"heavy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long heavy
    {
      get { return _heavy; }
      set { _heavy = value; }
    }
    /// <summary>
    /// curHeavy and heavy are stored independently. The setters accept any long, including values
    /// where curHeavy exceeds heavy.
    /// </summary>
    private long _curHeavy;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"curHeavy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long curHeavy
    {
      get { return _curHeavy; }
      set { _curHeavy = value; }
    }
    /// <summary>
    /// state is the last field, number 20, and its key takes two bytes. protobuf-net does not
    /// require fields to arrive in number order: it matches each key as it reads it.
    /// </summary>
    private string _state = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Each message class keeps its own extension slot. Unknown fields inside a nested User are
    /// therefore kept on that User, not on the enclosing request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Four-field record: id, uid and version are varint longs, and busname is a length-prefixed
  /// string. None of the request's lists shown here have this element type, so it travels only
  /// where some other message includes it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserBusVersion")]
  public class UserBusVersion : global::ProtoBuf.IExtensible
  {
    public UserBusVersion() {}
    
    /// <summary>
    /// Zero here follows the same default rule as in User. An id or version of 0 is not written,
    /// and reads back as 0 when missing.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _busname = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"busname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string busname
    {
      get { return _busname; }
      set { _busname = value; }
    }
    private long _version;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long version
    {
      get { return _version; }
      set { _version = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Four fields. id is a long, userid and process are ints, and result is a string. For values
  /// within int range, int and long encode to the same varint bytes, sign extension included.
  /// Changing userid between int and long therefore keeps existing data readable as long as stored
  /// values fit in 32 bits.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChapter")]
  public class UserChapter : global::ProtoBuf.IExtensible
  {
    public UserChapter() {}
    
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A negative int is sign-extended to 64 bits before varint encoding, so userid = -1 takes ten
    /// bytes, just as a negative long does.
    /// </summary>
    private int _userid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    private int _process;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int process
    {
      get { return _process; }
      set { _process = value; }
    }
    /// <summary>
    /// result is free text with "" as its default. An empty result is not written, and a result
    /// absent from the stream reads back as "".
    /// </summary>
    private string _result = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Every field here is an int, including id, unlike the long ids in User, UserBusVersion,
  /// UserChapter and UserCurrency. Values written as longs that exceed the int range cannot be held
  /// in these properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserChapterRecord")]
  public class UserChapterRecord : global::ProtoBuf.IExtensible
  {
    public UserChapterRecord() {}
    
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _userid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    /// <summary>
    /// raidcount and maxraidcount are independent fields. The setter stores any int without
    /// comparing it to maxraidcount, so nothing in this class keeps raidcount within that maximum
    /// or above zero.
    /// </summary>
    private int _raidcount;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raidcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raidcount
    {
      get { return _raidcount; }
      set { _raidcount = value; }
    }
    private int _maxraidcount;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxraidcount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxraidcount
    {
      get { return _maxraidcount; }
      set { _maxraidcount = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Record of 18 long fields numbered 1 to 18, each an optional varint with default 0. It is the
  /// element type of the request's field 3. A currency whose counters are all zero encodes as an
  /// empty nested message, which costs only the key byte and a length byte of 0 inside the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserCurrency")]
  public class UserCurrency : global::ProtoBuf.IExtensible
  {
    public UserCurrency() {}
    
    /// <summary>
    /// id and uid are the first two fields. As elsewhere in this file, leaving either at 0 means it
    /// is omitted from the encoded message.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    private long _uid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// water, tin, bumf and lockpick are plain counters. The setters accept negative values, and
    /// any negative value costs ten bytes on the wire under TwosComplement.
    /// </summary>
    private long _water;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long water
    {
      get { return _water; }
      set { _water = value; }
    }
    private long _tin;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long tin
    {
      get { return _tin; }
      set { _tin = value; }
    }
    private long _bumf;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bumf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long bumf
    {
      get { return _bumf; }
      set { _bumf = value; }
    }
    private long _lockpick;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lockpick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lockpick
    {
      get { return _lockpick; }
      set { _lockpick = value; }
    }
    private long _drillExtract;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"drillExtract", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long drillExtract
    {
      get { return _drillExtract; }
      set { _drillExtract = value; }
    }
    private long _propExtract;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"propExtract", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propExtract
    {
      get { return _propExtract; }
      set { _propExtract = value; }
    }
    /// <summary>
    /// drillExtractCount and propExtractCount are stored apart from drillExtract and propExtract.
    /// Setting one of a pair does not update the other.
    /// </summary>
    private long _drillExtractCount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"drillExtractCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long drillExtractCount
    {
      get { return _drillExtractCount; }
      set { _drillExtractCount = value; }
    }
    private long _propExtractCount;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"propExtractCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long propExtractCount
    {
      get { return _propExtractCount; }
      set { _propExtractCount = value; }
    }
    /// <summary>
    /// dkp and daydkp are separate fields. Nothing in this class derives one from the other or
    /// resets daydkp.
    /// </summary>
    private long _dkp;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dkp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long dkp
    {
      get { return _dkp; }
      set { _dkp = value; }
    }
    private long _daydkp;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"daydkp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long daydkp
    {
      get { return _daydkp; }
      set { _daydkp = value; }
    }
    /// <summary>
    /// The four chip counts occupy fields 13 to 16. greenChip through purpleChip get one-byte keys:
    /// 13*8 = 104, 14*8 = 112 and 15*8 = 120, since the varint wire type adds 0. orangeChip at
    /// field 16 gives 128, which needs the two key bytes 80 01.
    /// </summary>
    private long _greenChip;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"greenChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long greenChip
    {
      get { return _greenChip; }
      set { _greenChip = value; }
    }
    private long _blueChip;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"blueChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long blueChip
    {
      get { return _blueChip; }
      set { _blueChip = value; }
    }
    private long _purpleChip;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"purpleChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long purpleChip
    {
      get { return _purpleChip; }
      set { _purpleChip = value; }
    }
    private long _orangeChip;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"orangeChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long orangeChip
    {
      get { return _orangeChip; }
      set { _orangeChip = value; }
    }
    /// <summary>
    /// achievementNum and taskIntegral are fields 17 and 18. Their keys are 136 and 144, so each
    /// takes two bytes, the same as orangeChip.
    /// </summary>
    private long _achievementNum;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"achievementNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long achievementNum
    {
      get { return _achievementNum; }
      set { _achievementNum = value; }
    }
    private long _taskIntegral;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"taskIntegral", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long taskIntegral
    {
      get { return _taskIntegral; }
      set { _taskIntegral = value; }
    }
    /// <summary>
    /// Holds fields this class does not declare, for example ones a newer writer added after field
    /// 18. They can then be re-emitted when the record is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Creates the extension store only when createIfMissing is true. A record that never met an
      // unknown field keeps extensionObject null.
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
