using ProtoBuf;

namespace SDK.Lib
{
	public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Reads one message whose type is picked by an integer key. This is the hook
		/// protobuf-net's TypeModel calls on a precompiled model. value is the instance to read
		/// into, or null, and the result is whatever the chosen Read returns, boxed as object.
		/// Nothing here checks the key against the bytes in source, so the caller must pass the key
		/// of the type actually encoded there. Otherwise the stream is read as a different message
		/// type.
		/// </summary>
		protected override object Deserialize(int fieldNumber, object value, ProtoReader source)
		{
			// The key selects a message type, not a field inside a message. Keys run from 0 to 367
			// with no gaps, one per type, in alphabetical order of the type names with case
			// ignored. If that order is kept, adding, removing or renaming a type shifts the key
			// of every type after it. Every other place in this model that maps types to keys must
			// then be renumbered in step, or stored and received data is read as the wrong type.
			switch(fieldNumber)
			{
				// Key 0 is a real type, so a key left at zero reads an Achievement rather than
				// falling through to null. Every case but 297 casts value to the key's type before
				// reading. A non-null value of any other type therefore throws
				// InvalidCastException here instead of being read into.
				case 0: return this.Read((lorlania.Achievement)value, source);
				case 1: return this.Read((lorlania.AchievementBox)value, source);
				case 2: return this.Read((lorlania.AchievementBoxRecord)value, source);
				case 3: return this.Read((lorlania.AchievementUser)value, source);
				case 4: return this.Read((lorlania.Activity)value, source);
				case 5: return this.Read((lorlania.ActivityAccount)value, source);
				case 6: return this.Read((lorlania.ActivityCodeUser)value, source);
				case 7: return this.Read((lorlania.ActivityCumulativeRecharge)value, source);
				case 8: return this.Read((lorlania.ActivityDrawConsume)value, source);
				case 9: return this.Read((lorlania.ActivityDrawReward)value, source);
				case 10: return this.Read((lorlania.ActivityDreamWorks)value, source);
				case 11: return this.Read((lorlania.ActivityEnergyRecharge)value, source);
				// The order follows each name exactly as spelled. This type therefore sits between
				// the E and G names, and its key is 12.
				case 12: return this.Read((lorlania.ActivityFristPay)value, source);
				case 13: return this.Read((lorlania.ActivityGiftNumber)value, source);
				case 14: return this.Read((lorlania.ActivityGrowthFund)value, source);
				case 15: return this.Read((lorlania.ActivityGrowup)value, source);
				case 16: return this.Read((lorlania.ActivityRecord)value, source);
				case 17: return this.Read((lorlania.ActivitySevenDaysLanding)value, source);
				case 18: return this.Read((lorlania.ActivityShop)value, source);
				case 19: return this.Read((lorlania.ActivityShopRecord)value, source);
				case 20: return this.Read((lorlania.ActivityShopUser)value, source);
				case 21: return this.Read((lorlania.ActivitySign)value, source);
				case 22: return this.Read((lorlania.ActivityTimeLimitedRecharge)value, source);
				case 23: return this.Read((lorlania.AddMarchRequest)value, source);
				case 24: return this.Read((lorlania.Aliance)value, source);
				case 25: return this.Read((lorlania.AlianceApply)value, source);
				case 26: return this.Read((lorlania.AlianceBackpack)value, source);
				case 27: return this.Read((lorlania.AlianceBusiness)value, source);
				case 28: return this.Read((lorlania.AlianceHate)value, source);
				case 29: return this.Read((lorlania.AliancePosition)value, source);
				case 30: return this.Read((lorlania.AlianceSearch)value, source);
				case 31: return this.Read((lorlania.AlianceTask)value, source);
				case 32: return this.Read((lorlania.AlianceTaskPublishRequest)value, source);
				case 33: return this.Read((lorlania.AlianceTaskPublishResponse)value, source);
				case 34: return this.Read((lorlania.AlianceUser)value, source);
				case 35: return this.Read((lorlania.AnotherBatchResponse)value, source);
				// Attacker (36) precedes AttackOrder (37) because, with case ignored, "attacke"
				// sorts before "attacko".
				case 36: return this.Read((lorlania.Attacker)value, source);
				case 37: return this.Read((lorlania.AttackOrder)value, source);
				case 38: return this.Read((lorlania.AttackTarget)value, source);
				case 39: return this.Read((lorlania.AutoCheckAlianceApplyResponse)value, source);
				case 40: return this.Read((lorlania.AutoEmbattleAliancePositionResponse)value, source);
				case 41: return this.Read((lorlania.AutoReceiveMailResponse)value, source);
				case 42: return this.Read((lorlania.Backpack)value, source);
				case 43: return this.Read((lorlania.BaseArms)value, source);
				case 44: return this.Read((lorlania.BaseBusVersion)value, source);
				case 45: return this.Read((lorlania.BaseChapter)value, source);
				case 46: return this.Read((lorlania.BaseEquipment)value, source);
				case 47: return this.Read((lorlania.BaseMapMonster)value, source);
				case 48: return this.Read((lorlania.BaseMapPve)value, source);
				case 49: return this.Read((lorlania.BaseMapPveRecord)value, source);
				case 50: return this.Read((lorlania.BaseMapPveReward)value, source);
				case 51: return this.Read((lorlania.BaseMapResources)value, source);
				case 52: return this.Read((lorlania.BaseMonster)value, source);
				case 53: return this.Read((lorlania.BaseNumerical)value, source);
				case 54: return this.Read((lorlania.BasePart)value, source);
				case 55: return this.Read((lorlania.BasePartMake)value, source);
				case 56: return this.Read((lorlania.BasePlot)value, source);
				case 57: return this.Read((lorlania.BaseShelter)value, source);
				case 58: return this.Read((lorlania.BaseShelterGenius)value, source);
				case 59: return this.Read((lorlania.BaseShelterProduce)value, source);
				case 60: return this.Read((lorlania.BatchRepairRequest)value, source);
				case 61: return this.Read((lorlania.BossMafiaChallengeResponse)value, source);
				case 62: return this.Read((lorlania.BossMafiaRecord)value, source);
				case 63: return this.Read((lorlania.BossMafiaReward)value, source);
				case 64: return this.Read((lorlania.BossMafiaUserRecord)value, source);
				case 65: return this.Read((lorlania.BossWorldChallengeResponse)value, source);
				case 66: return this.Read((lorlania.BossWorldRecord)value, source);
				case 67: return this.Read((lorlania.BossWorldReward)value, source);
				case 68: return this.Read((lorlania.BossWorldUserRecord)value, source);
				case 69: return this.Read((lorlania.BuyShopRequest)value, source);
				case 70: return this.Read((lorlania.BuyShopResponse)value, source);
				case 71: return this.Read((lorlania.CancleAlianceBusinessRequest)value, source);
				case 72: return this.Read((lorlania.CancleAlianceBusinessResponse)value, source);
				case 73: return this.Read((lorlania.Challenge)value, source);
				case 74: return this.Read((lorlania.ChallengeReward)value, source);
				case 75: return this.Read((lorlania.ChallengeUser)value, source);
				case 76: return this.Read((lorlania.ChallengeUserReward)value, source);
				case 77: return this.Read((lorlania.ChallengeWorld)value, source);
				case 78: return this.Read((lorlania.ChatRoom)value, source);
				case 79: return this.Read((lorlania.CheckAlianceApplyRequest)value, source);
				case 80: return this.Read((lorlania.CheckAlianceApplyResponse)value, source);
				case 81: return this.Read((lorlania.CheckUserFriendApplyRequest)value, source);
				case 82: return this.Read((lorlania.ChooseServerRequest)value, source);
				case 83: return this.Read((lorlania.ChooseServerResponse)value, source);
				case 84: return this.Read((lorlania.CleanMafiaTaskRequest)value, source);
				case 85: return this.Read((lorlania.CleanMafiaTaskResponse)value, source);
				case 86: return this.Read((lorlania.CloseUserRequest)value, source);
				case 87: return this.Read((lorlania.ConvertRequest)value, source);
				case 88: return this.Read((lorlania.ConvertResponse)value, source);
				case 89: return this.Read((lorlania.CreateAlianceRequest)value, source);
				case 90: return this.Read((lorlania.CreateAlianceResponse)value, source);
				case 91: return this.Read((lorlania.CreatePartnerRequest)value, source);
				case 92: return this.Read((lorlania.CreatePartnerResponse)value, source);
				case 93: return this.Read((lorlania.CreateRoleRequest)value, source);
				case 94: return this.Read((lorlania.DeleteFriendApplyRequest)value, source);
				// DelMailRequest follows DeleteFriendApplyRequest only because case is ignored. An
				// ordinal comparison would put 'M' (0x4D) before 'e' (0x65) and swap keys 94 and
				// 95.
				case 95: return this.Read((lorlania.DelMailRequest)value, source);
				case 96: return this.Read((lorlania.DepartBaseMapPveRequest)value, source);
				case 97: return this.Read((lorlania.DepartBaseMapPveResponse)value, source);
				case 98: return this.Read((lorlania.DeployRequest)value, source);
				case 99: return this.Read((lorlania.EmbattleAliancePositionRequest)value, source);
				case 100: return this.Read((lorlania.ErrorMessage)value, source);
				case 101: return this.Read((lorlania.ExchangeAlianceItemRequest)value, source);
				case 102: return this.Read((lorlania.ExchangeAlianceItemResponse)value, source);
				case 103: return this.Read((lorlania.FaxingActivityCodeRequest)value, source);
				case 104: return this.Read((lorlania.FaxingActivityCodeResponse)value, source);
				case 105: return this.Read((lorlania.Fight)value, source);
				case 106: return this.Read((lorlania.FightReadySkill)value, source);
				case 107: return this.Read((lorlania.FightReadyUser)value, source);
				case 108: return this.Read((lorlania.FindUserRequest)value, source);
				case 109: return this.Read((lorlania.FindUserResponse)value, source);
				case 110: return this.Read((lorlania.FiredAlianceUserRequest)value, source);
				case 111: return this.Read((lorlania.FiredAlianceUserResponse)value, source);
				case 112: return this.Read((lorlania.GetAchievementUserResponse)value, source);
				case 113: return this.Read((lorlania.GetActivityAwardRequest)value, source);
				case 114: return this.Read((lorlania.GetActivityAwardResponse)value, source);
				case 115: return this.Read((lorlania.GetActivityCodeRequest)value, source);
				case 116: return this.Read((lorlania.GetActivityCodeResponse)value, source);
				case 117: return this.Read((lorlania.GetActivityGrowupInvestRequest)value, source);
				case 118: return this.Read((lorlania.GetActivityGrowupInvestResponse)value, source);
				case 119: return this.Read((lorlania.GetActivityGrowupNumberResponse)value, source);
				case 120: return this.Read((lorlania.GetActivityRecordResponse)value, source);
				case 121: return this.Read((lorlania.GetActivityResponse)value, source);
				case 122: return this.Read((lorlania.GetActivityShopResponse)value, source);
				case 123: return this.Read((lorlania.GetAlianceApplyResponse)value, source);
				case 124: return this.Read((lorlania.GetAlianceBackpackRequest)value, source);
				case 125: return this.Read((lorlania.GetAlianceBackpackResponse)value, source);
				case 126: return this.Read((lorlania.GetAlianceBusinessResponse)value, source);
				case 127: return this.Read((lorlania.GetAliancePositionResponse)value, source);
				case 128: return this.Read((lorlania.GetAlianceResponse)value, source);
				case 129: return this.Read((lorlania.GetAlianceSearchRequest)value, source);
				case 130: return this.Read((lorlania.GetAlianceSearchResponse)value, source);
				case 131: return this.Read((lorlania.GetAliancesRequest)value, source);
				case 132: return this.Read((lorlania.GetAliancesResponse)value, source);
				case 133: return this.Read((lorlania.GetAlianceTaskFightRequest)value, source);
				case 134: return this.Read((lorlania.GetAlianceTaskFightResponse)value, source);
				case 135: return this.Read((lorlania.GetAlianceTaskResponse)value, source);
				case 136: return this.Read((lorlania.GetAlianceUserEnemyResponse)value, source);
				case 137: return this.Read((lorlania.GetAlianceUserResponse)value, source);
				case 138: return this.Read((lorlania.GetAllBackpackRequest)value, source);
				case 139: return this.Read((lorlania.GetAllBackpackResponse)value, source);
				case 140: return this.Read((lorlania.GetAllUserDataResponse)value, source);
				case 141: return this.Read((lorlania.GetAllWorldMapResourceHoldResponse)value, source);
				case 142: return this.Read((lorlania.GetBackpackRequest)value, source);
				case 143: return this.Read((lorlania.GetBackpackResponse)value, source);
				case 144: return this.Read((lorlania.GetBossMafiaResponse)value, source);
				case 145: return this.Read((lorlania.GetBossPvpFightRequest)value, source);
				case 146: return this.Read((lorlania.GetBossPvpFightResponse)value, source);
				case 147: return this.Read((lorlania.GetBossWorldResponse)value, source);
				case 148: return this.Read((lorlania.GetChallengeRecordResponse)value, source);
				case 149: return this.Read((lorlania.GetChatRoomResponse)value, source);
				case 150: return this.Read((lorlania.GetDepartRecordResponse)value, source);
				case 151: return this.Read((lorlania.GetFightPartnerRequest)value, source);
				case 152: return this.Read((lorlania.GetFightPartnerResponse)value, source);
				case 153: return this.Read((lorlania.GetFightReadyDataRequest)value, source);
				case 154: return this.Read((lorlania.GetFightReadyDataResponse)value, source);
				case 155: return this.Read((lorlania.GetGuidePvpFightResponse)value, source);
				case 156: return this.Read((lorlania.GetInitBaseDataRequest)value, source);
				case 157: return this.Read((lorlania.GetInitBaseDataResponse)value, source);
				case 158: return this.Read((lorlania.GetInitBaseDataVersionResponse)value, source);
				case 159: return this.Read((lorlania.GetMachineUserInfoResponse)value, source);
				case 160: return this.Read((lorlania.GetMachineUserWorldMapRequest)value, source);
				case 161: return this.Read((lorlania.GetMachineUserWorldMapResponse)value, source);
				case 162: return this.Read((lorlania.GetMafiaSignResponse)value, source);
				case 163: return this.Read((lorlania.GetMafiaSkillResponse)value, source);
				case 164: return this.Read((lorlania.GetMafiaStoreResponse)value, source);
				case 165: return this.Read((lorlania.GetMafiaTaskRecordRequest)value, source);
				case 166: return this.Read((lorlania.GetMafiaTaskRecordResponse)value, source);
				case 167: return this.Read((lorlania.GetMailResponse)value, source);
				case 168: return this.Read((lorlania.GetMarchResponse)value, source);
				case 169: return this.Read((lorlania.GetPartnerResponse)value, source);
				case 170: return this.Read((lorlania.GetPvpFightPartnerRequest)value, source);
				case 171: return this.Read((lorlania.GetPvpFightPartnerResponse)value, source);
				case 172: return this.Read((lorlania.GetPvpFightRequest)value, source);
				case 173: return this.Read((lorlania.GetPvpFightResponse)value, source);
				case 174: return this.Read((lorlania.GetPvpSettleRequest)value, source);
				case 175: return this.Read((lorlania.GetPvpSettleResponse)value, source);
				case 176: return this.Read((lorlania.GetRankListResponse)value, source);
				case 177: return this.Read((lorlania.GetRedPointResponse)value, source);
				case 178: return this.Read((lorlania.GetRookieGuideResponse)value, source);
				case 179: return this.Read((lorlania.GetServerResponse)value, source);
				case 180: return this.Read((lorlania.GetShelterGeniusResponse)value, source);
				case 181: return this.Read((lorlania.GetShelterProduceResponse)value, source);
				case 182: return this.Read((lorlania.GetTaskUserResponse)value, source);
				case 183: return this.Read((lorlania.GetTimeDrawAwardRequest)value, source);
				case 184: return this.Read((lorlania.GetTimeDrawAwardResponse)value, source);
				case 185: return this.Read((lorlania.GetUserAlianceBusinessResponse)value, source);
				case 186: return this.Read((lorlania.GetUserBusVersionResponse)value, source);
				case 187: return this.Read((lorlania.GetUserDataRequest)value, source);
				case 188: return this.Read((lorlania.GetUserDataResponse)value, source);
				case 189: return this.Read((lorlania.GetUserFriendApplyResponse)value, source);
				case 190: return this.Read((lorlania.GetUserFriendResponse)value, source);
				case 191: return this.Read((lorlania.GetUserHateResponse)value, source);
				case 192: return this.Read((lorlania.GetUserInfoResponse)value, source);
				case 193: return this.Read((lorlania.GetUserPartnerChipsRequest)value, source);
				case 194: return this.Read((lorlania.GetUserPartnerChipsResponse)value, source);
				case 195: return this.Read((lorlania.GetUserWorldMapRequest)value, source);
				case 196: return this.Read((lorlania.GetUserWorldMapResponse)value, source);
				case 197: return this.Read((lorlania.GetWorldMapDataRequest)value, source);
				case 198: return this.Read((lorlania.GetWorldMapDataResponse)value, source);
				case 199: return this.Read((lorlania.GetWorldMapResourceHoldRequest)value, source);
				case 200: return this.Read((lorlania.GetWorldMapResourceHoldResponse)value, source);
				case 201: return this.Read((lorlania.GetWorldMapStateResponse)value, source);
				case 202: return this.Read((lorlania.GetWorldTaskRecordResponse)value, source);
				case 203: return this.Read((lorlania.GiveUpWorldMapResourceHoldRequest)value, source);
				case 204: return this.Read((lorlania.GiveUpWorldMapResourceHoldResponse)value, source);
				case 205: return this.Read((lorlania.GuideUnlockShelterRequest)value, source);
				case 206: return this.Read((lorlania.GuideUnlockShelterResponse)value, source);
				case 207: return this.Read((lorlania.Hurt)value, source);
				case 208: return this.Read((lorlania.InitBaseData)value, source);
				case 209: return this.Read((lorlania.InitBaseDataResponse)value, source);
				case 210: return this.Read((lorlania.JoinAlianceTaskRequest)value, source);
				case 211: return this.Read((lorlania.LevelExp)value, source);
				case 212: return this.Read((lorlania.LevelUpArmsRequest)value, source);
				case 213: return this.Read((lorlania.LevelUpArmsResponse)value, source);
				case 214: return this.Read((lorlania.LevelUpGeniusRequest)value, source);
				case 215: return this.Read((lorlania.LevelUpGeniusResponse)value, source);
				case 216: return this.Read((lorlania.LevelUpMafiaSkillRequest)value, source);
				case 217: return this.Read((lorlania.LevelUpMafiaSkillResponse)value, source);
				case 218: return this.Read((lorlania.LoginRegisterRequest)value, source);
				case 219: return this.Read((lorlania.LoginRegisterResponse)value, source);
				case 220: return this.Read((lorlania.LoginResponse)value, source);
				case 221: return this.Read((lorlania.MachineBackpack)value, source);
				case 222: return this.Read((lorlania.MachineUser)value, source);
				case 223: return this.Read((lorlania.MafiaBuyRequest)value, source);
				case 224: return this.Read((lorlania.MafiaBuyResponse)value, source);
				case 225: return this.Read((lorlania.MafiaContributeRequest)value, source);
				case 226: return this.Read((lorlania.MafiaContributeResponse)value, source);
				case 227: return this.Read((lorlania.MafiaSign)value, source);
				case 228: return this.Read((lorlania.MafiaSignRecord)value, source);
				case 229: return this.Read((lorlania.MafiaSignRequest)value, source);
				case 230: return this.Read((lorlania.MafiaSignResponse)value, source);
				case 231: return this.Read((lorlania.MafiaSkill)value, source);
				case 232: return this.Read((lorlania.MafiaSkillRecord)value, source);
				case 233: return this.Read((lorlania.MafiaSkillUserRecord)value, source);
				case 234: return this.Read((lorlania.MafiaStore)value, source);
				case 235: return this.Read((lorlania.MafiaStoreRecord)value, source);
				case 236: return this.Read((lorlania.MafiaStoreUser)value, source);
				case 237: return this.Read((lorlania.MafiaStoreUserRecord)value, source);
				case 238: return this.Read((lorlania.MafiaTask)value, source);
				case 239: return this.Read((lorlania.MafiaTaskBox)value, source);
				case 240: return this.Read((lorlania.MafiaTaskBoxRecord)value, source);
				case 241: return this.Read((lorlania.MafiaTaskRecord)value, source);
				case 242: return this.Read((lorlania.MafiaTaskUserRecord)value, source);
				case 243: return this.Read((lorlania.Mail)value, source);
				case 244: return this.Read((lorlania.MakePartsRequest)value, source);
				case 245: return this.Read((lorlania.MakePartsResponse)value, source);
				case 246: return this.Read((lorlania.MapMarch)value, source);
				case 247: return this.Read((lorlania.Message)value, source);
				case 248: return this.Read((lorlania.MessageResponse)value, source);
				case 249: return this.Read((lorlania.MessageTips)value, source);
				case 250: return this.Read((lorlania.Notice)value, source);
				case 251: return this.Read((lorlania.NoticeResponse)value, source);
				case 252: return this.Read((lorlania.OneClickCollectionResponse)value, source);
				case 253: return this.Read((lorlania.QuickenTimeRequest)value, source);
				case 254: return this.Read((lorlania.QuickenTimeResponse)value, source);
				case 255: return this.Read((lorlania.RandomNameRequest)value, source);
				case 256: return this.Read((lorlania.RandomNameResponse)value, source);
				case 257: return this.Read((lorlania.RankTribe)value, source);
				case 258: return this.Read((lorlania.RankUser)value, source);
				case 259: return this.Read((lorlania.ReadMailRequest)value, source);
				case 260: return this.Read((lorlania.ReceiveAchievementBoxRequest)value, source);
				case 261: return this.Read((lorlania.ReceiveAchievementBoxResponse)value, source);
				case 262: return this.Read((lorlania.ReceiveAchievementRequest)value, source);
				case 263: return this.Read((lorlania.ReceiveAchievementResponse)value, source);
				case 264: return this.Read((lorlania.ReceiveCardRequest)value, source);
				case 265: return this.Read((lorlania.ReceiveCardResponse)value, source);
				case 266: return this.Read((lorlania.ReceiveChallengeRequest)value, source);
				case 267: return this.Read((lorlania.ReceiveChallengeResponse)value, source);
				case 268: return this.Read((lorlania.ReceiveMafiaTaskBoxRequest)value, source);
				case 269: return this.Read((lorlania.ReceiveMafiaTaskBoxResponse)value, source);
				case 270: return this.Read((lorlania.ReceiveMafiaTaskRequest)value, source);
				case 271: return this.Read((lorlania.ReceiveMafiaTaskResponse)value, source);
				case 272: return this.Read((lorlania.ReceiveMailRequest)value, source);
				case 273: return this.Read((lorlania.ReceiveMailResponse)value, source);
				case 274: return this.Read((lorlania.ReceivePartsRequest)value, source);
				case 275: return this.Read((lorlania.ReceivePartsResponse)value, source);
				case 276: return this.Read((lorlania.ReceiveTaskBoxRequest)value, source);
				case 277: return this.Read((lorlania.ReceiveTaskBoxResponse)value, source);
				case 278: return this.Read((lorlania.ReceiveTaskRequest)value, source);
				case 279: return this.Read((lorlania.ReceiveTaskResponse)value, source);
				case 280: return this.Read((lorlania.ReceiveWorldTaskRequest)value, source);
				case 281: return this.Read((lorlania.ReceiveWorldTaskResponse)value, source);
				case 282: return this.Read((lorlania.ReleaseAlianceBusinessRequest)value, source);
				case 283: return this.Read((lorlania.ReleaseAlianceBusinessResponse)value, source);
				case 284: return this.Read((lorlania.RepairRequest)value, source);
				case 285: return this.Read((lorlania.RepairShelterPartsRequest)value, source);
				case 286: return this.Read((lorlania.RepairShelterRequest)value, source);
				case 287: return this.Read((lorlania.ResetGeniusRequest)value, source);
				case 288: return this.Read((lorlania.ResetGeniusResponse)value, source);
				case 289: return this.Read((lorlania.ResolveRequest)value, source);
				case 290: return this.Read((lorlania.RevivalRequest)value, source);
				case 291: return this.Read((lorlania.Reward)value, source);
				case 292: return this.Read((lorlania.RookieGuide)value, source);
				case 293: return this.Read((lorlania.SattleBaseMapPveRequest)value, source);
				case 294: return this.Read((lorlania.SattleBaseMapPveResponse)value, source);
				case 295: return this.Read((lorlania.SendEmailRequest)value, source);
				case 296: return this.Read((lorlania.Server)value, source);
				// Key 297 alone goes to _297, and value is passed on uncast. Unlike every other
				// key, no type check on value is made for it in this method.
				case 297: return this._297(value, source);
				case 298: return this.Read((lorlania.Settle)value, source);
				case 299: return this.Read((lorlania.Shop)value, source);
				case 300: return this.Read((lorlania.ShopRecord)value, source);
				case 301: return this.Read((lorlania.ShopReward)value, source);
				case 302: return this.Read((lorlania.Skill)value, source);
				case 303: return this.Read((lorlania.SubmitAlianceApplyRequest)value, source);
				case 304: return this.Read((lorlania.SubmitAlianceApplyResponse)value, source);
				case 305: return this.Read((lorlania.SubmitAlianceBusinessRequest)value, source);
				case 306: return this.Read((lorlania.SubmitAlianceBusinessResponse)value, source);
				case 307: return this.Read((lorlania.SubmitGuidePvpSettleRequest)value, source);
				case 308: return this.Read((lorlania.SubmitGuidePvpSettleResponse)value, source);
				case 309: return this.Read((lorlania.SubmitPveSettleRequest)value, source);
				case 310: return this.Read((lorlania.SubmitPveSettleResponse)value, source);
				case 311: return this.Read((lorlania.SubmitPvpSettleRequest)value, source);
				case 312: return this.Read((lorlania.SubmitPvpSettleResponse)value, source);
				case 313: return this.Read((lorlania.SubmitUserFriendApplyRequest)value, source);
				case 314: return this.Read((lorlania.Task)value, source);
				case 315: return this.Read((lorlania.TaskBox)value, source);
				case 316: return this.Read((lorlania.TaskBoxRecord)value, source);
				case 317: return this.Read((lorlania.TaskUser)value, source);
				case 318: return this.Read((lorlania.UnlockShelterPartsRequest)value, source);
				case 319: return this.Read((lorlania.UnlockShelterPartsResponse)value, source);
				case 320: return this.Read((lorlania.UnlockShelterRequest)value, source);
				case 321: return this.Read((lorlania.UnlockShelterResponse)value, source);
				case 322: return this.Read((lorlania.UpdateAchievementUserRequest)value, source);
				case 323: return this.Read((lorlania.UpdateAlianceRequest)value, source);
				case 324: return this.Read((lorlania.UpdateBackPackDataRequest)value, source);
				case 325: return this.Read((lorlania.UpdateBackPackDataResponse)value, source);
				case 326: return this.Read((lorlania.UpdateChallengeUserRequest)value, source);
				case 327: return this.Read((lorlania.UpdateChallengeUserResponse)value, source);
				case 328: return this.Read((lorlania.UpdateChapterRequest)value, source);
				case 329: return this.Read((lorlania.UpdateMafiaStoreResponse)value, source);
				case 330: return this.Read((lorlania.UpdateMafiaTaskRequest)value, source);
				case 331: return this.Read((lorlania.UpdatePartnerDeployRequest)value, source);
				case 332: return this.Read((lorlania.UpdateRookieGuideRequest)value, source);
				case 333: return this.Read((lorlania.UpdateServerStateRequest)value, source);
				case 334: return this.Read((lorlania.UpdateShopRequest)value, source);
				case 335: return this.Read((lorlania.UpdateShopResponse)value, source);
				case 336: return this.Read((lorlania.UpdateTaskUserRequest)value, source);
				case 337: return this.Read((lorlania.UpdateUserServerRequest)value, source);
				case 338: return this.Read((lorlania.UpdateUserServerResponse)value, source);
				case 339: return this.Read((lorlania.UpdateWorldTaskDoubleRequest)value, source);
				case 340: return this.Read((lorlania.UpdateWorldTaskRecordRequest)value, source);
				case 341: return this.Read((lorlania.UploadUserDataRequest)value, source);
				case 342: return this.Read((lorlania.User)value, source);
				case 343: return this.Read((lorlania.UserBusVersion)value, source);
				case 344: return this.Read((lorlania.UserChapter)value, source);
				case 345: return this.Read((lorlania.UserChapterRecord)value, source);
				case 346: return this.Read((lorlania.UserCurrency)value, source);
				case 347: return this.Read((lorlania.UserData)value, source);
				case 348: return this.Read((lorlania.UserFriend)value, source);
				case 349: return this.Read((lorlania.UserPartner)value, source);
				case 350: return this.Read((lorlania.UserPartnerChips)value, source);
				case 351: return this.Read((lorlania.UserRookieGuide)value, source);
				case 352: return this.Read((lorlania.UserServer)value, source);
				case 353: return this.Read((lorlania.UserShelter)value, source);
				case 354: return this.Read((lorlania.UserShelterGenius)value, source);
				case 355: return this.Read((lorlania.UserShelterProduce)value, source);
				case 356: return this.Read((lorlania.UserShelterTime)value, source);
				case 357: return this.Read((lorlania.Version)value, source);
				case 358: return this.Read((lorlania.VipLevelExperience)value, source);
				case 359: return this.Read((lorlania.VipPay)value, source);
				case 360: return this.Read((lorlania.WorldMap)value, source);
				case 361: return this.Read((lorlania.WorldMapMonster)value, source);
				case 362: return this.Read((lorlania.WorldMapResourceHold)value, source);
				case 363: return this.Read((lorlania.WorldMapResources)value, source);
				case 364: return this.Read((lorlania.WorldMapState)value, source);
				case 365: return this.Read((lorlania.WorldTask)value, source);
				case 366: return this.Read((lorlania.WorldTaskRecord)value, source);
				// 367 is the highest key. A type that sorts after WorldTaskUserRecord would take
				// 368, and this default would no longer catch that key.
				case 367: return this.Read((lorlania.WorldTaskUserRecord)value, source);
				// Any key outside 0 to 367, negative ones included, returns null without touching
				// source, so the stream position is left where it was. Callers must check for null
				// before using the result.
				default: return null;
			}
		}
	}
}
