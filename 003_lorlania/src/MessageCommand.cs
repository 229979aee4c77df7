/*
 * Builds, once per process, a table that maps each message type in the lorlania namespace, along
 * with the ServiceEnum enum, to a dense integer key from 0 to 367, and stores it in knownTypes.
 * The static constructor fills the table in alphabetical order and publishes it only after the
 * last entry is added. ReadServiceEnum lets the object-based calling style reach the strongly
 * typed Read for ServiceEnum. The seven activity types whose Write and Read pairs are defined in
 * the other part of this class sit at keys 15 to 21.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Unboxes a non-null value to ServiceEnum and hands it to the typed Read, then returns the
    /// result boxed as object. A boxed value of an unrelated type throws InvalidCastException at
    /// the cast instead of reaching the reader.
    /// </summary>
    internal static object ReadServiceEnum(object value, ProtoReader reader)
    {
        // A caller with no existing value passes null, which cannot be unboxed. That case is
        // routed to the branch below instead of casting.
        if (value != null)
        {
            return MessageCommand.Read((lorlania.ServiceEnum)value, reader);
        }
        // With no value given, reading starts from default(ServiceEnum), the enum's zero value.
        return MessageCommand.Read(default(lorlania.ServiceEnum), reader);
    }
    /// <summary>
    /// Instances hold no state of their own, because the type table is static and is filled once,
    /// when the class is first used.
    /// </summary>
    public MessageCommand()
    {
    }
    /// <summary>
    /// The runtime runs a static constructor once, before the first instance is created or a static
    /// member is used, and runs it on one thread only. Every MessageCommand therefore sees the same
    /// finished table.
    /// </summary>
    static MessageCommand()
    {
        // A capacity of 368 equals the number of entries added below, so the dictionary never has
        // to grow while it is being filled. Adding a type without raising this number still works;
        // the dictionary just resizes once.
        System.Collections.Generic.Dictionary<System.Type, int> dictionary = new System.Collections.Generic.Dictionary<System.Type, int>(368);
        // Entries run in alphabetical order of type name, ignoring case, and the indices are dense
        // from 0 to 367. Putting a new type in its alphabetical place shifts the index of every
        // type after it. Anything keyed to an index has to move with it, such as ServiceEnum at
        // 297, which ReadServiceEnum reads. Dictionary.Add throws when a type is listed twice, but it accepts
        // two types with the same index, so the numbers stay unique only by hand.
        dictionary.Add(typeof(lorlania.Achievement), 0);
        // Keys are assigned in listing order. AchievementBox follows Achievement because a name
        // that is a prefix of another sorts first, and the same rule places MafiaSign (227) before
        // MafiaSignRecord (228).
        dictionary.Add(typeof(lorlania.AchievementBox), 1);
        dictionary.Add(typeof(lorlania.AchievementBoxRecord), 2);
        dictionary.Add(typeof(lorlania.AchievementUser), 3);
        dictionary.Add(typeof(lorlania.Activity), 4);
        dictionary.Add(typeof(lorlania.ActivityAccount), 5);
        dictionary.Add(typeof(lorlania.ActivityCodeUser), 6);
        dictionary.Add(typeof(lorlania.ActivityCumulativeRecharge), 7);
        dictionary.Add(typeof(lorlania.ActivityDrawConsume), 8);
        dictionary.Add(typeof(lorlania.ActivityDrawReward), 9);
        dictionary.Add(typeof(lorlania.ActivityDreamWorks), 10);
        dictionary.Add(typeof(lorlania.ActivityEnergyRecharge), 11);
        dictionary.Add(typeof(lorlania.ActivityFristPay), 12);
        dictionary.Add(typeof(lorlania.ActivityGiftNumber), 13);
        dictionary.Add(typeof(lorlania.ActivityGrowthFund), 14);
        // Keys 15 to 21, from ActivityGrowup to ActivitySign, are the seven types whose
        // serializers are written out in the other part of this class. Inserting a new Activity
        // type here would move every key from that point on.
        dictionary.Add(typeof(lorlania.ActivityGrowup), 15);
        dictionary.Add(typeof(lorlania.ActivityRecord), 16);
        dictionary.Add(typeof(lorlania.ActivitySevenDaysLanding), 17);
        dictionary.Add(typeof(lorlania.ActivityShop), 18);
        dictionary.Add(typeof(lorlania.ActivityShopRecord), 19);
        dictionary.Add(typeof(lorlania.ActivityShopUser), 20);
        dictionary.Add(typeof(lorlania.ActivitySign), 21);
        dictionary.Add(typeof(lorlania.ActivityTimeLimitedRecharge), 22);
        dictionary.Add(typeof(lorlania.AddMarchRequest), 23);
        // Type names are sorted as spelled, so Aliance and its related types fill keys 24 to 34
        // between AddMarchRequest and AnotherBatchResponse.
        dictionary.Add(typeof(lorlania.Aliance), 24);
        dictionary.Add(typeof(lorlania.AlianceApply), 25);
        dictionary.Add(typeof(lorlania.AlianceBackpack), 26);
        dictionary.Add(typeof(lorlania.AlianceBusiness), 27);
        dictionary.Add(typeof(lorlania.AlianceHate), 28);
        dictionary.Add(typeof(lorlania.AliancePosition), 29);
        dictionary.Add(typeof(lorlania.AlianceSearch), 30);
        dictionary.Add(typeof(lorlania.AlianceTask), 31);
        dictionary.Add(typeof(lorlania.AlianceTaskPublishRequest), 32);
        dictionary.Add(typeof(lorlania.AlianceTaskPublishResponse), 33);
        dictionary.Add(typeof(lorlania.AlianceUser), 34);
        dictionary.Add(typeof(lorlania.AnotherBatchResponse), 35);
        // This pair shows the case-insensitive order. With an ordinal compare, the capital O of
        // AttackOrder (0x4F) would come before the lowercase e of Attacker (0x65). Ignoring case,
        // e comes before o, so Attacker takes 36 and AttackOrder 37.
        dictionary.Add(typeof(lorlania.Attacker), 36);
        dictionary.Add(typeof(lorlania.AttackOrder), 37);
        dictionary.Add(typeof(lorlania.AttackTarget), 38);
        dictionary.Add(typeof(lorlania.AutoCheckAlianceApplyResponse), 39);
        dictionary.Add(typeof(lorlania.AutoEmbattleAliancePositionResponse), 40);
        dictionary.Add(typeof(lorlania.AutoReceiveMailResponse), 41);
        dictionary.Add(typeof(lorlania.Backpack), 42);
        dictionary.Add(typeof(lorlania.BaseArms), 43);
        dictionary.Add(typeof(lorlania.BaseBusVersion), 44);
        dictionary.Add(typeof(lorlania.BaseChapter), 45);
        dictionary.Add(typeof(lorlania.BaseEquipment), 46);
        dictionary.Add(typeof(lorlania.BaseMapMonster), 47);
        dictionary.Add(typeof(lorlania.BaseMapPve), 48);
        dictionary.Add(typeof(lorlania.BaseMapPveRecord), 49);
        dictionary.Add(typeof(lorlania.BaseMapPveReward), 50);
        dictionary.Add(typeof(lorlania.BaseMapResources), 51);
        dictionary.Add(typeof(lorlania.BaseMonster), 52);
        dictionary.Add(typeof(lorlania.BaseNumerical), 53);
        dictionary.Add(typeof(lorlania.BasePart), 54);
        dictionary.Add(typeof(lorlania.BasePartMake), 55);
        dictionary.Add(typeof(lorlania.BasePlot), 56);
        dictionary.Add(typeof(lorlania.BaseShelter), 57);
        dictionary.Add(typeof(lorlania.BaseShelterGenius), 58);
        dictionary.Add(typeof(lorlania.BaseShelterProduce), 59);
        dictionary.Add(typeof(lorlania.BatchRepairRequest), 60);
        dictionary.Add(typeof(lorlania.BossMafiaChallengeResponse), 61);
        dictionary.Add(typeof(lorlania.BossMafiaRecord), 62);
        dictionary.Add(typeof(lorlania.BossMafiaReward), 63);
        dictionary.Add(typeof(lorlania.BossMafiaUserRecord), 64);
        dictionary.Add(typeof(lorlania.BossWorldChallengeResponse), 65);
        dictionary.Add(typeof(lorlania.BossWorldRecord), 66);
        dictionary.Add(typeof(lorlania.BossWorldReward), 67);
        dictionary.Add(typeof(lorlania.BossWorldUserRecord), 68);
        dictionary.Add(typeof(lorlania.BuyShopRequest), 69);
        dictionary.Add(typeof(lorlania.BuyShopResponse), 70);
        dictionary.Add(typeof(lorlania.CancleAlianceBusinessRequest), 71);
        dictionary.Add(typeof(lorlania.CancleAlianceBusinessResponse), 72);
        dictionary.Add(typeof(lorlania.Challenge), 73);
        dictionary.Add(typeof(lorlania.ChallengeReward), 74);
        dictionary.Add(typeof(lorlania.ChallengeUser), 75);
        dictionary.Add(typeof(lorlania.ChallengeUserReward), 76);
        dictionary.Add(typeof(lorlania.ChallengeWorld), 77);
        dictionary.Add(typeof(lorlania.ChatRoom), 78);
        dictionary.Add(typeof(lorlania.CheckAlianceApplyRequest), 79);
        dictionary.Add(typeof(lorlania.CheckAlianceApplyResponse), 80);
        dictionary.Add(typeof(lorlania.CheckUserFriendApplyRequest), 81);
        dictionary.Add(typeof(lorlania.ChooseServerRequest), 82);
        dictionary.Add(typeof(lorlania.ChooseServerResponse), 83);
        dictionary.Add(typeof(lorlania.CleanMafiaTaskRequest), 84);
        dictionary.Add(typeof(lorlania.CleanMafiaTaskResponse), 85);
        dictionary.Add(typeof(lorlania.CloseUserRequest), 86);
        dictionary.Add(typeof(lorlania.ConvertRequest), 87);
        dictionary.Add(typeof(lorlania.ConvertResponse), 88);
        dictionary.Add(typeof(lorlania.CreateAlianceRequest), 89);
        dictionary.Add(typeof(lorlania.CreateAlianceResponse), 90);
        dictionary.Add(typeof(lorlania.CreatePartnerRequest), 91);
        dictionary.Add(typeof(lorlania.CreatePartnerResponse), 92);
        dictionary.Add(typeof(lorlania.CreateRoleRequest), 93);
        dictionary.Add(typeof(lorlania.DeleteFriendApplyRequest), 94);
        // Another case-insensitive pair: comparing Dele with DelM, lowercase e comes before m, so
        // DeleteFriendApplyRequest gets 94 and DelMailRequest 95, the reverse of what an ordinal
        // compare would give.
        dictionary.Add(typeof(lorlania.DelMailRequest), 95);
        dictionary.Add(typeof(lorlania.DepartBaseMapPveRequest), 96);
        dictionary.Add(typeof(lorlania.DepartBaseMapPveResponse), 97);
        dictionary.Add(typeof(lorlania.DeployRequest), 98);
        dictionary.Add(typeof(lorlania.EmbattleAliancePositionRequest), 99);
        dictionary.Add(typeof(lorlania.ErrorMessage), 100);
        dictionary.Add(typeof(lorlania.ExchangeAlianceItemRequest), 101);
        dictionary.Add(typeof(lorlania.ExchangeAlianceItemResponse), 102);
        dictionary.Add(typeof(lorlania.FaxingActivityCodeRequest), 103);
        dictionary.Add(typeof(lorlania.FaxingActivityCodeResponse), 104);
        dictionary.Add(typeof(lorlania.Fight), 105);
        dictionary.Add(typeof(lorlania.FightReadySkill), 106);
        dictionary.Add(typeof(lorlania.FightReadyUser), 107);
        dictionary.Add(typeof(lorlania.FindUserRequest), 108);
        dictionary.Add(typeof(lorlania.FindUserResponse), 109);
        dictionary.Add(typeof(lorlania.FiredAlianceUserRequest), 110);
        dictionary.Add(typeof(lorlania.FiredAlianceUserResponse), 111);
        dictionary.Add(typeof(lorlania.GetAchievementUserResponse), 112);
        dictionary.Add(typeof(lorlania.GetActivityAwardRequest), 113);
        dictionary.Add(typeof(lorlania.GetActivityAwardResponse), 114);
        dictionary.Add(typeof(lorlania.GetActivityCodeRequest), 115);
        dictionary.Add(typeof(lorlania.GetActivityCodeResponse), 116);
        dictionary.Add(typeof(lorlania.GetActivityGrowupInvestRequest), 117);
        dictionary.Add(typeof(lorlania.GetActivityGrowupInvestResponse), 118);
        dictionary.Add(typeof(lorlania.GetActivityGrowupNumberResponse), 119);
        dictionary.Add(typeof(lorlania.GetActivityRecordResponse), 120);
        dictionary.Add(typeof(lorlania.GetActivityResponse), 121);
        dictionary.Add(typeof(lorlania.GetActivityShopResponse), 122);
        dictionary.Add(typeof(lorlania.GetAlianceApplyResponse), 123);
        dictionary.Add(typeof(lorlania.GetAlianceBackpackRequest), 124);
        dictionary.Add(typeof(lorlania.GetAlianceBackpackResponse), 125);
        dictionary.Add(typeof(lorlania.GetAlianceBusinessResponse), 126);
        dictionary.Add(typeof(lorlania.GetAliancePositionResponse), 127);
        dictionary.Add(typeof(lorlania.GetAlianceResponse), 128);
        dictionary.Add(typeof(lorlania.GetAlianceSearchRequest), 129);
        dictionary.Add(typeof(lorlania.GetAlianceSearchResponse), 130);
        // GetAlianceSearchResponse (130) comes before GetAliancesRequest (131) because after the
        // shared alianceses, e sorts before r. GetAlianceTaskFightRequest then follows at 133.
        dictionary.Add(typeof(lorlania.GetAliancesRequest), 131);
        dictionary.Add(typeof(lorlania.GetAliancesResponse), 132);
        dictionary.Add(typeof(lorlania.GetAlianceTaskFightRequest), 133);
        dictionary.Add(typeof(lorlania.GetAlianceTaskFightResponse), 134);
        dictionary.Add(typeof(lorlania.GetAlianceTaskResponse), 135);
        dictionary.Add(typeof(lorlania.GetAlianceUserEnemyResponse), 136);
        dictionary.Add(typeof(lorlania.GetAlianceUserResponse), 137);
        dictionary.Add(typeof(lorlania.GetAllBackpackRequest), 138);
        dictionary.Add(typeof(lorlania.GetAllBackpackResponse), 139);
        dictionary.Add(typeof(lorlania.GetAllUserDataResponse), 140);
        dictionary.Add(typeof(lorlania.GetAllWorldMapResourceHoldResponse), 141);
        dictionary.Add(typeof(lorlania.GetBackpackRequest), 142);
        dictionary.Add(typeof(lorlania.GetBackpackResponse), 143);
        dictionary.Add(typeof(lorlania.GetBossMafiaResponse), 144);
        dictionary.Add(typeof(lorlania.GetBossPvpFightRequest), 145);
        dictionary.Add(typeof(lorlania.GetBossPvpFightResponse), 146);
        dictionary.Add(typeof(lorlania.GetBossWorldResponse), 147);
        dictionary.Add(typeof(lorlania.GetChallengeRecordResponse), 148);
        dictionary.Add(typeof(lorlania.GetChatRoomResponse), 149);
        dictionary.Add(typeof(lorlania.GetDepartRecordResponse), 150);
        dictionary.Add(typeof(lorlania.GetFightPartnerRequest), 151);
        dictionary.Add(typeof(lorlania.GetFightPartnerResponse), 152);
        dictionary.Add(typeof(lorlania.GetFightReadyDataRequest), 153);
        dictionary.Add(typeof(lorlania.GetFightReadyDataResponse), 154);
        dictionary.Add(typeof(lorlania.GetGuidePvpFightResponse), 155);
        dictionary.Add(typeof(lorlania.GetInitBaseDataRequest), 156);
        dictionary.Add(typeof(lorlania.GetInitBaseDataResponse), 157);
        dictionary.Add(typeof(lorlania.GetInitBaseDataVersionResponse), 158);
        dictionary.Add(typeof(lorlania.GetMachineUserInfoResponse), 159);
        dictionary.Add(typeof(lorlania.GetMachineUserWorldMapRequest), 160);
        dictionary.Add(typeof(lorlania.GetMachineUserWorldMapResponse), 161);
        dictionary.Add(typeof(lorlania.GetMafiaSignResponse), 162);
        dictionary.Add(typeof(lorlania.GetMafiaSkillResponse), 163);
        dictionary.Add(typeof(lorlania.GetMafiaStoreResponse), 164);
        dictionary.Add(typeof(lorlania.GetMafiaTaskRecordRequest), 165);
        dictionary.Add(typeof(lorlania.GetMafiaTaskRecordResponse), 166);
        dictionary.Add(typeof(lorlania.GetMailResponse), 167);
        dictionary.Add(typeof(lorlania.GetMarchResponse), 168);
        dictionary.Add(typeof(lorlania.GetPartnerResponse), 169);
        dictionary.Add(typeof(lorlania.GetPvpFightPartnerRequest), 170);
        dictionary.Add(typeof(lorlania.GetPvpFightPartnerResponse), 171);
        dictionary.Add(typeof(lorlania.GetPvpFightRequest), 172);
        dictionary.Add(typeof(lorlania.GetPvpFightResponse), 173);
        dictionary.Add(typeof(lorlania.GetPvpSettleRequest), 174);
        dictionary.Add(typeof(lorlania.GetPvpSettleResponse), 175);
        dictionary.Add(typeof(lorlania.GetRankListResponse), 176);
        dictionary.Add(typeof(lorlania.GetRedPointResponse), 177);
        dictionary.Add(typeof(lorlania.GetRookieGuideResponse), 178);
        dictionary.Add(typeof(lorlania.GetServerResponse), 179);
        dictionary.Add(typeof(lorlania.GetShelterGeniusResponse), 180);
        dictionary.Add(typeof(lorlania.GetShelterProduceResponse), 181);
        dictionary.Add(typeof(lorlania.GetTaskUserResponse), 182);
        dictionary.Add(typeof(lorlania.GetTimeDrawAwardRequest), 183);
        dictionary.Add(typeof(lorlania.GetTimeDrawAwardResponse), 184);
        dictionary.Add(typeof(lorlania.GetUserAlianceBusinessResponse), 185);
        dictionary.Add(typeof(lorlania.GetUserBusVersionResponse), 186);
        dictionary.Add(typeof(lorlania.GetUserDataRequest), 187);
        dictionary.Add(typeof(lorlania.GetUserDataResponse), 188);
        dictionary.Add(typeof(lorlania.GetUserFriendApplyResponse), 189);
        dictionary.Add(typeof(lorlania.GetUserFriendResponse), 190);
        dictionary.Add(typeof(lorlania.GetUserHateResponse), 191);
        dictionary.Add(typeof(lorlania.GetUserInfoResponse), 192);
        dictionary.Add(typeof(lorlania.GetUserPartnerChipsRequest), 193);
        dictionary.Add(typeof(lorlania.GetUserPartnerChipsResponse), 194);
        dictionary.Add(typeof(lorlania.GetUserWorldMapRequest), 195);
        dictionary.Add(typeof(lorlania.GetUserWorldMapResponse), 196);
        dictionary.Add(typeof(lorlania.GetWorldMapDataRequest), 197);
        dictionary.Add(typeof(lorlania.GetWorldMapDataResponse), 198);
        dictionary.Add(typeof(lorlania.GetWorldMapResourceHoldRequest), 199);
        dictionary.Add(typeof(lorlania.GetWorldMapResourceHoldResponse), 200);
        dictionary.Add(typeof(lorlania.GetWorldMapStateResponse), 201);
        dictionary.Add(typeof(lorlania.GetWorldTaskRecordResponse), 202);
        dictionary.Add(typeof(lorlania.GiveUpWorldMapResourceHoldRequest), 203);
        dictionary.Add(typeof(lorlania.GiveUpWorldMapResourceHoldResponse), 204);
        dictionary.Add(typeof(lorlania.GuideUnlockShelterRequest), 205);
        dictionary.Add(typeof(lorlania.GuideUnlockShelterResponse), 206);
        // The Get block ends at GiveUp and GuideUnlock (203 to 206). Hurt at 207 starts the next
        // letter, so a new Get type would push everything from here to the end up by one.
        dictionary.Add(typeof(lorlania.Hurt), 207);
        dictionary.Add(typeof(lorlania.InitBaseData), 208);
        dictionary.Add(typeof(lorlania.InitBaseDataResponse), 209);
        dictionary.Add(typeof(lorlania.JoinAlianceTaskRequest), 210);
        dictionary.Add(typeof(lorlania.LevelExp), 211);
        dictionary.Add(typeof(lorlania.LevelUpArmsRequest), 212);
        dictionary.Add(typeof(lorlania.LevelUpArmsResponse), 213);
        dictionary.Add(typeof(lorlania.LevelUpGeniusRequest), 214);
        dictionary.Add(typeof(lorlania.LevelUpGeniusResponse), 215);
        dictionary.Add(typeof(lorlania.LevelUpMafiaSkillRequest), 216);
        dictionary.Add(typeof(lorlania.LevelUpMafiaSkillResponse), 217);
        dictionary.Add(typeof(lorlania.LoginRegisterRequest), 218);
        dictionary.Add(typeof(lorlania.LoginRegisterResponse), 219);
        dictionary.Add(typeof(lorlania.LoginResponse), 220);
        dictionary.Add(typeof(lorlania.MachineBackpack), 221);
        dictionary.Add(typeof(lorlania.MachineUser), 222);
        dictionary.Add(typeof(lorlania.MafiaBuyRequest), 223);
        dictionary.Add(typeof(lorlania.MafiaBuyResponse), 224);
        dictionary.Add(typeof(lorlania.MafiaContributeRequest), 225);
        dictionary.Add(typeof(lorlania.MafiaContributeResponse), 226);
        dictionary.Add(typeof(lorlania.MafiaSign), 227);
        dictionary.Add(typeof(lorlania.MafiaSignRecord), 228);
        dictionary.Add(typeof(lorlania.MafiaSignRequest), 229);
        dictionary.Add(typeof(lorlania.MafiaSignResponse), 230);
        dictionary.Add(typeof(lorlania.MafiaSkill), 231);
        dictionary.Add(typeof(lorlania.MafiaSkillRecord), 232);
        dictionary.Add(typeof(lorlania.MafiaSkillUserRecord), 233);
        dictionary.Add(typeof(lorlania.MafiaStore), 234);
        dictionary.Add(typeof(lorlania.MafiaStoreRecord), 235);
        dictionary.Add(typeof(lorlania.MafiaStoreUser), 236);
        dictionary.Add(typeof(lorlania.MafiaStoreUserRecord), 237);
        dictionary.Add(typeof(lorlania.MafiaTask), 238);
        dictionary.Add(typeof(lorlania.MafiaTaskBox), 239);
        dictionary.Add(typeof(lorlania.MafiaTaskBoxRecord), 240);
        dictionary.Add(typeof(lorlania.MafiaTaskRecord), 241);
        dictionary.Add(typeof(lorlania.MafiaTaskUserRecord), 242);
        dictionary.Add(typeof(lorlania.Mail), 243);
        dictionary.Add(typeof(lorlania.MakePartsRequest), 244);
        dictionary.Add(typeof(lorlania.MakePartsResponse), 245);
        dictionary.Add(typeof(lorlania.MapMarch), 246);
        // Message at 247 is the plain name, and names that extend it, such as MessageResponse at
        // 248, follow it.
        dictionary.Add(typeof(lorlania.Message), 247);
        dictionary.Add(typeof(lorlania.MessageResponse), 248);
        dictionary.Add(typeof(lorlania.MessageTips), 249);
        dictionary.Add(typeof(lorlania.Notice), 250);
        dictionary.Add(typeof(lorlania.NoticeResponse), 251);
        dictionary.Add(typeof(lorlania.OneClickCollectionResponse), 252);
        dictionary.Add(typeof(lorlania.QuickenTimeRequest), 253);
        dictionary.Add(typeof(lorlania.QuickenTimeResponse), 254);
        dictionary.Add(typeof(lorlania.RandomNameRequest), 255);
        dictionary.Add(typeof(lorlania.RandomNameResponse), 256);
        dictionary.Add(typeof(lorlania.RankTribe), 257);
        dictionary.Add(typeof(lorlania.RankUser), 258);
        dictionary.Add(typeof(lorlania.ReadMailRequest), 259);
        dictionary.Add(typeof(lorlania.ReceiveAchievementBoxRequest), 260);
        dictionary.Add(typeof(lorlania.ReceiveAchievementBoxResponse), 261);
        dictionary.Add(typeof(lorlania.ReceiveAchievementRequest), 262);
        dictionary.Add(typeof(lorlania.ReceiveAchievementResponse), 263);
        dictionary.Add(typeof(lorlania.ReceiveCardRequest), 264);
        dictionary.Add(typeof(lorlania.ReceiveCardResponse), 265);
        dictionary.Add(typeof(lorlania.ReceiveChallengeRequest), 266);
        dictionary.Add(typeof(lorlania.ReceiveChallengeResponse), 267);
        dictionary.Add(typeof(lorlania.ReceiveMafiaTaskBoxRequest), 268);
        dictionary.Add(typeof(lorlania.ReceiveMafiaTaskBoxResponse), 269);
        dictionary.Add(typeof(lorlania.ReceiveMafiaTaskRequest), 270);
        dictionary.Add(typeof(lorlania.ReceiveMafiaTaskResponse), 271);
        dictionary.Add(typeof(lorlania.ReceiveMailRequest), 272);
        dictionary.Add(typeof(lorlania.ReceiveMailResponse), 273);
        dictionary.Add(typeof(lorlania.ReceivePartsRequest), 274);
        dictionary.Add(typeof(lorlania.ReceivePartsResponse), 275);
        dictionary.Add(typeof(lorlania.ReceiveTaskBoxRequest), 276);
        dictionary.Add(typeof(lorlania.ReceiveTaskBoxResponse), 277);
        dictionary.Add(typeof(lorlania.ReceiveTaskRequest), 278);
        dictionary.Add(typeof(lorlania.ReceiveTaskResponse), 279);
        dictionary.Add(typeof(lorlania.ReceiveWorldTaskRequest), 280);
        dictionary.Add(typeof(lorlania.ReceiveWorldTaskResponse), 281);
        dictionary.Add(typeof(lorlania.ReleaseAlianceBusinessRequest), 282);
        dictionary.Add(typeof(lorlania.ReleaseAlianceBusinessResponse), 283);
        dictionary.Add(typeof(lorlania.RepairRequest), 284);
        dictionary.Add(typeof(lorlania.RepairShelterPartsRequest), 285);
        dictionary.Add(typeof(lorlania.RepairShelterRequest), 286);
        dictionary.Add(typeof(lorlania.ResetGeniusRequest), 287);
        dictionary.Add(typeof(lorlania.ResetGeniusResponse), 288);
        dictionary.Add(typeof(lorlania.ResolveRequest), 289);
        dictionary.Add(typeof(lorlania.RevivalRequest), 290);
        dictionary.Add(typeof(lorlania.Reward), 291);
        dictionary.Add(typeof(lorlania.RookieGuide), 292);
        dictionary.Add(typeof(lorlania.SattleBaseMapPveRequest), 293);
        dictionary.Add(typeof(lorlania.SattleBaseMapPveResponse), 294);
        dictionary.Add(typeof(lorlania.SendEmailRequest), 295);
        // Server at 296 and Settle at 298 surround ServiceEnum. Compared letter by letter, serve
        // is before servi, and servi is before setti, which fixes all three positions.
        dictionary.Add(typeof(lorlania.Server), 296);
        // ServiceEnum is an enum among message types, and ReadServiceEnum reads it. If this entry's index
        // changes, check that the pairing still holds.
        dictionary.Add(typeof(lorlania.ServiceEnum), 297);
        dictionary.Add(typeof(lorlania.Settle), 298);
        // The Shop types (299 to 301) are separate from ActivityShop at 18. They sort under S and
        // have their own keys.
        dictionary.Add(typeof(lorlania.Shop), 299);
        dictionary.Add(typeof(lorlania.ShopRecord), 300);
        dictionary.Add(typeof(lorlania.ShopReward), 301);
        dictionary.Add(typeof(lorlania.Skill), 302);
        dictionary.Add(typeof(lorlania.SubmitAlianceApplyRequest), 303);
        dictionary.Add(typeof(lorlania.SubmitAlianceApplyResponse), 304);
        dictionary.Add(typeof(lorlania.SubmitAlianceBusinessRequest), 305);
        dictionary.Add(typeof(lorlania.SubmitAlianceBusinessResponse), 306);
        dictionary.Add(typeof(lorlania.SubmitGuidePvpSettleRequest), 307);
        dictionary.Add(typeof(lorlania.SubmitGuidePvpSettleResponse), 308);
        dictionary.Add(typeof(lorlania.SubmitPveSettleRequest), 309);
        dictionary.Add(typeof(lorlania.SubmitPveSettleResponse), 310);
        dictionary.Add(typeof(lorlania.SubmitPvpSettleRequest), 311);
        dictionary.Add(typeof(lorlania.SubmitPvpSettleResponse), 312);
        dictionary.Add(typeof(lorlania.SubmitUserFriendApplyRequest), 313);
        // Task (314) and its extensions TaskBox, TaskBoxRecord and TaskUser take 314 to 317, with
        // Submit types ending just before them at 313.
        dictionary.Add(typeof(lorlania.Task), 314);
        dictionary.Add(typeof(lorlania.TaskBox), 315);
        dictionary.Add(typeof(lorlania.TaskBoxRecord), 316);
        dictionary.Add(typeof(lorlania.TaskUser), 317);
        dictionary.Add(typeof(lorlania.UnlockShelterPartsRequest), 318);
        dictionary.Add(typeof(lorlania.UnlockShelterPartsResponse), 319);
        dictionary.Add(typeof(lorlania.UnlockShelterRequest), 320);
        dictionary.Add(typeof(lorlania.UnlockShelterResponse), 321);
        dictionary.Add(typeof(lorlania.UpdateAchievementUserRequest), 322);
        dictionary.Add(typeof(lorlania.UpdateAlianceRequest), 323);
        dictionary.Add(typeof(lorlania.UpdateBackPackDataRequest), 324);
        dictionary.Add(typeof(lorlania.UpdateBackPackDataResponse), 325);
        dictionary.Add(typeof(lorlania.UpdateChallengeUserRequest), 326);
        dictionary.Add(typeof(lorlania.UpdateChallengeUserResponse), 327);
        dictionary.Add(typeof(lorlania.UpdateChapterRequest), 328);
        dictionary.Add(typeof(lorlania.UpdateMafiaStoreResponse), 329);
        dictionary.Add(typeof(lorlania.UpdateMafiaTaskRequest), 330);
        dictionary.Add(typeof(lorlania.UpdatePartnerDeployRequest), 331);
        dictionary.Add(typeof(lorlania.UpdateRookieGuideRequest), 332);
        dictionary.Add(typeof(lorlania.UpdateServerStateRequest), 333);
        dictionary.Add(typeof(lorlania.UpdateShopRequest), 334);
        dictionary.Add(typeof(lorlania.UpdateShopResponse), 335);
        dictionary.Add(typeof(lorlania.UpdateTaskUserRequest), 336);
        dictionary.Add(typeof(lorlania.UpdateUserServerRequest), 337);
        dictionary.Add(typeof(lorlania.UpdateUserServerResponse), 338);
        dictionary.Add(typeof(lorlania.UpdateWorldTaskDoubleRequest), 339);
        dictionary.Add(typeof(lorlania.UpdateWorldTaskRecordRequest), 340);
        dictionary.Add(typeof(lorlania.UploadUserDataRequest), 341);
        // User at 342 comes before the fifteen types that extend its name, UserBusVersion through
        // UserShelterTime (343 to 356).
        dictionary.Add(typeof(lorlania.User), 342);
        dictionary.Add(typeof(lorlania.UserBusVersion), 343);
        dictionary.Add(typeof(lorlania.UserChapter), 344);
        dictionary.Add(typeof(lorlania.UserChapterRecord), 345);
        dictionary.Add(typeof(lorlania.UserCurrency), 346);
        dictionary.Add(typeof(lorlania.UserData), 347);
        dictionary.Add(typeof(lorlania.UserFriend), 348);
        dictionary.Add(typeof(lorlania.UserPartner), 349);
        dictionary.Add(typeof(lorlania.UserPartnerChips), 350);
        dictionary.Add(typeof(lorlania.UserRookieGuide), 351);
        dictionary.Add(typeof(lorlania.UserServer), 352);
        dictionary.Add(typeof(lorlania.UserShelter), 353);
        dictionary.Add(typeof(lorlania.UserShelterGenius), 354);
        dictionary.Add(typeof(lorlania.UserShelterProduce), 355);
        dictionary.Add(typeof(lorlania.UserShelterTime), 356);
        // Version 357 and the two Vip types (358 and 359) come after the User block because v
        // follows u, with the World types left to finish the table.
        dictionary.Add(typeof(lorlania.Version), 357);
        dictionary.Add(typeof(lorlania.VipLevelExperience), 358);
        dictionary.Add(typeof(lorlania.VipPay), 359);
        dictionary.Add(typeof(lorlania.WorldMap), 360);
        dictionary.Add(typeof(lorlania.WorldMapMonster), 361);
        dictionary.Add(typeof(lorlania.WorldMapResourceHold), 362);
        dictionary.Add(typeof(lorlania.WorldMapResources), 363);
        dictionary.Add(typeof(lorlania.WorldMapState), 364);
        dictionary.Add(typeof(lorlania.WorldTask), 365);
        dictionary.Add(typeof(lorlania.WorldTaskRecord), 366);
        // WorldTaskUserRecord is the last entry, so the highest key is 367 and the entry count is
        // 368, matching the capacity given when the dictionary was created. Both numbers go up by
        // one with each new type.
        dictionary.Add(typeof(lorlania.WorldTaskUserRecord), 367);
        // The table is assigned only after every Add has succeeded, so code reading knownTypes
        // never sees a partly filled dictionary. A duplicate type makes Add throw before this
        // point, and the static constructor then fails.
        MessageCommand.knownTypes = dictionary;
    }
}
