/*
 * Decodes an UploadUserDataRequest from protobuf wire data and encodes a User back to it, as
 * static members of the partial MessageCommand TypeModel. Read loops over field headers and maps
 * each of field numbers 1 to 22 to one repeated list of sub-messages. Each element is passed to
 * the MessageCommand.Read overload for its own type, between a StartSubItem and EndSubItem pair.
 * The request object is only created when the first header arrives or the stream ends, and it is
 * registered with NoteObject as soon as it exists. Write emits a User's scalar fields in ascending
 * field order, skips default values, and ends with any extension data kept on the object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MessageCommand : TypeModel
{
	/// <summary>
	/// Returns the object passed in, or a new one when that is null; it never returns null, because
	/// an empty stream still reaches the creation step after the loop. ReadFieldHeader yields 0 at
	/// the end of the current message, and that ends the outer while. Example: two adjacent field-1
	/// records followed by one field-2 record pass through case 1 once, where the inner loop takes
	/// both, then through case 2 once.
	/// </summary>
	private static global::lorlania.UploadUserDataRequest Read(global::lorlania.UploadUserDataRequest obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				// Every case repeats this lazy creation, so whichever field comes first on the
				// wire creates and registers the instance. Later cases find obj already set and
				// reuse it.
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				// Elements go into the list taken from the field, or into a fresh list when the
				// field holds null.
				List<global::lorlania.User> users = obj.users;
				if (users == null)
				{
					users = new List<global::lorlania.User>();
				}
				// FieldNumber is the number of the header just read, 1 here. TryReadFieldHeader
				// consumes the next header only when it carries this same number. A run of
				// adjacent elements therefore stays in the inner do/while, and any other number
				// falls back to the outer ReadFieldHeader.
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.User> obj2 = users;
					// StartSubItem reads the element's length prefix and limits the reader to
					// those bytes. EndSubItem must receive this same token before the next header
					// is read, so that the reader's position and limit match the enclosing message
					// again.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The null cast only selects, at compile time, the overload of Read that takes
					// a User.
					global::lorlania.User item = global::MessageCommand.Read((global::lorlania.User)null, reader);
					ProtoReader.EndSubItem(token, reader);
					// Elements are added in the order they appear on the wire, so the list keeps
					// the order of the repeated field.
					obj2.Add(item);
				}
				while (reader.TryReadFieldHeader(field));
				// Jumps back to the outer while and so skips the extension-data step below, which
				// is meant only for numbers the switch does not match.
				continue;
			}
			// Same pattern as case 1, with UserChapter elements. Each element's header is the
			// single byte 18, that is (2 << 3) | 2, because these are length-delimited.
			case 2:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserChapter> userChapters = obj.userChapters;
				if (userChapters == null)
				{
					userChapters = new List<global::lorlania.UserChapter>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserChapter> obj3 = userChapters;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserChapter item2 = global::MessageCommand.Read((global::lorlania.UserChapter)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj3.Add(item2);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 3 holds UserCurrency elements. Its header byte is 26, that is (3 << 3) | 2.
			case 3:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserCurrency> userCurrencys = obj.userCurrencys;
				if (userCurrencys == null)
				{
					userCurrencys = new List<global::lorlania.UserCurrency>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserCurrency> obj4 = userCurrencys;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserCurrency item3 = global::MessageCommand.Read((global::lorlania.UserCurrency)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj4.Add(item3);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserPartner> userPartners = obj.userPartners;
				if (userPartners == null)
				{
					userPartners = new List<global::lorlania.UserPartner>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserPartner> obj5 = userPartners;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserPartner item4 = global::MessageCommand.Read((global::lorlania.UserPartner)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj5.Add(item4);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 5 follows the same lazy-create, take-list, read-run sequence for
			// UserPartnerChips. Only the element type and field number differ from case 1.
			case 5:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserPartnerChips> userPartnerChipses = obj.userPartnerChipses;
				if (userPartnerChipses == null)
				{
					userPartnerChipses = new List<global::lorlania.UserPartnerChips>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserPartnerChips> obj6 = userPartnerChipses;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserPartnerChips item5 = global::MessageCommand.Read((global::lorlania.UserPartnerChips)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj6.Add(item5);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserRookieGuide> userRookieGuides = obj.userRookieGuides;
				if (userRookieGuides == null)
				{
					userRookieGuides = new List<global::lorlania.UserRookieGuide>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserRookieGuide> obj7 = userRookieGuides;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserRookieGuide item6 = global::MessageCommand.Read((global::lorlania.UserRookieGuide)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj7.Add(item6);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserShelter> userShelters = obj.userShelters;
				if (userShelters == null)
				{
					userShelters = new List<global::lorlania.UserShelter>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserShelter> obj8 = userShelters;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserShelter item7 = global::MessageCommand.Read((global::lorlania.UserShelter)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj8.Add(item7);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 8, UserShelterGenius. Like every case here, it handles only the
			// length-delimited form: each element is read as one sub-message.
			case 8:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserShelterGenius> userShelterGeniuses = obj.userShelterGeniuses;
				if (userShelterGeniuses == null)
				{
					userShelterGeniuses = new List<global::lorlania.UserShelterGenius>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserShelterGenius> obj9 = userShelterGeniuses;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserShelterGenius item8 = global::MessageCommand.Read((global::lorlania.UserShelterGenius)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj9.Add(item8);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserShelterProduce> userShelterProduces = obj.userShelterProduces;
				if (userShelterProduces == null)
				{
					userShelterProduces = new List<global::lorlania.UserShelterProduce>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserShelterProduce> obj10 = userShelterProduces;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserShelterProduce item9 = global::MessageCommand.Read((global::lorlania.UserShelterProduce)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj10.Add(item9);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.UserShelterTime> userShelterTimes = obj.userShelterTimes;
				if (userShelterTimes == null)
				{
					userShelterTimes = new List<global::lorlania.UserShelterTime>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.UserShelterTime> obj11 = userShelterTimes;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.UserShelterTime item10 = global::MessageCommand.Read((global::lorlania.UserShelterTime)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj11.Add(item10);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 11 carries Mail elements, again decoded one sub-message at a time by the
			// overload chosen through the typed null.
			case 11:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.Mail> mails = obj.mails;
				if (mails == null)
				{
					mails = new List<global::lorlania.Mail>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.Mail> obj12 = mails;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.Mail item11 = global::MessageCommand.Read((global::lorlania.Mail)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj12.Add(item11);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 12:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaSkillRecord> mafiaSkillRecords = obj.mafiaSkillRecords;
				if (mafiaSkillRecords == null)
				{
					mafiaSkillRecords = new List<global::lorlania.MafiaSkillRecord>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaSkillRecord> obj13 = mafiaSkillRecords;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaSkillRecord item12 = global::MessageCommand.Read((global::lorlania.MafiaSkillRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj13.Add(item12);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 13:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaSkillUserRecord> mafiaSkillUserRecords = obj.mafiaSkillUserRecords;
				if (mafiaSkillUserRecords == null)
				{
					mafiaSkillUserRecords = new List<global::lorlania.MafiaSkillUserRecord>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaSkillUserRecord> obj14 = mafiaSkillUserRecords;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaSkillUserRecord item13 = global::MessageCommand.Read((global::lorlania.MafiaSkillUserRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj14.Add(item13);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 14:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaStoreRecord> mafiaStoreRecords = obj.mafiaStoreRecords;
				if (mafiaStoreRecords == null)
				{
					mafiaStoreRecords = new List<global::lorlania.MafiaStoreRecord>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaStoreRecord> obj15 = mafiaStoreRecords;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaStoreRecord item14 = global::MessageCommand.Read((global::lorlania.MafiaStoreRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj15.Add(item14);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 15 is the last field whose header fits in one byte: (15 << 3) | 2 = 122, or
			// 0x7A.
			case 15:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaStoreUser> mafiaStoreUsers = obj.mafiaStoreUsers;
				if (mafiaStoreUsers == null)
				{
					mafiaStoreUsers = new List<global::lorlania.MafiaStoreUser>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaStoreUser> obj16 = mafiaStoreUsers;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaStoreUser item15 = global::MessageCommand.Read((global::lorlania.MafiaStoreUser)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj16.Add(item15);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// From field 16 on, headers take two varint bytes. (16 << 3) | 2 = 130 is written as
			// 0x82 0x01, and ReadFieldHeader decodes it back to field 16.
			case 16:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaSignRecord> mafiaSignRecords = obj.mafiaSignRecords;
				if (mafiaSignRecords == null)
				{
					mafiaSignRecords = new List<global::lorlania.MafiaSignRecord>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaSignRecord> obj17 = mafiaSignRecords;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaSignRecord item16 = global::MessageCommand.Read((global::lorlania.MafiaSignRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj17.Add(item16);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 17:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.Backpack> backpacks = obj.backpacks;
				if (backpacks == null)
				{
					backpacks = new List<global::lorlania.Backpack>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.Backpack> obj18 = backpacks;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.Backpack item17 = global::MessageCommand.Read((global::lorlania.Backpack)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj18.Add(item17);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 18 holds AlianceUser elements; the names are used exactly as they stand in the
			// types.
			case 18:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.AlianceUser> alianceUsers = obj.alianceUsers;
				if (alianceUsers == null)
				{
					alianceUsers = new List<global::lorlania.AlianceUser>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.AlianceUser> obj19 = alianceUsers;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.AlianceUser item18 = global::MessageCommand.Read((global::lorlania.AlianceUser)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj19.Add(item18);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 19:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.AlianceBackpack> alianceBackpacks = obj.alianceBackpacks;
				if (alianceBackpacks == null)
				{
					alianceBackpacks = new List<global::lorlania.AlianceBackpack>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.AlianceBackpack> obj20 = alianceBackpacks;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.AlianceBackpack item19 = global::MessageCommand.Read((global::lorlania.AlianceBackpack)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj20.Add(item19);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 20:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.Aliance> aliances = obj.aliances;
				if (aliances == null)
				{
					aliances = new List<global::lorlania.Aliance>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.Aliance> obj21 = aliances;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.Aliance item20 = global::MessageCommand.Read((global::lorlania.Aliance)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj21.Add(item20);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			case 21:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.MafiaTaskBoxRecord> mafiaTaskBoxRecords = obj.mafiaTaskBoxRecords;
				if (mafiaTaskBoxRecords == null)
				{
					mafiaTaskBoxRecords = new List<global::lorlania.MafiaTaskBoxRecord>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.MafiaTaskBoxRecord> obj22 = mafiaTaskBoxRecords;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.MafiaTaskBoxRecord item21 = global::MessageCommand.Read((global::lorlania.MafiaTaskBoxRecord)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj22.Add(item21);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			// Field 22 is the highest number the switch matches. Its header, (22 << 3) | 2 = 178,
			// is written as 0xB2 0x01.
			case 22:
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
				}
				List<global::lorlania.ActivityCodeUser> activityCodeUsers = obj.activityCodeUsers;
				if (activityCodeUsers == null)
				{
					activityCodeUsers = new List<global::lorlania.ActivityCodeUser>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<global::lorlania.ActivityCodeUser> obj23 = activityCodeUsers;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::lorlania.ActivityCodeUser item22 = global::MessageCommand.Read((global::lorlania.ActivityCodeUser)null, reader);
					ProtoReader.EndSubItem(token, reader);
					obj23.Add(item22);
				}
				while (reader.TryReadFieldHeader(field));
				continue;
			}
			}
			// Reached only for a field number the switch does not list, such as 23 or 0x7FF. The
			// object must exist before AppendExtensionData can keep that field's raw data on it
			// instead of dropping it.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		// Covers a message with no headers at all, for example a zero-length sub-message. The
		// caller still gets a registered instance rather than null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new global::lorlania.UploadUserDataRequest(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the fields of one User in ascending field-number order, 1 through 20, then its
	/// extension data. obj must not be null, since obj.GetType() is called before anything else.
	/// </summary>
	private static void Write(global::lorlania.User obj, ProtoWriter writer)
	{
		// The check compares exact types. An instance of a type derived from User makes
		// ThrowUnexpectedSubtype throw, instead of being written with only User's fields.
		if (obj.GetType() != typeof(global::lorlania.User))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.User), obj.GetType());
		}
		// num is reused for every long field. Zero is the protobuf default and is left out. For
		// example, id = 5 writes the bytes 0x08 0x05, and id = 0 writes nothing for field 1.
		long num = obj.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt64 writes a plain varint, not zigzag. A value of 5 costs one byte, and a
			// negative value such as -1 costs ten.
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.uid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.roleid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		string head = obj.head;
		// Null and empty strings are both left out, so a reader cannot tell them apart. When head
		// is present, the output is header byte 34, that is (4 << 3) | 2, then the UTF-8 byte
		// length, then the bytes.
		if (head != null && head != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(head, writer);
		}
		string name = obj.name;
		if (name != null && name != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		// experience goes out as field 6 under the same zero-skip rule. Changing any field number
		// here breaks compatibility with readers that use the current numbering.
		num = obj.experience;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.tribeid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		string tribename = obj.tribename;
		if (tribename != null && tribename != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(tribename, writer);
		}
		// vip and vipExperience are separate fields 9 and 10. Both are long values and are only
		// written when nonzero.
		num = obj.vip;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.vipExperience;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.transcriptid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.pveid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.pvpid;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.level;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.fight;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// shelterlv is the first User field with a two-byte header: (16 << 3) | 0 = 128, written
		// as 0x80 0x01.
		num = obj.shelterlv;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.warehouse;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		num = obj.heavy;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// curHeavy uses field 19, directly after heavy at 18. The ascending order matches the
		// numbering, although protobuf readers also accept fields out of order.
		num = obj.curHeavy;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num, writer);
		}
		// state is field 20, written under header 162 (0xA2 0x01), and it is skipped when null or
		// empty, like the other strings.
		string state = obj.state;
		if (state != null && state != "")
		{
			ProtoWriter.WriteFieldHeader(20, WireType.String, writer);
			ProtoWriter.WriteString(state, writer);
		}
		// Extension data goes last, after field 20. Any unknown fields that were kept on obj are
		// written out again after the known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
