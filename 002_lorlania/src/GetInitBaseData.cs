/*
 * Declares the protobuf request and response for bulk base data. The request carries a repeated
 * list of strings, and the response carries fifty-one repeated message lists at tags 1 to 51, one
 * list per element type. Every list is created with its object and exposed only through a getter,
 * so the decoder appends into it and a missing field leaves it empty rather than null. Callers
 * fill or clear these lists instead of replacing them. Both types keep fields they do not declare,
 * so a decode followed by a re-encode loses nothing.
 */
using System;
using System.Collections.Generic;

namespace lorlania
{
    /// <summary>
    /// The only declared payload is busnames at tag 1; any undeclared fields in an incoming request
    /// go through the extension object.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetInitBaseDataRequest")]
    public class GetInitBaseDataRequest : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets the serializer build an empty instance before
        /// reading fields into it. Because the list initializers run at construction, a fresh
        /// request already holds an empty busnames list.
        /// </summary>
        public GetInitBaseDataRequest() {}
        
        /// <summary>
        /// Each string is written as a separate length-prefixed UTF-8 entry under tag 1, in list
        /// order, and duplicates are sent as given. An empty list writes nothing, which the
        /// receiver cannot tell apart from an absent field.
        /// </summary>
        private readonly List<string> _busnames = new List<string>();
        [ProtoBuf.ProtoMember(1, Name = @"busnames", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<string> busnames
        {
            get { return _busnames; }
        }
  
        /// <summary>
        /// Holds unrecognised fields lazily. It stays null until a decode meets an undeclared tag
        /// or a caller asks with createIfMissing true, and after that the same store is kept for
        /// this instance.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject creates the store on first demand when createIfMissing is
        /// true; otherwise it returns whatever is held, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Each tag maps to exactly one list, and the tags run from 1 to 51 with no gaps and none
    /// shared. Changing a tag number or an element type breaks decoding of data encoded with the
    /// old layout. A tag this class does not declare is not an error: it is stored in the extension
    /// object.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetInitBaseDataResponse")]
    public class GetInitBaseDataResponse : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every list below is already allocated by the time this constructor returns, so none of
        /// the getters ever returns null.
        /// </summary>
        public GetInitBaseDataResponse() {}
        
        /// <summary>
        /// Decoding appends to this list. Merging two encoded responses of three achievements each
        /// into the same instance leaves six entries, so a reused instance needs its lists cleared
        /// first.
        /// </summary>
        private readonly List<Achievement> _achievements = new List<lorlania.Achievement>();
        /// <summary>
        /// With DataFormat.Default on a message-typed list, each Achievement is written as a
        /// length-prefixed sub-message under tag 1. The member is not marked packed, which protobuf
        /// only permits for scalar types anyway.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name = @"achievements", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Achievement> achievements
        {
            get { return _achievements; }
        }
  
        /// <summary>
        /// The property and the contract name both use the spelling acitivtys, so a schema
        /// generated from this class, and any peer that matches by name, must use it as written. On
        /// the wire, the field is identified only by tag 2.
        /// </summary>
        private readonly List<lorlania.Activity> _acitivtys = new List<lorlania.Activity>();
        [ProtoBuf.ProtoMember(2, Name = @"acitivtys", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Activity> acitivtys
        {
            get { return _acitivtys; }
        }
  
        /// <summary>
        /// The getter returns the live list, not a copy, so whatever a caller adds or removes is
        /// exactly what the next encode writes.
        /// </summary>
        private readonly List<lorlania.ActivityDreamWorks> _activityDreamWorks = new List<lorlania.ActivityDreamWorks>();
        [ProtoBuf.ProtoMember(3, Name = @"activityDreamWorks", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityDreamWorks> activityDreamWorks
        {
            get { return _activityDreamWorks; }
        }
  
        private readonly List<lorlania.ActivityEnergyRecharge> _activityEnergyRecharges = new List<lorlania.ActivityEnergyRecharge>();
        [ProtoBuf.ProtoMember(4, Name = @"activityEnergyRecharges", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityEnergyRecharge> activityEnergyRecharges
        {
            get { return _activityEnergyRecharges; }
        }
  
        private readonly List<lorlania.ActivityFristPay> _activityFristPays = new List<lorlania.ActivityFristPay>();
        [ProtoBuf.ProtoMember(5, Name = @"activityFristPays", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityFristPay> activityFristPays
        {
            get { return _activityFristPays; }
        }
  
        private readonly List<lorlania.ActivityGiftNumber> _activityGiftNumbers = new List<lorlania.ActivityGiftNumber>();
        [ProtoBuf.ProtoMember(6, Name = @"activityGiftNumbers", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityGiftNumber> activityGiftNumbers
        {
            get { return _activityGiftNumbers; }
        }
  
        private readonly List<lorlania.ActivityGrowthFund> _activityGrowthFunds = new List<lorlania.ActivityGrowthFund>();
        [ProtoBuf.ProtoMember(7, Name = @"activityGrowthFunds", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityGrowthFund> activityGrowthFunds
        {
            get { return _activityGrowthFunds; }
        }
  
        private readonly List<lorlania.ActivityGrowup> _activityGrowups = new List<lorlania.ActivityGrowup>();
        [ProtoBuf.ProtoMember(8, Name = @"activityGrowups", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityGrowup> activityGrowups
        {
            get { return _activityGrowups; }
        }
  
        private readonly List<lorlania.ActivityShop> _activityShops = new List<lorlania.ActivityShop>();
        [ProtoBuf.ProtoMember(9, Name = @"activityShops", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityShop> activityShops
        {
            get { return _activityShops; }
        }
  
        private readonly List<lorlania.ActivitySign> _activitySigns = new List<lorlania.ActivitySign>();
        [ProtoBuf.ProtoMember(10, Name = @"activitySigns", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivitySign> activitySigns
        {
            get { return _activitySigns; }
        }
  
        /// <summary>
        /// Entry order is preserved: the list is encoded in index order and decoded back in the
        /// same order, so position-based lookups on the receiving side see the sender's order.
        /// </summary>
        private readonly List<lorlania.BaseArms> _baseArmss = new List<lorlania.BaseArms>();
        [ProtoBuf.ProtoMember(11, Name = @"baseArmss", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseArms> baseArmss
        {
            get { return _baseArmss; }
        }
  
        private readonly List<lorlania.BaseEquipment> _baseEquipments = new List<lorlania.BaseEquipment>();
        [ProtoBuf.ProtoMember(12, Name = @"baseEquipments", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseEquipment> baseEquipments
        {
            get { return _baseEquipments; }
        }
  
        private readonly List<lorlania.BaseMapMonster> _baseMapMonsters = new List<lorlania.BaseMapMonster>();
        [ProtoBuf.ProtoMember(13, Name = @"baseMapMonsters", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseMapMonster> baseMapMonsters
        {
            get { return _baseMapMonsters; }
        }
  
        private readonly List<lorlania.BaseMapPve> _baseMapPves = new List<lorlania.BaseMapPve>();
        [ProtoBuf.ProtoMember(14, Name = @"baseMapPves", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseMapPve> baseMapPves
        {
            get { return _baseMapPves; }
        }
  
        /// <summary>
        /// Entries are not keyed. Two rewards with identical contents both survive encoding and
        /// decoding, so any deduplication has to happen where the list is filled or read.
        /// </summary>
        private readonly List<lorlania.BaseMapPveReward> _baseMapPveRewards = new List<lorlania.BaseMapPveReward>();
        [ProtoBuf.ProtoMember(15, Name = @"baseMapPveRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseMapPveReward> baseMapPveRewards
        {
            get { return _baseMapPveRewards; }
        }
  
        private readonly List<lorlania.BaseMapResources> _baseMapResources = new List<lorlania.BaseMapResources>();
        [ProtoBuf.ProtoMember(16, Name = @"baseMapResources", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseMapResources> baseMapResources
        {
            get { return _baseMapResources; }
        }
  
        private readonly List<lorlania.BaseMonster> _baseMonsters = new List<lorlania.BaseMonster>();
        [ProtoBuf.ProtoMember(17, Name = @"baseMonsters", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseMonster> baseMonsters
        {
            get { return _baseMonsters; }
        }
  
        private readonly List<lorlania.BaseNumerical> _baseNumericals = new List<lorlania.BaseNumerical>();
        [ProtoBuf.ProtoMember(18, Name = @"baseNumericals", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseNumerical> baseNumericals
        {
            get { return _baseNumericals; }
        }
  
        private readonly List<lorlania.BasePart> _baseParts = new List<lorlania.BasePart>();
        [ProtoBuf.ProtoMember(19, Name = @"baseParts", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BasePart> baseParts
        {
            get { return _baseParts; }
        }
  
        private readonly List<lorlania.BaseShelter> _baseShelters = new List<lorlania.BaseShelter>();
        [ProtoBuf.ProtoMember(20, Name = @"baseShelters", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseShelter> baseShelters
        {
            get { return _baseShelters; }
        }
  
        /// <summary>
        /// This class does not link entries across the tag 21 to 23 lists; each list is encoded and
        /// decoded independently of the others.
        /// </summary>
        private readonly List<lorlania.Challenge> _challenges = new List<lorlania.Challenge>();
        [ProtoBuf.ProtoMember(21, Name = @"challenges", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Challenge> challenges
        {
            get { return _challenges; }
        }
  
        private readonly List<lorlania.ChallengeReward> _challengeRewards = new List<lorlania.ChallengeReward>();
        [ProtoBuf.ProtoMember(22, Name = @"challengeRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ChallengeReward> challengeRewards
        {
            get { return _challengeRewards; }
        }
  
        private readonly List<lorlania.ChallengeWorld> _challengeWorlds = new List<lorlania.ChallengeWorld>();
        [ProtoBuf.ProtoMember(23, Name = @"challengeWorlds", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ChallengeWorld> challengeWorlds
        {
            get { return _challengeWorlds; }
        }
  
        /// <summary>
        /// No ordering is imposed on the elements. Entries come back in whatever order the sender
        /// added them, so code expecting levelExps sorted must sort them itself.
        /// </summary>
        private readonly List<lorlania.LevelExp> _levelExps = new List<lorlania.LevelExp>();
        [ProtoBuf.ProtoMember(24, Name = @"levelExps", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.LevelExp> levelExps
        {
            get { return _levelExps; }
        }
  
        private readonly List<lorlania.MessageTips> _messageTips = new List<lorlania.MessageTips>();
        [ProtoBuf.ProtoMember(25, Name = @"messageTips", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MessageTips> messageTips
        {
            get { return _messageTips; }
        }
  
        /// <summary>
        /// An empty shops list writes no bytes for tag 26, and a decoded message with no tag-26
        /// entries yields the same empty list, so empty and absent cannot be told apart.
        /// </summary>
        private readonly List<lorlania.Shop> _shops = new List<lorlania.Shop>();
        [ProtoBuf.ProtoMember(26, Name = @"shops", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Shop> shops
        {
            get { return _shops; }
        }
  
        private readonly List<lorlania.ShopReward> _shopRewards = new List<lorlania.ShopReward>();
        [ProtoBuf.ProtoMember(27, Name = @"shopRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ShopReward> shopRewards
        {
            get { return _shopRewards; }
        }
  
        private readonly List<lorlania.Skill> _skills = new List<lorlania.Skill>();
        [ProtoBuf.ProtoMember(28, Name = @"skills", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Skill> skills
        {
            get { return _skills; }
        }
  
        /// <summary>
        /// The namespace qualification keeps this pointing at lorlania.Task, even in a file that
        /// also imports System.Threading.Tasks, where an unqualified Task would be ambiguous.
        /// </summary>
        private readonly List<lorlania.Task> _tasks = new List<lorlania.Task>();
        [ProtoBuf.ProtoMember(29, Name = @"tasks", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.Task> tasks
        {
            get { return _tasks; }
        }
  
        private readonly List<lorlania.TaskBox> _taskBoxs = new List<lorlania.TaskBox>();
        [ProtoBuf.ProtoMember(30, Name = @"taskBoxs", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.TaskBox> taskBoxs
        {
            get { return _taskBoxs; }
        }
  
        private readonly List<lorlania.VipPay> _vipPays = new List<lorlania.VipPay>();
        [ProtoBuf.ProtoMember(31, Name = @"vipPays", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.VipPay> vipPays
        {
            get { return _vipPays; }
        }
  
        /// <summary>
        /// GetInitBaseDataVersionResponse carries a list of the same BaseBusVersion type at its own
        /// tag 1. Tag numbers are scoped per message, so tag 32 here and tag 1 there do not
        /// conflict.
        /// </summary>
        private readonly List<lorlania.BaseBusVersion> _baseBusVersions = new List<lorlania.BaseBusVersion>();
        [ProtoBuf.ProtoMember(32, Name = @"baseBusVersions", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseBusVersion> baseBusVersions
        {
            get { return _baseBusVersions; }
        }
  
        private readonly List<lorlania.BaseChapter> _baseChapters = new List<lorlania.BaseChapter>();
        [ProtoBuf.ProtoMember(33, Name = @"baseChapters", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseChapter> baseChapters
        {
            get { return _baseChapters; }
        }
  
        private readonly List<lorlania.BasePlot> _basePlots = new List<lorlania.BasePlot>();
        [ProtoBuf.ProtoMember(34, Name = @"basePlots", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BasePlot> basePlots
        {
            get { return _basePlots; }
        }
  
        private readonly List<lorlania.RookieGuide> _rookieGuides = new List<lorlania.RookieGuide>();
        [ProtoBuf.ProtoMember(35, Name = @"rookieGuides", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.RookieGuide> rookieGuides
        {
            get { return _rookieGuides; }
        }
  
        private readonly List<lorlania.ActivityCumulativeRecharge> _activityCumulativeRecharges = new List<lorlania.ActivityCumulativeRecharge>();
        [ProtoBuf.ProtoMember(36, Name = @"activityCumulativeRecharges", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityCumulativeRecharge> activityCumulativeRecharges
        {
            get { return _activityCumulativeRecharges; }
        }
  
        /// <summary>
        /// Each element type needs a contract the serializer can handle for these lists to encode.
        /// A list whose element type has none makes serialization throw rather than silently skip
        /// that member.
        /// </summary>
        private readonly List<lorlania.ActivityDrawReward> _activityDrawRewards = new List<lorlania.ActivityDrawReward>();
        [ProtoBuf.ProtoMember(37, Name = @"activityDrawRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityDrawReward> activityDrawRewards
        {
            get { return _activityDrawRewards; }
        }
  
        private readonly List<lorlania.ActivitySevenDaysLanding> _activitySevenDaysLandings = new List<lorlania.ActivitySevenDaysLanding>();
        [ProtoBuf.ProtoMember(38, Name = @"activitySevenDaysLandings", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivitySevenDaysLanding> activitySevenDaysLandings
        {
            get { return _activitySevenDaysLandings; }
        }
  
        private readonly List<lorlania.ActivityTimeLimitedRecharge> _activityTimeLimitedRecharges = new List<lorlania.ActivityTimeLimitedRecharge>();
        [ProtoBuf.ProtoMember(39, Name = @"activityTimeLimitedRecharges", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityTimeLimitedRecharge> activityTimeLimitedRecharges
        {
            get { return _activityTimeLimitedRecharges; }
        }
  
        private readonly List<lorlania.ActivityDrawConsume> _activityDrawConsumes = new List<lorlania.ActivityDrawConsume>();
        [ProtoBuf.ProtoMember(40, Name = @"activityDrawConsumes", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.ActivityDrawConsume> activityDrawConsumes
        {
            get { return _activityDrawConsumes; }
        }
  
        private readonly List<lorlania.BasePartMake> _basePartMakes = new List<lorlania.BasePartMake>();
        [ProtoBuf.ProtoMember(41, Name = @"basePartMakes", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BasePartMake> basePartMakes
        {
            get { return _basePartMakes; }
        }
  
        /// <summary>
        /// List&lt;T&gt; is not synchronised. Filling these lists from several threads at once, or
        /// reading them while the decoder fills them, needs outside locking.
        /// </summary>
        private readonly List<lorlania.MafiaSign> _mafiaSigns = new List<lorlania.MafiaSign>();
        [ProtoBuf.ProtoMember(42, Name = @"mafiaSigns", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MafiaSign> mafiaSigns
        {
            get { return _mafiaSigns; }
        }
  
        private readonly List<lorlania.MafiaTaskBox> _mafiaTaskBoxs = new List<lorlania.MafiaTaskBox>();
        [ProtoBuf.ProtoMember(43, Name = @"mafiaTaskBoxs", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MafiaTaskBox> mafiaTaskBoxs
        {
            get { return _mafiaTaskBoxs; }
        }
  
        private readonly List<lorlania.MafiaTask> _mafiaTasks = new List<lorlania.MafiaTask>();
        [ProtoBuf.ProtoMember(44, Name = @"mafiaTasks", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MafiaTask> mafiaTasks
        {
            get { return _mafiaTasks; }
        }
  
        private readonly List<lorlania.MafiaSkill> _mafiaSkills = new List<lorlania.MafiaSkill>();
        [ProtoBuf.ProtoMember(45, Name = @"mafiaSkills", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MafiaSkill> mafiaSkills
        {
            get { return _mafiaSkills; }
        }
  
        private readonly List<lorlania.WorldTask> _worldTasks = new List<lorlania.WorldTask>();
        [ProtoBuf.ProtoMember(46, Name = @"worldTasks", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.WorldTask> worldTasks
        {
            get { return _worldTasks; }
        }
  
        private readonly List<lorlania.MafiaStore> _mafiaStores = new List<lorlania.MafiaStore>();
        [ProtoBuf.ProtoMember(47, Name = @"mafiaStores", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MafiaStore> mafiaStores
        {
            get { return _mafiaStores; }
        }
  
        private readonly List<lorlania.BossWorldReward> _bossWorldRewards = new List<lorlania.BossWorldReward>();
        [ProtoBuf.ProtoMember(48, Name = @"bossWorldRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BossWorldReward> bossWorldRewards
        {
            get { return _bossWorldRewards; }
        }
  
        private readonly List<lorlania.BossMafiaReward> _bossMafiaRewards = new List<lorlania.BossMafiaReward>();
        [ProtoBuf.ProtoMember(49, Name = @"bossMafiaRewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BossMafiaReward> bossMafiaRewards
        {
            get { return _bossMafiaRewards; }
        }
  
        /// <summary>
        /// A further list would follow the same pattern: a readonly initialised field, a get-only
        /// property and the next unused tag, 52. Reusing a tag already held by another member here
        /// would clash with that member.
        /// </summary>
        private readonly List<lorlania.BaseShelterProduce> _baseShelterProduces = new List<lorlania.BaseShelterProduce>();
        [ProtoBuf.ProtoMember(50, Name = @"baseShelterProduces", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseShelterProduce> baseShelterProduces
        {
            get { return _baseShelterProduces; }
        }
  
        /// <summary>
        /// This is the only member whose field, property and contract name start with a capital
        /// letter. A schema generated from the contract names keeps BaseShelterGeniuss as written,
        /// while tag 51 alone identifies the field on the wire.
        /// </summary>
        private readonly List<lorlania.BaseShelterGenius> _BaseShelterGeniuss = new List<lorlania.BaseShelterGenius>();
        [ProtoBuf.ProtoMember(51, Name = @"BaseShelterGeniuss", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.BaseShelterGenius> BaseShelterGeniuss
        {
            get { return _BaseShelterGeniuss; }
        }
  
        /// <summary>
        /// A peer that sends a tag above 51 does not break decoding; the field is stored here and
        /// written back if this instance is encoded again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so the method can only be reached through
        /// an IExtensible reference, not on the response type itself.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
