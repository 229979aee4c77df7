/*
 * Serializes and deserializes seven activity message types in the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read per type. Each Write
 * first rejects subclasses, then emits the set fields in ascending tag order and skips zero ints
 * and null or empty strings. It finishes with any extension data the object carries. Each Read
 * loops over field headers, creates the object only when it needs one, assigns values by tag and
 * stores unknown tags as extension data, which the matching Write sends back out. A type's Write
 * and Read must agree on every tag number, or values land in the wrong member after a round trip.
 */
using System;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes tags 1 to 5 as varint ints, except award, which goes out as a length-prefixed string.
	/// For example, with id = 7 and everything else zero or empty, the output is the key byte 8 ((1
	/// &lt;&lt; 3) | 0 for varint), then the value 7, then any extension data.
	/// </summary>
	private static void Write(lorlania.ActivityGrowup growup, ProtoBuf.ProtoWriter writer) {
		// The serialization is built for exactly this type, so a derived instance throws instead
		// of having its extra members dropped without notice.
		if (growup.GetType() != typeof(lorlania.ActivityGrowup)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityGrowup), growup.GetType());
		}
		int id = growup.id;
		// A zero is never put on the wire, so on reading, the member keeps whatever value the
		// target object already had. A negative id is nonzero, so it is written, and as a plain
		// int32 varint it takes ten bytes.
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int type = growup.type;
		if (type != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		int level = growup.level;
		if (level != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		string award = growup.award;
		// Null and empty are treated alike here, so an empty award does not survive a round trip
		// as a distinct value.
		if (!string.IsNullOrEmpty(award)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(award, writer);
		}
		int state = growup.state;
		if (state != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(state, writer);
		}
		// This must come after the known fields. It writes back the unknown fields that Read
		// stored, so data under tags this code does not know is passed along instead of lost.
		ProtoBuf.ProtoWriter.AppendExtensionData(growup, writer);
	}

	/// <summary>
	/// Merges into the given object when one is passed in. When null is passed, a new object is
	/// created once the first field header arrives. The loop stops when ReadFieldHeader returns
	/// zero or less at the end of the message. If a tag repeats, the last value read wins.
	/// </summary>
	private static lorlania.ActivityGrowup Read(lorlania.ActivityGrowup growup, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			// The object is created inside the loop so that it exists before any value is
			// assigned. It is registered with the reader as soon as it is built.
			if (growup == null) {
				growup = new lorlania.ActivityGrowup();
				ProtoBuf.ProtoReader.NoteObject(growup, reader);
			}
			switch (field) {
				case 1:
					growup.id = reader.ReadInt32();
					break;
				case 2:
					growup.type = reader.ReadInt32();
					break;
				case 3:
					growup.level = reader.ReadInt32();
					break;
				case 4: {
					string award = reader.ReadString();
					// A null from the reader leaves the award already held in the object
					// unchanged, where assigning it directly would clear it.
					if (award != null) {
						growup.award = award;
					}
					break;
				}
				case 5:
					growup.state = reader.ReadInt32();
					break;
				default:
					// An unknown tag, such as 9 here, is stored on the object rather than skipped,
					// so the matching Write can emit it again.
					reader.AppendExtensionData(growup);
					break;
			}
		}
		// An empty message with no field headers still gives a new, registered object, so this
		// method never returns null.
		if (growup == null) {
			growup = new lorlania.ActivityGrowup();
			ProtoBuf.ProtoReader.NoteObject(growup, reader);
		}
		return growup;
	}

	/// <summary>
	/// Same scheme for six fields: tags 1 to 5 are varint ints and tag 6, createtime, is a string
	/// with key byte 50 ((6 &lt;&lt; 3) | 2).
	/// </summary>
	private static void Write(lorlania.ActivityRecord record, ProtoBuf.ProtoWriter writer) {
		if (record.GetType() != typeof(lorlania.ActivityRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityRecord), record.GetType());
		}
		int id = record.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int activityId = record.activityid;
		if (activityId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(activityId, writer);
		}
		int activityType = record.activitytype;
		if (activityType != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(activityType, writer);
		}
		int eventId = record.eventid;
		if (eventId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(eventId, writer);
		}
		int uid = record.uid;
		if (uid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
		}
		string createTime = record.createtime;
		if (!string.IsNullOrEmpty(createTime)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(createTime, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
	}

	/// <summary>
	/// The tag-to-member mapping must mirror the Write above it. For instance, changing case 4 to
	/// eventid's neighbour would swap uid and eventid on every record read.
	/// </summary>
	private static lorlania.ActivityRecord Read(lorlania.ActivityRecord record, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (record == null) {
				record = new lorlania.ActivityRecord();
				ProtoBuf.ProtoReader.NoteObject(record, reader);
			}
			switch (field) {
				case 1:
					record.id = reader.ReadInt32();
					break;
				case 2:
					record.activityid = reader.ReadInt32();
					break;
				case 3:
					record.activitytype = reader.ReadInt32();
					break;
				case 4:
					record.eventid = reader.ReadInt32();
					break;
				case 5:
					record.uid = reader.ReadInt32();
					break;
				case 6: {
					string createTime = reader.ReadString();
					if (createTime != null) {
						record.createtime = createTime;
					}
					break;
				}
				default:
					reader.AppendExtensionData(record);
					break;
			}
		}
		if (record == null) {
			record = new lorlania.ActivityRecord();
			ProtoBuf.ProtoReader.NoteObject(record, reader);
		}
		return record;
	}

	/// <summary>
	/// Three of its five members are strings (tags 2, 4 and 5) and share the null-or-empty skip, so
	/// empty text is never written.
	/// </summary>
	private static void Write(lorlania.ActivitySevenDaysLanding landing, ProtoBuf.ProtoWriter writer) {
		if (landing.GetType() != typeof(lorlania.ActivitySevenDaysLanding)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivitySevenDaysLanding), landing.GetType());
		}
		int id = landing.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string message = landing.message;
		if (!string.IsNullOrEmpty(message)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(message, writer);
		}
		int days = landing.days;
		if (days != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(days, writer);
		}
		string reward = landing.reward;
		if (!string.IsNullOrEmpty(reward)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(reward, writer);
		}
		string rewardMsg = landing.rewardMsg;
		if (!string.IsNullOrEmpty(rewardMsg)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(rewardMsg, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(landing, writer);
	}

	private static lorlania.ActivitySevenDaysLanding Read(lorlania.ActivitySevenDaysLanding landing, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (landing == null) {
				landing = new lorlania.ActivitySevenDaysLanding();
				ProtoBuf.ProtoReader.NoteObject(landing, reader);
			}
			// One local is reused by all three string cases. Each case reads into it and assigns
			// only when the value is not null.
			string text;
			switch (field) {
				case 1:
					landing.id = reader.ReadInt32();
					break;
				case 2:
					text = reader.ReadString();
					if (text != null) {
						landing.message = text;
					}
					break;
				case 3:
					landing.days = reader.ReadInt32();
					break;
				case 4:
					text = reader.ReadString();
					if (text != null) {
						landing.reward = text;
					}
					break;
				case 5:
					text = reader.ReadString();
					if (text != null) {
						landing.rewardMsg = text;
					}
					break;
				default:
					reader.AppendExtensionData(landing);
					break;
			}
		}
		if (landing == null) {
			landing = new lorlania.ActivitySevenDaysLanding();
			ProtoBuf.ProtoReader.NoteObject(landing, reader);
		}
		return landing;
	}

	/// <summary>
	/// Writes seven members. Only item (tag 2) is a string; the rest are varint ints, so a zero
	/// price or discount is left off the wire.
	/// </summary>
	private static void Write(lorlania.ActivityShop shop, ProtoBuf.ProtoWriter writer) {
		if (shop.GetType() != typeof(lorlania.ActivityShop)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityShop), shop.GetType());
		}
		int id = shop.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		string item = shop.item;
		if (!string.IsNullOrEmpty(item)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(item, writer);
		}
		int payType = shop.paytype;
		if (payType != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(payType, writer);
		}
		int price = shop.price;
		if (price != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(price, writer);
		}
		int vip = shop.vip;
		if (vip != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(vip, writer);
		}
		int discount = shop.discount;
		if (discount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(discount, writer);
		}
		int state = shop.state;
		if (state != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(state, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(shop, writer);
	}

	/// <summary>
	/// Tags 1 to 7 follow the Write order exactly. A tag 8 sent by a newer peer falls to the
	/// default branch and is kept as extension data.
	/// </summary>
	private static lorlania.ActivityShop Read(lorlania.ActivityShop shop, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (shop == null) {
				shop = new lorlania.ActivityShop();
				ProtoBuf.ProtoReader.NoteObject(shop, reader);
			}
			switch (field) {
				case 1:
					shop.id = reader.ReadInt32();
					break;
				case 2: {
					string item = reader.ReadString();
					if (item != null) {
						shop.item = item;
					}
					break;
				}
				case 3:
					shop.paytype = reader.ReadInt32();
					break;
				case 4:
					shop.price = reader.ReadInt32();
					break;
				case 5:
					shop.vip = reader.ReadInt32();
					break;
				case 6:
					shop.discount = reader.ReadInt32();
					break;
				case 7:
					shop.state = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(shop);
					break;
			}
		}
		if (shop == null) {
			shop = new lorlania.ActivityShop();
			ProtoBuf.ProtoReader.NoteObject(shop, reader);
		}
		return shop;
	}

	/// <summary>
	/// Writes three int members only. An object with all three at zero and no extension data
	/// produces an empty message, which Read turns into a fresh default object.
	/// </summary>
	private static void Write(lorlania.ActivityShopRecord shopRecord, ProtoBuf.ProtoWriter writer) {
		if (shopRecord.GetType() != typeof(lorlania.ActivityShopRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityShopRecord), shopRecord.GetType());
		}
		int id = shopRecord.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int userId = shopRecord.userid;
		if (userId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(userId, writer);
		}
		int shopId = shopRecord.shopid;
		if (shopId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(shopId, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(shopRecord, writer);
	}

	/// <summary>
	/// The ShopRecord reader has no string members, so every known case is a plain int assignment.
	/// Anything above tag 3 is kept as extension data.
	/// </summary>
	private static lorlania.ActivityShopRecord Read(lorlania.ActivityShopRecord shopRecord, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (shopRecord == null) {
				shopRecord = new lorlania.ActivityShopRecord();
				ProtoBuf.ProtoReader.NoteObject(shopRecord, reader);
			}
			switch (field) {
				case 1:
					shopRecord.id = reader.ReadInt32();
					break;
				case 2:
					shopRecord.userid = reader.ReadInt32();
					break;
				case 3:
					shopRecord.shopid = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(shopRecord);
					break;
			}
		}
		if (shopRecord == null) {
			shopRecord = new lorlania.ActivityShopRecord();
			ProtoBuf.ProtoReader.NoteObject(shopRecord, reader);
		}
		return shopRecord;
	}

	/// <summary>
	/// Writes the members in tag order 1 to 5, with shopmessage as the only string (tag 4, key byte
	/// 34).
	/// </summary>
	private static void Write(lorlania.ActivityShopUser shopUser, ProtoBuf.ProtoWriter writer) {
		if (shopUser.GetType() != typeof(lorlania.ActivityShopUser)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityShopUser), shopUser.GetType());
		}
		int id = shopUser.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int userId = shopUser.userid;
		if (userId != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(userId, writer);
		}
		int type = shopUser.type;
		if (type != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		}
		string shopMessage = shopUser.shopmessage;
		if (!string.IsNullOrEmpty(shopMessage)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(shopMessage, writer);
		}
		int count = shopUser.count;
		if (count != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(shopUser, writer);
	}

	/// <summary>
	/// Case numbers must keep matching the tags in the Write above. Only the string case guards
	/// against a null read.
	/// </summary>
	private static lorlania.ActivityShopUser Read(lorlania.ActivityShopUser shopUser, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (shopUser == null) {
				shopUser = new lorlania.ActivityShopUser();
				ProtoBuf.ProtoReader.NoteObject(shopUser, reader);
			}
			switch (field) {
				case 1:
					shopUser.id = reader.ReadInt32();
					break;
				case 2:
					shopUser.userid = reader.ReadInt32();
					break;
				case 3:
					shopUser.type = reader.ReadInt32();
					break;
				case 4: {
					string shopMessage = reader.ReadString();
					if (shopMessage != null) {
						shopUser.shopmessage = shopMessage;
					}
					break;
				}
				case 5:
					shopUser.count = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(shopUser);
					break;
			}
		}
		if (shopUser == null) {
			shopUser = new lorlania.ActivityShopUser();
			ProtoBuf.ProtoReader.NoteObject(shopUser, reader);
		}
		return shopUser;
	}

	/// <summary>
	/// Has the most members in this file, eight. The highest tag, 8, gives key byte 64 ((8 &lt;&lt;
	/// 3) | 0), so every key here still fits in one byte.
	/// </summary>
	private static void Write(lorlania.ActivitySign sign, ProtoBuf.ProtoWriter writer) {
		if (sign.GetType() != typeof(lorlania.ActivitySign)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivitySign), sign.GetType());
		}
		int id = sign.id;
		if (id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		}
		int month = sign.month;
		if (month != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(month, writer);
		}
		int days = sign.days;
		if (days != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(days, writer);
		}
		int isDouble = sign.isdouble;
		if (isDouble != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(isDouble, writer);
		}
		int vip = sign.vip;
		if (vip != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(vip, writer);
		}
		int isRare = sign.israre;
		if (isRare != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(isRare, writer);
		}
		string award = sign.award;
		if (!string.IsNullOrEmpty(award)) {
			// Award sits between two varint fields with tag 7, key byte 58 ((7 << 3) | 2), and an
			// empty award is skipped like a null one.
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(award, writer);
		}
		int state = sign.state;
		if (state != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(state, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(sign, writer);
	}

	/// <summary>
	/// Reads the eight sign members by tag. Any other tag is stored as extension data, and an empty
	/// message still returns a new object.
	/// </summary>
	private static lorlania.ActivitySign Read(lorlania.ActivitySign sign, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (sign == null) {
				sign = new lorlania.ActivitySign();
				ProtoBuf.ProtoReader.NoteObject(sign, reader);
			}
			switch (field) {
				case 1:
					sign.id = reader.ReadInt32();
					break;
				case 2:
					sign.month = reader.ReadInt32();
					break;
				case 3:
					sign.days = reader.ReadInt32();
					break;
				case 4:
					sign.isdouble = reader.ReadInt32();
					break;
				case 5:
					sign.vip = reader.ReadInt32();
					break;
				case 6:
					sign.israre = reader.ReadInt32();
					break;
				case 7: {
					string award = reader.ReadString();
					if (award != null) {
						sign.award = award;
					}
					break;
				}
				case 8:
					sign.state = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(sign);
					break;
			}
		}
		if (sign == null) {
			sign = new lorlania.ActivitySign();
			ProtoBuf.ProtoReader.NoteObject(sign, reader);
		}
		return sign;
	}

}
