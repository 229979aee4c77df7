using System;
using lorlania;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS0612, CS0618, CS1591, CS1573, CS1584, CS1658
namespace lorlania {
    public sealed partial class MessageCommand: TypeModel {
        
        /// <summary>
        /// Maps a request code read from the wire to a ServiceEnum member. Wire values run from 1
        /// to 162 without gaps, one per case. For example, 5 yields login_shop_3057 and 162 yields
        /// client_mall_favorite_list_115255. The digits at the end of a member name play no part in
        /// this mapping; only the case label does.
        /// </summary>
        private static lorlania.ServiceEnum Read(lorlania.ServiceEnum value, ProtoReader source) {
            // The code is read as a plain Int32, so any integer on the wire gets this far and is
            // checked only by the switch. default(ServiceEnum) is just the starting value of
            // result before a case assigns it.
            ServiceEnum result = default(ServiceEnum);int fieldNumber = source.ReadInt32();switch (fieldNumber)
            {
                // The case labels are the wire contract shared with the other side. Renumbering or
                // reordering them changes what codes already in use mean, so a new member needs
                // the next free number, 163.
                case 1:
                    result = ServiceEnum.login_fitting_96338;
                    break;
                case 2:
                    result = ServiceEnum.login_viplevel_12257;
                    break;
                case 3:
                    result = ServiceEnum.login_task_2225;
                    break;
                case 4:
                    result = ServiceEnum.login_rank_4272;
                    break;
                case 5:
                    result = ServiceEnum.login_shop_3057;
                    break;
                case 6:
                    result = ServiceEnum.login_mail_5648;
                    break;
                case 7:
                    result = ServiceEnum.login_achieve_28221;
                    break;
                case 8:
                    result = ServiceEnum.login_firstchip_16365;
                    break;
                case 9:
                    result = ServiceEnum.login_wanted_19909;
                    break;
                case 10:
                    result = ServiceEnum.login_scratch_91826;
                    break;
                case 11:
                    result = ServiceEnum.login_lifetime_27844;
                    break;
                case 12:
                    result = ServiceEnum.login_hearticon_11822;
                    break;
                case 13:
                    result = ServiceEnum.login_continue_12189;
                    break;
                case 14:
                    result = ServiceEnum.ss_login_34951;
                    break;
                case 15:
                    result = ServiceEnum.client_checkupdate_23252;
                    break;
                case 16:
                    result = ServiceEnum.check_gamewallet_114950;
                    break;
                case 17:
                    result = ServiceEnum.get_exchangerate_119280;
                    break;
                case 18:
                    result = ServiceEnum.client_verifytoken_23363;
                    break;
                case 19:
                    result = ServiceEnum.check_device_25824;
                    break;
                case 20:
                    result = ServiceEnum.client_checkdisable_24685;
                    break;
                case 21:
                    result = ServiceEnum.login_gm_25487;
                    break;
                case 22:
                    result = ServiceEnum.you_guess_61533;
                    break;
                case 23:
                    result = ServiceEnum.client_userlevelup_32414;
                    break;
                case 24:
                    result = ServiceEnum.client_vipexp_111137;
                    break;
                case 25:
                    result = ServiceEnum.client_vip2exp_76908;
                    break;
                case 26:
                    result = ServiceEnum.client_chargeinfo_19345;
                    break;
                case 27:
                    result = ServiceEnum.client_month_card_100881;
                    break;
                case 28:
                    result = ServiceEnum.client_chargemonthcard_114970;
                    break;
                case 29:
                    result = ServiceEnum.client_buyitem_35143;
                    break;
                case 30:
                    result = ServiceEnum.client_useitem_27245;
                    break;
                case 31:
                    result = ServiceEnum.client_qa_38722;
                    break;
                case 32:
                    result = ServiceEnum.client_finishqa_34553;
                    break;
                case 33:
                    result = ServiceEnum.client_finishguide_18106;
                    break;
                case 34:
                    result = ServiceEnum.client_advertiseimpress_76719;
                    break;
                case 35:
                    result = ServiceEnum.client_advertiseclick_39444;
                    break;
                case 36:
                    result = ServiceEnum.client_advertisejump_46104;
                    break;
                case 37:
                    result = ServiceEnum.client_advertiseshare_62606;
                    break;
                case 38:
                    result = ServiceEnum.client_buyvideopass_43579;
                    break;
                case 39:
                    result = ServiceEnum.client_flashpopout_91667;
                    break;
                case 40:
                    result = ServiceEnum.client_prizeroom_105046;
                    break;
                case 41:
                    result = ServiceEnum.client_winningsystem_129921;
                    break;
                case 42:
                    result = ServiceEnum.client_shakeshake_60844;
                    break;
                case 43:
                    result = ServiceEnum.client_getshakeprize_70883;
                    break;
                case 44:
                    result = ServiceEnum.client_personeventshow_60746;
                    break;
                case 45:
                    result = ServiceEnum.client_personeventstart_60260;
                    break;
                case 46:
                    result = ServiceEnum.client_personeventclick_50781;
                    break;
                case 47:
                    result = ServiceEnum.client_guideover_33803;
                    break;
                case 48:
                    result = ServiceEnum.client_pushscratch_35855;
                    break;
                case 49:
                    result = ServiceEnum.client_droplotto_30915;
                    break;
                case 50:
                    result = ServiceEnum.client_getfirstchipprize_87791;
                    break;
                case 51:
                    result = ServiceEnum.client_getreward_26052;
                    break;
                case 52:
                    result = ServiceEnum.client_getranlist_33245;
                    break;
                case 53:
                    result = ServiceEnum.client_getvlv_23791;
                    break;
                case 54:
                    result = ServiceEnum.client_putwantedposter_54525;
                    break;
                case 55:
                    result = ServiceEnum.client_getmailinfo_34812;
                    break;
                case 56:
                    result = ServiceEnum.client_clearoldmail_36414;
                    break;
                case 57:
                    result = ServiceEnum.client_buybildingaward_69541;
                    break;
                case 58:
                    result = ServiceEnum.client_lookbuilding_36820;
                    break;
                case 59:
                    result = ServiceEnum.client_gmgiverats_37972;
                    break;
                case 60:
                    result = ServiceEnum.client_gmoperate_32177;
                    break;
                case 61:
                    result = ServiceEnum.client_gmleavebattle_32307;
                    break;
                case 62:
                    result = ServiceEnum.client_requestlink_35062;
                    break;
                case 63:
                    result = ServiceEnum.client_beingsendgift_38251;
                    break;
                case 64:
                    result = ServiceEnum.client_gmsendgift_31068;
                    break;
                case 65:
                    result = ServiceEnum.client_gmquerylink_33319;
                    break;
                case 66:
                    result = ServiceEnum.client_gmclosegift_31453;
                    break;
                case 67:
                    result = ServiceEnum.client_getuserinfo_34357;
                    break;
                case 68:
                    result = ServiceEnum.client_gmsetprize_41986;
                    break;
                case 69:
                    result = ServiceEnum.client_askgiftprize_98070;
                    break;
                case 70:
                    result = ServiceEnum.client_getblacklistdata_72420;
                    break;
                case 71:
                    result = ServiceEnum.client_check_push_switch_74850;
                    break;
                case 72:
                    result = ServiceEnum.client_setting_push_switch_74319;
                    break;
                case 73:
                    result = ServiceEnum.client_promoter_connected_87070;
                    break;
                case 74:
                    result = ServiceEnum.client_temporary_accounts_connected_70945;
                    break;
                case 75:
                    result = ServiceEnum.client_get_earned_86613;
                    break;
                case 76:
                    result = ServiceEnum.seat_10228;
                    break;
                case 77:
                    result = ServiceEnum.machineinfo_64934;
                    break;
                case 78:
                    result = ServiceEnum.shake_15967;
                    break;
                case 79:
                    result = ServiceEnum.login_task_uninfo_38671;
                    break;
                case 80:
                    result = ServiceEnum.login_achieve_uninfo_56244;
                    break;
                case 81:
                    result = ServiceEnum.login_day_task_activity_uninfo_106425;
                    break;
                case 82:
                    result = ServiceEnum.login_week_task_activity_uninfo_108549;
                    break;
                case 83:
                    result = ServiceEnum.login_shop_uninfo_35172;
                    break;
                case 84:
                    result = ServiceEnum.login_stuffbox_uninfo_29179;
                    break;
                case 85:
                    result = ServiceEnum.login_exchange_uninfo_48094;
                    break;
                case 86:
                    result = ServiceEnum.login_boxitem_uninfo_28937;
                    break;
                case 87:
                    result = ServiceEnum.login_banklist_uninfo_34286;
                    break;
                case 88:
                    result = ServiceEnum.login_bankrecord_uninfo_38110;
                    break;
                case 89:
                    result = ServiceEnum.login_deliveryBoxRecord_uninfo_52594;
                    break;
                case 90:
                    result = ServiceEnum.login_rankawardlist_uninfo_41987;
                    break;
                case 91:
                    result = ServiceEnum.login_today_rank_uninfo_29239;
                    break;
                case 92:
                    result = ServiceEnum.login_yesterday_rank_uninfo_33687;
                    break;
                case 93:
                    result = ServiceEnum.login_populary_rank_uninfo_31820;
                    break;
                case 94:
                    result = ServiceEnum.login_vip_rank_uninfo_24867;
                    break;
                case 95:
                    result = ServiceEnum.login_viplibao_uninfo_36424;
                    break;
                case 96:
                    result = ServiceEnum.login_viplibao_task_uninfo_47847;
                    break;
                case 97:
                    result = ServiceEnum.login_catToys_uninfo_30937;
                    break;
                case 98:
                    result = ServiceEnum.login_chargeTask_uninfo_38384;
                    break;
                case 99:
                    result = ServiceEnum.login_sysNotice_uninfo_35644;
                    break;
                case 100:
                    result = ServiceEnum.login_totalExpense_uninfo_49561;
                    break;
                case 101:
                    result = ServiceEnum.login_totalExpense_dayrank_uninfo_82713;
                    break;
                case 102:
                    result = ServiceEnum.login_totalExpense_allrank_uninfo_81777;
                    break;
                case 103:
                    result = ServiceEnum.login_getuserdata_uninfo_39370;
                    break;
                case 104:
                    result = ServiceEnum.login_final_user_data_uninfo_49971;
                    break;
                case 105:
                    result = ServiceEnum.login_push_uninfo_27118;
                    break;
                case 106:
                    result = ServiceEnum.login_getscratch_uninfo_60739;
                    break;
                case 107:
                    result = ServiceEnum.login_getnewbie_uninfo_41791;
                    break;
                case 108:
                    result = ServiceEnum.login_firstcharge_uninfo_58876;
                    break;
                case 109:
                    result = ServiceEnum.login_moremodifycreditact_uninfo_89254;
                    break;
                case 110:
                    result = ServiceEnum.login_secondcharge_uninfo_61272;
                    break;
                case 111:
                    result = ServiceEnum.login_marriage_uninfo_42303;
                    break;
                case 112:
                    result = ServiceEnum.login_firstbuytiplist_uninfo_71918;
                    break;
                case 113:
                    result = ServiceEnum.login_chargeconvert_uninfo_49497;
                    break;
                case 114:
                    result = ServiceEnum.login_voucher_uninfo_37787;
                    break;
                case 115:
                    result = ServiceEnum.login_activity_uninfo_40003;
                    break;
                case 116:
                    result = ServiceEnum.login_actLoginGet_uninfo_41095;
                    break;
                case 117:
                    result = ServiceEnum.login_gift_uninfo_31925;
                    break;
                case 118:
                    result = ServiceEnum.login_randguess_uninfo_46679;
                    break;
                case 119:
                    result = ServiceEnum.login_DailyPromotion_uninfo_56988;
                    break;
                case 120:
                    result = ServiceEnum.login_awardituation_uninfo_46011;
                    break;
                case 121:
                    result = ServiceEnum.login_request_awardituation_uninfo_59459;
                    break;
                case 122:
                    result = ServiceEnum.login_live_uninfo_36947;
                    break;
                case 123:
                    result = ServiceEnum.login_seats_uninfo_40474;
                    break;
                case 124:
                    result = ServiceEnum.login_build_uninfo_39511;
                    break;
                case 125:
                    result = ServiceEnum.login_marriage_push_14585;
                    break;
                case 126:
                    result = ServiceEnum.login_gift_push_8797;
                    break;
                case 127:
                    result = ServiceEnum.login_hitPushData_uninfo_63214;
                    break;
                case 128:
                    result = ServiceEnum.client_deliveryboxitem_45759;
                    break;
                case 129:
                    result = ServiceEnum.client_dblist_22708;
                    break;
                case 130:
                    result = ServiceEnum.client_request_rank_list_29728;
                    break;
                case 131:
                    result = ServiceEnum.client_dailypromotion_32129;
                    break;
                case 132:
                    result = ServiceEnum.client_catcoinrankinfo_65556;
                    break;
                case 133:
                    result = ServiceEnum.client_vip_rank_35058;
                    break;
                case 134:
                    result = ServiceEnum.client_vip_rank_chest_39911;
                    break;
                case 135:
                    result = ServiceEnum.client_markwatelweb_60211;
                    break;
                case 136:
                    result = ServiceEnum.client_pharaoh_awardpool_73569;
                    break;
                case 137:
                    result = ServiceEnum.client_activity_award_55213;
                    break;
                case 138:
                    result = ServiceEnum.client_give_bugiftnumber_66146;
                    break;
                case 139:
                    result = ServiceEnum.client_get_to_buygift_create_sendUser_80143;
                    break;
                case 140:
                    result = ServiceEnum.client_start_charge_award_activity_115817;
                    break;
                case 141:
                    result = ServiceEnum.client_charge_award_activity_114500;
                    break;
                case 142:
                    result = ServiceEnum.client_marriage_vote_155510;
                    break;
                case 143:
                    result = ServiceEnum.client_marriage_daily_table_156862;
                    break;
                case 144:
                    result = ServiceEnum.client_marriage_gift_give_151642;
                    break;
                case 145:
                    result = ServiceEnum.client_marriage_invite_115569;
                    break;
                case 146:
                    result = ServiceEnum.client_distribution_info_93659;
                    break;
                case 147:
                    result = ServiceEnum.client_distribution_beInvite_116953;
                    break;
                case 148:
                    result = ServiceEnum.client_external_disable_111836;
                    break;
                case 149:
                    result = ServiceEnum.client_roll_marquee_141482;
                    break;
                case 150:
                    result = ServiceEnum.client_personally_establish_return_activity_178981;
                    break;
                case 151:
                    result = ServiceEnum.client_distribution_withdrawal_142710;
                    break;
                case 152:
                    result = ServiceEnum.client_distribution_hasBinded_146997;
                    break;
                case 153:
                    result = ServiceEnum.client_continueCharge_102426;
                    break;
                case 154:
                    result = ServiceEnum.client_weixin_official_account_201938;
                    break;
                case 155:
                    result = ServiceEnum.client_april_pie_activity_important_data_159406;
                    break;
                case 156:
                    result = ServiceEnum.client_april_pie_activity_recharge_info_178275;
                    break;
                case 157:
                    result = ServiceEnum.client_gm_giveProp_130091;
                    break;
                case 158:
                    result = ServiceEnum.client_get_mall_talk_info_112723;
                    break;
                case 159:
                    result = ServiceEnum.client_get_mall_use_point_113117;
                    break;
                case 160:
                    result = ServiceEnum.client_mall_buy_112080;
                    break;
                case 161:
                    result = ServiceEnum.client_mall_favorite_126767;
                    break;
                case 162:
                    result = ServiceEnum.client_mall_favorite_list_115255;
                    break;
                // Zero, negatives and anything above 162 land here, so an unknown code is never
                // silently mapped to some default member. ThrowEnumException is given the enum
                // type and the offending number.
                default:
                    source.ThrowEnumException(typeof(ServiceEnum), fieldNumber);
                    break;
            }

            return result;
        }


        /// <summary>
        /// Writes a Settle as ten Int32 fields, numbered 1 to 10 in ascending order, followed by
        /// any preserved unknown fields. A field holding 0 is not written at all, so an all-zero
        /// Settle with no extension data serializes to zero bytes.
        /// </summary>
        private static void Write(lorlania.Settle obj, ProtoWriter dest) {
            // Only the exact Settle type is accepted. A derived instance is rejected rather than
            // written with its extra state dropped, because this writer knows only Settle's own
            // fields.
            if(obj.GetType()!=typeof(lorlania.Settle)) ThrowUnexpectedSubtype(typeof(lorlania.Settle),obj.GetType());
            // Fields 1 to 9 use plain varints. Non-negative values stay compact: 300 takes two
            // bytes. A negative Int32 is sign-extended to ten bytes, so a negative dkp or exp
            // costs ten bytes on the wire.
            int valueField;valueField = obj.dkp;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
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
            valueField = obj.heavy;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            valueField = obj.curheavy;
            if (valueField != 0)
            {
                // Only curheavy is zigzag-encoded, which keeps small negative values short: -1
                // becomes 1 and -3 becomes 5, one byte each. The reader has to decode field 10 the
                // same way; see the Hint in Read.
                ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            // Unknown fields captured by an earlier Read are written back after the known ones. A
            // message passed through this code therefore keeps fields it does not understand.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads Settle fields until the end of the current message. When obj is null, a new
        /// instance is created as soon as the first field arrives. When obj is given, fields are
        /// merged into it, and any field absent from the input keeps its current value.
        /// </summary>
        private static lorlania.Settle Read(lorlania.Settle obj, ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
            // arrive in any order, not only the ascending order Write uses.
            while((num = source.ReadFieldHeader())>0) {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily and registered with the reader through
                        // NoteObject right after construction, before any field is assigned. Every
                        // branch below repeats this same step, so whichever field comes first
                        // creates the object.
                        if (obj == null)
                        {
                            lorlania.Settle tmp = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // A repeated field number overwrites the earlier value, so the last
                        // occurrence wins.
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
                        // Field 10 is zigzag-encoded by Write. Without this Hint the raw varint
                        // would be taken as is, so a stored -3, sent as 5, would come back as 5.
                        source.Hint(WireType.SignedVariant);
                        int newValue10 = source.ReadInt32();
                        obj.curheavy = newValue10;
                        continue;
                    // Unknown field numbers are kept as extension data on obj rather than skipped.
                    // This is what lets Write emit them again.
                    default:
                        if (obj == null)
                        {
                            lorlania.Settle tmp11 = new global::lorlania.Settle();
                            ProtoReader.NoteObject(tmp11, source);
                            obj = tmp11;
                        }
                        source.AppendExtensionData(obj);
                        continue;
                }
                
            }
            // Empty input never enters the loop, and this fallback covers that case. Read
            // therefore never returns null, and an empty message yields a fresh Settle.
            if (obj == null)
            {
                lorlania.Settle tmp = new global::lorlania.Settle();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }

            return obj;
        }

        /// <summary>
        /// Writes a Shop as twelve fields in ascending order. Int32 values go out as varints, name,
        /// icon and message as length-prefixed strings, and priceagain as an eight-byte double.
        /// Zero numbers and null or empty strings are omitted.
        /// </summary>
        private static void Write(lorlania.Shop obj, ProtoWriter dest) {
            // As with Settle, derived types are refused so that no subtype state is lost without
            // notice.
            if(obj.GetType()!=typeof(lorlania.Shop)) ThrowUnexpectedSubtype(typeof(lorlania.Shop),obj.GetType());
            int valueField;valueField = obj.id;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            string valueField2 = obj.name;
            // Null and "" are treated alike and not written. After a round trip the reader cannot
            // tell them apart; the field just keeps whatever value the receiving Shop already
            // holds.
            if ((valueField2 != null) && (valueField2 != ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(valueField2, dest);
            }
            string valueField3 = obj.icon;
            if ((valueField3 != null) && (valueField3 != ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(valueField3, dest);
            }
            valueField = obj.type;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            string valueField4 = obj.message;
            if ((valueField4 != null) && (valueField4 != ""))
            {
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
            valueField = obj.price;
            if (valueField != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(valueField, dest);
            }
            double valueField5 = obj.priceagain;
            // This comparison is also true for negative zero, so -0.0 is omitted too and reads
            // back as the instance's existing value. NaN compares unequal to 0, so it is written.
            if (valueField5 != 0d)
            {
                // Fixed64 always takes eight bytes whatever the value. For example, 1.5 costs a
                // one-byte header plus eight bytes, while a price of 1.5 could not be sent at all
                // through the Int32 price field.
                ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, dest);
                ProtoWriter.WriteDouble(valueField5, dest);
            }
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
            // Unknown fields go after field 12, in the same place as in the Settle writer.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Follows the same reading rules as the Settle reader: lazy creation on the first field,
        /// merging into a given obj, last value wins for a repeated field, unknown fields kept, and
        /// never null on return.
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
                        string newValue2 = source.ReadString();
                        // A null result leaves the existing name in place instead of clearing it.
                        // Merging into an existing Shop therefore cannot null out a string that
                        // was already set.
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
                        // Field 9 is read as an eight-byte double, matching the Fixed64 that Write
                        // uses. Its header is read like every other field's.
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
                    // Field numbers above 12, or any other number not listed, are stored as
                    // extension data so they survive a later Write.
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
            // A message with no fields at all yields a new Shop with its default values rather
            // than null.
            if (obj == null)
            {
                lorlania.Shop tmp = new global::lorlania.Shop();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }

            return obj;
        }
    }
}

#pragma warning restore CS0612, CS0618, CS1591, CS1573, CS1584, CS1658
