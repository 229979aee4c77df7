/*
 * Declares ten protobuf-net message contracts: two bulk base-data bundles made only of repeated
 * record lists, and request and response pairs that carry integer identifiers, a string, record
 * lists and an optional Reward. None of the classes holds logic; protobuf-net finds each field by
 * its ProtoMember tag, calls the getters while writing, and calls the setters or adds to the lists
 * while reading. Each class keeps a private extensionObject that protobuf-net reaches through the
 * IExtensible member, so fields with tags the class does not declare are kept and written back
 * out. The classes share no state and need no call order, but their tag numbers fix the wire
 * layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania
{
  /// <summary>
  /// InitBaseData has thirty-five fields, tags 1 through 35, and every one is a repeated list of
  /// nested records, so its encoding is only a run of length-prefixed entries with no scalar
  /// values. The ProtoContract Name sets the message name protobuf-net uses, for example when it
  /// generates a schema; it is separate from the tags, which are what the bytes carry.
  /// </summary>
  [Serializable, ProtoContract(Name=@"InitBaseData")]
  public class InitBaseData : IExtensible
  {
    /// <summary>
    /// Stays null until protobuf-net asks for it with createIfMissing set to true, which happens
    /// when a read meets a tag this class does not declare. From then on it holds those raw fields,
    /// and serializing the object again writes them back unchanged.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Each list is readonly and created with the object, so the property never returns null. There
    /// is no setter, so protobuf-net adds every decoded element to this existing list instead of
    /// replacing it.
    /// </summary>
    private readonly System.Collections.Generic.List<lorlania.Achievement> _achievements = new System.Collections.Generic.List<lorlania.Achievement>();
    /// <summary>
    /// Tag 1 with wire type 2 (length-delimited) gives the key byte (1 &lt;&lt; 3) | 2 = 10. Every
    /// Achievement is written as its own key, length and body, so three entries produce three such
    /// groups. An empty list writes nothing, so a reader cannot tell an empty list from a missing
    /// one.
    /// </summary>
    [ProtoMember(1, Name=@"achievements", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Achievement> achievements
    {
      // The getter returns the live list and not a copy, so code that adds to it or clears it
      // changes what the next serialization writes.
      get { return _achievements; }
    }

    private readonly System.Collections.Generic.List<lorlania.Activity> _acitivtys = new System.Collections.Generic.List<lorlania.Activity>();
    /// <summary>
    /// The Name string is used only for naming, such as in a generated schema. The binary form
    /// identifies this list by tag 2 alone, so renaming the C# property or the Name leaves the
    /// bytes as they are.
    /// </summary>
    [ProtoMember(2, Name=@"acitivtys", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Activity> acitivtys
    {
      get { return _acitivtys; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityDreamWorks> _activityDreamWorks = new System.Collections.Generic.List<lorlania.ActivityDreamWorks>();
    [ProtoMember(3, Name=@"activityDreamWorks", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityDreamWorks> activityDreamWorks
    {
      get { return _activityDreamWorks; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityEnergyRecharge> _activityEnergyRecharges = new System.Collections.Generic.List<lorlania.ActivityEnergyRecharge>();
    [ProtoMember(4, Name=@"activityEnergyRecharges", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityEnergyRecharge> activityEnergyRecharges
    {
      get { return _activityEnergyRecharges; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityFristPay> _activityFristPays = new System.Collections.Generic.List<lorlania.ActivityFristPay>();
    /// <summary>
    /// Tags must stay unique within the contract. If tag 5 were given to another list as well, a
    /// reader would decode ActivityFristPay bytes as that other type.
    /// </summary>
    [ProtoMember(5, Name=@"activityFristPays", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityFristPay> activityFristPays
    {
      get { return _activityFristPays; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityGiftNumber> _activityGiftNumbers = new System.Collections.Generic.List<lorlania.ActivityGiftNumber>();
    [ProtoMember(6, Name=@"activityGiftNumbers", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityGiftNumber> activityGiftNumbers
    {
      get { return _activityGiftNumbers; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityGrowthFund> _activityGrowthFunds = new System.Collections.Generic.List<lorlania.ActivityGrowthFund>();
    [ProtoMember(7, Name=@"activityGrowthFunds", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityGrowthFund> activityGrowthFunds
    {
      get { return _activityGrowthFunds; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityGrowup> _activityGrowups = new System.Collections.Generic.List<lorlania.ActivityGrowup>();
    [ProtoMember(8, Name=@"activityGrowups", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityGrowup> activityGrowups
    {
      get { return _activityGrowups; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivityShop> _activityShops = new System.Collections.Generic.List<lorlania.ActivityShop>();
    [ProtoMember(9, Name=@"activityShops", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivityShop> activityShops
    {
      get { return _activityShops; }
    }

    private readonly System.Collections.Generic.List<lorlania.ActivitySign> _activitySigns = new System.Collections.Generic.List<lorlania.ActivitySign>();
    [ProtoMember(10, Name=@"activitySigns", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ActivitySign> activitySigns
    {
      get { return _activitySigns; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseArms> _baseArmss = new System.Collections.Generic.List<lorlania.BaseArms>();
    /// <summary>
    /// baseArmss has tag 11 here but tag 2 in InitBaseDataResponse. The two contracts number their
    /// fields independently, so bytes written from one class cannot be read as the other, even for
    /// lists whose element types match.
    /// </summary>
    [ProtoMember(11, Name=@"baseArmss", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseArms> baseArmss
    {
      get { return _baseArmss; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseEquipment> _baseEquipments = new System.Collections.Generic.List<lorlania.BaseEquipment>();
    [ProtoMember(12, Name=@"baseEquipments", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseEquipment> baseEquipments
    {
      get { return _baseEquipments; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapMonster> _baseMapMonsters = new System.Collections.Generic.List<lorlania.BaseMapMonster>();
    [ProtoMember(13, Name=@"baseMapMonsters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapMonster> baseMapMonsters
    {
      get { return _baseMapMonsters; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapPve> _baseMapPves = new System.Collections.Generic.List<lorlania.BaseMapPve>();
    [ProtoMember(14, Name=@"baseMapPves", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapPve> baseMapPves
    {
      get { return _baseMapPves; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapPveReward> _baseMapPveRewards = new System.Collections.Generic.List<lorlania.BaseMapPveReward>();
    [ProtoMember(15, Name=@"baseMapPveRewards", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapPveReward> baseMapPveRewards
    {
      get { return _baseMapPveRewards; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapResources> _baseMapResources = new System.Collections.Generic.List<lorlania.BaseMapResources>();
    /// <summary>
    /// Tag 16 is the first whose key does not fit in one byte: (16 &lt;&lt; 3) | 2 = 130, which is
    /// above 127. Every baseMapResources entry, and every entry of the later tags up to 35,
    /// therefore starts with a two-byte varint key.
    /// </summary>
    [ProtoMember(16, Name=@"baseMapResources", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapResources> baseMapResources
    {
      get { return _baseMapResources; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMonster> _baseMonsters = new System.Collections.Generic.List<lorlania.BaseMonster>();
    [ProtoMember(17, Name=@"baseMonsters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMonster> baseMonsters
    {
      get { return _baseMonsters; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseNumerical> _baseNumericals = new System.Collections.Generic.List<lorlania.BaseNumerical>();
    [ProtoMember(18, Name=@"baseNumericals", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseNumerical> baseNumericals
    {
      get { return _baseNumericals; }
    }

    private readonly System.Collections.Generic.List<lorlania.BasePart> _baseParts = new System.Collections.Generic.List<lorlania.BasePart>();
    [ProtoMember(19, Name=@"baseParts", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BasePart> baseParts
    {
      get { return _baseParts; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseShelter> _baseShelters = new System.Collections.Generic.List<lorlania.BaseShelter>();
    [ProtoMember(20, Name=@"baseShelters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseShelter> baseShelters
    {
      get { return _baseShelters; }
    }

    private readonly System.Collections.Generic.List<lorlania.Challenge> _challenges = new System.Collections.Generic.List<lorlania.Challenge>();
    [ProtoMember(21, Name=@"challenges", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Challenge> challenges
    {
      get { return _challenges; }
    }

    private readonly System.Collections.Generic.List<lorlania.ChallengeReward> _challengeRewards = new System.Collections.Generic.List<lorlania.ChallengeReward>();
    [ProtoMember(22, Name=@"challengeRewards", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ChallengeReward> challengeRewards
    {
      get { return _challengeRewards; }
    }

    private readonly System.Collections.Generic.List<lorlania.ChallengeWorld> _challengeWorlds = new System.Collections.Generic.List<lorlania.ChallengeWorld>();
    [ProtoMember(23, Name=@"challengeWorlds", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ChallengeWorld> challengeWorlds
    {
      get { return _challengeWorlds; }
    }

    private readonly System.Collections.Generic.List<lorlania.LevelExp> _levelExps = new System.Collections.Generic.List<lorlania.LevelExp>();
    /// <summary>
    /// The LevelExp rows in this list use the contract declared further down; the same element type
    /// appears at tag 12 in InitBaseDataResponse.
    /// </summary>
    [ProtoMember(24, Name=@"levelExps", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.LevelExp> levelExps
    {
      get { return _levelExps; }
    }

    private readonly System.Collections.Generic.List<lorlania.MessageTips> _messageTips = new System.Collections.Generic.List<lorlania.MessageTips>();
    [ProtoMember(25, Name=@"messageTips", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.MessageTips> messageTips
    {
      get { return _messageTips; }
    }

    private readonly System.Collections.Generic.List<lorlania.Shop> _shops = new System.Collections.Generic.List<lorlania.Shop>();
    [ProtoMember(26, Name=@"shops", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Shop> shops
    {
      get { return _shops; }
    }

    private readonly System.Collections.Generic.List<lorlania.ShopReward> _shopRewards = new System.Collections.Generic.List<lorlania.ShopReward>();
    [ProtoMember(27, Name=@"shopRewards", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ShopReward> shopRewards
    {
      get { return _shopRewards; }
    }

    private readonly System.Collections.Generic.List<lorlania.Skill> _skills = new System.Collections.Generic.List<lorlania.Skill>();
    [ProtoMember(28, Name=@"skills", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Skill> skills
    {
      get { return _skills; }
    }

    private readonly System.Collections.Generic.List<lorlania.Task> _tasks = new System.Collections.Generic.List<lorlania.Task>();
    [ProtoMember(29, Name=@"tasks", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Task> tasks
    {
      get { return _tasks; }
    }

    private readonly System.Collections.Generic.List<lorlania.TaskBox> _taskBoxs = new System.Collections.Generic.List<lorlania.TaskBox>();
    [ProtoMember(30, Name=@"taskBoxs", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.TaskBox> taskBoxs
    {
      get { return _taskBoxs; }
    }

    private readonly System.Collections.Generic.List<lorlania.VipPay> _vipPays = new System.Collections.Generic.List<lorlania.VipPay>();
    [ProtoMember(31, Name=@"vipPays", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.VipPay> vipPays
    {
      get { return _vipPays; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseBusVersion> _baseBusVersions = new System.Collections.Generic.List<lorlania.BaseBusVersion>();
    [ProtoMember(32, Name=@"baseBusVersions", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseBusVersion> baseBusVersions
    {
      get { return _baseBusVersions; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseChapter> _baseChapters = new System.Collections.Generic.List<lorlania.BaseChapter>();
    [ProtoMember(33, Name=@"baseChapters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseChapter> baseChapters
    {
      get { return _baseChapters; }
    }

    private readonly System.Collections.Generic.List<lorlania.BasePlot> _basePlots = new System.Collections.Generic.List<lorlania.BasePlot>();
    [ProtoMember(34, Name=@"basePlots", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BasePlot> basePlots
    {
      get { return _basePlots; }
    }

    private readonly System.Collections.Generic.List<lorlania.RookieGuide> _rookieGuides = new System.Collections.Generic.List<lorlania.RookieGuide>();
    /// <summary>
    /// Tag 35 is the highest in this contract. Its key is (35 &lt;&lt; 3) | 2 = 282, written as the
    /// varint bytes 0x9A 0x02 (282 &amp; 127 = 26, with the continuation bit set, then 282 &gt;&gt;
    /// 7 = 2).
    /// </summary>
    [ProtoMember(35, Name=@"rookieGuides", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.RookieGuide> rookieGuides
    {
      get { return _rookieGuides; }
    }

    /// <summary>
    /// protobuf-net calls this explicit interface member, not user code.
    /// Extensible.GetExtensionObject takes the field by ref so that it can store a newly created
    /// extension in it on first use. With createIfMissing false it returns the field as it is,
    /// which may be null.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// InitBaseDataResponse has fifteen list fields, tags 1 through 15, so every key fits in one
  /// byte. It holds errorMessages and achievementBoxs, which InitBaseData does not have, and none
  /// of InitBaseData's activity, challenge, shop, plot or vip lists.
  /// </summary>
  [Serializable, ProtoContract(Name=@"InitBaseDataResponse")]
  public class InitBaseDataResponse : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// baseEquipments comes first here at tag 1, while in InitBaseData it is tag 12. Any reader
    /// must use the numbering of the class that wrote the bytes.
    /// </summary>
    private readonly System.Collections.Generic.List<lorlania.BaseEquipment> _baseEquipments = new System.Collections.Generic.List<lorlania.BaseEquipment>();
    [ProtoMember(1, Name=@"baseEquipments", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseEquipment> baseEquipments
    {
      get { return _baseEquipments; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseArms> _baseArmss = new System.Collections.Generic.List<lorlania.BaseArms>();
    [ProtoMember(2, Name=@"baseArmss", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseArms> baseArmss
    {
      get { return _baseArmss; }
    }

    private readonly System.Collections.Generic.List<lorlania.BasePart> _baseParts = new System.Collections.Generic.List<lorlania.BasePart>();
    [ProtoMember(3, Name=@"baseParts", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BasePart> baseParts
    {
      get { return _baseParts; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseShelter> _baseShelters = new System.Collections.Generic.List<lorlania.BaseShelter>();
    [ProtoMember(4, Name=@"baseShelters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseShelter> baseShelters
    {
      get { return _baseShelters; }
    }

    private readonly System.Collections.Generic.List<lorlania.ErrorMessage> _errorMessages = new System.Collections.Generic.List<lorlania.ErrorMessage>();
    /// <summary>
    /// errorMessages travels in the same message as the data lists. If no errors are added, the
    /// list writes no bytes and the reader finds it empty.
    /// </summary>
    [ProtoMember(5, Name=@"errorMessages", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.ErrorMessage> errorMessages
    {
      get { return _errorMessages; }
    }

    private readonly System.Collections.Generic.List<lorlania.Skill> _skills = new System.Collections.Generic.List<lorlania.Skill>();
    [ProtoMember(6, Name=@"skills", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Skill> skills
    {
      get { return _skills; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseNumerical> _baseNumericals = new System.Collections.Generic.List<lorlania.BaseNumerical>();
    [ProtoMember(7, Name=@"baseNumericals", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseNumerical> baseNumericals
    {
      get { return _baseNumericals; }
    }

    private readonly System.Collections.Generic.List<lorlania.Achievement> _achievements = new System.Collections.Generic.List<lorlania.Achievement>();
    [ProtoMember(8, Name=@"achievements", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Achievement> achievements
    {
      get { return _achievements; }
    }

    private readonly System.Collections.Generic.List<lorlania.AchievementBox> _achievementBoxs = new System.Collections.Generic.List<lorlania.AchievementBox>();
    /// <summary>
    /// achievementBoxs is declared only in this response contract; InitBaseData has no field for
    /// AchievementBox records.
    /// </summary>
    [ProtoMember(9, Name=@"achievementBoxs", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.AchievementBox> achievementBoxs
    {
      get { return _achievementBoxs; }
    }

    private readonly System.Collections.Generic.List<lorlania.Task> _tasks = new System.Collections.Generic.List<lorlania.Task>();
    [ProtoMember(10, Name=@"tasks", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.Task> tasks
    {
      get { return _tasks; }
    }

    private readonly System.Collections.Generic.List<lorlania.TaskBox> _taskBoxs = new System.Collections.Generic.List<lorlania.TaskBox>();
    [ProtoMember(11, Name=@"taskBoxs", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.TaskBox> taskBoxs
    {
      get { return _taskBoxs; }
    }

    private readonly System.Collections.Generic.List<lorlania.LevelExp> _levelExps = new System.Collections.Generic.List<lorlania.LevelExp>();
    [ProtoMember(12, Name=@"levelExps", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.LevelExp> levelExps
    {
      get { return _levelExps; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapPve> _baseMapPves = new System.Collections.Generic.List<lorlania.BaseMapPve>();
    [ProtoMember(13, Name=@"baseMapPves", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapPve> baseMapPves
    {
      get { return _baseMapPves; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMapPveReward> _baseMapPveRewards = new System.Collections.Generic.List<lorlania.BaseMapPveReward>();
    [ProtoMember(14, Name=@"baseMapPveRewards", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMapPveReward> baseMapPveRewards
    {
      get { return _baseMapPveRewards; }
    }

    private readonly System.Collections.Generic.List<lorlania.BaseMonster> _baseMonsters = new System.Collections.Generic.List<lorlania.BaseMonster>();
    [ProtoMember(15, Name=@"baseMonsters", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.BaseMonster> baseMonsters
    {
      get { return _baseMonsters; }
    }

    /// <summary>
    /// This member works the same way as the one in InitBaseData: it creates the extension lazily
    /// in this class's own extensionObject field.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// JoinAlianceTaskRequest carries one integer, atid, and nothing else.
  /// </summary>
  [Serializable, ProtoContract(Name=@"JoinAlianceTaskRequest")]
  public class JoinAlianceTaskRequest : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private int _atid;
    /// <summary>
    /// Because IsRequired is false and DefaultValue is 0, protobuf-net skips atid when it equals 0,
    /// so such a request serializes to zero bytes and the reader cannot tell 0 from an unset value.
    /// With TwosComplement, atid 7 is written as key 0x08 followed by 0x07. A negative value is
    /// sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"atid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int atid
    {
      get { return _atid; }
      // The setter accepts any int without checking it; any range rule has to be enforced wherever
      // the value is produced or consumed.
      set { _atid = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelExp holds four independent ints. Nothing in the class computes one from another, so
  /// keeping exp and sumexp consistent with level is the job of whoever fills the rows.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelExp")]
  public class LevelExp : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private int _id;
    /// <summary>
    /// Like the other int fields in this file, id is left out of the output when it is 0, and after
    /// reading it comes back as 0.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _level;
    /// <summary>
    /// Worked encoding: level 5 becomes key (2 &lt;&lt; 3) | 0 = 0x10 followed by the value byte
    /// 0x05, two bytes in all.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp;
    /// <summary>
    /// exp 300 needs two varint bytes: key 0x18, then 0xAC 0x02 (300 &amp; 127 = 44, with the
    /// continuation bit set, then 300 &gt;&gt; 7 = 2).
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private int _sumexp;
    /// <summary>
    /// sumexp is a 32-bit int, so a stored total can be at most 2,147,483,647. The setter stores
    /// whatever it is given and nothing here adds up exp values.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"sumexp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sumexp
    {
      get { return _sumexp; }
      set { _sumexp = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpArmsRequest sends two ints, backpackid at tag 1 and basearmsid at tag 2. Each is
  /// omitted when it is 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpArmsRequest")]
  public class LevelUpArmsRequest : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private int _backpackid;
    [ProtoMember(1, IsRequired = false, Name=@"backpackid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int backpackid
    {
      get { return _backpackid; }
      set { _backpackid = value; }
    }
    private int _basearmsid;
    [ProtoMember(2, IsRequired = false, Name=@"basearmsid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int basearmsid
    {
      get { return _basearmsid; }
      set { _basearmsid = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpArmsResponse pairs a list of UserShelterTime records with one optional Reward, at tags
  /// 1 and 2.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpArmsResponse")]
  public class LevelUpArmsResponse : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list starts empty and readonly. Decoding adds one UserShelterTime for each tag-1 entry
    /// it meets, in the order the entries appear on the wire.
    /// </summary>
    private readonly System.Collections.Generic.List<lorlania.UserShelterTime> _userShelterTime = new System.Collections.Generic.List<lorlania.UserShelterTime>();
    [ProtoMember(1, Name=@"userShelterTime", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.UserShelterTime> userShelterTime
    {
      get { return _userShelterTime; }
    }

    /// <summary>
    /// A null Reward is not written, and after a read that meets no tag 2 the property stays null,
    /// so consumers must check for null before using it. When tag 2 is present it is decoded as a
    /// length-prefixed nested message.
    /// </summary>
    private lorlania.Reward _reward = null;
    [ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public lorlania.Reward reward
    {
      get { return _reward; }
      // The setter replaces the reference. When protobuf-net reads into an instance that already
      // holds a Reward, it merges the incoming fields into that object in line with protobuf merge
      // rules.
      set { _reward = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpGeniusRequest has two int fields, partnerid at tag 1 and sgid at tag 2. They are
  /// encoded with the same zero-skipping rule as the other request ints.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpGeniusRequest")]
  public class LevelUpGeniusRequest : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private int _partnerid;
    [ProtoMember(1, IsRequired = false, Name=@"partnerid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int partnerid
    {
      get { return _partnerid; }
      set { _partnerid = value; }
    }
    private int _sgid;
    [ProtoMember(2, IsRequired = false, Name=@"sgid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sgid
    {
      get { return _sgid; }
      set { _sgid = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpGeniusResponse has no scalar fields and no Reward, only the list of UserShelterGenius
  /// records at tag 1.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpGeniusResponse")]
  public class LevelUpGeniusResponse : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An absent tag 1 and an empty list look the same to the reader; both give an empty
    /// userShelterGenius.
    /// </summary>
    private readonly System.Collections.Generic.List<lorlania.UserShelterGenius> _userShelterGenius = new System.Collections.Generic.List<lorlania.UserShelterGenius>();
    [ProtoMember(1, Name=@"userShelterGenius", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.UserShelterGenius> userShelterGenius
    {
      get { return _userShelterGenius; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpMafiaSkillRequest sends two ints and one string at tags 1 to 3, all optional on the
  /// wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpMafiaSkillRequest")]
  public class LevelUpMafiaSkillRequest : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    private int _skilltype;
    /// <summary>
    /// skilltype and skilllevel are kept apart by their tags, 1 and 2, and not by their order. A
    /// reader handles them correctly in either order.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"skilltype", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int skilltype
    {
      get { return _skilltype; }
      set { _skilltype = value; }
    }
    private int _skilllevel;
    [ProtoMember(2, IsRequired = false, Name=@"skilllevel", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int skilllevel
    {
      get { return _skilllevel; }
      set { _skilllevel = value; }
    }
    /// <summary>
    /// Set to "" so that a new instance matches DefaultValue(""), which means a fresh request
    /// writes no tag 3. A non-empty string is written as UTF-8 after a length, so "ab" becomes key
    /// 0x1A ((3 &lt;&lt; 3) | 2 = 26), length 0x02, then two bytes.
    /// </summary>
    private string _consume = "";
    [ProtoMember(3, IsRequired = false, Name=@"consume", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string consume
    {
      get { return _consume; }
      // The setter stores the given string as it is; nothing here parses or checks its content.
      set { _consume = value; }
    }

    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// LevelUpMafiaSkillResponse uses the same layout as LevelUpArmsResponse: a record list at tag 1
  /// and an optional Reward at tag 2. Only the element type of the list differs.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LevelUpMafiaSkillResponse")]
  public class LevelUpMafiaSkillResponse : IExtensible
  {
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Decoding adds the MafiaSkillRecord entries to this readonly list in the order they appear on
    /// the wire.
    /// </summary>
    private readonly System.Collections.Generic.List<lorlania.MafiaSkillRecord> _mafiaSkillRecord = new System.Collections.Generic.List<lorlania.MafiaSkillRecord>();
    [ProtoMember(1, Name=@"mafiaSkillRecord", DataFormat = DataFormat.Default)]
    public System.Collections.Generic.List<lorlania.MafiaSkillRecord> mafiaSkillRecord
    {
      get { return _mafiaSkillRecord; }
    }

    /// <summary>
    /// Reward defaults to null and is omitted from the output while null, so a response without a
    /// reward costs no bytes for this field.
    /// </summary>
    private lorlania.Reward _reward = null;
    [ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public lorlania.Reward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }

    /// <summary>
    /// This member behaves like the GetExtensionObject implementations in the other classes:
    /// extensionObject stays null until an undeclared tag is read or an extension is requested with
    /// createIfMissing set to true.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
