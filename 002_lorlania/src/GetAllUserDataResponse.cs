/*
 * Bundles many independent repeated lists of per-user and group records into one protobuf-net
 * message, each under its own field number from 1 to 22. Every list is created with the object,
 * has only a getter, and is filled in place when a message is read, so a receiver gets empty lists
 * rather than null for fields that were absent. Nothing in the code links the lists to each other,
 * so matching entries across them is left to callers. Unknown fields are held in the extension
 * object so they pass through unchanged.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAllUserDataResponse")]
	public class GetAllUserDataResponse : IExtensible
	{
		/// <summary>
		/// Field numbers, not property order, decide the wire layout, so changing a number breaks
		/// compatibility with peers that use the old one.
		/// </summary>
		private readonly List<User> _users = new List<User>();
		[ProtoMember(1, Name=@"users", DataFormat = DataFormat.Default)]
		public List<User> users
		{
			get { return _users; }
		}
  
		/// <summary>
		/// Repeated message fields are written as one length-prefixed record per entry, so 3
		/// UserChapter items cost three tag-plus-length headers.
		/// </summary>
		private readonly List<UserChapter> _userChapters = new List<UserChapter>();
		[ProtoMember(2, Name=@"userChapters", DataFormat = DataFormat.Default)]
		public List<UserChapter> userChapters
		{
			get { return _userChapters; }
		}
  
		private readonly List<UserCurrency> _userCurrencys = new List<UserCurrency>();
		[ProtoMember(3, Name=@"userCurrencys", DataFormat = DataFormat.Default)]
		public List<UserCurrency> userCurrencys
		{
			get { return _userCurrencys; }
		}
  
		private readonly List<UserPartner> _userPartners = new List<UserPartner>();
		[ProtoMember(4, Name=@"userPartners", DataFormat = DataFormat.Default)]
		public List<UserPartner> userPartners
		{
			get { return _userPartners; }
		}
  
		/// <summary>
		/// The Name string matters only for schema output, and the binary form uses field number 5.
		/// </summary>
		private readonly List<UserPartnerChips> _userPartnerChipses = new List<UserPartnerChips>();
		[ProtoMember(5, Name=@"userPartnerChipses", DataFormat = DataFormat.Default)]
		public List<UserPartnerChips> userPartnerChipses
		{
			get { return _userPartnerChipses; }
		}
  
		private readonly List<UserRookieGuide> _userRookieGuides = new List<UserRookieGuide>();
		[ProtoMember(6, Name=@"userRookieGuides", DataFormat = DataFormat.Default)]
		public List<UserRookieGuide> userRookieGuides
		{
			get { return _userRookieGuides; }
		}
  
		private readonly List<UserShelter> _userShelters = new List<UserShelter>();
		[ProtoMember(7, Name=@"userShelters", DataFormat = DataFormat.Default)]
		public List<UserShelter> userShelters
		{
			get { return _userShelters; }
		}
  
		private readonly List<UserShelterGenius> _userShelterGeniuses = new List<UserShelterGenius>();
		[ProtoMember(8, Name=@"userShelterGeniuses", DataFormat = DataFormat.Default)]
		public List<UserShelterGenius> userShelterGeniuses
		{
			get { return _userShelterGeniuses; }
		}
  
		private readonly List<UserShelterProduce> _userShelterProduces = new List<UserShelterProduce>();
		[ProtoMember(9, Name=@"userShelterProduces", DataFormat = DataFormat.Default)]
		public List<UserShelterProduce> userShelterProduces
		{
			get { return _userShelterProduces; }
		}
  
		private readonly List<UserShelterTime> _userShelterTimes = new List<UserShelterTime>();
		[ProtoMember(10, Name=@"userShelterTimes", DataFormat = DataFormat.Default)]
		public List<UserShelterTime> userShelterTimes
		{
			get { return _userShelterTimes; }
		}
  
		/// <summary>
		/// Mail entries travel as field 11, and as with every list here, an empty list writes
		/// nothing and a reader cannot tell it from a missing field.
		/// </summary>
		private readonly List<Mail> _mails = new List<Mail>();
		[ProtoMember(11, Name=@"mails", DataFormat = DataFormat.Default)]
		public List<Mail> mails
		{
			get { return _mails; }
		}
  
		private readonly List<MafiaSkillRecord> _mafiaSkillRecords = new List<MafiaSkillRecord>();
		[ProtoMember(12, Name=@"mafiaSkillRecords", DataFormat = DataFormat.Default)]
		public List<MafiaSkillRecord> mafiaSkillRecords
		{
			get { return _mafiaSkillRecords; }
		}
  
		private readonly List<MafiaSkillUserRecord> _mafiaSkillUserRecords = new List<MafiaSkillUserRecord>();
		[ProtoMember(13, Name=@"mafiaSkillUserRecords", DataFormat = DataFormat.Default)]
		public List<MafiaSkillUserRecord> mafiaSkillUserRecords
		{
			get { return _mafiaSkillUserRecords; }
		}
  
		private readonly List<MafiaStoreRecord> _mafiaStoreRecords = new List<MafiaStoreRecord>();
		[ProtoMember(14, Name=@"mafiaStoreRecords", DataFormat = DataFormat.Default)]
		public List<MafiaStoreRecord> mafiaStoreRecords
		{
			get { return _mafiaStoreRecords; }
		}
  
		private readonly List<MafiaStoreUser> _mafiaStoreUsers = new List<MafiaStoreUser>();
		[ProtoMember(15, Name=@"mafiaStoreUsers", DataFormat = DataFormat.Default)]
		public List<MafiaStoreUser> mafiaStoreUsers
		{
			get { return _mafiaStoreUsers; }
		}
  
		private readonly List<MafiaSignRecord> _mafiaSignRecords = new List<MafiaSignRecord>();
		[ProtoMember(16, Name=@"mafiaSignRecords", DataFormat = DataFormat.Default)]
		public List<MafiaSignRecord> mafiaSignRecords
		{
			get { return _mafiaSignRecords; }
		}
  
		/// <summary>
		/// These entries use the Backpack type also used by GetBackpackResponse and
		/// GetAllBackpackResponse, so the same element handling applies to field 17.
		/// </summary>
		private readonly List<Backpack> _backpacks = new List<Backpack>();
		[ProtoMember(17, Name=@"backpacks", DataFormat = DataFormat.Default)]
		public List<Backpack> backpacks
		{
			get { return _backpacks; }
		}
  
		private readonly List<AlianceUser> _alianceUsers = new List<AlianceUser>();
		[ProtoMember(18, Name=@"alianceUsers", DataFormat = DataFormat.Default)]
		public List<AlianceUser> alianceUsers
		{
			get { return _alianceUsers; }
		}
  
		private readonly List<AlianceBackpack> _alianceBackpacks = new List<AlianceBackpack>();
		[ProtoMember(19, Name=@"alianceBackpacks", DataFormat = DataFormat.Default)]
		public List<AlianceBackpack> alianceBackpacks
		{
			get { return _alianceBackpacks; }
		}
  
		/// <summary>
		/// Aliance entries here share their type with GetAliancesResponse field 1.
		/// </summary>
		private readonly List<Aliance> _aliances = new List<Aliance>();
		[ProtoMember(20, Name=@"aliances", DataFormat = DataFormat.Default)]
		public List<Aliance> aliances
		{
			get { return _aliances; }
		}
  
		private readonly List<MafiaTaskBoxRecord> _mafiaTaskBoxRecords = new List<MafiaTaskBoxRecord>();
		[ProtoMember(21, Name=@"mafiaTaskBoxRecords", DataFormat = DataFormat.Default)]
		public List<MafiaTaskBoxRecord> mafiaTaskBoxRecords
		{
			get { return _mafiaTaskBoxRecords; }
		}
  
		/// <summary>
		/// Field 22 is the highest number used, so a new list needs an unused number such as 23.
		/// </summary>
		private readonly List<ActivityCodeUser> _activityCodeUsers = new List<ActivityCodeUser>();
		[ProtoMember(22, Name=@"activityCodeUsers", DataFormat = DataFormat.Default)]
		public List<ActivityCodeUser> activityCodeUsers
		{
			get { return _activityCodeUsers; }
		}
  
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true, which happens when
		/// a read meets a field number this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// With createIfMissing false this returns the current store, which may be null, and with
		/// true it creates and keeps one first.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
