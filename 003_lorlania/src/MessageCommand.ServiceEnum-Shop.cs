/*
 * Serializes and deserializes three protobuf payloads for the MessageCommand type model: a
 * ServiceEnum request code, a Settle record and a Shop record. The enum reader turns one bare
 * varint into a member and throws on any code it does not know. Each Write overload accepts only
 * the exact record type, emits non-default fields in ascending field-number order, and then
 * appends any unknown fields kept from an earlier read. Each Read overload loops over field
 * headers until the reader reports 0, creates its target on first need, and stores unrecognized
 * fields as extension data so they survive a read-then-write cycle. Every Write and its Read must
 * agree on field numbers and wire types; a mismatch changes what is decoded.
 */
using System;
using lorlania;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS0612, CS0618, CS1591, CS1573, CS1584, CS1658
    public sealed partial class MessageCommand: TypeModel {
        
        /// <summary>
        /// Maps a request code read from the wire to a ServiceEnum member. Wire values run from 1
        /// to 162 without gaps, one per case. For example, 5 yields NoticeHandler and 162 yields
        /// GetUserPartnerChipsHandler. The member's own C# number plays no part in
        /// this mapping; only the case label does.
        /// </summary>
        private static lorlania.ServiceEnum Read(lorlania.ServiceEnum value, ProtoReader source) {
            // Reads one bare varint, not a field header, because the enum value is the payload of
            // a field the caller has already opened. For example, code 162 arrives as the two
            // bytes 0xA2 0x01, and ReadInt32 decodes them to 162 before the switch. result starts
            // as default(ServiceEnum) only to satisfy definite assignment; every path that reaches
            // the return has overwritten it.
            ServiceEnum result = default(ServiceEnum);int fieldNumber = source.ReadInt32();switch (fieldNumber)
            {
                // Each label must stay paired with its member. Renumbering an existing label would
                // make stored or in-flight codes decode to a different handler, so a new member
                // needs a new, unused number.
                case 1:
                    result = ServiceEnum.InitBaseDataHandler;
                    break;
                case 2:
                    result = ServiceEnum.LoginHandler;
                    break;
                case 3:
                    result = ServiceEnum.LoginRegisterHandler;
                    break;
                case 4:
                    result = ServiceEnum.ChooseServerHandler;
                    break;
                case 5:
                    result = ServiceEnum.NoticeHandler;
                    break;
                case 6:
                    result = ServiceEnum.CreateRoleHandler;
                    break;
                case 7:
                    result = ServiceEnum.RandomNameHandler;
                    break;
                case 8:
                    result = ServiceEnum.RepairHandler;
                    break;
                case 9:
                    result = ServiceEnum.BatchRepairHandler;
                    break;
                case 10:
                    result = ServiceEnum.ResolveHandler;
                    break;
                case 11:
                    result = ServiceEnum.DeployHandler;
                    break;
                case 12:
                    result = ServiceEnum.GetUserInfoHandler;
                    break;
                case 13:
                    result = ServiceEnum.GetMachineUserInfoHandler;
                    break;
                case 14:
                    result = ServiceEnum.GetUserWorldMapHandler;
                    break;
                case 15:
                    result = ServiceEnum.GetMachineUserWorldMapHandler;
                    break;
                case 16:
                    result = ServiceEnum.GetWorldMapStateHandler;
                    break;
                case 17:
                    result = ServiceEnum.GetAliancesHandler;
                    break;
                case 18:
                    result = ServiceEnum.CreateAlianceHandler;
                    break;
                case 19:
                    result = ServiceEnum.GetAlianceBackpackHandler;
                    break;
                case 20:
                    result = ServiceEnum.ExchangeAlianceItemHandler;
                    break;
                case 21:
                    result = ServiceEnum.GetAlianceUserEnemyHandler;
                    break;
                case 22:
                    result = ServiceEnum.FiredAlianceUserHandler;
                    break;
                case 23:
                    result = ServiceEnum.FiredAlianceHandler;
                    break;
                case 24:
                    result = ServiceEnum.GetAlianceApplyHandler;
                    break;
                case 25:
                    result = ServiceEnum.CheckAlianceApplyHandler;
                    break;
                case 26:
                    result = ServiceEnum.AutoCheckAlianceApplyHandler;
                    break;
                case 27:
                    result = ServiceEnum.GetAliancePositionHandler;
                    break;
                case 28:
                    result = ServiceEnum.GetAlianceUserHandler;
                    break;
                case 29:
                    result = ServiceEnum.EmbattleAliancePositionHandler;
                    break;
                case 30:
                    result = ServiceEnum.AutoEmbattleAliancePositionHandler;
                    break;
                case 31:
                    result = ServiceEnum.UpdateAlianceHandler;
                    break;
                case 32:
                    result = ServiceEnum.SubmitAlianceApplyHandler;
                    break;
                case 33:
                    result = ServiceEnum.GetFightPartnerHandler;
                    break;
                case 34:
                    result = ServiceEnum.GetFightReadyDataHandler;
                    break;
                case 35:
                    result = ServiceEnum.ReleaseAlianceBusinessHandler;
                    break;
                case 36:
                    result = ServiceEnum.GetAlianceBusinessHandler;
                    break;
                case 37:
                    result = ServiceEnum.SubmitAlianceBusinessHandler;
                    break;
                case 38:
                    result = ServiceEnum.GetUserAlianceBusinessHandler;
                    break;
                case 39:
                    result = ServiceEnum.CancleAlianceBusinessHandler;
                    break;
                case 40:
                    result = ServiceEnum.GetChatRoomHandler;
                    break;
                case 41:
                    result = ServiceEnum.SubmitUserFriendApplyHandler;
                    break;
                case 42:
                    result = ServiceEnum.CheckUserFriendApplyHandler;
                    break;
                case 43:
                    result = ServiceEnum.GetUserFriendHandler;
                    break;
                case 44:
                    result = ServiceEnum.GetUserFriendApplyHandler;
                    break;
                case 45:
                    result = ServiceEnum.GetMailHandler;
                    break;
                case 46:
                    result = ServiceEnum.ReceiveMailHandler;
                    break;
                case 47:
                    result = ServiceEnum.AutoReceiveMailHandler;
                    break;
                case 48:
                    result = ServiceEnum.DelMailHandler;
                    break;
                case 49:
                    result = ServiceEnum.AutoDelMailHandler;
                    break;
                case 50:
                    result = ServiceEnum.GetTaskUserHandler;
                    break;
                case 51:
                    result = ServiceEnum.ReceiveTaskHandler;
                    break;
                case 52:
                    result = ServiceEnum.ReceiveTaskBoxHandler;
                    break;
                case 53:
                    result = ServiceEnum.UpdateTaskUserHandler;
                    break;
                case 54:
                    result = ServiceEnum.GetAchievementUserHandler;
                    break;
                case 55:
                    result = ServiceEnum.ReceiveAchievementHandler;
                    break;
                case 56:
                    result = ServiceEnum.ReceiveAchievementBoxHandler;
                    break;
                case 57:
                    result = ServiceEnum.UpdateAchievementUserHandler;
                    break;
                case 58:
                    result = ServiceEnum.SattleBaseMapPveHandler;
                    break;
                case 59:
                    result = ServiceEnum.GetUserDataVersionHandler;
                    break;
                case 60:
                    result = ServiceEnum.GetInitBaseDataVersionHandler;
                    break;
                case 61:
                    result = ServiceEnum.GetUserDataHandler;
                    break;
                case 62:
                    result = ServiceEnum.GetInitBaseDataHandler;
                    break;
                case 63:
                    result = ServiceEnum.GetAlianceHandler;
                    break;
                case 64:
                    result = ServiceEnum.GetRookieGuideHandler;
                    break;
                case 65:
                    result = ServiceEnum.UpdateRookieGuideHandler;
                    break;
                case 66:
                    result = ServiceEnum.AlianceTaskPublishHandler;
                    break;
                case 67:
                    result = ServiceEnum.GetAlianceSearchHandler;
                    break;
                case 68:
                    result = ServiceEnum.GetAlianceTaskHandler;
                    break;
                case 69:
                    result = ServiceEnum.AnotherBatchHandler;
                    break;
                case 70:
                    result = ServiceEnum.DeleteFriendHandler;
                    break;
                case 71:
                    result = ServiceEnum.GetMarchHandler;
                    break;
                case 72:
                    result = ServiceEnum.AddMarchHandler;
                    break;
                case 73:
                    result = ServiceEnum.GetPvpFightHandler;
                    break;
                case 74:
                    result = ServiceEnum.GetPvpSettleHandler;
                    break;
                case 75:
                    result = ServiceEnum.SubmitPvpSettleHandler;
                    break;
                case 76:
                    result = ServiceEnum.GetBackpackHandler;
                    break;
                case 77:
                    result = ServiceEnum.BuyShopHandler;
                    break;
                case 78:
                    result = ServiceEnum.GetActivityShopHandler;
                    break;
                case 79:
                    result = ServiceEnum.ReceiveCardHandler;
                    break;
                case 80:
                    result = ServiceEnum.UpdateShopHandler;
                    break;
                case 81:
                    result = ServiceEnum.SubmitPveSettleHandler;
                    break;
                case 82:
                    result = ServiceEnum.GetAllWorldMapResourceHoldHandler;
                    break;
                case 83:
                    result = ServiceEnum.GetWorldMapResourceHoldHandler;
                    break;
                case 84:
                    result = ServiceEnum.GiveUpWorldMapResourceHoldHandler;
                    break;
                case 85:
                    result = ServiceEnum.GetPvpFightPartnerHandler;
                    break;
                case 86:
                    result = ServiceEnum.GetAllBackpackHandler;
                    break;
                case 87:
                    result = ServiceEnum.UnlockShelterHandler;
                    break;
                case 88:
                    result = ServiceEnum.UnlockShelterPartsHandler;
                    break;
                case 89:
                    result = ServiceEnum.RepairShelterPartsHandler;
                    break;
                case 90:
                    result = ServiceEnum.RepairShelterHandler;
                    break;
                case 91:
                    result = ServiceEnum.GuideUnlockShelterHandler;
                    break;
                case 92:
                    result = ServiceEnum.GetGuidePvpFightHandler;
                    break;
                case 93:
                    result = ServiceEnum.SubmitGuidePvpSettleHandler;
                    break;
                case 94:
                    result = ServiceEnum.GetServerHandler;
                    break;
                case 95:
                    result = ServiceEnum.RevivalHandler;
                    break;
                case 96:
                    result = ServiceEnum.UpdateServerStateHandler;
                    break;
                case 97:
                    result = ServiceEnum.JoinAlianceTaskHandler;
                    break;
                case 98:
                    result = ServiceEnum.GetAlianceTaskFightHandler;
                    break;
                case 99:
                    result = ServiceEnum.GetRankListHandler;
                    break;
                case 100:
                    result = ServiceEnum.GetRedPointHandler;
                    break;
                case 101:
                    result = ServiceEnum.GetUserHateHandler;
                    break;
                case 102:
                    result = ServiceEnum.DelUserHateHandler;
                    break;
                case 103:
                    result = ServiceEnum.GetActivityHandler;
                    break;
                case 104:
                    result = ServiceEnum.GetActivityRecordHandler;
                    break;
                case 105:
                    result = ServiceEnum.GetActivityCodeHandler;
                    break;
                case 106:
                    result = ServiceEnum.GetActivityGrowupNumberHandler;
                    break;
                case 107:
                    result = ServiceEnum.GetActivityAwardHandler;
                    break;
                case 108:
                    result = ServiceEnum.GetActivityGrowupInvestHandler;
                    break;
                case 109:
                    result = ServiceEnum.UpdateChallengeUserHandler;
                    break;
                case 110:
                    result = ServiceEnum.ReceiveChallengeHandler;
                    break;
                case 111:
                    result = ServiceEnum.GetChallengeRecordHandler;
                    break;
                case 112:
                    result = ServiceEnum.CreatePartnerHandler;
                    break;
                case 113:
                    result = ServiceEnum.ConvertHandler;
                    break;
                case 114:
                    result = ServiceEnum.GetChapterHandler;
                    break;
                case 115:
                    result = ServiceEnum.UpdateChapterHandler;
                    break;
                case 116:
                    result = ServiceEnum.FindUserHandler;
                    break;
                case 117:
                    result = ServiceEnum.CloseUserHandler;
                    break;
                case 118:
                    result = ServiceEnum.SendEmailHandler;
                    break;
                case 119:
                    result = ServiceEnum.GetTimeDrawAwardHandler;
                    break;
                case 120:
                    result = ServiceEnum.FaxingActivityCodeHandler;
                    break;
                case 121:
                    result = ServiceEnum.ReadMailHandler;
                    break;
                case 122:
                    result = ServiceEnum.GetShelterGeniusHandler;
                    break;
                case 123:
                    result = ServiceEnum.LevelUpGeniusHandler;
                    break;
                case 124:
                    result = ServiceEnum.ResetGeniusHandler;
                    break;
                case 125:
                    result = ServiceEnum.LevelUpArmsHandler;
                    break;
                case 126:
                    result = ServiceEnum.QuickenTimeHandler;
                    break;
                case 127:
                    result = ServiceEnum.GetDepartRecordHandler;
                    break;
                case 128:
                    result = ServiceEnum.DepartBaseMapPveHandler;
                    break;
                case 129:
                    result = ServiceEnum.MakePartsHandler;
                    break;
                case 130:
                    result = ServiceEnum.ReceivePartsHandler;
                    break;
                case 131:
                    result = ServiceEnum.MafiaSignHandler;
                    break;
                case 132:
                    result = ServiceEnum.GetMafiaSignHandler;
                    break;
                case 133:
                    result = ServiceEnum.GetMafiaTaskRecordHandler;
                    break;
                case 134:
                    result = ServiceEnum.ReceiveMafiaTaskHandler;
                    break;
                case 135:
                    result = ServiceEnum.ReceiveMafiaTaskBoxHandler;
                    break;
                case 136:
                    result = ServiceEnum.UpdateMafiaTaskHandler;
                    break;
                case 137:
                    result = ServiceEnum.MafiaContributeHandler;
                    break;
                case 138:
                    result = ServiceEnum.GetMafiaSkillHandler;
                    break;
                case 139:
                    result = ServiceEnum.LevelUpMafiaSkillHandler;
                    break;
                case 140:
                    result = ServiceEnum.OneClickCollectionHandler;
                    break;
                case 141:
                    result = ServiceEnum.GetShelterProduceHandler;
                    break;
                case 142:
                    result = ServiceEnum.GetBossWorldHandler;
                    break;
                case 143:
                    result = ServiceEnum.GetBossMafiaHandler;
                    break;
                case 144:
                    result = ServiceEnum.BossWorldChallengeHandler;
                    break;
                case 145:
                    result = ServiceEnum.BossMafiaChallengeHandler;
                    break;
                case 146:
                    result = ServiceEnum.UpdateMafiaStoreHandler;
                    break;
                case 147:
                    result = ServiceEnum.MafiaBuyHandler;
                    break;
                case 148:
                    result = ServiceEnum.GetMafiaStoreHandler;
                    break;
                case 149:
                    result = ServiceEnum.GetBossPvpFightHandler;
                    break;
                case 150:
                    result = ServiceEnum.CleanMafiaTaskHandler;
                    break;
                case 151:
                    result = ServiceEnum.ExitMafiaHandler;
                    break;
                case 152:
                    result = ServiceEnum.UpdatePartnerDeployHandler;
                    break;
                case 153:
                    result = ServiceEnum.UpdateUserServerHandler;
                    break;
                case 154:
                    result = ServiceEnum.UploadUserDataHandler;
                    break;
                case 155:
                    result = ServiceEnum.GetAllUserDataHandler;
                    break;
                case 156:
                    result = ServiceEnum.UpdateBackPackDataHandler;
                    break;
                case 157:
                    result = ServiceEnum.GetWorldMapDataHandler;
                    break;
                case 158:
                    result = ServiceEnum.ReceiveWorldTaskHandler;
                    break;
                case 159:
                    result = ServiceEnum.GetWorldTaskRecordHandler;
                    break;
                case 160:
                    result = ServiceEnum.UpdateWorldTaskRecordHandler;
                    break;
                case 161:
                    result = ServiceEnum.UpdateWorldTaskDoubleHandler;
                    break;
                // 162 is the highest code accepted. Codes 1 to 162 are all taken, so another
                // member needs 163 or above, plus a new case here.
                case 162:
                    result = ServiceEnum.GetUserPartnerChipsHandler;
                    break;
                // Any code without a label ends up here, including 0, negative numbers and values
                // above 162.
                default:
                    // ThrowEnumException raises an error that reports the enum type and the
                    // offending number, so an unknown code never comes back as the default member.
                    source.ThrowEnumException(typeof(ServiceEnum), fieldNumber);
                    break;
            }

            // Only a matched case reaches this line, and result then holds that case's member.
            return result;
        }


        /// <summary>
        /// Writes a Settle as protobuf fields 1 through 10. obj must not be null, because GetType
        /// is called on it before anything is written.
        /// </summary>
        private static void Write(lorlania.Settle obj, ProtoWriter dest) {
            // Only the exact Settle type passes this check. A derived instance could carry members
            // this method cannot encode, so ThrowUnexpectedSubtype stops it before any bytes reach
            // dest.
            if(obj.GetType()!=typeof(lorlania.Settle)) ThrowUnexpectedSubtype(typeof(lorlania.Settle),obj.GetType());
            // One int local is reused for every int field. Zero counts as the default and is
            // skipped, so a dkp of 0 writes nothing for field 1. On read, a field missing from the
            // wire leaves that member as it already was on the target.
            int valueField;valueField = obj.dkp;
            if (valueField != 0)
            {
                // The header for field 1 with varint wire type is (1 << 3) | 0 = 0x08. A dkp of
                // 300 then follows as 0xAC 0x02, so the field takes three bytes in all.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // A plain varint int32 encodes a negative value in ten bytes. A dkp of -1
                // therefore costs eleven bytes with its header, unlike field 10, which uses zigzag
                // encoding.
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // The header for field 2 is (2 << 3) | 0 = 0x10. Each field that follows has its own
            // zero check, so fields are skipped independently of each other.
            valueField = obj.level;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.exp;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.starCount;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // Fields 5 to 8 each follow the same skip-zero rule. A Settle with only orangeChip set
            // writes just header 0x40 and that one value.
            valueField = obj.greenChip;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.blueChip;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.purpleChip;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.orangeChip;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // The header for field 9 is (9 << 3) | 0 = 0x48. This field is a plain varint, unlike
            // curheavy next to it.
            valueField = obj.heavy;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // curheavy is the only Settle field written with SignedVariant. Read must apply the
            // matching Hint, or negative values come back wrong.
            valueField = obj.curheavy;
            if (valueField != 0)
            {
                // SignedVariant zigzag-encodes the value: 0 becomes 0, -1 becomes 1, 1 becomes 2
                // and -2 becomes 3. A curheavy of -1 thus takes one byte instead of ten. The
                // header is still (10 << 3) | 0 = 0x50, so the header does not say zigzag was
                // used.
                ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // Writes back, after the known fields, any unknown fields that Read stored on this
            // instance. Fields from a sender with newer field numbers therefore survive a read
            // followed by a write.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes a Settle from source into obj, or into a new instance when obj is null. Passing
        /// an existing instance merges: only fields present on the wire are overwritten, and the
        /// others keep their current values. Returns the instance that received the data.
        /// </summary>
        private static lorlania.Settle Read(lorlania.Settle obj, ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number and returns 0 at the end of the
            // message, which ends the loop. Each header is handled on its own, so wire order does
            // not matter. If a field number repeats, the later value overwrites the earlier one.
            while((num = source.ReadFieldHeader())>0) {
                switch (num)
                {
                    case 1:
                        // The target is created on the first field seen. Every case repeats this
                        // guard because any field number may come first.
                        if (obj == null)
                        {
                            lorlania.Settle tmp = new global::lorlania.Settle();
                            // NoteObject registers the new instance with the reader right after it
                            // is built, before any field is assigned, so the reader's record of
                            // the object being decoded points at this instance.
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // Field 1 is read as a plain varint int32, matching Write. Reading it with
                        // zigzag decoding would turn a stored 2 into 1.
                        int newValue = source.ReadInt32();
                        obj.dkp = newValue;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            lorlania.Settle tmp2 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp2, source);
                            obj = tmp2;
                        }
                        // Field 2, level, is read the same plain way. The case only assigns a
                        // value; it does no range checks, so any int32, including negative
                        // numbers, is accepted.
                        int newValue2 = source.ReadInt32();
                        obj.level = newValue2;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            lorlania.Settle tmp3 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        int newValue3 = source.ReadInt32();
                        obj.exp = newValue3;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            lorlania.Settle tmp4 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp4, source);
                            obj = tmp4;
                        }
                        int newValue4 = source.ReadInt32();
                        obj.starCount = newValue4;
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            lorlania.Settle tmp5 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        // Fields 5 to 8 decode the same way as field 1. Each case touches only its
                        // own member, so a message carrying only field 8 changes orangeChip alone.
                        int newValue5 = source.ReadInt32();
                        obj.greenChip = newValue5;
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            lorlania.Settle tmp6 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp6, source);
                            obj = tmp6;
                        }
                        int newValue6 = source.ReadInt32();
                        obj.blueChip = newValue6;
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            lorlania.Settle tmp7 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp7, source);
                            obj = tmp7;
                        }
                        int newValue7 = source.ReadInt32();
                        obj.purpleChip = newValue7;
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            lorlania.Settle tmp8 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp8, source);
                            obj = tmp8;
                        }
                        int newValue8 = source.ReadInt32();
                        obj.orangeChip = newValue8;
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            lorlania.Settle tmp9 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp9, source);
                            obj = tmp9;
                        }
                        int newValue9 = source.ReadInt32();
                        obj.heavy = newValue9;
                        continue;
                    case 10:
                        if (obj == null)
                        {
                            lorlania.Settle tmp10 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp10, source);
                            obj = tmp10;
                        }
                        // Hint makes the reader apply zigzag decoding to this one value, mirroring
                        // SignedVariant in Write. Without it, a stored 1 would come back as 1
                        // instead of -1, and a stored 3 as 3 instead of -2.
                        source.Hint(WireType.SignedVariant);
                        int newValue10 = source.ReadInt32();
                        obj.curheavy = newValue10;
                        continue;
                    // Any field number other than 1 to 10 lands here, for example 11 from a sender
                    // with a newer layout.
                    default:
                        if (obj == null)
                        {
                            lorlania.Settle tmp11 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp11, source);
                            obj = tmp11;
                        }
                        // AppendExtensionData copies the raw bytes of the unknown field into obj
                        // instead of dropping them, which is why obj must exist first. The Write
                        // overload then emits these bytes after the known fields.
                        source.AppendExtensionData(obj);
                        continue;
                }
                
            }
            // An empty message with no headers still yields a fresh Settle, so the method returns
            // a non-null instance even when obj was null.
            if (obj == null)
            {
                lorlania.Settle tmp = new global::lorlania.Settle();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }

            // Returns either the caller's instance, now updated, or the one created during
            // decoding. Callers that passed null must use this return value.
            return obj;
        }

        /// <summary>
        /// Writes a Shop as fields 1 to 12, mixing int32 varints, length-prefixed strings and one
        /// 64-bit double. The same exact-type check and skip-default rule apply as in the Settle
        /// writer.
        /// </summary>
        private static void Write(lorlania.Shop obj, ProtoWriter dest) {
            if(obj.GetType()!=typeof(lorlania.Shop)) ThrowUnexpectedSubtype(typeof(lorlania.Shop),obj.GetType());
            // The header for field 1 is 0x08. An id of 0 is omitted, so a Shop with id 0 carries
            // no id on the wire at all.
            int valueField;valueField = obj.id;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // name, icon and message share one rule: they are skipped both when null and when
            // empty. The reader therefore cannot tell an empty string from a missing one.
            string valueField2 = obj.name;
            if ((valueField2 != null) && (valueField2 != ""))
            {
                // A name of "abc" is written as header (2 << 3) | 2 = 0x12, then the length 0x03,
                // then the three UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(valueField2, dest);
            }
            string valueField3 = obj.icon;
            if ((valueField3 != null) && (valueField3 != ""))
            {
                // icon uses header (3 << 3) | 2 = 0x1A, followed by its byte length and its UTF-8
                // bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(valueField3, dest);
            }
            // type is written as field 4, between the icon and message strings, so field numbers
            // and not member order set the wire layout.
            valueField = obj.type;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            string valueField4 = obj.message;
            if ((valueField4 != null) && (valueField4 != ""))
            {
                // message uses header (5 << 3) | 2 = 0x2A and follows the same null-or-empty skip.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(valueField4, dest);
            }
            valueField = obj.viplevel;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.paytype;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // The header for price is (8 << 3) | 0 = 0x40. A price of 150 is written as 0x96 0x01.
            valueField = obj.price;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // priceagain is compared with 0d. Both 0.0 and -0.0 are skipped because they compare
            // equal, while NaN is written because NaN != 0d is true.
            double valueField5 = obj.priceagain;
            if (valueField5 != 0d)
            {
                // Fixed64 stores the double as eight little-endian bytes after header (9 << 3) | 1
                // = 0x49. Any non-zero priceagain therefore costs nine bytes, whatever its size.
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, dest);
                ProtoWriter.WriteDouble(valueField5, dest);
            }
            // The three int fields 10 to 12 use varint headers 0x50, 0x58 and 0x60 and follow the
            // same skip-zero rule.
            valueField = obj.maxcount;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.timeinterval;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.state;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // Unknown fields kept from a prior read are appended after field 12, as in the Settle
            // writer.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes a Shop into obj, or into a new instance when obj is null. It follows the same
        /// merge, lazy-creation and extension-data rules as the Settle reader, and adds string and
        /// double fields.
        /// </summary>
        private static lorlania.Shop Read(lorlania.Shop obj, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader())>0) {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            lorlania.Shop tmp = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        int newValue = source.ReadInt32();
                        obj.id = newValue;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            lorlania.Shop tmp2 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp2, source);
                            obj = tmp2;
                        }
                        // ReadString reads a length prefix and then that many UTF-8 bytes. The
                        // null check means a null result never overwrites an existing name when
                        // merging into an existing Shop.
                        string newValue2 = source.ReadString();
                        if (newValue2 != null)
                        {
                            obj.name = newValue2;
                        }
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            lorlania.Shop tmp3 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp3, source);
                            obj = tmp3;
                        }
                        // icon gets the same guard, so the current icon stays unless a non-null
                        // string was decoded.
                        string newValue3 = source.ReadString();
                        if (newValue3 != null)
                        {
                            obj.icon = newValue3;
                        }
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            lorlania.Shop tmp4 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp4, source);
                            obj = tmp4;
                        }
                        int newValue4 = source.ReadInt32();
                        obj.type = newValue4;
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            lorlania.Shop tmp5 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp5, source);
                            obj = tmp5;
                        }
                        // message follows the same pattern. A field written twice on the wire
                        // keeps the last non-null string.
                        string newValue5 = source.ReadString();
                        if (newValue5 != null)
                        {
                            obj.message = newValue5;
                        }
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            lorlania.Shop tmp6 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp6, source);
                            obj = tmp6;
                        }
                        int newValue6 = source.ReadInt32();
                        obj.viplevel = newValue6;
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            lorlania.Shop tmp7 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp7, source);
                            obj = tmp7;
                        }
                        int newValue7 = source.ReadInt32();
                        obj.paytype = newValue7;
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            lorlania.Shop tmp8 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp8, source);
                            obj = tmp8;
                        }
                        int newValue8 = source.ReadInt32();
                        obj.price = newValue8;
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            lorlania.Shop tmp9 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp9, source);
                            obj = tmp9;
                        }
                        // ReadDouble pairs with the Fixed64 header in Write. A stored 0 is never
                        // on the wire, so priceagain keeps its prior value when field 9 is
                        // missing.
                        double newValue9 = source.ReadDouble();
                        obj.priceagain = newValue9;
                        continue;
                    case 10:
                        if (obj == null)
                        {
                            lorlania.Shop tmp10 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp10, source);
                            obj = tmp10;
                        }
                        // maxcount, timeinterval and state are read as plain varints. Each case
                        // only assigns the value; no limits are checked here.
                        int newValue10 = source.ReadInt32();
                        obj.maxcount = newValue10;
                        continue;
                    case 11:
                        if (obj == null)
                        {
                            lorlania.Shop tmp11 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp11, source);
                            obj = tmp11;
                        }
                        int newValue11 = source.ReadInt32();
                        obj.timeinterval = newValue11;
                        continue;
                    case 12:
                        if (obj == null)
                        {
                            lorlania.Shop tmp12 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp12, source);
                            obj = tmp12;
                        }
                        int newValue12 = source.ReadInt32();
                        obj.state = newValue12;
                        continue;
                    // Field numbers above 12, or any other number without a case, are kept as
                    // extension data on obj, so the Shop writer can send them on unchanged.
                    default:
                        if (obj == null)
                        {
                            lorlania.Shop tmp13 = new global::lorlania.Shop();
                            ProtoReader.NoteObject(tmp13, source);
                            obj = tmp13;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                }
                
            }
            // With no fields at all, this still creates and registers a Shop, so the return value
            // is never null.
            if (obj == null)
            {
                lorlania.Shop tmp = new global::lorlania.Shop();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }

            // Callers that passed null must take this returned instance, since obj was only a
            // local reference to the new Shop.
            return obj;
        }
    }

#pragma warning restore CS0612, CS0618, CS1591, CS1573, CS1584, CS1658
