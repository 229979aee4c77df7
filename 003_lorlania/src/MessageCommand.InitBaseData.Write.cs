/*
 * Serializes a lorlania.InitBaseData object into protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of the MessageCommand type model. The single Write method walks
 * thirty-five list fields in a fixed order, tagged 1 through 35, and writes every element as its
 * own length-delimited sub-message. Each element goes to another Write overload of this partial
 * class, chosen by the element's static type, between a StartSubItem and EndSubItem pair on the
 * same writer. Null lists are left out, and after the lists any extension data the object holds is
 * appended.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the fields of the message body; no outer header or length for the InitBaseData
    /// itself is written here. obj must be non-null, because the first statement calls GetType on
    /// it, and that throws NullReferenceException on null. Nothing is returned; all output goes
    /// through writer.
    /// </summary>
    private static void Write(lorlania.InitBaseData obj, ProtoWriter writer)
    {
        
    // The check compares exact runtime types, so an instance of a class derived from InitBaseData
    // is rejected by ThrowUnexpectedSubtype instead of being written with only the base fields.
    if (obj.GetType() != typeof(lorlania.InitBaseData))
        TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.InitBaseData), obj.GetType());
        // A null list writes nothing, and so does an empty one, since the loop body never runs; a
        // reader therefore cannot tell null from empty for any of these fields.
        if(obj.achievements != null)
        {
            // Only the reference is copied into listValue; the loop walks the same List instance
            // that obj holds.
            List<lorlania.Achievement> listValue = obj.achievements;
            // The List<T>.Enumerator struct is used directly rather than through IEnumerable<T>.
            // If the list is changed while it is being written, MoveNext throws
            // InvalidOperationException.
            List<lorlania.Achievement>.Enumerator enumerator = listValue.GetEnumerator();
            // Elements go out in list order, one field occurrence per element. A list of three
            // achievements therefore produces three separate field-1 records, not one packed
            // block, and a protobuf reader appends each occurrence to its list.
            while(enumerator.MoveNext())
            {
                // A null element is passed on as it is; nothing in this method filters nulls out
                // of a list.
                lorlania.Achievement instance = enumerator.Current;
                // Field 1 with WireType.String gives the tag varint (1 << 3) | 2 = 10, a single
                // byte 0x0A, which marks a length-delimited payload.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the length-delimited body and returns a token. The bytes the
                // element's Write produces next are counted into that body's length, which is
                // settled only when the same token reaches EndSubItem on this writer.
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                // Overload resolution picks the Write for the static type lorlania.Achievement at
                // compile time. The header and the sub-item bounds come from the lines around this
                // call, not from the overload.
                Write(instance, writer);
                // Sub-items close in the reverse order they were opened. Any sub-item opened
                // inside the Write call above must already be closed, so that this EndSubItem
                // pairs with the StartSubItem of the same iteration.
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Only the number 2 reaches the stream. The member name acitivtys is used as declared on
        // InitBaseData and has no effect on the bytes written.
        if(obj.acitivtys != null)
        {
            List<lorlania.Activity> listValue = obj.acitivtys;
            List<lorlania.Activity>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.Activity instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.activityDreamWorks != null)
        {
            List<lorlania.ActivityDreamWorks> listValue = obj.activityDreamWorks;
            List<lorlania.ActivityDreamWorks>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityDreamWorks instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.activityEnergyRecharges != null)
        {
            List<lorlania.ActivityEnergyRecharge> listValue = obj.activityEnergyRecharges;
            List<lorlania.ActivityEnergyRecharge>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityEnergyRecharge instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.activityFristPays != null)
        {
            List<lorlania.ActivityFristPay> listValue = obj.activityFristPays;
            List<lorlania.ActivityFristPay>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityFristPay instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Field numbers here must match the numbers the reading side uses for the same lists.
        // Swapping two numbers would make elements of one list be parsed as the other list's type.
        if(obj.activityGiftNumbers != null)
        {
            List<lorlania.ActivityGiftNumber> listValue = obj.activityGiftNumbers;
            List<lorlania.ActivityGiftNumber>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityGiftNumber instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.activityGrowthFunds != null)
        {
            List<lorlania.ActivityGrowthFund> listValue = obj.activityGrowthFunds;
            List<lorlania.ActivityGrowthFund>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityGrowthFund instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // No size cap is applied. The output for a list grows with the sum of each element's
        // encoded size plus its own tag and length prefix.
        if(obj.activityGrowups != null)
        {
            List<lorlania.ActivityGrowup> listValue = obj.activityGrowups;
            List<lorlania.ActivityGrowup>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityGrowup instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.activityShops != null)
        {
            List<lorlania.ActivityShop> listValue = obj.activityShops;
            List<lorlania.ActivityShop>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivityShop instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Worked cost for one element of field 10, whose tag is (10 << 3) | 2 = 82: a body of 200
        // bytes takes 1 tag byte, a 2-byte varint length (0xC8 0x01, since 200 is above 127) and
        // the 200 body bytes, 203 bytes in all.
        if(obj.activitySigns != null)
        {
            List<lorlania.ActivitySign> listValue = obj.activitySigns;
            List<lorlania.ActivitySign>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ActivitySign instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // baseArmss holds BaseArms elements. Each one goes through the same open, write, close
        // sequence under tag 11, whose tag byte is (11 << 3) | 2 = 90.
        if(obj.baseArmss != null)
        {
            List<lorlania.BaseArms> listValue = obj.baseArmss;
            List<lorlania.BaseArms>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseArms instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseEquipments != null)
        {
            List<lorlania.BaseEquipment> listValue = obj.baseEquipments;
            List<lorlania.BaseEquipment>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseEquipment instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // If an element's Write emits no fields, the element still produces a record: tag byte 106
        // for field 13 followed by a zero length, two bytes in all. It still counts as one list
        // entry when read back.
        if(obj.baseMapMonsters != null)
        {
            List<lorlania.BaseMapMonster> listValue = obj.baseMapMonsters;
            List<lorlania.BaseMapMonster>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseMapMonster instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseMapPves != null)
        {
            List<lorlania.BaseMapPve> listValue = obj.baseMapPves;
            List<lorlania.BaseMapPve>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseMapPve instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each field number appears only once in this method, so no two lists share a tag. Numbers
        // 1 through 35 are taken here, and a new list needs a number outside that range.
        if(obj.baseMapPveRewards != null)
        {
            List<lorlania.BaseMapPveReward> listValue = obj.baseMapPveRewards;
            List<lorlania.BaseMapPveReward>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseMapPveReward instance = enumerator.Current;
                // Field 15 is the last whose tag fits in one byte: (15 << 3) | 2 = 122, which is
                // 0x7A.
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseMapResources != null)
        {
            List<lorlania.BaseMapResources> listValue = obj.baseMapResources;
            List<lorlania.BaseMapResources>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseMapResources instance = enumerator.Current;
                // From field 16 on, the tag takes two varint bytes: (16 << 3) | 2 = 130 is above
                // 127, so it is written as 0x82 0x01. Each element of the lists that follow costs
                // one byte more than it would under a tag from 1 to 15.
                ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseMonsters != null)
        {
            List<lorlania.BaseMonster> listValue = obj.baseMonsters;
            List<lorlania.BaseMonster>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseMonster instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseNumericals != null)
        {
            List<lorlania.BaseNumerical> listValue = obj.baseNumericals;
            List<lorlania.BaseNumerical>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseNumerical instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseParts != null)
        {
            List<lorlania.BasePart> listValue = obj.baseParts;
            List<lorlania.BasePart>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BasePart instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseShelters != null)
        {
            List<lorlania.BaseShelter> listValue = obj.baseShelters;
            List<lorlania.BaseShelter>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseShelter instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.challenges != null)
        {
            List<lorlania.Challenge> listValue = obj.challenges;
            List<lorlania.Challenge>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.Challenge instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.challengeRewards != null)
        {
            List<lorlania.ChallengeReward> listValue = obj.challengeRewards;
            List<lorlania.ChallengeReward>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ChallengeReward instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.challengeWorlds != null)
        {
            List<lorlania.ChallengeWorld> listValue = obj.challengeWorlds;
            List<lorlania.ChallengeWorld>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ChallengeWorld instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Blocks are written in ascending field order from 1 to 35. Protobuf parsers accept
        // distinct fields in any order, so moving a whole block changes only the byte layout, not
        // what a reader reconstructs.
        if(obj.levelExps != null)
        {
            List<lorlania.LevelExp> listValue = obj.levelExps;
            List<lorlania.LevelExp>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.LevelExp instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.messageTips != null)
        {
            List<lorlania.MessageTips> listValue = obj.messageTips;
            List<lorlania.MessageTips>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.MessageTips instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // shops at 26 and shopRewards at 27 are separate repeated fields. The writer records no
        // pairing between elements of the two lists beyond their own positions within each list.
        if(obj.shops != null)
        {
            List<lorlania.Shop> listValue = obj.shops;
            List<lorlania.Shop>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.Shop instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.shopRewards != null)
        {
            List<lorlania.ShopReward> listValue = obj.shopRewards;
            List<lorlania.ShopReward>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.ShopReward instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.skills != null)
        {
            List<lorlania.Skill> listValue = obj.skills;
            List<lorlania.Skill>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.Skill instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each element's type name here is lorlania.Task, written out in full. Within this method
        // it names the lorlania element type, and the element goes to the Write overload for that
        // type.
        if(obj.tasks != null)
        {
            List<lorlania.Task> listValue = obj.tasks;
            List<lorlania.Task>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.Task instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.taskBoxs != null)
        {
            List<lorlania.TaskBox> listValue = obj.taskBoxs;
            List<lorlania.TaskBox>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.TaskBox instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.vipPays != null)
        {
            List<lorlania.VipPay> listValue = obj.vipPays;
            List<lorlania.VipPay>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.VipPay instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // baseBusVersions follows vipPays at 32, keeping the number sequence unbroken. The only
        // thing linking a list to its place in the stream is the number passed to
        // WriteFieldHeader.
        if(obj.baseBusVersions != null)
        {
            List<lorlania.BaseBusVersion> listValue = obj.baseBusVersions;
            List<lorlania.BaseBusVersion>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseBusVersion instance = enumerator.Current;
                // Tag for field 32: (32 << 3) | 2 = 258, written as the varint bytes 0x82 0x02.
                ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.baseChapters != null)
        {
            List<lorlania.BaseChapter> listValue = obj.baseChapters;
            List<lorlania.BaseChapter>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BaseChapter instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if(obj.basePlots != null)
        {
            List<lorlania.BasePlot> listValue = obj.basePlots;
            List<lorlania.BasePlot>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.BasePlot instance = enumerator.Current;
                ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // rookieGuides is the last list, and its field number 35 is the highest one written here.
        if(obj.rookieGuides != null)
        {
            List<lorlania.RookieGuide> listValue = obj.rookieGuides;
            List<lorlania.RookieGuide>.Enumerator enumerator = listValue.GetEnumerator();
            while(enumerator.MoveNext())
            {
                lorlania.RookieGuide instance = enumerator.Current;
                // Tag for field 35: (35 << 3) | 2 = 282, which is 0x11A, written as the varint
                // bytes 0x9A 0x02.
                ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
                Write(instance, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Runs after every list has been written, so any unrecognised fields that protobuf-net
        // kept on the object from an earlier read go back out after fields 1 through 35. If the
        // object carries none, this adds nothing.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
