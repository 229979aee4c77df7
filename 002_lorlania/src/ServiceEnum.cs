/*
 * Gives each named request handler a fixed integer code so that protobuf-net can carry which
 * handler a message targets as a plain number. The ProtoContract and ProtoEnum attributes give the
 * type and each member an explicit schema name and wire value. Every wire value here equals the
 * member's own C# constant, so numbers and names map one to one. There are 162 members, numbered 1
 * to 162 with no gaps or repeats. The type only defines the codes; routing a request to a handler
 * has to be done by code that switches on or looks up these values.
 */
using ProtoBuf;

namespace lorlania
{
/// <summary>
/// The contract Name sets the name protobuf-net uses for this enum when it describes the schema,
/// separate from the C# namespace. Renaming the C# type leaves the schema name as written in this
/// string unless the string is changed too.
/// </summary>
[ProtoContract(Name = @"ServiceEnum")]
public enum ServiceEnum
{
            
    /// <summary>
    /// Numbering starts at 1, so no member equals 0. Zero is what default(ServiceEnum) and any
    /// unassigned ServiceEnum field hold, so a zero value names no handler, and Enum.IsDefined
    /// returns false for it.
    /// </summary>
    [ProtoEnum(Name = @"InitBaseDataHandler", Value = 1)]
    InitBaseDataHandler = 1,
            
    /// <summary>
    /// Each ProtoEnum Value repeats the constant on its member. Keeping the two equal makes the
    /// number written on the wire the same as the one a cast to int returns:
    /// (int)ServiceEnum.LoginHandler and its encoded value are both 2.
    /// </summary>
    [ProtoEnum(Name = @"LoginHandler", Value = 2)]
    LoginHandler = 2,
            
    [ProtoEnum(Name = @"LoginRegisterHandler", Value = 3)]
    LoginRegisterHandler = 3,
            
    /// <summary>
    /// Because every value is given explicitly, reordering members in the source changes nothing on
    /// the wire, but changing a number does. A peer built with the old number would read that
    /// request as a different member or as an undefined value.
    /// </summary>
    [ProtoEnum(Name = @"ChooseServerHandler", Value = 4)]
    ChooseServerHandler = 4,
            
    [ProtoEnum(Name = @"NoticeHandler", Value = 5)]
    NoticeHandler = 5,
            
    /// <summary>
    /// Casts run without checks in both directions. (ServiceEnum)6 yields CreateRoleHandler, while
    /// (ServiceEnum)500 also compiles and runs, giving a value that matches no member. Code that
    /// casts an incoming integer can test it with Enum.IsDefined before dispatching.
    /// </summary>
    [ProtoEnum(Name = @"CreateRoleHandler", Value = 6)]
    CreateRoleHandler = 6,
            
    [ProtoEnum(Name = @"RandomNameHandler", Value = 7)]
    RandomNameHandler = 7,
            
    /// <summary>
    /// RepairHandler, BatchRepairHandler and ResolveHandler take the consecutive codes 8, 9 and 10.
    /// Nothing in the type depends on neighbouring members being related, so a handler may not
    /// treat a numeric range as a category.
    /// </summary>
    [ProtoEnum(Name = @"RepairHandler", Value = 8)]
    RepairHandler = 8,
            
    [ProtoEnum(Name = @"BatchRepairHandler", Value = 9)]
    BatchRepairHandler = 9,
            
    [ProtoEnum(Name = @"ResolveHandler", Value = 10)]
    ResolveHandler = 10,
            
    [ProtoEnum(Name = @"DeployHandler", Value = 11)]
    DeployHandler = 11,
            
    /// <summary>
    /// Codes 12 to 15 pair each user lookup with a machine-user counterpart one number higher: 12
    /// and 13 for user info, and 14 and 15 for the world map. The two variants are distinct values,
    /// and each must be handled on its own.
    /// </summary>
    [ProtoEnum(Name = @"GetUserInfoHandler", Value = 12)]
    GetUserInfoHandler = 12,
            
    [ProtoEnum(Name = @"GetMachineUserInfoHandler", Value = 13)]
    GetMachineUserInfoHandler = 13,
            
    [ProtoEnum(Name = @"GetUserWorldMapHandler", Value = 14)]
    GetUserWorldMapHandler = 14,
            
    [ProtoEnum(Name = @"GetMachineUserWorldMapHandler", Value = 15)]
    GetMachineUserWorldMapHandler = 15,
            
    [ProtoEnum(Name = @"GetWorldMapStateHandler", Value = 16)]
    GetWorldMapStateHandler = 16,
            
    /// <summary>
    /// Codes 17 to 32 all carry Aliance in their names, but more members of that family appear
    /// later, at 35 to 39, 63, 66 to 68, 97 and 98. Any new member must take an unused number,
    /// which starts at 163.
    /// </summary>
    [ProtoEnum(Name = @"GetAliancesHandler", Value = 17)]
    GetAliancesHandler = 17,
            
    [ProtoEnum(Name = @"CreateAlianceHandler", Value = 18)]
    CreateAlianceHandler = 18,
            
    [ProtoEnum(Name = @"GetAlianceBackpackHandler", Value = 19)]
    GetAlianceBackpackHandler = 19,
            
    [ProtoEnum(Name = @"ExchangeAlianceItemHandler", Value = 20)]
    ExchangeAlianceItemHandler = 20,
            
    [ProtoEnum(Name = @"GetAlianceUserEnemyHandler", Value = 21)]
    GetAlianceUserEnemyHandler = 21,
            
    [ProtoEnum(Name = @"FiredAlianceUserHandler", Value = 22)]
    FiredAlianceUserHandler = 22,
            
    [ProtoEnum(Name = @"FiredAlianceHandler", Value = 23)]
    FiredAlianceHandler = 23,
            
    [ProtoEnum(Name = @"GetAlianceApplyHandler", Value = 24)]
    GetAlianceApplyHandler = 24,
            
    [ProtoEnum(Name = @"CheckAlianceApplyHandler", Value = 25)]
    CheckAlianceApplyHandler = 25,
            
    [ProtoEnum(Name = @"AutoCheckAlianceApplyHandler", Value = 26)]
    AutoCheckAlianceApplyHandler = 26,
            
    [ProtoEnum(Name = @"GetAliancePositionHandler", Value = 27)]
    GetAliancePositionHandler = 27,
            
    [ProtoEnum(Name = @"GetAlianceUserHandler", Value = 28)]
    GetAlianceUserHandler = 28,
            
    [ProtoEnum(Name = @"EmbattleAliancePositionHandler", Value = 29)]
    EmbattleAliancePositionHandler = 29,
            
    [ProtoEnum(Name = @"AutoEmbattleAliancePositionHandler", Value = 30)]
    AutoEmbattleAliancePositionHandler = 30,
            
    [ProtoEnum(Name = @"UpdateAlianceHandler", Value = 31)]
    UpdateAlianceHandler = 31,
            
    [ProtoEnum(Name = @"SubmitAlianceApplyHandler", Value = 32)]
    SubmitAlianceApplyHandler = 32,
            
    /// <summary>
    /// GetFightPartnerHandler (33) and GetPvpFightPartnerHandler (85) are separate codes. Similar
    /// names never share a value, so a handler keyed on one will not receive the other.
    /// </summary>
    [ProtoEnum(Name = @"GetFightPartnerHandler", Value = 33)]
    GetFightPartnerHandler = 33,
            
    [ProtoEnum(Name = @"GetFightReadyDataHandler", Value = 34)]
    GetFightReadyDataHandler = 34,
            
    [ProtoEnum(Name = @"ReleaseAlianceBusinessHandler", Value = 35)]
    ReleaseAlianceBusinessHandler = 35,
            
    [ProtoEnum(Name = @"GetAlianceBusinessHandler", Value = 36)]
    GetAlianceBusinessHandler = 36,
            
    [ProtoEnum(Name = @"SubmitAlianceBusinessHandler", Value = 37)]
    SubmitAlianceBusinessHandler = 37,
            
    [ProtoEnum(Name = @"GetUserAlianceBusinessHandler", Value = 38)]
    GetUserAlianceBusinessHandler = 38,
            
    [ProtoEnum(Name = @"CancleAlianceBusinessHandler", Value = 39)]
    CancleAlianceBusinessHandler = 39,
            
    /// <summary>
    /// As with every member, the Name string matches the C# identifier exactly, so schema output
    /// and ToString() give the same text for GetChatRoomHandler.
    /// </summary>
    [ProtoEnum(Name = @"GetChatRoomHandler", Value = 40)]
    GetChatRoomHandler = 40,
            
    [ProtoEnum(Name = @"SubmitUserFriendApplyHandler", Value = 41)]
    SubmitUserFriendApplyHandler = 41,
            
    [ProtoEnum(Name = @"CheckUserFriendApplyHandler", Value = 42)]
    CheckUserFriendApplyHandler = 42,
            
    [ProtoEnum(Name = @"GetUserFriendHandler", Value = 43)]
    GetUserFriendHandler = 43,
            
    [ProtoEnum(Name = @"GetUserFriendApplyHandler", Value = 44)]
    GetUserFriendApplyHandler = 44,
            
    /// <summary>
    /// The Mail members sit at 45 to 49, while ReadMailHandler sits apart at 121. Numeric order
    /// does not follow name families, so a request's family cannot be found by comparing its code
    /// against a range.
    /// </summary>
    [ProtoEnum(Name = @"GetMailHandler", Value = 45)]
    GetMailHandler = 45,
            
    [ProtoEnum(Name = @"ReceiveMailHandler", Value = 46)]
    ReceiveMailHandler = 46,
            
    [ProtoEnum(Name = @"AutoReceiveMailHandler", Value = 47)]
    AutoReceiveMailHandler = 47,
            
    [ProtoEnum(Name = @"DelMailHandler", Value = 48)]
    DelMailHandler = 48,
            
    [ProtoEnum(Name = @"AutoDelMailHandler", Value = 49)]
    AutoDelMailHandler = 49,
            
    /// <summary>
    /// The Task members 50 to 53 and the Achievement members 54 to 57 have the same shape: get,
    /// receive, receive box and update, each with its own code.
    /// </summary>
    [ProtoEnum(Name = @"GetTaskUserHandler", Value = 50)]
    GetTaskUserHandler = 50,
            
    [ProtoEnum(Name = @"ReceiveTaskHandler", Value = 51)]
    ReceiveTaskHandler = 51,
            
    [ProtoEnum(Name = @"ReceiveTaskBoxHandler", Value = 52)]
    ReceiveTaskBoxHandler = 52,
            
    [ProtoEnum(Name = @"UpdateTaskUserHandler", Value = 53)]
    UpdateTaskUserHandler = 53,
            
    [ProtoEnum(Name = @"GetAchievementUserHandler", Value = 54)]
    GetAchievementUserHandler = 54,
            
    [ProtoEnum(Name = @"ReceiveAchievementHandler", Value = 55)]
    ReceiveAchievementHandler = 55,
            
    [ProtoEnum(Name = @"ReceiveAchievementBoxHandler", Value = 56)]
    ReceiveAchievementBoxHandler = 56,
            
    [ProtoEnum(Name = @"UpdateAchievementUserHandler", Value = 57)]
    UpdateAchievementUserHandler = 57,
            
    [ProtoEnum(Name = @"SattleBaseMapPveHandler", Value = 58)]
    SattleBaseMapPveHandler = 58,
            
    /// <summary>
    /// The version lookups at 59 and 60 and the data lookups at 61 and 62 are four distinct codes,
    /// even though each version member has a matching data member two numbers higher.
    /// </summary>
    [ProtoEnum(Name = @"GetUserDataVersionHandler", Value = 59)]
    GetUserDataVersionHandler = 59,
            
    [ProtoEnum(Name = @"GetInitBaseDataVersionHandler", Value = 60)]
    GetInitBaseDataVersionHandler = 60,
            
    [ProtoEnum(Name = @"GetUserDataHandler", Value = 61)]
    GetUserDataHandler = 61,
            
    [ProtoEnum(Name = @"GetInitBaseDataHandler", Value = 62)]
    GetInitBaseDataHandler = 62,
            
    [ProtoEnum(Name = @"GetAlianceHandler", Value = 63)]
    GetAlianceHandler = 63,
            
    [ProtoEnum(Name = @"GetRookieGuideHandler", Value = 64)]
    GetRookieGuideHandler = 64,
            
    [ProtoEnum(Name = @"UpdateRookieGuideHandler", Value = 65)]
    UpdateRookieGuideHandler = 65,
            
    [ProtoEnum(Name = @"AlianceTaskPublishHandler", Value = 66)]
    AlianceTaskPublishHandler = 66,
            
    [ProtoEnum(Name = @"GetAlianceSearchHandler", Value = 67)]
    GetAlianceSearchHandler = 67,
            
    [ProtoEnum(Name = @"GetAlianceTaskHandler", Value = 68)]
    GetAlianceTaskHandler = 68,
            
    /// <summary>
    /// AnotherBatchHandler at 69 is matched by its identifier like any other member. Its Name
    /// string is the identifier unchanged.
    /// </summary>
    [ProtoEnum(Name = @"AnotherBatchHandler", Value = 69)]
    AnotherBatchHandler = 69,
            
    [ProtoEnum(Name = @"DeleteFriendHandler", Value = 70)]
    DeleteFriendHandler = 70,
            
    [ProtoEnum(Name = @"GetMarchHandler", Value = 71)]
    GetMarchHandler = 71,
            
    [ProtoEnum(Name = @"AddMarchHandler", Value = 72)]
    AddMarchHandler = 72,
            
    [ProtoEnum(Name = @"GetPvpFightHandler", Value = 73)]
    GetPvpFightHandler = 73,
            
    [ProtoEnum(Name = @"GetPvpSettleHandler", Value = 74)]
    GetPvpSettleHandler = 74,
            
    [ProtoEnum(Name = @"SubmitPvpSettleHandler", Value = 75)]
    SubmitPvpSettleHandler = 75,
            
    [ProtoEnum(Name = @"GetBackpackHandler", Value = 76)]
    GetBackpackHandler = 76,
            
    [ProtoEnum(Name = @"BuyShopHandler", Value = 77)]
    BuyShopHandler = 77,
            
    [ProtoEnum(Name = @"GetActivityShopHandler", Value = 78)]
    GetActivityShopHandler = 78,
            
    [ProtoEnum(Name = @"ReceiveCardHandler", Value = 79)]
    ReceiveCardHandler = 79,
            
    [ProtoEnum(Name = @"UpdateShopHandler", Value = 80)]
    UpdateShopHandler = 80,
            
    [ProtoEnum(Name = @"SubmitPveSettleHandler", Value = 81)]
    SubmitPveSettleHandler = 81,
            
    [ProtoEnum(Name = @"GetAllWorldMapResourceHoldHandler", Value = 82)]
    GetAllWorldMapResourceHoldHandler = 82,
            
    [ProtoEnum(Name = @"GetWorldMapResourceHoldHandler", Value = 83)]
    GetWorldMapResourceHoldHandler = 83,
            
    [ProtoEnum(Name = @"GiveUpWorldMapResourceHoldHandler", Value = 84)]
    GiveUpWorldMapResourceHoldHandler = 84,
            
    [ProtoEnum(Name = @"GetPvpFightPartnerHandler", Value = 85)]
    GetPvpFightPartnerHandler = 85,
            
    [ProtoEnum(Name = @"GetAllBackpackHandler", Value = 86)]
    GetAllBackpackHandler = 86,
            
    [ProtoEnum(Name = @"UnlockShelterHandler", Value = 87)]
    UnlockShelterHandler = 87,
            
    [ProtoEnum(Name = @"UnlockShelterPartsHandler", Value = 88)]
    UnlockShelterPartsHandler = 88,
            
    [ProtoEnum(Name = @"RepairShelterPartsHandler", Value = 89)]
    RepairShelterPartsHandler = 89,
            
    [ProtoEnum(Name = @"RepairShelterHandler", Value = 90)]
    RepairShelterHandler = 90,
            
    [ProtoEnum(Name = @"GuideUnlockShelterHandler", Value = 91)]
    GuideUnlockShelterHandler = 91,
            
    [ProtoEnum(Name = @"GetGuidePvpFightHandler", Value = 92)]
    GetGuidePvpFightHandler = 92,
            
    [ProtoEnum(Name = @"SubmitGuidePvpSettleHandler", Value = 93)]
    SubmitGuidePvpSettleHandler = 93,
            
    /// <summary>
    /// GetServerHandler (94), ChooseServerHandler (4), UpdateServerStateHandler (96) and
    /// UpdateUserServerHandler (153) are four separate codes for the server-named handlers.
    /// </summary>
    [ProtoEnum(Name = @"GetServerHandler", Value = 94)]
    GetServerHandler = 94,
            
    [ProtoEnum(Name = @"RevivalHandler", Value = 95)]
    RevivalHandler = 95,
            
    [ProtoEnum(Name = @"UpdateServerStateHandler", Value = 96)]
    UpdateServerStateHandler = 96,
            
    [ProtoEnum(Name = @"JoinAlianceTaskHandler", Value = 97)]
    JoinAlianceTaskHandler = 97,
            
    [ProtoEnum(Name = @"GetAlianceTaskFightHandler", Value = 98)]
    GetAlianceTaskFightHandler = 98,
            
    [ProtoEnum(Name = @"GetRankListHandler", Value = 99)]
    GetRankListHandler = 99,
            
    [ProtoEnum(Name = @"GetRedPointHandler", Value = 100)]
    GetRedPointHandler = 100,
            
    [ProtoEnum(Name = @"GetUserHateHandler", Value = 101)]
    GetUserHateHandler = 101,
            
    [ProtoEnum(Name = @"DelUserHateHandler", Value = 102)]
    DelUserHateHandler = 102,
            
    [ProtoEnum(Name = @"GetActivityHandler", Value = 103)]
    GetActivityHandler = 103,
            
    [ProtoEnum(Name = @"GetActivityRecordHandler", Value = 104)]
    GetActivityRecordHandler = 104,
            
    [ProtoEnum(Name = @"GetActivityCodeHandler", Value = 105)]
    GetActivityCodeHandler = 105,
            
    [ProtoEnum(Name = @"GetActivityGrowupNumberHandler", Value = 106)]
    GetActivityGrowupNumberHandler = 106,
            
    [ProtoEnum(Name = @"GetActivityAwardHandler", Value = 107)]
    GetActivityAwardHandler = 107,
            
    [ProtoEnum(Name = @"GetActivityGrowupInvestHandler", Value = 108)]
    GetActivityGrowupInvestHandler = 108,
            
    [ProtoEnum(Name = @"UpdateChallengeUserHandler", Value = 109)]
    UpdateChallengeUserHandler = 109,
            
    [ProtoEnum(Name = @"ReceiveChallengeHandler", Value = 110)]
    ReceiveChallengeHandler = 110,
            
    [ProtoEnum(Name = @"GetChallengeRecordHandler", Value = 111)]
    GetChallengeRecordHandler = 111,
            
    [ProtoEnum(Name = @"CreatePartnerHandler", Value = 112)]
    CreatePartnerHandler = 112,
            
    [ProtoEnum(Name = @"ConvertHandler", Value = 113)]
    ConvertHandler = 113,
            
    [ProtoEnum(Name = @"GetChapterHandler", Value = 114)]
    GetChapterHandler = 114,
            
    [ProtoEnum(Name = @"UpdateChapterHandler", Value = 115)]
    UpdateChapterHandler = 115,
            
    [ProtoEnum(Name = @"FindUserHandler", Value = 116)]
    FindUserHandler = 116,
            
    [ProtoEnum(Name = @"CloseUserHandler", Value = 117)]
    CloseUserHandler = 117,
            
    [ProtoEnum(Name = @"SendEmailHandler", Value = 118)]
    SendEmailHandler = 118,
            
    [ProtoEnum(Name = @"GetTimeDrawAwardHandler", Value = 119)]
    GetTimeDrawAwardHandler = 119,
            
    [ProtoEnum(Name = @"FaxingActivityCodeHandler", Value = 120)]
    FaxingActivityCodeHandler = 120,
            
    [ProtoEnum(Name = @"ReadMailHandler", Value = 121)]
    ReadMailHandler = 121,
            
    [ProtoEnum(Name = @"GetShelterGeniusHandler", Value = 122)]
    GetShelterGeniusHandler = 122,
            
    [ProtoEnum(Name = @"LevelUpGeniusHandler", Value = 123)]
    LevelUpGeniusHandler = 123,
            
    [ProtoEnum(Name = @"ResetGeniusHandler", Value = 124)]
    ResetGeniusHandler = 124,
            
    [ProtoEnum(Name = @"LevelUpArmsHandler", Value = 125)]
    LevelUpArmsHandler = 125,
            
    /// <summary>
    /// Protobuf writes enum values as varints, seven bits per byte. Every code up to 127 therefore
    /// fits in one byte on the wire.
    /// </summary>
    [ProtoEnum(Name = @"QuickenTimeHandler", Value = 126)]
    QuickenTimeHandler = 126,
            
    /// <summary>
    /// GetDepartRecordHandler at 127 is the highest code that still encodes as a single byte, 0x7F.
    /// </summary>
    [ProtoEnum(Name = @"GetDepartRecordHandler", Value = 127)]
    GetDepartRecordHandler = 127,
            
    /// <summary>
    /// From 128 upward each code needs two varint bytes. 128 encodes as 0x80 0x01, so
    /// DepartBaseMapPveHandler and every member after it costs one extra byte per occurrence.
    /// </summary>
    [ProtoEnum(Name = @"DepartBaseMapPveHandler", Value = 128)]
    DepartBaseMapPveHandler = 128,
            
    [ProtoEnum(Name = @"MakePartsHandler", Value = 129)]
    MakePartsHandler = 129,
            
    [ProtoEnum(Name = @"ReceivePartsHandler", Value = 130)]
    ReceivePartsHandler = 130,
            
    /// <summary>
    /// The members whose names start or end with Mafia, from 131 to 151 together with 143 and 145,
    /// run mostly in sequence, but other names are interleaved among them, such as 140 to 142 and
    /// 144.
    /// </summary>
    [ProtoEnum(Name = @"MafiaSignHandler", Value = 131)]
    MafiaSignHandler = 131,
            
    [ProtoEnum(Name = @"GetMafiaSignHandler", Value = 132)]
    GetMafiaSignHandler = 132,
            
    [ProtoEnum(Name = @"GetMafiaTaskRecordHandler", Value = 133)]
    GetMafiaTaskRecordHandler = 133,
            
    [ProtoEnum(Name = @"ReceiveMafiaTaskHandler", Value = 134)]
    ReceiveMafiaTaskHandler = 134,
            
    [ProtoEnum(Name = @"ReceiveMafiaTaskBoxHandler", Value = 135)]
    ReceiveMafiaTaskBoxHandler = 135,
            
    [ProtoEnum(Name = @"UpdateMafiaTaskHandler", Value = 136)]
    UpdateMafiaTaskHandler = 136,
            
    [ProtoEnum(Name = @"MafiaContributeHandler", Value = 137)]
    MafiaContributeHandler = 137,
            
    [ProtoEnum(Name = @"GetMafiaSkillHandler", Value = 138)]
    GetMafiaSkillHandler = 138,
            
    [ProtoEnum(Name = @"LevelUpMafiaSkillHandler", Value = 139)]
    LevelUpMafiaSkillHandler = 139,
            
    [ProtoEnum(Name = @"OneClickCollectionHandler", Value = 140)]
    OneClickCollectionHandler = 140,
            
    [ProtoEnum(Name = @"GetShelterProduceHandler", Value = 141)]
    GetShelterProduceHandler = 141,
            
    [ProtoEnum(Name = @"GetBossWorldHandler", Value = 142)]
    GetBossWorldHandler = 142,
            
    [ProtoEnum(Name = @"GetBossMafiaHandler", Value = 143)]
    GetBossMafiaHandler = 143,
            
    [ProtoEnum(Name = @"BossWorldChallengeHandler", Value = 144)]
    BossWorldChallengeHandler = 144,
            
    [ProtoEnum(Name = @"BossMafiaChallengeHandler", Value = 145)]
    BossMafiaChallengeHandler = 145,
            
    [ProtoEnum(Name = @"UpdateMafiaStoreHandler", Value = 146)]
    UpdateMafiaStoreHandler = 146,
            
    [ProtoEnum(Name = @"MafiaBuyHandler", Value = 147)]
    MafiaBuyHandler = 147,
            
    [ProtoEnum(Name = @"GetMafiaStoreHandler", Value = 148)]
    GetMafiaStoreHandler = 148,
            
    [ProtoEnum(Name = @"GetBossPvpFightHandler", Value = 149)]
    GetBossPvpFightHandler = 149,
            
    [ProtoEnum(Name = @"CleanMafiaTaskHandler", Value = 150)]
    CleanMafiaTaskHandler = 150,
            
    [ProtoEnum(Name = @"ExitMafiaHandler", Value = 151)]
    ExitMafiaHandler = 151,
            
    [ProtoEnum(Name = @"UpdatePartnerDeployHandler", Value = 152)]
    UpdatePartnerDeployHandler = 152,
            
    /// <summary>
    /// UpdateUserServerHandler at 153 differs from UpdateServerStateHandler at 96. Both begin with
    /// Update and mention Server, so dispatch must compare the values rather than the names.
    /// </summary>
    [ProtoEnum(Name = @"UpdateUserServerHandler", Value = 153)]
    UpdateUserServerHandler = 153,
            
    /// <summary>
    /// UploadUserDataHandler (154), GetAllUserDataHandler (155) and GetUserDataHandler (61) are
    /// three distinct codes covering user data.
    /// </summary>
    [ProtoEnum(Name = @"UploadUserDataHandler", Value = 154)]
    UploadUserDataHandler = 154,
            
    [ProtoEnum(Name = @"GetAllUserDataHandler", Value = 155)]
    GetAllUserDataHandler = 155,
            
    [ProtoEnum(Name = @"UpdateBackPackDataHandler", Value = 156)]
    UpdateBackPackDataHandler = 156,
            
    [ProtoEnum(Name = @"GetWorldMapDataHandler", Value = 157)]
    GetWorldMapDataHandler = 157,
            
    [ProtoEnum(Name = @"ReceiveWorldTaskHandler", Value = 158)]
    ReceiveWorldTaskHandler = 158,
            
    [ProtoEnum(Name = @"GetWorldTaskRecordHandler", Value = 159)]
    GetWorldTaskRecordHandler = 159,
            
    [ProtoEnum(Name = @"UpdateWorldTaskRecordHandler", Value = 160)]
    UpdateWorldTaskRecordHandler = 160,
            
    [ProtoEnum(Name = @"UpdateWorldTaskDoubleHandler", Value = 161)]
    UpdateWorldTaskDoubleHandler = 161,
            
    /// <summary>
    /// GetUserPartnerChipsHandler holds the highest code, 162, and ends the list with no trailing
    /// comma. A member appended after it needs a comma added here and the next free number, 163.
    /// That number takes two varint bytes, the same as 128 to 162.
    /// </summary>
    [ProtoEnum(Name = @"GetUserPartnerChipsHandler", Value = 162)]
    GetUserPartnerChipsHandler = 162
}
}
