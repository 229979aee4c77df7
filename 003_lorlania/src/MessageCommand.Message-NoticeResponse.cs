/*
 * Decodes and encodes several message types in the protocol-buffer wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter calls, as part of a TypeModel subclass.
 * Each reader loops over field headers, creates its object lazily on the first field and registers
 * it with NoteObject, then fills known fields and keeps unknown field numbers as extension data.
 * Each writer first rejects derived types, then writes only fields that differ from their wire
 * default, and finally appends the stored extension data. NoticeResponse nests Notice values as
 * length-delimited sub-items and calls the Notice overloads for each element. Message's service
 * field is translated from its wire number to ServiceEnum through an explicit switch that throws
 * on any number it does not list.
 */
using System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Decodes a Message from the reader's current position, merging into obj when the caller
    /// passes one. With null, a new Message is created the first time any field is seen. Fields 1
    /// to 4 fill uid, serviceName, messageType and messageBody, and any other field number is kept
    /// as extension data. The result is never null: an input with no fields still yields a new,
    /// registered Message.
    /// </summary>
    private static lorlania.Message Read(lorlania.Message obj, ProtoReader source)
    {
        // Carries the translated service from the inner switch to the serviceName assignment.
        // Every path that reaches that assignment has set it first, because an unlisted number
        // throws before getting there.
        global::lorlania.ServiceEnum val2 = default(global::lorlania.ServiceEnum);
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is exhausted, so the loop stops at the end of this object's bytes. A field that appears
        // twice is processed twice, and for scalar fields the last occurrence wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
            // Unrecognized field numbers are not dropped. AppendExtensionData stores their raw
            // data on the object, where ProtoWriter.AppendExtensionData can later write it back
            // out. The object must already exist for that, so this section uses the same lazy
            // creation as the known fields.
            default:
                {
                    // Every case repeats this check because no field is required to come first.
                    // NoteObject registers the new instance with the reader before any value is
                    // assigned to it.
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            case 1:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
                }
                // The value is stored exactly as read, so 0 and negative numbers are kept without
                // any check.
                num2 = source.ReadInt32();
                obj.uid = num2;
                break;
            case 2:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
                }
                // The wire number is translated to ServiceEnum case by case rather than cast.
                // Numbers 1 to 162 map in ascending order, so 14 becomes GetUserWorldMapHandler and
                // 162 becomes GetUserPartnerChipsHandler. A service added to the enum needs a new case
                // here, or any message naming it fails to decode.
                num2 = source.ReadInt32();
                switch (num2)
                {
                case 1:
                    val2 = global::lorlania.ServiceEnum.InitBaseDataHandler;
                    break;
                case 2:
                    val2 = global::lorlania.ServiceEnum.LoginHandler;
                    break;
                case 3:
                    val2 = global::lorlania.ServiceEnum.LoginRegisterHandler;
                    break;
                case 4:
                    val2 = global::lorlania.ServiceEnum.ChooseServerHandler;
                    break;
                case 5:
                    val2 = global::lorlania.ServiceEnum.NoticeHandler;
                    break;
                case 6:
                    val2 = global::lorlania.ServiceEnum.CreateRoleHandler;
                    break;
                case 7:
                    val2 = global::lorlania.ServiceEnum.RandomNameHandler;
                    break;
                case 8:
                    val2 = global::lorlania.ServiceEnum.RepairHandler;
                    break;
                case 9:
                    val2 = global::lorlania.ServiceEnum.BatchRepairHandler;
                    break;
                case 10:
                    val2 = global::lorlania.ServiceEnum.ResolveHandler;
                    break;
                case 11:
                    val2 = global::lorlania.ServiceEnum.DeployHandler;
                    break;
                case 12:
                    val2 = global::lorlania.ServiceEnum.GetUserInfoHandler;
                    break;
                case 13:
                    val2 = global::lorlania.ServiceEnum.GetMachineUserInfoHandler;
                    break;
                case 14:
                    val2 = global::lorlania.ServiceEnum.GetUserWorldMapHandler;
                    break;
                case 15:
                    val2 = global::lorlania.ServiceEnum.GetMachineUserWorldMapHandler;
                    break;
                case 16:
                    val2 = global::lorlania.ServiceEnum.GetWorldMapStateHandler;
                    break;
                case 17:
                    val2 = global::lorlania.ServiceEnum.GetAliancesHandler;
                    break;
                case 18:
                    val2 = global::lorlania.ServiceEnum.CreateAlianceHandler;
                    break;
                case 19:
                    val2 = global::lorlania.ServiceEnum.GetAlianceBackpackHandler;
                    break;
                case 20:
                    val2 = global::lorlania.ServiceEnum.ExchangeAlianceItemHandler;
                    break;
                case 21:
                    val2 = global::lorlania.ServiceEnum.GetAlianceUserEnemyHandler;
                    break;
                case 22:
                    val2 = global::lorlania.ServiceEnum.FiredAlianceUserHandler;
                    break;
                case 23:
                    val2 = global::lorlania.ServiceEnum.FiredAlianceHandler;
                    break;
                case 24:
                    val2 = global::lorlania.ServiceEnum.GetAlianceApplyHandler;
                    break;
                case 25:
                    val2 = global::lorlania.ServiceEnum.CheckAlianceApplyHandler;
                    break;
                case 26:
                    val2 = global::lorlania.ServiceEnum.AutoCheckAlianceApplyHandler;
                    break;
                case 27:
                    val2 = global::lorlania.ServiceEnum.GetAliancePositionHandler;
                    break;
                case 28:
                    val2 = global::lorlania.ServiceEnum.GetAlianceUserHandler;
                    break;
                case 29:
                    val2 = global::lorlania.ServiceEnum.EmbattleAliancePositionHandler;
                    break;
                case 30:
                    val2 = global::lorlania.ServiceEnum.AutoEmbattleAliancePositionHandler;
                    break;
                case 31:
                    val2 = global::lorlania.ServiceEnum.UpdateAlianceHandler;
                    break;
                case 32:
                    val2 = global::lorlania.ServiceEnum.SubmitAlianceApplyHandler;
                    break;
                case 33:
                    val2 = global::lorlania.ServiceEnum.GetFightPartnerHandler;
                    break;
                case 34:
                    val2 = global::lorlania.ServiceEnum.GetFightReadyDataHandler;
                    break;
                case 35:
                    val2 = global::lorlania.ServiceEnum.ReleaseAlianceBusinessHandler;
                    break;
                case 36:
                    val2 = global::lorlania.ServiceEnum.GetAlianceBusinessHandler;
                    break;
                case 37:
                    val2 = global::lorlania.ServiceEnum.SubmitAlianceBusinessHandler;
                    break;
                case 38:
                    val2 = global::lorlania.ServiceEnum.GetUserAlianceBusinessHandler;
                    break;
                case 39:
                    val2 = global::lorlania.ServiceEnum.CancleAlianceBusinessHandler;
                    break;
                case 40:
                    val2 = global::lorlania.ServiceEnum.GetChatRoomHandler;
                    break;
                case 41:
                    val2 = global::lorlania.ServiceEnum.SubmitUserFriendApplyHandler;
                    break;
                case 42:
                    val2 = global::lorlania.ServiceEnum.CheckUserFriendApplyHandler;
                    break;
                case 43:
                    val2 = global::lorlania.ServiceEnum.GetUserFriendHandler;
                    break;
                case 44:
                    val2 = global::lorlania.ServiceEnum.GetUserFriendApplyHandler;
                    break;
                case 45:
                    val2 = global::lorlania.ServiceEnum.GetMailHandler;
                    break;
                case 46:
                    val2 = global::lorlania.ServiceEnum.ReceiveMailHandler;
                    break;
                case 47:
                    val2 = global::lorlania.ServiceEnum.AutoReceiveMailHandler;
                    break;
                case 48:
                    val2 = global::lorlania.ServiceEnum.DelMailHandler;
                    break;
                case 49:
                    val2 = global::lorlania.ServiceEnum.AutoDelMailHandler;
                    break;
                case 50:
                    val2 = global::lorlania.ServiceEnum.GetTaskUserHandler;
                    break;
                case 51:
                    val2 = global::lorlania.ServiceEnum.ReceiveTaskHandler;
                    break;
                case 52:
                    val2 = global::lorlania.ServiceEnum.ReceiveTaskBoxHandler;
                    break;
                case 53:
                    val2 = global::lorlania.ServiceEnum.UpdateTaskUserHandler;
                    break;
                case 54:
                    val2 = global::lorlania.ServiceEnum.GetAchievementUserHandler;
                    break;
                case 55:
                    val2 = global::lorlania.ServiceEnum.ReceiveAchievementHandler;
                    break;
                case 56:
                    val2 = global::lorlania.ServiceEnum.ReceiveAchievementBoxHandler;
                    break;
                case 57:
                    val2 = global::lorlania.ServiceEnum.UpdateAchievementUserHandler;
                    break;
                case 58:
                    val2 = global::lorlania.ServiceEnum.SattleBaseMapPveHandler;
                    break;
                case 59:
                    val2 = global::lorlania.ServiceEnum.GetUserDataVersionHandler;
                    break;
                case 60:
                    val2 = global::lorlania.ServiceEnum.GetInitBaseDataVersionHandler;
                    break;
                case 61:
                    val2 = global::lorlania.ServiceEnum.GetUserDataHandler;
                    break;
                case 62:
                    val2 = global::lorlania.ServiceEnum.GetInitBaseDataHandler;
                    break;
                case 63:
                    val2 = global::lorlania.ServiceEnum.GetAlianceHandler;
                    break;
                case 64:
                    val2 = global::lorlania.ServiceEnum.GetRookieGuideHandler;
                    break;
                case 65:
                    val2 = global::lorlania.ServiceEnum.UpdateRookieGuideHandler;
                    break;
                case 66:
                    val2 = global::lorlania.ServiceEnum.AlianceTaskPublishHandler;
                    break;
                case 67:
                    val2 = global::lorlania.ServiceEnum.GetAlianceSearchHandler;
                    break;
                case 68:
                    val2 = global::lorlania.ServiceEnum.GetAlianceTaskHandler;
                    break;
                case 69:
                    val2 = global::lorlania.ServiceEnum.AnotherBatchHandler;
                    break;
                case 70:
                    val2 = global::lorlania.ServiceEnum.DeleteFriendHandler;
                    break;
                case 71:
                    val2 = global::lorlania.ServiceEnum.GetMarchHandler;
                    break;
                case 72:
                    val2 = global::lorlania.ServiceEnum.AddMarchHandler;
                    break;
                case 73:
                    val2 = global::lorlania.ServiceEnum.GetPvpFightHandler;
                    break;
                case 74:
                    val2 = global::lorlania.ServiceEnum.GetPvpSettleHandler;
                    break;
                case 75:
                    val2 = global::lorlania.ServiceEnum.SubmitPvpSettleHandler;
                    break;
                case 76:
                    val2 = global::lorlania.ServiceEnum.GetBackpackHandler;
                    break;
                case 77:
                    val2 = global::lorlania.ServiceEnum.BuyShopHandler;
                    break;
                case 78:
                    val2 = global::lorlania.ServiceEnum.GetActivityShopHandler;
                    break;
                case 79:
                    val2 = global::lorlania.ServiceEnum.ReceiveCardHandler;
                    break;
                case 80:
                    val2 = global::lorlania.ServiceEnum.UpdateShopHandler;
                    break;
                case 81:
                    val2 = global::lorlania.ServiceEnum.SubmitPveSettleHandler;
                    break;
                case 82:
                    val2 = global::lorlania.ServiceEnum.GetAllWorldMapResourceHoldHandler;
                    break;
                case 83:
                    val2 = global::lorlania.ServiceEnum.GetWorldMapResourceHoldHandler;
                    break;
                case 84:
                    val2 = global::lorlania.ServiceEnum.GiveUpWorldMapResourceHoldHandler;
                    break;
                case 85:
                    val2 = global::lorlania.ServiceEnum.GetPvpFightPartnerHandler;
                    break;
                case 86:
                    val2 = global::lorlania.ServiceEnum.GetAllBackpackHandler;
                    break;
                case 87:
                    val2 = global::lorlania.ServiceEnum.UnlockShelterHandler;
                    break;
                case 88:
                    val2 = global::lorlania.ServiceEnum.UnlockShelterPartsHandler;
                    break;
                case 89:
                    val2 = global::lorlania.ServiceEnum.RepairShelterPartsHandler;
                    break;
                case 90:
                    val2 = global::lorlania.ServiceEnum.RepairShelterHandler;
                    break;
                case 91:
                    val2 = global::lorlania.ServiceEnum.GuideUnlockShelterHandler;
                    break;
                case 92:
                    val2 = global::lorlania.ServiceEnum.GetGuidePvpFightHandler;
                    break;
                case 93:
                    val2 = global::lorlania.ServiceEnum.SubmitGuidePvpSettleHandler;
                    break;
                case 94:
                    val2 = global::lorlania.ServiceEnum.GetServerHandler;
                    break;
                case 95:
                    val2 = global::lorlania.ServiceEnum.RevivalHandler;
                    break;
                case 96:
                    val2 = global::lorlania.ServiceEnum.UpdateServerStateHandler;
                    break;
                case 97:
                    val2 = global::lorlania.ServiceEnum.JoinAlianceTaskHandler;
                    break;
                case 98:
                    val2 = global::lorlania.ServiceEnum.GetAlianceTaskFightHandler;
                    break;
                case 99:
                    val2 = global::lorlania.ServiceEnum.GetRankListHandler;
                    break;
                case 100:
                    val2 = global::lorlania.ServiceEnum.GetRedPointHandler;
                    break;
                case 101:
                    val2 = global::lorlania.ServiceEnum.GetUserHateHandler;
                    break;
                case 102:
                    val2 = global::lorlania.ServiceEnum.DelUserHateHandler;
                    break;
                case 103:
                    val2 = global::lorlania.ServiceEnum.GetActivityHandler;
                    break;
                case 104:
                    val2 = global::lorlania.ServiceEnum.GetActivityRecordHandler;
                    break;
                case 105:
                    val2 = global::lorlania.ServiceEnum.GetActivityCodeHandler;
                    break;
                case 106:
                    val2 = global::lorlania.ServiceEnum.GetActivityGrowupNumberHandler;
                    break;
                case 107:
                    val2 = global::lorlania.ServiceEnum.GetActivityAwardHandler;
                    break;
                case 108:
                    val2 = global::lorlania.ServiceEnum.GetActivityGrowupInvestHandler;
                    break;
                case 109:
                    val2 = global::lorlania.ServiceEnum.UpdateChallengeUserHandler;
                    break;
                case 110:
                    val2 = global::lorlania.ServiceEnum.ReceiveChallengeHandler;
                    break;
                case 111:
                    val2 = global::lorlania.ServiceEnum.GetChallengeRecordHandler;
                    break;
                case 112:
                    val2 = global::lorlania.ServiceEnum.CreatePartnerHandler;
                    break;
                case 113:
                    val2 = global::lorlania.ServiceEnum.ConvertHandler;
                    break;
                case 114:
                    val2 = global::lorlania.ServiceEnum.GetChapterHandler;
                    break;
                case 115:
                    val2 = global::lorlania.ServiceEnum.UpdateChapterHandler;
                    break;
                case 116:
                    val2 = global::lorlania.ServiceEnum.FindUserHandler;
                    break;
                case 117:
                    val2 = global::lorlania.ServiceEnum.CloseUserHandler;
                    break;
                case 118:
                    val2 = global::lorlania.ServiceEnum.SendEmailHandler;
                    break;
                case 119:
                    val2 = global::lorlania.ServiceEnum.GetTimeDrawAwardHandler;
                    break;
                case 120:
                    val2 = global::lorlania.ServiceEnum.FaxingActivityCodeHandler;
                    break;
                case 121:
                    val2 = global::lorlania.ServiceEnum.ReadMailHandler;
                    break;
                case 122:
                    val2 = global::lorlania.ServiceEnum.GetShelterGeniusHandler;
                    break;
                case 123:
                    val2 = global::lorlania.ServiceEnum.LevelUpGeniusHandler;
                    break;
                case 124:
                    val2 = global::lorlania.ServiceEnum.ResetGeniusHandler;
                    break;
                case 125:
                    val2 = global::lorlania.ServiceEnum.LevelUpArmsHandler;
                    break;
                case 126:
                    val2 = global::lorlania.ServiceEnum.QuickenTimeHandler;
                    break;
                case 127:
                    val2 = global::lorlania.ServiceEnum.GetDepartRecordHandler;
                    break;
                case 128:
                    val2 = global::lorlania.ServiceEnum.DepartBaseMapPveHandler;
                    break;
                case 129:
                    val2 = global::lorlania.ServiceEnum.MakePartsHandler;
                    break;
                case 130:
                    val2 = global::lorlania.ServiceEnum.ReceivePartsHandler;
                    break;
                case 131:
                    val2 = global::lorlania.ServiceEnum.MafiaSignHandler;
                    break;
                case 132:
                    val2 = global::lorlania.ServiceEnum.GetMafiaSignHandler;
                    break;
                case 133:
                    val2 = global::lorlania.ServiceEnum.GetMafiaTaskRecordHandler;
                    break;
                case 134:
                    val2 = global::lorlania.ServiceEnum.ReceiveMafiaTaskHandler;
                    break;
                case 135:
                    val2 = global::lorlania.ServiceEnum.ReceiveMafiaTaskBoxHandler;
                    break;
                case 136:
                    val2 = global::lorlania.ServiceEnum.UpdateMafiaTaskHandler;
                    break;
                case 137:
                    val2 = global::lorlania.ServiceEnum.MafiaContributeHandler;
                    break;
                case 138:
                    val2 = global::lorlania.ServiceEnum.GetMafiaSkillHandler;
                    break;
                case 139:
                    val2 = global::lorlania.ServiceEnum.LevelUpMafiaSkillHandler;
                    break;
                case 140:
                    val2 = global::lorlania.ServiceEnum.OneClickCollectionHandler;
                    break;
                case 141:
                    val2 = global::lorlania.ServiceEnum.GetShelterProduceHandler;
                    break;
                case 142:
                    val2 = global::lorlania.ServiceEnum.GetBossWorldHandler;
                    break;
                case 143:
                    val2 = global::lorlania.ServiceEnum.GetBossMafiaHandler;
                    break;
                case 144:
                    val2 = global::lorlania.ServiceEnum.BossWorldChallengeHandler;
                    break;
                case 145:
                    val2 = global::lorlania.ServiceEnum.BossMafiaChallengeHandler;
                    break;
                case 146:
                    val2 = global::lorlania.ServiceEnum.UpdateMafiaStoreHandler;
                    break;
                case 147:
                    val2 = global::lorlania.ServiceEnum.MafiaBuyHandler;
                    break;
                case 148:
                    val2 = global::lorlania.ServiceEnum.GetMafiaStoreHandler;
                    break;
                case 149:
                    val2 = global::lorlania.ServiceEnum.GetBossPvpFightHandler;
                    break;
                case 150:
                    val2 = global::lorlania.ServiceEnum.CleanMafiaTaskHandler;
                    break;
                case 151:
                    val2 = global::lorlania.ServiceEnum.ExitMafiaHandler;
                    break;
                case 152:
                    val2 = global::lorlania.ServiceEnum.UpdatePartnerDeployHandler;
                    break;
                case 153:
                    val2 = global::lorlania.ServiceEnum.UpdateUserServerHandler;
                    break;
                case 154:
                    val2 = global::lorlania.ServiceEnum.UploadUserDataHandler;
                    break;
                case 155:
                    val2 = global::lorlania.ServiceEnum.GetAllUserDataHandler;
                    break;
                case 156:
                    val2 = global::lorlania.ServiceEnum.UpdateBackPackDataHandler;
                    break;
                case 157:
                    val2 = global::lorlania.ServiceEnum.GetWorldMapDataHandler;
                    break;
                case 158:
                    val2 = global::lorlania.ServiceEnum.ReceiveWorldTaskHandler;
                    break;
                case 159:
                    val2 = global::lorlania.ServiceEnum.GetWorldTaskRecordHandler;
                    break;
                case 160:
                    val2 = global::lorlania.ServiceEnum.UpdateWorldTaskRecordHandler;
                    break;
                case 161:
                    val2 = global::lorlania.ServiceEnum.UpdateWorldTaskDoubleHandler;
                    break;
                case 162:
                    val2 = global::lorlania.ServiceEnum.GetUserPartnerChipsHandler;
                    break;
                default:
                    // Any number outside 1 to 162, including 0, lands here. ThrowEnumException
                    // raises an exception naming ServiceEnum and the value, which stops decoding
                    // of the whole message before serviceName is assigned. For example, a wire
                    // value of 163 throws rather than being stored as (ServiceEnum)163.
                    source.ThrowEnumException(typeof(global::lorlania.ServiceEnum), num2);
                    break;
                }
                // If field 2 appears twice, the second translated value replaces the first.
                obj.serviceName = val2;
                break;
            case 3:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
                }
                // Only a non-null result replaces messageType, so a null read leaves any earlier
                // value in place. A zero-length string on the wire is still stored.
                string s = source.ReadString();
                if (s != null)
                {
                    obj.messageType = s;
                }
                break;
            case 4:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
                }
                // AppendBytes concatenates the new bytes onto the existing messageBody instead of
                // replacing it. For example, if obj already holds {1,2}, either from the caller or
                // from an earlier field 4, and the wire carries {3}, messageBody becomes {1,2,3}.
                // When messageBody is null, the read bytes are used as they are.
                byte[] value = ProtoReader.AppendBytes(obj.messageBody, source);
                if (value != null)
                {
                    obj.messageBody = value;
                }
                break;
            }
        }
        // Reached only when the input contained no fields at all. Creating the object here keeps
        // the rule that Read never returns null, even for zero bytes.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new global::lorlania.Message(), source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a MessageResponse as field 1 state, field 2 msg and field 3 messageBody, then any
    /// stored extension data. The reader below uses the same field numbers, so changing a number on
    /// one side requires the same change on the other.
    /// </summary>
    private static void Write(lorlania.MessageResponse obj, ProtoWriter dest)
    {
        // This is an exact type comparison, so an instance of any class derived from
        // MessageResponse is rejected with an exception. Otherwise only the base fields would be
        // written and the derived data would be silently lost.
        if ((object)obj.GetType()!= (object)typeof(lorlania.MessageResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MessageResponse), obj.GetType());
        }
        // Null and empty strings are both omitted. Decoding such output leaves state at whatever
        // the newly created object holds, so null and "" cannot be told apart after a round trip.
        if (obj.state != null && (obj.state != ""))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.state, dest);
        }
        if (obj.msg != null && (obj.msg != ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.msg, dest);
        }
        // Unlike the strings, only null is skipped here. A zero-length array is still written as a
        // field-3 header followed by length 0, so the receiving side sees field 3 as present.
        if (obj.messageBody != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteBytes(obj.messageBody, dest);
        }
        // Writes the unknown fields that the reader's default case captured, after the known ones.
        // This lets fields this code does not understand pass through the object unchanged.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirrors the writer above. Fields 1 and 2 are read as strings into state and msg, field 3 is
    /// appended to messageBody, and any other field goes to extension data. Creation is lazy and
    /// the result is never null, as in the Message reader.
    /// </summary>
    private static lorlania.MessageResponse Read(lorlania.MessageResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            string obj2;
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.MessageResponse(), source);
                }
                // Both string cases share obj2. A null read leaves the target field unchanged.
                obj2 = source.ReadString();
                if ((obj2 != null))
                {
                    obj.state = obj2;
                }
                break;
            case 2:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.MessageResponse(), source);
                }
                obj2 = source.ReadString();
                if ((obj2 != null))
                {
                    obj.msg = obj2;
                }
                break;
            case 3:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.MessageResponse(), source);
                }
                // As in the Message reader, repeated field-3 entries are concatenated. A
                // caller-supplied object that already has a body gets the new bytes appended to
                // it.
                byte[] value = ProtoReader.AppendBytes(obj.messageBody, source);
                if (value != null)
                {
                    obj.messageBody = value;
                }
                break;
            default:
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::lorlania.MessageResponse(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new global::lorlania.MessageResponse(), source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes MessageTips as field 1 id (varint) and field 2 message, skipping id 0 and a null or
    /// empty message. For example, id 0 with message "" writes only the extension data, which is
    /// empty when none was captured, and that decodes back to a default MessageTips.
    /// </summary>
    private static void Write(lorlania.MessageTips obj, ProtoWriter dest)
    {
        if ((object)obj.GetType()!= (object)typeof(lorlania.MessageTips))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MessageTips), obj.GetType());
        }
        // Zero is the wire default and is not written. Negative ids are still written, and as a
        // 32-bit varint a negative number takes ten bytes.
        if (obj.id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.id, dest);
        }
        if (obj.message != null && (obj.message != ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.message, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes MessageTips with the same pattern as the other readers. Field 1 is read as an int
    /// into id, and field 2 replaces message only when the read string is non-null.
    /// </summary>
    private static lorlania.MessageTips Read(lorlania.MessageTips obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.MessageTips(), source);
                }
                // The hint names the varint encoding that Write(MessageTips) uses for field 1.
                source.Hint(WireType.Variant);
                int num2 = source.ReadInt32();
                obj.id = num2;
                break;
            case 2:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.MessageTips(), source);
                }
                string s = source.ReadString();
                if ((s != null))
                {
                    obj.message = s;
                }
                break;
            default:
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::lorlania.MessageTips(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Empty input again yields a new, registered MessageTips rather than null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new global::lorlania.MessageTips(), source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a Notice as field 1 id (varint) and fields 2 to 4 title, remark and type (strings),
    /// then extension data. Each field is skipped at its default value: 0, null or empty.
    /// Write(NoticeResponse) calls this once per list element, inside an open sub-item.
    /// </summary>
    private static void Write(lorlania.Notice obj, ProtoWriter dest)
    {
        if ((object)obj.GetType()!= (object)typeof(lorlania.Notice))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Notice), obj.GetType());
        }
        // With id 0 omitted, a reader leaves id at whatever the new object holds.
        if (obj.id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.id, dest);
        }
        // Title, remark and type all follow the same rule: null and "" are both omitted, so
        // neither survives decoding as a distinct value.
        if (obj.title != null && (obj.title != ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(obj.title, dest);
        }
        if (obj.remark != null && (obj.remark != ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(obj.remark, dest);
        }
        if (obj.type != null && (obj.type != ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(obj.type, dest);
        }
        // Writes the captured unknown fields last, after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes one Notice. When Read(NoticeResponse) calls it, the reader is confined to a single
    /// sub-item, so ReadFieldHeader returns 0 at the end of that Notice rather than at the end of
    /// the outer message.
    /// </summary>
    private static lorlania.Notice Read(lorlania.Notice obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
                }
                source.Hint(WireType.Variant);
                num2 = source.ReadInt32();
                obj.id = num2;
                break;
            // This default section sits between the numbered cases. C# switch dispatch does not
            // depend on section order, so fields 2 to 4 are still matched by their own labels.
            default:
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            case 2:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
                }
                // s is declared in this switch section, but the whole switch block is one scope,
                // so cases 3 and 4 reuse it. Each case assigns s before reading it.
                string s = source.ReadString();
                if ((s != null))
                {
                    obj.title = s;
                }
                break;
            case 3:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
                }
                s = source.ReadString();
                if ((s != null))
                {
                    obj.remark = s;
                }
                break;
            case 4:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
                }
                s = source.ReadString();
                if ((s != null))
                {
                    obj.type = s;
                }
                break;
            }
        }
        // A Notice sub-item with no fields, or an empty input, still produces a new Notice, so
        // callers always get an element to add.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new global::lorlania.Notice(), source);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a NoticeResponse as one field-1 entry per Notice, each a length-delimited
    /// sub-message, followed by extension data. A null list and an empty list both write no field
    /// 1.
    /// </summary>
    private static void Write(lorlania.NoticeResponse obj, ProtoWriter dest)
    {
        if ((object)obj.GetType()!= (object)typeof(lorlania.NoticeResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.NoticeResponse), obj.GetType());
        }
        if (obj.notices != null)
        {
            List<global::lorlania.Notice> list2 = obj.notices;
            // Elements are written in list order, and the reader's inner loop takes them back in
            // that same order.
            foreach (global::lorlania.Notice obj2 in list2)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed section and returns a token. EndSubItem,
                // given the same token, closes it and settles the length. The two must pair around
                // the nested Write, or the length prefix would not match the bytes written.
                SubItemToken token = ProtoWriter.StartSubItem(obj2, dest);
                // Overload resolution selects Write(Notice) here, because obj2 is typed as Notice.
                MessageCommand.Write(obj2, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data follows all the notice entries.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a NoticeResponse. Field 1 entries are read as nested Notice sub-messages, other
    /// fields go to extension data, and the object is created lazily as in the other readers.
    /// </summary>
    private static lorlania.NoticeResponse Read(lorlania.NoticeResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null)
                {
                    ProtoReader.NoteObject(obj = new global::lorlania.NoticeResponse(), source);
                }
                List<global::lorlania.Notice> list2 = obj.notices;
                if (list2 == null)
                {
                    list2 = new List<global::lorlania.Notice>();
                }
                // The field number is captured so the inner loop continues only while the next
                // header repeats it. Each element carries its own header on the wire.
                int fieldNumber = source.FieldNumber;
                // A do/while is used because the outer ReadFieldHeader has already consumed the
                // first element's header. TryReadFieldHeader consumes the next header only when it
                // carries fieldNumber, and otherwise leaves it for the outer loop. For example,
                // fields 1, 1, 5 make the inner loop read two Notices, after which the outer loop
                // sees 5 and stores it as extension data.
                do
                {
                    List<global::lorlania.Notice> list = list2;
                    // StartSubItem reads the length prefix and limits the reader to those bytes,
                    // so Read(Notice) stops at the end of this element. EndSubItem with the same
                    // token then returns the reader to the outer limit. The two calls must stay
                    // paired around the nested Read.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // Passing null makes Read(Notice) create a new Notice for every element
                    // instead of merging into an earlier one.
                    global::lorlania.Notice item = MessageCommand.Read((global::lorlania.Notice) null, source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // The inner loop has already consumed every consecutive field-1 entry, so control
                // goes back to the outer header loop.
                break;
            default:
                {
                    if (obj == null)
                    {
                        ProtoReader.NoteObject(obj = new global::lorlania.NoticeResponse(), source);
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Empty input still yields a new, registered NoticeResponse rather than null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new global::lorlania.NoticeResponse(), source);
        }
        return obj;
    }
}
#pragma warning restore 109, 1591
