/*
 * Converts two message types to and from the protobuf wire format using protobuf-net's low-level
 * ProtoWriter and ProtoReader. The request writer emits each string in busnames as its own field-1
 * entry, and the request reader reads those entries back, creating the message only when it first
 * needs one. The response writer walks 51 repeated lists in field-number order, 1 to 51. It writes
 * each element as a length-delimited sub-message by calling the Write overload for that element's
 * type between StartSubItem and EndSubItem. Both writers finish by re-emitting any extension data
 * held on the message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Serializes the request body. A null or empty busnames list writes nothing for field 1, so on
    /// the wire the two cases look the same. The caller must already have opened the enclosing item
    /// on the writer, because this method writes only field headers and values.
    /// </summary>
    private static void Write(lorlania.GetInitBaseDataRequest message, ProtoBuf.ProtoWriter writer) {
	// Only the exact runtime type is accepted. A derived instance could carry members this
	// hand-written layout does not know about, so ThrowUnexpectedSubtype rejects it before any
	// bytes are written.
	if (message.GetType() != typeof(lorlania.GetInitBaseDataRequest)) {
	    TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetInitBaseDataRequest), message.GetType());
	}
	// The repeated string field is not packed, so every element gets its own header. For example,
	// ["a","b"] becomes tag 0x0A (field 1 shifted left by 3, OR wire type 2 = 10), length 1, 'a',
	// then the same tag again with length 1 and 'b'.
	List<string> busnames = message.busnames;
	if (busnames != null) {
	    // The list's struct enumerator is used directly. If the list is modified during the loop,
	    // MoveNext throws InvalidOperationException, and the entries written before that point
	    // stay in the writer.
	    List<string>.Enumerator enumerator = busnames.GetEnumerator();
	    while (enumerator.MoveNext()) {
		string name = enumerator.Current;
		// WireType.String is protobuf wire type 2, length-delimited, which is what WriteString
		// expects. The header and the value must be written as a pair, in this order.
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		ProtoWriter.WriteString(name, writer);
	    }
	}
	// Unknown fields that were kept on the message when it was read are written after the known
	// fields. This lets a message round-trip through this code without losing data it does not
	// understand.
	ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Deserializes a request. If message is non-null, the fields read are merged into that
    /// instance; if it is null, a new instance is created. The outer loop keeps going until
    /// ReadFieldHeader returns 0, which marks the end of the current item or stream.
    /// </summary>
    private static lorlania.GetInitBaseDataRequest Read(lorlania.GetInitBaseDataRequest message, ProtoBuf.ProtoReader reader) {
	int field;
	// Field numbers in protobuf are positive, so any value above zero is a real field. Zero ends
	// the loop.
	while ((field = reader.ReadFieldHeader()) > 0) {
	    switch (field) {
	      case 1:
		// The message is created when the first field arrives. NoteObject registers the new
		// instance with the reader before any content is read, which protobuf-net needs for its
		// object tracking.
		if (message == null) {
		    lorlania.GetInitBaseDataRequest created = new lorlania.GetInitBaseDataRequest();
		    ProtoReader.NoteObject(created, reader);
		    message = created;
		}
		// When busnames already holds names, the names read here are added after them rather than
		// replacing them.
		List<string> names = message.busnames;
		if (names == null) {
		    names = new List<string>();
		}
		// The current field number is captured so that TryReadFieldHeader consumes the next header
		// only if it has the same number. For the fields 1, 1, 2, the inner loop reads two
		// strings, then returns field 2 to the outer switch, which sends it to the default case.
		int fieldNumber = reader.FieldNumber;
		do {
		    names.Add(reader.ReadString());
		} while (reader.TryReadFieldHeader(fieldNumber));
		break;
	      // Any field number other than 1 is unknown to this layout. It is still read, so the
	      // reader moves past its bytes correctly.
	      default:
		if (message == null) {
		    lorlania.GetInitBaseDataRequest created = new lorlania.GetInitBaseDataRequest();
		    ProtoReader.NoteObject(created, reader);
		    message = created;
		}
		// The unknown field is kept on the message so that the matching Write can emit it again
		// through AppendExtensionData.
		reader.AppendExtensionData(message);
		break;
	    }
	}
	// Covers input with no fields at all, including an empty payload. The caller gets a new empty
	// message instead of null. A message passed in by the caller is returned as it is.
	if (message == null) {
	    lorlania.GetInitBaseDataRequest created = new lorlania.GetInitBaseDataRequest();
	    ProtoReader.NoteObject(created, reader);
	    message = created;
	}
	// The returned instance is either the caller's message or the one created here, so callers
	// should use the return value.
	return message;
    }
    /// <summary>
    /// Serializes the response as 51 repeated sub-message fields, numbered 1 to 51 in the order
    /// below. Every block follows the same pattern: read the list, skip it if it is null, and
    /// otherwise write one length-delimited entry per element. Adding a list means choosing a field
    /// number not already used here and adding one more block of the same shape.
    /// </summary>
    private static void Write(lorlania.GetInitBaseDataResponse message, ProtoBuf.ProtoWriter writer) {
	// The same exact-type check as the request writer. A subclass is rejected before anything is
	// written, so no partial output is left behind.
	if (message.GetType() != typeof(lorlania.GetInitBaseDataResponse)) {
	    TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetInitBaseDataResponse), message.GetType());
	}
	// Field 1. Each element's nested fields are written by the Write overload for
	// lorlania.Achievement, which is chosen at compile time from the element's declared type. A
	// null or empty list contributes no bytes.
	List<lorlania.Achievement> achievements = message.achievements;
	if (achievements != null) {
	    List<lorlania.Achievement>.Enumerator enumerator = achievements.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Achievement item = enumerator.Current;
		// Wire type 2 is used because a nested message is carried like a string: first its length,
		// then its bytes. The header tag for field 1 is 0x0A.
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		// StartSubItem opens a nested item, and the token it returns has to be passed to the
		// matching EndSubItem. Other items can open and close between the two calls, which is how
		// the nested Write works, but each StartSubItem must be closed in strict nesting order.
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		// The nested Write writes only the element's own fields. The length prefix for those bytes
		// is handled by the surrounding StartSubItem and EndSubItem pair.
		Write(item, writer);
		// Closing the item fixes the length prefix to the number of bytes the nested Write
		// produced. A sub-message under 128 bytes needs just one length byte.
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 2 reads the member acitivtys, and its elements go through the lorlania.Activity
	// overload.
	List<lorlania.Activity> activities = message.acitivtys;
	if (activities != null) {
	    List<lorlania.Activity>.Enumerator enumerator = activities.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Activity item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityDreamWorks> activityDreamWorks = message.activityDreamWorks;
	if (activityDreamWorks != null) {
	    List<lorlania.ActivityDreamWorks>.Enumerator enumerator = activityDreamWorks.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityDreamWorks item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityEnergyRecharge> activityEnergyRecharges = message.activityEnergyRecharges;
	if (activityEnergyRecharges != null) {
	    List<lorlania.ActivityEnergyRecharge>.Enumerator enumerator = activityEnergyRecharges.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityEnergyRecharge item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 5 reads activityFristPays, using the element type lorlania.ActivityFristPay exactly as
	// it is named.
	List<lorlania.ActivityFristPay> activityFirstPays = message.activityFristPays;
	if (activityFirstPays != null) {
	    List<lorlania.ActivityFristPay>.Enumerator enumerator = activityFirstPays.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityFristPay item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityGiftNumber> activityGiftNumbers = message.activityGiftNumbers;
	if (activityGiftNumbers != null) {
	    List<lorlania.ActivityGiftNumber>.Enumerator enumerator = activityGiftNumbers.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityGiftNumber item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 7. The tag is 7 × 8 + 2 = 58, or 0x3A, which fits in one byte.
	List<lorlania.ActivityGrowthFund> activityGrowthFunds = message.activityGrowthFunds;
	if (activityGrowthFunds != null) {
	    List<lorlania.ActivityGrowthFund>.Enumerator enumerator = activityGrowthFunds.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityGrowthFund item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityGrowup> activityGrowups = message.activityGrowups;
	if (activityGrowups != null) {
	    List<lorlania.ActivityGrowup>.Enumerator enumerator = activityGrowups.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityGrowup item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityShop> activityShops = message.activityShops;
	if (activityShops != null) {
	    List<lorlania.ActivityShop>.Enumerator enumerator = activityShops.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityShop item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivitySign> activitySigns = message.activitySigns;
	if (activitySigns != null) {
	    List<lorlania.ActivitySign>.Enumerator enumerator = activitySigns.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivitySign item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 11 reads the member baseArmss and writes each element through the lorlania.BaseArms
	// overload.
	List<lorlania.BaseArms> baseArms = message.baseArmss;
	if (baseArms != null) {
	    List<lorlania.BaseArms>.Enumerator enumerator = baseArms.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseArms item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseEquipment> baseEquipments = message.baseEquipments;
	if (baseEquipments != null) {
	    List<lorlania.BaseEquipment>.Enumerator enumerator = baseEquipments.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseEquipment item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseMapMonster> baseMapMonsters = message.baseMapMonsters;
	if (baseMapMonsters != null) {
	    List<lorlania.BaseMapMonster>.Enumerator enumerator = baseMapMonsters.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseMapMonster item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseMapPve> baseMapPves = message.baseMapPves;
	if (baseMapPves != null) {
	    List<lorlania.BaseMapPve>.Enumerator enumerator = baseMapPves.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseMapPve item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 15 is the last field whose tag fits in one varint byte: 15 × 8 + 2 = 122 (0x7A), which
	// is below 128.
	List<lorlania.BaseMapPveReward> baseMapPveRewards = message.baseMapPveRewards;
	if (baseMapPveRewards != null) {
	    List<lorlania.BaseMapPveReward>.Enumerator enumerator = baseMapPveRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseMapPveReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseMapResources> baseMapResources = message.baseMapResources;
	if (baseMapResources != null) {
	    List<lorlania.BaseMapResources>.Enumerator enumerator = baseMapResources.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseMapResources item = enumerator.Current;
		// From field 16 onward, each header takes two bytes. The tag 16 × 8 + 2 = 130 is encoded
		// as the varint 0x82 0x01: the low seven bits (2) with the continuation bit set, then 130
		// >> 7 = 1.
		ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseMonster> baseMonsters = message.baseMonsters;
	if (baseMonsters != null) {
	    List<lorlania.BaseMonster>.Enumerator enumerator = baseMonsters.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseMonster item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseNumerical> baseNumericals = message.baseNumericals;
	if (baseNumericals != null) {
	    List<lorlania.BaseNumerical>.Enumerator enumerator = baseNumericals.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseNumerical item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BasePart> baseParts = message.baseParts;
	if (baseParts != null) {
	    List<lorlania.BasePart>.Enumerator enumerator = baseParts.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BasePart item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(19, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseShelter> baseShelters = message.baseShelters;
	if (baseShelters != null) {
	    List<lorlania.BaseShelter>.Enumerator enumerator = baseShelters.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseShelter item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.Challenge> challenges = message.challenges;
	if (challenges != null) {
	    List<lorlania.Challenge>.Enumerator enumerator = challenges.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Challenge item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ChallengeReward> challengeRewards = message.challengeRewards;
	if (challengeRewards != null) {
	    List<lorlania.ChallengeReward>.Enumerator enumerator = challengeRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ChallengeReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(22, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ChallengeWorld> challengeWorlds = message.challengeWorlds;
	if (challengeWorlds != null) {
	    List<lorlania.ChallengeWorld>.Enumerator enumerator = challengeWorlds.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ChallengeWorld item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(23, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.LevelExp> levelExps = message.levelExps;
	if (levelExps != null) {
	    List<lorlania.LevelExp>.Enumerator enumerator = levelExps.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.LevelExp item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(24, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.MessageTips> messageTips = message.messageTips;
	if (messageTips != null) {
	    List<lorlania.MessageTips>.Enumerator enumerator = messageTips.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MessageTips item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.Shop> shops = message.shops;
	if (shops != null) {
	    List<lorlania.Shop>.Enumerator enumerator = shops.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Shop item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(26, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ShopReward> shopRewards = message.shopRewards;
	if (shopRewards != null) {
	    List<lorlania.ShopReward>.Enumerator enumerator = shopRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ShopReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(27, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.Skill> skills = message.skills;
	if (skills != null) {
	    List<lorlania.Skill>.Enumerator enumerator = skills.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Skill item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(28, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.Task> tasks = message.tasks;
	if (tasks != null) {
	    List<lorlania.Task>.Enumerator enumerator = tasks.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.Task item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(29, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 30 reads the member taskBoxs, whose elements are lorlania.TaskBox.
	List<lorlania.TaskBox> taskBoxes = message.taskBoxs;
	if (taskBoxes != null) {
	    List<lorlania.TaskBox>.Enumerator enumerator = taskBoxes.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.TaskBox item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(30, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.VipPay> vipPays = message.vipPays;
	if (vipPays != null) {
	    List<lorlania.VipPay>.Enumerator enumerator = vipPays.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.VipPay item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(31, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 32. The tag 32 × 8 + 2 = 258 is encoded as 0x82 0x02, because the low seven bits are 2
	// and 258 >> 7 = 2.
	List<lorlania.BaseBusVersion> baseBusVersions = message.baseBusVersions;
	if (baseBusVersions != null) {
	    List<lorlania.BaseBusVersion>.Enumerator enumerator = baseBusVersions.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseBusVersion item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(32, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseChapter> baseChapters = message.baseChapters;
	if (baseChapters != null) {
	    List<lorlania.BaseChapter>.Enumerator enumerator = baseChapters.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseChapter item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(33, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BasePlot> basePlots = message.basePlots;
	if (basePlots != null) {
	    List<lorlania.BasePlot>.Enumerator enumerator = basePlots.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BasePlot item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(34, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.RookieGuide> rookieGuides = message.rookieGuides;
	if (rookieGuides != null) {
	    List<lorlania.RookieGuide>.Enumerator enumerator = rookieGuides.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.RookieGuide item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(35, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityCumulativeRecharge> activityCumulativeRecharges = message.activityCumulativeRecharges;
	if (activityCumulativeRecharges != null) {
	    List<lorlania.ActivityCumulativeRecharge>.Enumerator enumerator = activityCumulativeRecharges.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityCumulativeRecharge item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(36, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityDrawReward> activityDrawRewards = message.activityDrawRewards;
	if (activityDrawRewards != null) {
	    List<lorlania.ActivityDrawReward>.Enumerator enumerator = activityDrawRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityDrawReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(37, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivitySevenDaysLanding> activitySevenDaysLandings = message.activitySevenDaysLandings;
	if (activitySevenDaysLandings != null) {
	    List<lorlania.ActivitySevenDaysLanding>.Enumerator enumerator = activitySevenDaysLandings.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivitySevenDaysLanding item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(38, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityTimeLimitedRecharge> activityTimeLimitedRecharges = message.activityTimeLimitedRecharges;
	if (activityTimeLimitedRecharges != null) {
	    List<lorlania.ActivityTimeLimitedRecharge>.Enumerator enumerator = activityTimeLimitedRecharges.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityTimeLimitedRecharge item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(39, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.ActivityDrawConsume> activityDrawConsumes = message.activityDrawConsumes;
	if (activityDrawConsumes != null) {
	    List<lorlania.ActivityDrawConsume>.Enumerator enumerator = activityDrawConsumes.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.ActivityDrawConsume item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(40, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BasePartMake> basePartMakes = message.basePartMakes;
	if (basePartMakes != null) {
	    List<lorlania.BasePartMake>.Enumerator enumerator = basePartMakes.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BasePartMake item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(41, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.MafiaSign> mafiaSigns = message.mafiaSigns;
	if (mafiaSigns != null) {
	    List<lorlania.MafiaSign>.Enumerator enumerator = mafiaSigns.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MafiaSign item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(42, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 43 reads the member mafiaTaskBoxs, whose elements are lorlania.MafiaTaskBox.
	List<lorlania.MafiaTaskBox> mafiaTaskBoxes = message.mafiaTaskBoxs;
	if (mafiaTaskBoxes != null) {
	    List<lorlania.MafiaTaskBox>.Enumerator enumerator = mafiaTaskBoxes.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MafiaTaskBox item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(43, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.MafiaTask> mafiaTasks = message.mafiaTasks;
	if (mafiaTasks != null) {
	    List<lorlania.MafiaTask>.Enumerator enumerator = mafiaTasks.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MafiaTask item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(44, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.MafiaSkill> mafiaSkills = message.mafiaSkills;
	if (mafiaSkills != null) {
	    List<lorlania.MafiaSkill>.Enumerator enumerator = mafiaSkills.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MafiaSkill item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(45, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.WorldTask> worldTasks = message.worldTasks;
	if (worldTasks != null) {
	    List<lorlania.WorldTask>.Enumerator enumerator = worldTasks.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.WorldTask item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(46, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.MafiaStore> mafiaStores = message.mafiaStores;
	if (mafiaStores != null) {
	    List<lorlania.MafiaStore>.Enumerator enumerator = mafiaStores.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.MafiaStore item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(47, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BossWorldReward> bossWorldRewards = message.bossWorldRewards;
	if (bossWorldRewards != null) {
	    List<lorlania.BossWorldReward>.Enumerator enumerator = bossWorldRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BossWorldReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(48, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BossMafiaReward> bossMafiaRewards = message.bossMafiaRewards;
	if (bossMafiaRewards != null) {
	    List<lorlania.BossMafiaReward>.Enumerator enumerator = bossMafiaRewards.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BossMafiaReward item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(49, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	List<lorlania.BaseShelterProduce> baseShelterProduces = message.baseShelterProduces;
	if (baseShelterProduces != null) {
	    List<lorlania.BaseShelterProduce>.Enumerator enumerator = baseShelterProduces.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseShelterProduce item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(50, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Field 51 is the highest field number written. It reads the member BaseShelterGeniuss, which
	// starts with a capital letter. Its tag is 51 × 8 + 2 = 410, encoded as 0x9A 0x03: the low
	// seven bits (26) with the continuation bit set, then 410 >> 7 = 3.
	List<lorlania.BaseShelterGenius> baseShelterGeniuses = message.BaseShelterGeniuss;
	if (baseShelterGeniuses != null) {
	    List<lorlania.BaseShelterGenius>.Enumerator enumerator = baseShelterGeniuses.GetEnumerator();
	    while (enumerator.MoveNext()) {
		lorlania.BaseShelterGenius item = enumerator.Current;
		ProtoWriter.WriteFieldHeader(51, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(item, writer);
		Write(item, writer);
		ProtoWriter.EndSubItem(token, writer);
	    }
	}
	// Extension data is written last, after all 51 known fields. Protobuf readers accept fields in
	// any order, so unknown fields placed at the end still round-trip.
	ProtoWriter.AppendExtensionData(message, writer);
    }
}
