/*
 * Maps an integer key to one message type and passes the reading of that type's data to a matching
 * reader, as the deserialization hook of a protobuf-net TypeModel subclass. The library's
 * TypeModel calls Deserialize with the key, an instance or null, and the ProtoReader holding the
 * data. The switch casts the instance to the type bound to that key and returns whatever the
 * reader produces, boxed as object. Keys 0 to 367 are each bound to exactly one target, and 297 is
 * the only key that goes to a differently named reader. Any other key gives null, so the numbering
 * here is the only link between an incoming key and its type.
 */
using ProtoBuf;

	public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Despite its name, fieldNumber works here as a type key rather than a protobuf field tag:
		/// it picks which message type the data in source is read as. After the cast, value is
		/// passed straight through, so whether a fresh object is built or value is filled in is
		/// left to the chosen Read overload. The method reads nothing from source itself; every
		/// byte consumed is consumed by the reader it dispatches to, and its return value is that
		/// reader's result unchanged.
		/// </summary>
		protected override object Deserialize(int fieldNumber, object value, ProtoReader source)
		{
			// The cases run without gaps from 0 to 367, 368 in all, and each has the same shape:
			// cast value, call the reader and return at once, so no case falls into the next. The
			// target types follow alphabetical order of name with case ignored, which is why
			// Attacker (36) sits before AttackOrder (37) and DeleteFriendApplyRequest (94) before
			// DelMailRequest (95). Each number must stay matched to the key the caller supplies
			// for that type, because changing one case's number alone sends that type's data to a
			// different reader.
			switch(fieldNumber)
			{
				// Worked case: key 0 casts value to Achievement and hands it with source to the
				// Achievement overload of Read. If value holds an object of another type, the cast
				// throws InvalidCastException before source is used, so a key paired with the
				// wrong kind of instance fails before any data is read. A null value passes a cast
				// to a reference type and reaches the reader as null.
				case 0: return Read((lorlania.Achievement)value, source);
				// Keys 1 to 3 cover the other Achievement-prefixed types. Neighbouring keys have
				// no link beyond the alphabetical placing of their names, so being adjacent
				// implies nothing about shared fields or a shared reader.
				case 1: return Read((lorlania.AchievementBox)value, source);
				case 2: return Read((lorlania.AchievementBoxRecord)value, source);
				case 3: return Read((lorlania.AchievementUser)value, source);
				// The nineteen Activity-prefixed types take keys 4 through 22. A key counts a
				// type's position in the whole list, not within its group: ActivityShop is the
				// fifteenth Activity type but gets key 18, because 4 + 14 = 18.
				case 4: return Read((lorlania.Activity)value, source);
				case 5: return Read((lorlania.ActivityAccount)value, source);
				case 6: return Read((lorlania.ActivityCodeUser)value, source);
				case 7: return Read((lorlania.ActivityCumulativeRecharge)value, source);
				case 8: return Read((lorlania.ActivityDrawConsume)value, source);
				case 9: return Read((lorlania.ActivityDrawReward)value, source);
				case 10: return Read((lorlania.ActivityDreamWorks)value, source);
				case 11: return Read((lorlania.ActivityEnergyRecharge)value, source);
				case 12: return Read((lorlania.ActivityFristPay)value, source);
				case 13: return Read((lorlania.ActivityGiftNumber)value, source);
				case 14: return Read((lorlania.ActivityGrowthFund)value, source);
				case 15: return Read((lorlania.ActivityGrowup)value, source);
				case 16: return Read((lorlania.ActivityRecord)value, source);
				case 17: return Read((lorlania.ActivitySevenDaysLanding)value, source);
				case 18: return Read((lorlania.ActivityShop)value, source);
				case 19: return Read((lorlania.ActivityShopRecord)value, source);
				case 20: return Read((lorlania.ActivityShopUser)value, source);
				case 21: return Read((lorlania.ActivitySign)value, source);
				case 22: return Read((lorlania.ActivityTimeLimitedRecharge)value, source);
				case 23: return Read((lorlania.AddMarchRequest)value, source);
				case 24: return Read((lorlania.Aliance)value, source);
				case 25: return Read((lorlania.AlianceApply)value, source);
				case 26: return Read((lorlania.AlianceBackpack)value, source);
				case 27: return Read((lorlania.AlianceBusiness)value, source);
				case 28: return Read((lorlania.AlianceHate)value, source);
				case 29: return Read((lorlania.AliancePosition)value, source);
				case 30: return Read((lorlania.AlianceSearch)value, source);
				case 31: return Read((lorlania.AlianceTask)value, source);
				// Request and response types for one operation get separate, adjacent keys, here
				// 32 and 33. Data must be read under the key of the type it belongs to, since each
				// key reaches its own overload. With a non-null value of the other type of the
				// pair, the cast itself throws.
				case 32: return Read((lorlania.AlianceTaskPublishRequest)value, source);
				case 33: return Read((lorlania.AlianceTaskPublishResponse)value, source);
				case 34: return Read((lorlania.AlianceUser)value, source);
				case 35: return Read((lorlania.AnotherBatchResponse)value, source);
				case 36: return Read((lorlania.Attacker)value, source);
				case 37: return Read((lorlania.AttackOrder)value, source);
				case 38: return Read((lorlania.AttackTarget)value, source);
				case 39: return Read((lorlania.AutoCheckAlianceApplyResponse)value, source);
				case 40: return Read((lorlania.AutoEmbattleAliancePositionResponse)value, source);
				case 41: return Read((lorlania.AutoReceiveMailResponse)value, source);
				// Key 42 as a traced lookup: Backpack is the forty-third name in the run, counting
				// Achievement as 0, so case 42 binds it to a cast to Backpack and a call to its
				// Read overload. MachineBackpack and AlianceBackpack keep their own keys, 221 and
				// 26, because they sort under other letters.
				case 42: return Read((lorlania.Backpack)value, source);
				case 43: return Read((lorlania.BaseArms)value, source);
				case 44: return Read((lorlania.BaseBusVersion)value, source);
				case 45: return Read((lorlania.BaseChapter)value, source);
				case 46: return Read((lorlania.BaseEquipment)value, source);
				case 47: return Read((lorlania.BaseMapMonster)value, source);
				case 48: return Read((lorlania.BaseMapPve)value, source);
				case 49: return Read((lorlania.BaseMapPveRecord)value, source);
				case 50: return Read((lorlania.BaseMapPveReward)value, source);
				case 51: return Read((lorlania.BaseMapResources)value, source);
				case 52: return Read((lorlania.BaseMonster)value, source);
				case 53: return Read((lorlania.BaseNumerical)value, source);
				case 54: return Read((lorlania.BasePart)value, source);
				case 55: return Read((lorlania.BasePartMake)value, source);
				case 56: return Read((lorlania.BasePlot)value, source);
				case 57: return Read((lorlania.BaseShelter)value, source);
				case 58: return Read((lorlania.BaseShelterGenius)value, source);
				case 59: return Read((lorlania.BaseShelterProduce)value, source);
				case 60: return Read((lorlania.BatchRepairRequest)value, source);
				case 61: return Read((lorlania.BossMafiaChallengeResponse)value, source);
				case 62: return Read((lorlania.BossMafiaRecord)value, source);
				case 63: return Read((lorlania.BossMafiaReward)value, source);
				case 64: return Read((lorlania.BossMafiaUserRecord)value, source);
				case 65: return Read((lorlania.BossWorldChallengeResponse)value, source);
				case 66: return Read((lorlania.BossWorldRecord)value, source);
				case 67: return Read((lorlania.BossWorldReward)value, source);
				case 68: return Read((lorlania.BossWorldUserRecord)value, source);
				case 69: return Read((lorlania.BuyShopRequest)value, source);
				case 70: return Read((lorlania.BuyShopResponse)value, source);
				case 71: return Read((lorlania.CancleAlianceBusinessRequest)value, source);
				case 72: return Read((lorlania.CancleAlianceBusinessResponse)value, source);
				case 73: return Read((lorlania.Challenge)value, source);
				case 74: return Read((lorlania.ChallengeReward)value, source);
				case 75: return Read((lorlania.ChallengeUser)value, source);
				case 76: return Read((lorlania.ChallengeUserReward)value, source);
				case 77: return Read((lorlania.ChallengeWorld)value, source);
				case 78: return Read((lorlania.ChatRoom)value, source);
				case 79: return Read((lorlania.CheckAlianceApplyRequest)value, source);
				case 80: return Read((lorlania.CheckAlianceApplyResponse)value, source);
				case 81: return Read((lorlania.CheckUserFriendApplyRequest)value, source);
				case 82: return Read((lorlania.ChooseServerRequest)value, source);
				case 83: return Read((lorlania.ChooseServerResponse)value, source);
				case 84: return Read((lorlania.CleanMafiaTaskRequest)value, source);
				case 85: return Read((lorlania.CleanMafiaTaskResponse)value, source);
				case 86: return Read((lorlania.CloseUserRequest)value, source);
				case 87: return Read((lorlania.ConvertRequest)value, source);
				case 88: return Read((lorlania.ConvertResponse)value, source);
				case 89: return Read((lorlania.CreateAlianceRequest)value, source);
				case 90: return Read((lorlania.CreateAlianceResponse)value, source);
				case 91: return Read((lorlania.CreatePartnerRequest)value, source);
				case 92: return Read((lorlania.CreatePartnerResponse)value, source);
				case 93: return Read((lorlania.CreateRoleRequest)value, source);
				case 94: return Read((lorlania.DeleteFriendApplyRequest)value, source);
				case 95: return Read((lorlania.DelMailRequest)value, source);
				case 96: return Read((lorlania.DepartBaseMapPveRequest)value, source);
				case 97: return Read((lorlania.DepartBaseMapPveResponse)value, source);
				case 98: return Read((lorlania.DeployRequest)value, source);
				case 99: return Read((lorlania.EmbattleAliancePositionRequest)value, source);
				// ErrorMessage goes through the same path as any other type. Nothing in this
				// switch treats key 100 differently, so it gets no special handling or early
				// return beyond what its own Read overload does.
				case 100: return Read((lorlania.ErrorMessage)value, source);
				case 101: return Read((lorlania.ExchangeAlianceItemRequest)value, source);
				case 102: return Read((lorlania.ExchangeAlianceItemResponse)value, source);
				case 103: return Read((lorlania.FaxingActivityCodeRequest)value, source);
				case 104: return Read((lorlania.FaxingActivityCodeResponse)value, source);
				case 105: return Read((lorlania.Fight)value, source);
				case 106: return Read((lorlania.FightReadySkill)value, source);
				case 107: return Read((lorlania.FightReadyUser)value, source);
				case 108: return Read((lorlania.FindUserRequest)value, source);
				case 109: return Read((lorlania.FindUserResponse)value, source);
				case 110: return Read((lorlania.FiredAlianceUserRequest)value, source);
				case 111: return Read((lorlania.FiredAlianceUserResponse)value, source);
				case 112: return Read((lorlania.GetAchievementUserResponse)value, source);
				case 113: return Read((lorlania.GetActivityAwardRequest)value, source);
				case 114: return Read((lorlania.GetActivityAwardResponse)value, source);
				case 115: return Read((lorlania.GetActivityCodeRequest)value, source);
				case 116: return Read((lorlania.GetActivityCodeResponse)value, source);
				case 117: return Read((lorlania.GetActivityGrowupInvestRequest)value, source);
				case 118: return Read((lorlania.GetActivityGrowupInvestResponse)value, source);
				case 119: return Read((lorlania.GetActivityGrowupNumberResponse)value, source);
				case 120: return Read((lorlania.GetActivityRecordResponse)value, source);
				case 121: return Read((lorlania.GetActivityResponse)value, source);
				case 122: return Read((lorlania.GetActivityShopResponse)value, source);
				case 123: return Read((lorlania.GetAlianceApplyResponse)value, source);
				case 124: return Read((lorlania.GetAlianceBackpackRequest)value, source);
				case 125: return Read((lorlania.GetAlianceBackpackResponse)value, source);
				case 126: return Read((lorlania.GetAlianceBusinessResponse)value, source);
				case 127: return Read((lorlania.GetAliancePositionResponse)value, source);
				case 128: return Read((lorlania.GetAlianceResponse)value, source);
				case 129: return Read((lorlania.GetAlianceSearchRequest)value, source);
				case 130: return Read((lorlania.GetAlianceSearchResponse)value, source);
				case 131: return Read((lorlania.GetAliancesRequest)value, source);
				case 132: return Read((lorlania.GetAliancesResponse)value, source);
				case 133: return Read((lorlania.GetAlianceTaskFightRequest)value, source);
				case 134: return Read((lorlania.GetAlianceTaskFightResponse)value, source);
				case 135: return Read((lorlania.GetAlianceTaskResponse)value, source);
				case 136: return Read((lorlania.GetAlianceUserEnemyResponse)value, source);
				case 137: return Read((lorlania.GetAlianceUserResponse)value, source);
				case 138: return Read((lorlania.GetAllBackpackRequest)value, source);
				case 139: return Read((lorlania.GetAllBackpackResponse)value, source);
				case 140: return Read((lorlania.GetAllUserDataResponse)value, source);
				case 141: return Read((lorlania.GetAllWorldMapResourceHoldResponse)value, source);
				case 142: return Read((lorlania.GetBackpackRequest)value, source);
				case 143: return Read((lorlania.GetBackpackResponse)value, source);
				case 144: return Read((lorlania.GetBossMafiaResponse)value, source);
				case 145: return Read((lorlania.GetBossPvpFightRequest)value, source);
				case 146: return Read((lorlania.GetBossPvpFightResponse)value, source);
				case 147: return Read((lorlania.GetBossWorldResponse)value, source);
				case 148: return Read((lorlania.GetChallengeRecordResponse)value, source);
				case 149: return Read((lorlania.GetChatRoomResponse)value, source);
				case 150: return Read((lorlania.GetDepartRecordResponse)value, source);
				case 151: return Read((lorlania.GetFightPartnerRequest)value, source);
				case 152: return Read((lorlania.GetFightPartnerResponse)value, source);
				case 153: return Read((lorlania.GetFightReadyDataRequest)value, source);
				case 154: return Read((lorlania.GetFightReadyDataResponse)value, source);
				case 155: return Read((lorlania.GetGuidePvpFightResponse)value, source);
				case 156: return Read((lorlania.GetInitBaseDataRequest)value, source);
				// GetInitBaseDataRequest (156) and GetInitBaseDataResponse (157) are separate from
				// InitBaseData (208) and InitBaseDataResponse (209). Similar names still get
				// unrelated keys, so a case has to be chosen by the exact type name and not by the
				// words it shares with another.
				case 157: return Read((lorlania.GetInitBaseDataResponse)value, source);
				case 158: return Read((lorlania.GetInitBaseDataVersionResponse)value, source);
				case 159: return Read((lorlania.GetMachineUserInfoResponse)value, source);
				case 160: return Read((lorlania.GetMachineUserWorldMapRequest)value, source);
				case 161: return Read((lorlania.GetMachineUserWorldMapResponse)value, source);
				case 162: return Read((lorlania.GetMafiaSignResponse)value, source);
				case 163: return Read((lorlania.GetMafiaSkillResponse)value, source);
				case 164: return Read((lorlania.GetMafiaStoreResponse)value, source);
				case 165: return Read((lorlania.GetMafiaTaskRecordRequest)value, source);
				case 166: return Read((lorlania.GetMafiaTaskRecordResponse)value, source);
				case 167: return Read((lorlania.GetMailResponse)value, source);
				case 168: return Read((lorlania.GetMarchResponse)value, source);
				case 169: return Read((lorlania.GetPartnerResponse)value, source);
				case 170: return Read((lorlania.GetPvpFightPartnerRequest)value, source);
				case 171: return Read((lorlania.GetPvpFightPartnerResponse)value, source);
				case 172: return Read((lorlania.GetPvpFightRequest)value, source);
				case 173: return Read((lorlania.GetPvpFightResponse)value, source);
				case 174: return Read((lorlania.GetPvpSettleRequest)value, source);
				case 175: return Read((lorlania.GetPvpSettleResponse)value, source);
				case 176: return Read((lorlania.GetRankListResponse)value, source);
				case 177: return Read((lorlania.GetRedPointResponse)value, source);
				case 178: return Read((lorlania.GetRookieGuideResponse)value, source);
				case 179: return Read((lorlania.GetServerResponse)value, source);
				case 180: return Read((lorlania.GetShelterGeniusResponse)value, source);
				case 181: return Read((lorlania.GetShelterProduceResponse)value, source);
				case 182: return Read((lorlania.GetTaskUserResponse)value, source);
				case 183: return Read((lorlania.GetTimeDrawAwardRequest)value, source);
				case 184: return Read((lorlania.GetTimeDrawAwardResponse)value, source);
				case 185: return Read((lorlania.GetUserAlianceBusinessResponse)value, source);
				case 186: return Read((lorlania.GetUserBusVersionResponse)value, source);
				case 187: return Read((lorlania.GetUserDataRequest)value, source);
				case 188: return Read((lorlania.GetUserDataResponse)value, source);
				case 189: return Read((lorlania.GetUserFriendApplyResponse)value, source);
				case 190: return Read((lorlania.GetUserFriendResponse)value, source);
				case 191: return Read((lorlania.GetUserHateResponse)value, source);
				case 192: return Read((lorlania.GetUserInfoResponse)value, source);
				case 193: return Read((lorlania.GetUserPartnerChipsRequest)value, source);
				case 194: return Read((lorlania.GetUserPartnerChipsResponse)value, source);
				case 195: return Read((lorlania.GetUserWorldMapRequest)value, source);
				case 196: return Read((lorlania.GetUserWorldMapResponse)value, source);
				case 197: return Read((lorlania.GetWorldMapDataRequest)value, source);
				case 198: return Read((lorlania.GetWorldMapDataResponse)value, source);
				case 199: return Read((lorlania.GetWorldMapResourceHoldRequest)value, source);
				case 200: return Read((lorlania.GetWorldMapResourceHoldResponse)value, source);
				case 201: return Read((lorlania.GetWorldMapStateResponse)value, source);
				case 202: return Read((lorlania.GetWorldTaskRecordResponse)value, source);
				case 203: return Read((lorlania.GiveUpWorldMapResourceHoldRequest)value, source);
				case 204: return Read((lorlania.GiveUpWorldMapResourceHoldResponse)value, source);
				case 205: return Read((lorlania.GuideUnlockShelterRequest)value, source);
				case 206: return Read((lorlania.GuideUnlockShelterResponse)value, source);
				case 207: return Read((lorlania.Hurt)value, source);
				case 208: return Read((lorlania.InitBaseData)value, source);
				case 209: return Read((lorlania.InitBaseDataResponse)value, source);
				case 210: return Read((lorlania.JoinAlianceTaskRequest)value, source);
				case 211: return Read((lorlania.LevelExp)value, source);
				case 212: return Read((lorlania.LevelUpArmsRequest)value, source);
				case 213: return Read((lorlania.LevelUpArmsResponse)value, source);
				case 214: return Read((lorlania.LevelUpGeniusRequest)value, source);
				case 215: return Read((lorlania.LevelUpGeniusResponse)value, source);
				case 216: return Read((lorlania.LevelUpMafiaSkillRequest)value, source);
				case 217: return Read((lorlania.LevelUpMafiaSkillResponse)value, source);
				case 218: return Read((lorlania.LoginRegisterRequest)value, source);
				case 219: return Read((lorlania.LoginRegisterResponse)value, source);
				case 220: return Read((lorlania.LoginResponse)value, source);
				case 221: return Read((lorlania.MachineBackpack)value, source);
				// MachineUser (222) and User (342) are separate entries with separate readers. A
				// key for one never reaches the other's overload, even where the two types look
				// alike.
				case 222: return Read((lorlania.MachineUser)value, source);
				case 223: return Read((lorlania.MafiaBuyRequest)value, source);
				case 224: return Read((lorlania.MafiaBuyResponse)value, source);
				case 225: return Read((lorlania.MafiaContributeRequest)value, source);
				case 226: return Read((lorlania.MafiaContributeResponse)value, source);
				case 227: return Read((lorlania.MafiaSign)value, source);
				case 228: return Read((lorlania.MafiaSignRecord)value, source);
				case 229: return Read((lorlania.MafiaSignRequest)value, source);
				case 230: return Read((lorlania.MafiaSignResponse)value, source);
				case 231: return Read((lorlania.MafiaSkill)value, source);
				case 232: return Read((lorlania.MafiaSkillRecord)value, source);
				case 233: return Read((lorlania.MafiaSkillUserRecord)value, source);
				case 234: return Read((lorlania.MafiaStore)value, source);
				case 235: return Read((lorlania.MafiaStoreRecord)value, source);
				case 236: return Read((lorlania.MafiaStoreUser)value, source);
				case 237: return Read((lorlania.MafiaStoreUserRecord)value, source);
				case 238: return Read((lorlania.MafiaTask)value, source);
				case 239: return Read((lorlania.MafiaTaskBox)value, source);
				case 240: return Read((lorlania.MafiaTaskBoxRecord)value, source);
				case 241: return Read((lorlania.MafiaTaskRecord)value, source);
				case 242: return Read((lorlania.MafiaTaskUserRecord)value, source);
				case 243: return Read((lorlania.Mail)value, source);
				case 244: return Read((lorlania.MakePartsRequest)value, source);
				case 245: return Read((lorlania.MakePartsResponse)value, source);
				case 246: return Read((lorlania.MapMarch)value, source);
				// Key 247 reaches Message and 248 reaches MessageResponse. A switch matches on the
				// key's value alone, so the textual order of the cases has no effect on dispatch.
				// Moving a case line is harmless, but changing the number on its label is not.
				case 247: return Read((lorlania.Message)value, source);
				case 248: return Read((lorlania.MessageResponse)value, source);
				case 249: return Read((lorlania.MessageTips)value, source);
				case 250: return Read((lorlania.Notice)value, source);
				case 251: return Read((lorlania.NoticeResponse)value, source);
				case 252: return Read((lorlania.OneClickCollectionResponse)value, source);
				case 253: return Read((lorlania.QuickenTimeRequest)value, source);
				case 254: return Read((lorlania.QuickenTimeResponse)value, source);
				case 255: return Read((lorlania.RandomNameRequest)value, source);
				case 256: return Read((lorlania.RandomNameResponse)value, source);
				case 257: return Read((lorlania.RankTribe)value, source);
				case 258: return Read((lorlania.RankUser)value, source);
				case 259: return Read((lorlania.ReadMailRequest)value, source);
				case 260: return Read((lorlania.ReceiveAchievementBoxRequest)value, source);
				case 261: return Read((lorlania.ReceiveAchievementBoxResponse)value, source);
				case 262: return Read((lorlania.ReceiveAchievementRequest)value, source);
				case 263: return Read((lorlania.ReceiveAchievementResponse)value, source);
				case 264: return Read((lorlania.ReceiveCardRequest)value, source);
				case 265: return Read((lorlania.ReceiveCardResponse)value, source);
				case 266: return Read((lorlania.ReceiveChallengeRequest)value, source);
				case 267: return Read((lorlania.ReceiveChallengeResponse)value, source);
				case 268: return Read((lorlania.ReceiveMafiaTaskBoxRequest)value, source);
				case 269: return Read((lorlania.ReceiveMafiaTaskBoxResponse)value, source);
				case 270: return Read((lorlania.ReceiveMafiaTaskRequest)value, source);
				case 271: return Read((lorlania.ReceiveMafiaTaskResponse)value, source);
				case 272: return Read((lorlania.ReceiveMailRequest)value, source);
				case 273: return Read((lorlania.ReceiveMailResponse)value, source);
				case 274: return Read((lorlania.ReceivePartsRequest)value, source);
				case 275: return Read((lorlania.ReceivePartsResponse)value, source);
				case 276: return Read((lorlania.ReceiveTaskBoxRequest)value, source);
				case 277: return Read((lorlania.ReceiveTaskBoxResponse)value, source);
				case 278: return Read((lorlania.ReceiveTaskRequest)value, source);
				case 279: return Read((lorlania.ReceiveTaskResponse)value, source);
				case 280: return Read((lorlania.ReceiveWorldTaskRequest)value, source);
				case 281: return Read((lorlania.ReceiveWorldTaskResponse)value, source);
				case 282: return Read((lorlania.ReleaseAlianceBusinessRequest)value, source);
				case 283: return Read((lorlania.ReleaseAlianceBusinessResponse)value, source);
				case 284: return Read((lorlania.RepairRequest)value, source);
				case 285: return Read((lorlania.RepairShelterPartsRequest)value, source);
				case 286: return Read((lorlania.RepairShelterRequest)value, source);
				case 287: return Read((lorlania.ResetGeniusRequest)value, source);
				case 288: return Read((lorlania.ResetGeniusResponse)value, source);
				case 289: return Read((lorlania.ResolveRequest)value, source);
				case 290: return Read((lorlania.RevivalRequest)value, source);
				case 291: return Read((lorlania.Reward)value, source);
				case 292: return Read((lorlania.RookieGuide)value, source);
				case 293: return Read((lorlania.SattleBaseMapPveRequest)value, source);
				case 294: return Read((lorlania.SattleBaseMapPveResponse)value, source);
				case 295: return Read((lorlania.SendEmailRequest)value, source);
				// Server, at 296, is the last key before the one case that calls a different
				// reader. Its neighbours on both sides keep the same alphabetical order.
				case 296: return Read((lorlania.Server)value, source);
				// Key 297 alone goes to ReadServiceEnum, and value is passed on uncast. Unlike every other
				// key, no type check on value is made for it in this method.
				case 297: return ReadServiceEnum(value, source);
				// From 298 on, every case is again a cast followed by a call to a Read overload.
				// The exception covers key 297 alone, not a range, so Settle through
				// WorldTaskUserRecord all follow the pattern of keys 0 to 296.
				case 298: return Read((lorlania.Settle)value, source);
				case 299: return Read((lorlania.Shop)value, source);
				case 300: return Read((lorlania.ShopRecord)value, source);
				case 301: return Read((lorlania.ShopReward)value, source);
				case 302: return Read((lorlania.Skill)value, source);
				case 303: return Read((lorlania.SubmitAlianceApplyRequest)value, source);
				case 304: return Read((lorlania.SubmitAlianceApplyResponse)value, source);
				case 305: return Read((lorlania.SubmitAlianceBusinessRequest)value, source);
				case 306: return Read((lorlania.SubmitAlianceBusinessResponse)value, source);
				case 307: return Read((lorlania.SubmitGuidePvpSettleRequest)value, source);
				case 308: return Read((lorlania.SubmitGuidePvpSettleResponse)value, source);
				case 309: return Read((lorlania.SubmitPveSettleRequest)value, source);
				case 310: return Read((lorlania.SubmitPveSettleResponse)value, source);
				case 311: return Read((lorlania.SubmitPvpSettleRequest)value, source);
				case 312: return Read((lorlania.SubmitPvpSettleResponse)value, source);
				case 313: return Read((lorlania.SubmitUserFriendApplyRequest)value, source);
				// Task (314) and its box and user types (315 to 317) are separate from WorldTask
				// (365) and MafiaTask (238). Each family gets its keys from where its names fall
				// alphabetically, not from any grouping by feature.
				case 314: return Read((lorlania.Task)value, source);
				case 315: return Read((lorlania.TaskBox)value, source);
				case 316: return Read((lorlania.TaskBoxRecord)value, source);
				case 317: return Read((lorlania.TaskUser)value, source);
				case 318: return Read((lorlania.UnlockShelterPartsRequest)value, source);
				case 319: return Read((lorlania.UnlockShelterPartsResponse)value, source);
				case 320: return Read((lorlania.UnlockShelterRequest)value, source);
				case 321: return Read((lorlania.UnlockShelterResponse)value, source);
				case 322: return Read((lorlania.UpdateAchievementUserRequest)value, source);
				case 323: return Read((lorlania.UpdateAlianceRequest)value, source);
				case 324: return Read((lorlania.UpdateBackPackDataRequest)value, source);
				case 325: return Read((lorlania.UpdateBackPackDataResponse)value, source);
				case 326: return Read((lorlania.UpdateChallengeUserRequest)value, source);
				case 327: return Read((lorlania.UpdateChallengeUserResponse)value, source);
				case 328: return Read((lorlania.UpdateChapterRequest)value, source);
				case 329: return Read((lorlania.UpdateMafiaStoreResponse)value, source);
				case 330: return Read((lorlania.UpdateMafiaTaskRequest)value, source);
				case 331: return Read((lorlania.UpdatePartnerDeployRequest)value, source);
				case 332: return Read((lorlania.UpdateRookieGuideRequest)value, source);
				case 333: return Read((lorlania.UpdateServerStateRequest)value, source);
				case 334: return Read((lorlania.UpdateShopRequest)value, source);
				case 335: return Read((lorlania.UpdateShopResponse)value, source);
				case 336: return Read((lorlania.UpdateTaskUserRequest)value, source);
				case 337: return Read((lorlania.UpdateUserServerRequest)value, source);
				case 338: return Read((lorlania.UpdateUserServerResponse)value, source);
				case 339: return Read((lorlania.UpdateWorldTaskDoubleRequest)value, source);
				case 340: return Read((lorlania.UpdateWorldTaskRecordRequest)value, source);
				case 341: return Read((lorlania.UploadUserDataRequest)value, source);
				// User is 342, and the types whose names start with it take 343 to 356. As with
				// the Activity group, their keys count from the start of the whole list, so
				// UserServer is 352, ten past User.
				case 342: return Read((lorlania.User)value, source);
				case 343: return Read((lorlania.UserBusVersion)value, source);
				case 344: return Read((lorlania.UserChapter)value, source);
				case 345: return Read((lorlania.UserChapterRecord)value, source);
				case 346: return Read((lorlania.UserCurrency)value, source);
				case 347: return Read((lorlania.UserData)value, source);
				case 348: return Read((lorlania.UserFriend)value, source);
				case 349: return Read((lorlania.UserPartner)value, source);
				case 350: return Read((lorlania.UserPartnerChips)value, source);
				case 351: return Read((lorlania.UserRookieGuide)value, source);
				case 352: return Read((lorlania.UserServer)value, source);
				case 353: return Read((lorlania.UserShelter)value, source);
				case 354: return Read((lorlania.UserShelterGenius)value, source);
				case 355: return Read((lorlania.UserShelterProduce)value, source);
				case 356: return Read((lorlania.UserShelterTime)value, source);
				case 357: return Read((lorlania.Version)value, source);
				case 358: return Read((lorlania.VipLevelExperience)value, source);
				case 359: return Read((lorlania.VipPay)value, source);
				case 360: return Read((lorlania.WorldMap)value, source);
				case 361: return Read((lorlania.WorldMapMonster)value, source);
				case 362: return Read((lorlania.WorldMapResourceHold)value, source);
				case 363: return Read((lorlania.WorldMapResources)value, source);
				case 364: return Read((lorlania.WorldMapState)value, source);
				case 365: return Read((lorlania.WorldTask)value, source);
				case 366: return Read((lorlania.WorldTaskRecord)value, source);
				// WorldTaskUserRecord at 367 is the highest key handled. A type placed after it
				// would need key 368 to keep the run free of gaps.
				case 367: return Read((lorlania.WorldTaskUserRecord)value, source);
				// Any key outside 0 to 367, negative values included, lands here and returns null
				// without reading from source. value is discarded untouched. The caller gets no
				// exception, so an unknown key shows up only as a null result, and nothing in this
				// method tells it apart from any other null.
				default: return null;
			}
		}
	}
