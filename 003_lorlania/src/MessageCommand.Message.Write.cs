public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one Message as protocol-buffer fields 1 to 4 in ascending order, then any extension
    /// data. Fields holding their default (uid 0, InitBaseDataHandler, null or empty type, null body) are
    /// left out entirely, so an all-default message writes only its extension data.
    /// </summary>
    private static void Write(lorlania.Message a, ProtoBuf.ProtoWriter b)
    {
        // The check is against the exact runtime type, not assignability, so an instance of any
        // class derived from lorlania.Message is rejected through ThrowUnexpectedSubtype before
        // any byte reaches b. This writer knows only Message's four fields and its extension data,
        // so any members a derived type adds would otherwise be dropped from the output. A null a
        // fails earlier, at the GetType call, with NullReferenceException, and b is left untouched
        // in both cases.
        if (a.GetType() != typeof(lorlania.Message))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Message), a.GetType());
        // uid is read once into a local, and both the zero test and the write use that copy. A
        // reader that finds no field 1 gets 0, so leaving out 0 loses nothing. Worked example: uid
        // 300 becomes the header byte 0x08 followed by 0xAC 0x02. The low seven bits of 300 are
        // 0x2C, and the continuation bit raises that to 0xAC. What is left, 300 >> 7, is 2, which
        // gives the final byte 0x02.
        int num = a.uid;
        // Only exactly zero is skipped. Negative values are written like any other non-zero value,
        // so a uid of -5 still produces field 1.
        if (num != 0)
        {
            // WireType.Variant is protobuf wire type 0, so the header is (1 << 3) | 0 = 0x08, one
            // byte. A reader that expects a different wire type for field 1 would misparse
            // everything after this point, so the field number and wire type must stay paired with
            // the reader's.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // As an int32 in standard protobuf varint encoding, a negative uid is sign-extended to
            // 64 bits and always takes ten bytes. A small positive uid takes one byte (1 to 127)
            // or two (128 to 16383).
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // serviceName is copied to a local so that the default test and the switch below see the
        // same value.
        lorlania.ServiceEnum val1 = a.serviceName;
        // InitBaseDataHandler is never written, so a missing field 2 is the only way InitBaseDataHandler reaches a
        // reader. A reader must map absence to InitBaseDataHandler. Moving this check would change which
        // member is implied by an empty field.
        if (val1 != lorlania.ServiceEnum.InitBaseDataHandler)
        {
            // The field 2 header is (2 << 3) | 0 = 0x10, varint wire type. It is written before
            // the switch picks a number, so the header already sits in b when the switch reaches
            // its default branch. Worked example: LoginHandler produces the two bytes 0x10 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            // Each member is mapped to a fixed wire number here, so the number sent is this table
            // and not the member's underlying C# value. The numbers run from 1 to 162 in
            // declaration order, for example LoginHandler is sent as 2 and GetUserPartnerChipsHandler as 162.
            // A member added to ServiceEnum without its own case falls to the default branch and
            // throws. Renumbering a case changes what peers decode.
            switch (val1)
            {
            case lorlania.ServiceEnum.InitBaseDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            // LoginHandler is sent as 2, not as its underlying C# value, so the enum's numeric
            // values and the numbers peers see are independent. Reordering the enum's members does
            // not change this output, but editing a constant here does.
            case lorlania.ServiceEnum.LoginHandler:
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            case lorlania.ServiceEnum.LoginRegisterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case lorlania.ServiceEnum.ChooseServerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case lorlania.ServiceEnum.NoticeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            case lorlania.ServiceEnum.CreateRoleHandler:
                // Wire numbers up to 127 fit in one varint byte. From DepartBaseMapPveHandler (128) on they
                // take two, for example 162 is sent as the bytes 0xA2 0x01.
                ProtoBuf.ProtoWriter.WriteInt32(6, b);
                break;
            case lorlania.ServiceEnum.RandomNameHandler:
                ProtoBuf.ProtoWriter.WriteInt32(7, b);
                break;
            case lorlania.ServiceEnum.RepairHandler:
                ProtoBuf.ProtoWriter.WriteInt32(8, b);
                break;
            case lorlania.ServiceEnum.BatchRepairHandler:
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
                break;
            case lorlania.ServiceEnum.ResolveHandler:
                ProtoBuf.ProtoWriter.WriteInt32(10, b);
                break;
            case lorlania.ServiceEnum.DeployHandler:
                ProtoBuf.ProtoWriter.WriteInt32(11, b);
                break;
            case lorlania.ServiceEnum.GetUserInfoHandler:
                ProtoBuf.ProtoWriter.WriteInt32(12, b);
                break;
            case lorlania.ServiceEnum.GetMachineUserInfoHandler:
                ProtoBuf.ProtoWriter.WriteInt32(13, b);
                break;
            case lorlania.ServiceEnum.GetUserWorldMapHandler:
                ProtoBuf.ProtoWriter.WriteInt32(14, b);
                break;
            case lorlania.ServiceEnum.GetMachineUserWorldMapHandler:
                ProtoBuf.ProtoWriter.WriteInt32(15, b);
                break;
            case lorlania.ServiceEnum.GetWorldMapStateHandler:
                ProtoBuf.ProtoWriter.WriteInt32(16, b);
                break;
            case lorlania.ServiceEnum.GetAliancesHandler:
                ProtoBuf.ProtoWriter.WriteInt32(17, b);
                break;
            case lorlania.ServiceEnum.CreateAlianceHandler:
                ProtoBuf.ProtoWriter.WriteInt32(18, b);
                break;
            case lorlania.ServiceEnum.GetAlianceBackpackHandler:
                ProtoBuf.ProtoWriter.WriteInt32(19, b);
                break;
            case lorlania.ServiceEnum.ExchangeAlianceItemHandler:
                ProtoBuf.ProtoWriter.WriteInt32(20, b);
                break;
            case lorlania.ServiceEnum.GetAlianceUserEnemyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(21, b);
                break;
            case lorlania.ServiceEnum.FiredAlianceUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(22, b);
                break;
            case lorlania.ServiceEnum.FiredAlianceHandler:
                ProtoBuf.ProtoWriter.WriteInt32(23, b);
                break;
            case lorlania.ServiceEnum.GetAlianceApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(24, b);
                break;
            case lorlania.ServiceEnum.CheckAlianceApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(25, b);
                break;
            case lorlania.ServiceEnum.AutoCheckAlianceApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(26, b);
                break;
            case lorlania.ServiceEnum.GetAliancePositionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(27, b);
                break;
            case lorlania.ServiceEnum.GetAlianceUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(28, b);
                break;
            case lorlania.ServiceEnum.EmbattleAliancePositionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(29, b);
                break;
            case lorlania.ServiceEnum.AutoEmbattleAliancePositionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(30, b);
                break;
            case lorlania.ServiceEnum.UpdateAlianceHandler:
                ProtoBuf.ProtoWriter.WriteInt32(31, b);
                break;
            case lorlania.ServiceEnum.SubmitAlianceApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(32, b);
                break;
            case lorlania.ServiceEnum.GetFightPartnerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(33, b);
                break;
            case lorlania.ServiceEnum.GetFightReadyDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(34, b);
                break;
            case lorlania.ServiceEnum.ReleaseAlianceBusinessHandler:
                ProtoBuf.ProtoWriter.WriteInt32(35, b);
                break;
            case lorlania.ServiceEnum.GetAlianceBusinessHandler:
                ProtoBuf.ProtoWriter.WriteInt32(36, b);
                break;
            case lorlania.ServiceEnum.SubmitAlianceBusinessHandler:
                ProtoBuf.ProtoWriter.WriteInt32(37, b);
                break;
            case lorlania.ServiceEnum.GetUserAlianceBusinessHandler:
                ProtoBuf.ProtoWriter.WriteInt32(38, b);
                break;
            case lorlania.ServiceEnum.CancleAlianceBusinessHandler:
                ProtoBuf.ProtoWriter.WriteInt32(39, b);
                break;
            case lorlania.ServiceEnum.GetChatRoomHandler:
                ProtoBuf.ProtoWriter.WriteInt32(40, b);
                break;
            case lorlania.ServiceEnum.SubmitUserFriendApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(41, b);
                break;
            case lorlania.ServiceEnum.CheckUserFriendApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(42, b);
                break;
            case lorlania.ServiceEnum.GetUserFriendHandler:
                ProtoBuf.ProtoWriter.WriteInt32(43, b);
                break;
            case lorlania.ServiceEnum.GetUserFriendApplyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(44, b);
                break;
            case lorlania.ServiceEnum.GetMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(45, b);
                break;
            case lorlania.ServiceEnum.ReceiveMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(46, b);
                break;
            case lorlania.ServiceEnum.AutoReceiveMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(47, b);
                break;
            case lorlania.ServiceEnum.DelMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(48, b);
                break;
            case lorlania.ServiceEnum.AutoDelMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(49, b);
                break;
            case lorlania.ServiceEnum.GetTaskUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(50, b);
                break;
            case lorlania.ServiceEnum.ReceiveTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(51, b);
                break;
            case lorlania.ServiceEnum.ReceiveTaskBoxHandler:
                ProtoBuf.ProtoWriter.WriteInt32(52, b);
                break;
            case lorlania.ServiceEnum.UpdateTaskUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(53, b);
                break;
            case lorlania.ServiceEnum.GetAchievementUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(54, b);
                break;
            case lorlania.ServiceEnum.ReceiveAchievementHandler:
                ProtoBuf.ProtoWriter.WriteInt32(55, b);
                break;
            case lorlania.ServiceEnum.ReceiveAchievementBoxHandler:
                ProtoBuf.ProtoWriter.WriteInt32(56, b);
                break;
            case lorlania.ServiceEnum.UpdateAchievementUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(57, b);
                break;
            case lorlania.ServiceEnum.SattleBaseMapPveHandler:
                ProtoBuf.ProtoWriter.WriteInt32(58, b);
                break;
            case lorlania.ServiceEnum.GetUserDataVersionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(59, b);
                break;
            case lorlania.ServiceEnum.GetInitBaseDataVersionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(60, b);
                break;
            case lorlania.ServiceEnum.GetUserDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(61, b);
                break;
            // GetInitBaseDataHandler is a separate member from InitBaseDataHandler. It passes the
            // default test above and is always written explicitly, here as 62, so a reader can
            // tell it apart from an absent field 2.
            case lorlania.ServiceEnum.GetInitBaseDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(62, b);
                break;
            case lorlania.ServiceEnum.GetAlianceHandler:
                ProtoBuf.ProtoWriter.WriteInt32(63, b);
                break;
            case lorlania.ServiceEnum.GetRookieGuideHandler:
                ProtoBuf.ProtoWriter.WriteInt32(64, b);
                break;
            case lorlania.ServiceEnum.UpdateRookieGuideHandler:
                ProtoBuf.ProtoWriter.WriteInt32(65, b);
                break;
            case lorlania.ServiceEnum.AlianceTaskPublishHandler:
                ProtoBuf.ProtoWriter.WriteInt32(66, b);
                break;
            case lorlania.ServiceEnum.GetAlianceSearchHandler:
                ProtoBuf.ProtoWriter.WriteInt32(67, b);
                break;
            case lorlania.ServiceEnum.GetAlianceTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(68, b);
                break;
            case lorlania.ServiceEnum.AnotherBatchHandler:
                ProtoBuf.ProtoWriter.WriteInt32(69, b);
                break;
            case lorlania.ServiceEnum.DeleteFriendHandler:
                ProtoBuf.ProtoWriter.WriteInt32(70, b);
                break;
            case lorlania.ServiceEnum.GetMarchHandler:
                ProtoBuf.ProtoWriter.WriteInt32(71, b);
                break;
            case lorlania.ServiceEnum.AddMarchHandler:
                ProtoBuf.ProtoWriter.WriteInt32(72, b);
                break;
            case lorlania.ServiceEnum.GetPvpFightHandler:
                ProtoBuf.ProtoWriter.WriteInt32(73, b);
                break;
            case lorlania.ServiceEnum.GetPvpSettleHandler:
                ProtoBuf.ProtoWriter.WriteInt32(74, b);
                break;
            case lorlania.ServiceEnum.SubmitPvpSettleHandler:
                ProtoBuf.ProtoWriter.WriteInt32(75, b);
                break;
            case lorlania.ServiceEnum.GetBackpackHandler:
                ProtoBuf.ProtoWriter.WriteInt32(76, b);
                break;
            case lorlania.ServiceEnum.BuyShopHandler:
                ProtoBuf.ProtoWriter.WriteInt32(77, b);
                break;
            case lorlania.ServiceEnum.GetActivityShopHandler:
                ProtoBuf.ProtoWriter.WriteInt32(78, b);
                break;
            case lorlania.ServiceEnum.ReceiveCardHandler:
                ProtoBuf.ProtoWriter.WriteInt32(79, b);
                break;
            case lorlania.ServiceEnum.UpdateShopHandler:
                ProtoBuf.ProtoWriter.WriteInt32(80, b);
                break;
            case lorlania.ServiceEnum.SubmitPveSettleHandler:
                ProtoBuf.ProtoWriter.WriteInt32(81, b);
                break;
            case lorlania.ServiceEnum.GetAllWorldMapResourceHoldHandler:
                ProtoBuf.ProtoWriter.WriteInt32(82, b);
                break;
            case lorlania.ServiceEnum.GetWorldMapResourceHoldHandler:
                ProtoBuf.ProtoWriter.WriteInt32(83, b);
                break;
            case lorlania.ServiceEnum.GiveUpWorldMapResourceHoldHandler:
                ProtoBuf.ProtoWriter.WriteInt32(84, b);
                break;
            case lorlania.ServiceEnum.GetPvpFightPartnerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(85, b);
                break;
            case lorlania.ServiceEnum.GetAllBackpackHandler:
                ProtoBuf.ProtoWriter.WriteInt32(86, b);
                break;
            case lorlania.ServiceEnum.UnlockShelterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(87, b);
                break;
            case lorlania.ServiceEnum.UnlockShelterPartsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(88, b);
                break;
            case lorlania.ServiceEnum.RepairShelterPartsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(89, b);
                break;
            case lorlania.ServiceEnum.RepairShelterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(90, b);
                break;
            case lorlania.ServiceEnum.GuideUnlockShelterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(91, b);
                break;
            case lorlania.ServiceEnum.GetGuidePvpFightHandler:
                ProtoBuf.ProtoWriter.WriteInt32(92, b);
                break;
            case lorlania.ServiceEnum.SubmitGuidePvpSettleHandler:
                ProtoBuf.ProtoWriter.WriteInt32(93, b);
                break;
            case lorlania.ServiceEnum.GetServerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(94, b);
                break;
            case lorlania.ServiceEnum.RevivalHandler:
                ProtoBuf.ProtoWriter.WriteInt32(95, b);
                break;
            case lorlania.ServiceEnum.UpdateServerStateHandler:
                ProtoBuf.ProtoWriter.WriteInt32(96, b);
                break;
            case lorlania.ServiceEnum.JoinAlianceTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(97, b);
                break;
            case lorlania.ServiceEnum.GetAlianceTaskFightHandler:
                ProtoBuf.ProtoWriter.WriteInt32(98, b);
                break;
            case lorlania.ServiceEnum.GetRankListHandler:
                ProtoBuf.ProtoWriter.WriteInt32(99, b);
                break;
            case lorlania.ServiceEnum.GetRedPointHandler:
                ProtoBuf.ProtoWriter.WriteInt32(100, b);
                break;
            case lorlania.ServiceEnum.GetUserHateHandler:
                ProtoBuf.ProtoWriter.WriteInt32(101, b);
                break;
            case lorlania.ServiceEnum.DelUserHateHandler:
                ProtoBuf.ProtoWriter.WriteInt32(102, b);
                break;
            case lorlania.ServiceEnum.GetActivityHandler:
                ProtoBuf.ProtoWriter.WriteInt32(103, b);
                break;
            case lorlania.ServiceEnum.GetActivityRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(104, b);
                break;
            case lorlania.ServiceEnum.GetActivityCodeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(105, b);
                break;
            case lorlania.ServiceEnum.GetActivityGrowupNumberHandler:
                ProtoBuf.ProtoWriter.WriteInt32(106, b);
                break;
            case lorlania.ServiceEnum.GetActivityAwardHandler:
                ProtoBuf.ProtoWriter.WriteInt32(107, b);
                break;
            case lorlania.ServiceEnum.GetActivityGrowupInvestHandler:
                ProtoBuf.ProtoWriter.WriteInt32(108, b);
                break;
            case lorlania.ServiceEnum.UpdateChallengeUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(109, b);
                break;
            case lorlania.ServiceEnum.ReceiveChallengeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(110, b);
                break;
            case lorlania.ServiceEnum.GetChallengeRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(111, b);
                break;
            case lorlania.ServiceEnum.CreatePartnerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(112, b);
                break;
            case lorlania.ServiceEnum.ConvertHandler:
                ProtoBuf.ProtoWriter.WriteInt32(113, b);
                break;
            case lorlania.ServiceEnum.GetChapterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(114, b);
                break;
            case lorlania.ServiceEnum.UpdateChapterHandler:
                ProtoBuf.ProtoWriter.WriteInt32(115, b);
                break;
            case lorlania.ServiceEnum.FindUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(116, b);
                break;
            case lorlania.ServiceEnum.CloseUserHandler:
                ProtoBuf.ProtoWriter.WriteInt32(117, b);
                break;
            case lorlania.ServiceEnum.SendEmailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(118, b);
                break;
            case lorlania.ServiceEnum.GetTimeDrawAwardHandler:
                ProtoBuf.ProtoWriter.WriteInt32(119, b);
                break;
            case lorlania.ServiceEnum.FaxingActivityCodeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(120, b);
                break;
            case lorlania.ServiceEnum.ReadMailHandler:
                ProtoBuf.ProtoWriter.WriteInt32(121, b);
                break;
            case lorlania.ServiceEnum.GetShelterGeniusHandler:
                ProtoBuf.ProtoWriter.WriteInt32(122, b);
                break;
            case lorlania.ServiceEnum.LevelUpGeniusHandler:
                ProtoBuf.ProtoWriter.WriteInt32(123, b);
                break;
            case lorlania.ServiceEnum.ResetGeniusHandler:
                ProtoBuf.ProtoWriter.WriteInt32(124, b);
                break;
            case lorlania.ServiceEnum.LevelUpArmsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(125, b);
                break;
            case lorlania.ServiceEnum.QuickenTimeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(126, b);
                break;
            // 127 is the largest number in this table that encodes as a single varint byte, 0x7F.
            // The whole field 2 for GetDepartRecordHandler is therefore two bytes, 0x10 0x7F.
            case lorlania.ServiceEnum.GetDepartRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(127, b);
                break;
            // 128 is the first two-byte value. Its low seven bits are 0, which the continuation
            // bit turns into 0x80, and 128 >> 7 = 1 gives 0x01. The whole field is 0x10 0x80 0x01.
            case lorlania.ServiceEnum.DepartBaseMapPveHandler:
                ProtoBuf.ProtoWriter.WriteInt32(128, b);
                break;
            case lorlania.ServiceEnum.MakePartsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(129, b);
                break;
            case lorlania.ServiceEnum.ReceivePartsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(130, b);
                break;
            case lorlania.ServiceEnum.MafiaSignHandler:
                ProtoBuf.ProtoWriter.WriteInt32(131, b);
                break;
            case lorlania.ServiceEnum.GetMafiaSignHandler:
                ProtoBuf.ProtoWriter.WriteInt32(132, b);
                break;
            case lorlania.ServiceEnum.GetMafiaTaskRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(133, b);
                break;
            case lorlania.ServiceEnum.ReceiveMafiaTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(134, b);
                break;
            case lorlania.ServiceEnum.ReceiveMafiaTaskBoxHandler:
                ProtoBuf.ProtoWriter.WriteInt32(135, b);
                break;
            case lorlania.ServiceEnum.UpdateMafiaTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(136, b);
                break;
            case lorlania.ServiceEnum.MafiaContributeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(137, b);
                break;
            case lorlania.ServiceEnum.GetMafiaSkillHandler:
                ProtoBuf.ProtoWriter.WriteInt32(138, b);
                break;
            case lorlania.ServiceEnum.LevelUpMafiaSkillHandler:
                ProtoBuf.ProtoWriter.WriteInt32(139, b);
                break;
            case lorlania.ServiceEnum.OneClickCollectionHandler:
                ProtoBuf.ProtoWriter.WriteInt32(140, b);
                break;
            case lorlania.ServiceEnum.GetShelterProduceHandler:
                ProtoBuf.ProtoWriter.WriteInt32(141, b);
                break;
            case lorlania.ServiceEnum.GetBossWorldHandler:
                ProtoBuf.ProtoWriter.WriteInt32(142, b);
                break;
            case lorlania.ServiceEnum.GetBossMafiaHandler:
                ProtoBuf.ProtoWriter.WriteInt32(143, b);
                break;
            case lorlania.ServiceEnum.BossWorldChallengeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(144, b);
                break;
            case lorlania.ServiceEnum.BossMafiaChallengeHandler:
                ProtoBuf.ProtoWriter.WriteInt32(145, b);
                break;
            case lorlania.ServiceEnum.UpdateMafiaStoreHandler:
                ProtoBuf.ProtoWriter.WriteInt32(146, b);
                break;
            case lorlania.ServiceEnum.MafiaBuyHandler:
                ProtoBuf.ProtoWriter.WriteInt32(147, b);
                break;
            case lorlania.ServiceEnum.GetMafiaStoreHandler:
                ProtoBuf.ProtoWriter.WriteInt32(148, b);
                break;
            case lorlania.ServiceEnum.GetBossPvpFightHandler:
                ProtoBuf.ProtoWriter.WriteInt32(149, b);
                break;
            case lorlania.ServiceEnum.CleanMafiaTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(150, b);
                break;
            case lorlania.ServiceEnum.ExitMafiaHandler:
                ProtoBuf.ProtoWriter.WriteInt32(151, b);
                break;
            case lorlania.ServiceEnum.UpdatePartnerDeployHandler:
                ProtoBuf.ProtoWriter.WriteInt32(152, b);
                break;
            case lorlania.ServiceEnum.UpdateUserServerHandler:
                ProtoBuf.ProtoWriter.WriteInt32(153, b);
                break;
            case lorlania.ServiceEnum.UploadUserDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(154, b);
                break;
            case lorlania.ServiceEnum.GetAllUserDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(155, b);
                break;
            case lorlania.ServiceEnum.UpdateBackPackDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(156, b);
                break;
            case lorlania.ServiceEnum.GetWorldMapDataHandler:
                ProtoBuf.ProtoWriter.WriteInt32(157, b);
                break;
            case lorlania.ServiceEnum.ReceiveWorldTaskHandler:
                ProtoBuf.ProtoWriter.WriteInt32(158, b);
                break;
            case lorlania.ServiceEnum.GetWorldTaskRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(159, b);
                break;
            case lorlania.ServiceEnum.UpdateWorldTaskRecordHandler:
                ProtoBuf.ProtoWriter.WriteInt32(160, b);
                break;
            case lorlania.ServiceEnum.UpdateWorldTaskDoubleHandler:
                ProtoBuf.ProtoWriter.WriteInt32(161, b);
                break;
            // Tracing 162: its low seven bits are 34 (0x22), which the continuation bit raises to
            // 0xA2, and 162 >> 7 = 1 gives 0x01. With the header, the whole field is the three
            // bytes 0x10 0xA2 0x01.
            case lorlania.ServiceEnum.GetUserPartnerChipsHandler:
                ProtoBuf.ProtoWriter.WriteInt32(162, b);
                break;
            // Any ServiceEnum value without a case lands here. This includes an integer cast to
            // ServiceEnum that matches no member, and a new member added to the enum but not to
            // this switch.
            default:
                {
                    // ThrowEnumException is passed the writer and the value, so the failure
                    // reports which enum value could not be mapped. The field 2 header was already
                    // written to b, so the bytes written so far end partway through a field and do
                    // not form a complete message.
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, val1);
                    // The compiler cannot see that the call above never returns, so C# still needs
                    // this break to keep the section from falling through.
                    break;
                }
            }
        }
        // messageType is read once into a local and used for both the emptiness test and the
        // write.
        string text1 = a.messageType;
        // A null string and an empty string are both left out, so a reader cannot tell them apart
        // and gets its default for either one. A string of only spaces has a non-zero Length and
        // is written.
        if (!((text1 == null) || (text1.Length == 0)))
        {
            // WireType.String is protobuf wire type 2, length-delimited, so the header is (3 << 3)
            // | 2 = 0x1A.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            // The string is encoded as UTF-8, preceded by its byte length as a varint. That length
            // counts bytes, not chars, so a non-ASCII character adds two to four bytes. Worked
            // example: "abc" becomes 0x1A 0x03 0x61 0x62 0x63.
            ProtoBuf.ProtoWriter.WriteString(text1, b);
        }
        // messageBody is read once into a local, and that array is the one whose contents are
        // written below.
        byte[] buffer = a.messageBody;
        // Unlike messageType, only null is left out here. An empty array passes this test and is
        // written as the two bytes 0x22 0x00, so a reader can tell an empty body from an absent
        // one.
        if (buffer != null)
        {
            // The same length-delimited wire type as field 3, so the header is (4 << 3) | 2 =
            // 0x22. Both fields share wire type 2, so only the field number tells a reader whether
            // the payload is text or raw bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            // The bytes are written unchanged after a varint length prefix, with no text encoding.
            // Worked example: a three-byte body 0x01 0x02 0x03 becomes 0x22 0x03 0x01 0x02 0x03,
            // and a 200-byte body needs the two-byte length 0xC8 0x01.
            ProtoBuf.ProtoWriter.WriteBytes(buffer, b);
        }
        // Extension data goes after all known fields, so unknown fields kept from an earlier read
        // are written back out. The explicit cast works only if lorlania.Message implements
        // IExtensible, and otherwise throws InvalidCastException.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
}
