/*
 * Decodes and encodes protobuf wire data for several lorlania message types inside MessageCommand,
 * a protobuf-net TypeModel. Each Read loops over field headers until the reader reports the end of
 * the message. It creates the target object on the first field it sees, so an object passed in is
 * filled in place, and it keeps any field number it has no case for as extension data. Each Write
 * checks the exact runtime type, writes only fields that are set, wraps every nested message in a
 * length-delimited sub-item and ends by re-emitting stored extension data. Nested messages go
 * through the matching MessageCommand Read or Write overload, and each such call must sit between
 * StartSubItem and EndSubItem on the same reader or writer.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
	/// <summary>
	/// Builds or fills a GetAllUserDataResponse from the reader. All 22 known field numbers carry
	/// repeated nested messages, and each element is decoded by the Read overload for its type. A
	/// non-null obj is filled in place. Otherwise an instance is created when the first field
	/// arrives, or at the end if the message has no fields.
	/// </summary>
	private static lorlania.GetAllUserDataResponse Read(lorlania.GetAllUserDataResponse obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number. A result of zero or below ends the loop,
		// which happens at the end of the stream or at the length limit of the enclosing sub-item.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Any number outside 1 to 22 lands here. The instance is created first if needed so
			// the data has somewhere to go, then AppendExtensionData copies the raw field into
			// obj's extension storage, where the Write overloads in this class can re-emit it.
			default:
				if (obj == null)
				{
					// Every branch repeats this creation because whichever field arrives first
					// decides when the instance is made. NoteObject registers the new instance
					// with the reader before any of its content is read.
					global::lorlania.GetAllUserDataResponse obj2 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
				// Every case ends with continue back to the header loop, so the code after the
				// switch runs only once the headers are exhausted.
				continue;
			// Field 1 holds User entries. The steps below are shared by every case from 1 to 22:
			// read one element per iteration, and keep going while the very next header carries
			// the same field number.
			case 1:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj14 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj14, source);
					obj = obj14;
				}
				// When obj already has a list, the elements decoded here go after its existing
				// entries rather than replacing them.
				global::System.Collections.Generic.List<global::lorlania.User> users = obj.users;
				if (users == null)
				{
					users = new global::System.Collections.Generic.List<global::lorlania.User>();
				}
				// source.FieldNumber still holds the header that ReadFieldHeader just consumed. It
				// is saved so that TryReadFieldHeader can test later headers against it.
				int fieldNumber13 = source.FieldNumber;
				// TryReadFieldHeader consumes the next header only if its number matches the saved
				// one. For headers 1, 1, 3, 1, the first two Users are read in one pass, field 3
				// goes to its own case, and the last 1 re-enters this case as a new run.
				do
				{
					global::System.Collections.Generic.List<global::lorlania.User> item30 = users;
					// StartSubItem reads the element's length prefix and limits the reader to that
					// many bytes, so the nested Read stops at the end of the element and not the
					// parent. EndSubItem must follow with the same token to restore the outer
					// limit.
					global::ProtoBuf.SubItemToken token30 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// No existing element is passed in, so nothing from earlier entries is merged
					// into the one read here.
					global::lorlania.User item31 = global::MessageCommand.Read((global::lorlania.User)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token30, source);
					item30.Add(item31);
				}
				while (source.TryReadFieldHeader(fieldNumber13));
				continue;
			}
			// Field 2 carries UserChapter entries and uses the same contiguous-run loop as field
			// 1. An empty list on the sending side produces no header at all, so this case may
			// never run.
			case 2:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj15 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj15, source);
					obj = obj15;
				}
				global::System.Collections.Generic.List<global::lorlania.UserChapter> userChapters = obj.userChapters;
				if (userChapters == null)
				{
					userChapters = new global::System.Collections.Generic.List<global::lorlania.UserChapter>();
				}
				// The field number is captured before the loop because each iteration's nested
				// Read moves the reader and changes FieldNumber.
				int fieldNumber12 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserChapter> item28 = userChapters;
					global::ProtoBuf.SubItemToken token28 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserChapter item29 = global::MessageCommand.Read((global::lorlania.UserChapter)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token28, source);
					item28.Add(item29);
				}
				while (source.TryReadFieldHeader(fieldNumber12));
				continue;
			}
			// Field 3 carries UserCurrency entries, stored under the name userCurrencys. Entries
			// can arrive before or after other fields, because the switch does not depend on their
			// order.
			case 3:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj6 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
					obj = obj6;
				}
				global::System.Collections.Generic.List<global::lorlania.UserCurrency> userCurrencys = obj.userCurrencys;
				if (userCurrencys == null)
				{
					userCurrencys = new global::System.Collections.Generic.List<global::lorlania.UserCurrency>();
				}
				int fieldNumber4 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserCurrency> item13 = userCurrencys;
					global::ProtoBuf.SubItemToken token13 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserCurrency item14 = global::MessageCommand.Read((global::lorlania.UserCurrency)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token13, source);
					item13.Add(item14);
				}
				while (source.TryReadFieldHeader(fieldNumber4));
				continue;
			}
			// Field 4 carries UserPartner entries. Each one is framed as its own length-delimited
			// sub-item and decoded independently of its neighbours.
			case 4:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj7 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj7, source);
					obj = obj7;
				}
				global::System.Collections.Generic.List<global::lorlania.UserPartner> userPartners = obj.userPartners;
				if (userPartners == null)
				{
					userPartners = new global::System.Collections.Generic.List<global::lorlania.UserPartner>();
				}
				int fieldNumber5 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserPartner> item15 = userPartners;
					global::ProtoBuf.SubItemToken token15 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserPartner item16 = global::MessageCommand.Read((global::lorlania.UserPartner)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token15, source);
					item15.Add(item16);
				}
				while (source.TryReadFieldHeader(fieldNumber5));
				continue;
			}
			// Field 5 carries UserPartnerChips entries in userPartnerChipses. A run split by
			// another field is picked up again the next time this case is entered.
			case 5:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj8 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj8, source);
					obj = obj8;
				}
				global::System.Collections.Generic.List<global::lorlania.UserPartnerChips> userPartnerChipses = obj.userPartnerChipses;
				if (userPartnerChipses == null)
				{
					userPartnerChipses = new global::System.Collections.Generic.List<global::lorlania.UserPartnerChips>();
				}
				int fieldNumber6 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserPartnerChips> item17 = userPartnerChipses;
					global::ProtoBuf.SubItemToken token17 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserPartnerChips item18 = global::MessageCommand.Read((global::lorlania.UserPartnerChips)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token17, source);
					item17.Add(item18);
				}
				while (source.TryReadFieldHeader(fieldNumber6));
				continue;
			}
			// Field 6 carries UserRookieGuide entries. The steps are the same as field 1, with
			// only the element type and local names changed.
			case 6:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj12 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj12, source);
					obj = obj12;
				}
				global::System.Collections.Generic.List<global::lorlania.UserRookieGuide> userRookieGuides = obj.userRookieGuides;
				if (userRookieGuides == null)
				{
					userRookieGuides = new global::System.Collections.Generic.List<global::lorlania.UserRookieGuide>();
				}
				int fieldNumber11 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserRookieGuide> item26 = userRookieGuides;
					global::ProtoBuf.SubItemToken token26 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserRookieGuide item27 = global::MessageCommand.Read((global::lorlania.UserRookieGuide)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token26, source);
					item26.Add(item27);
				}
				while (source.TryReadFieldHeader(fieldNumber11));
				continue;
			}
			// Field 7 carries UserShelter entries. Fields 8 to 10 hold further shelter-related
			// element types, each in a list of its own.
			case 7:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj10 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj10, source);
					obj = obj10;
				}
				global::System.Collections.Generic.List<global::lorlania.UserShelter> userShelters = obj.userShelters;
				if (userShelters == null)
				{
					userShelters = new global::System.Collections.Generic.List<global::lorlania.UserShelter>();
				}
				int fieldNumber9 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserShelter> item22 = userShelters;
					global::ProtoBuf.SubItemToken token22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserShelter item23 = global::MessageCommand.Read((global::lorlania.UserShelter)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token22, source);
					item22.Add(item23);
				}
				while (source.TryReadFieldHeader(fieldNumber9));
				continue;
			}
			// Field 8 carries UserShelterGenius entries in userShelterGeniuses, read with the same
			// bracketed sub-item calls.
			case 8:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj11 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj11, source);
					obj = obj11;
				}
				global::System.Collections.Generic.List<global::lorlania.UserShelterGenius> userShelterGeniuses = obj.userShelterGeniuses;
				if (userShelterGeniuses == null)
				{
					userShelterGeniuses = new global::System.Collections.Generic.List<global::lorlania.UserShelterGenius>();
				}
				int fieldNumber10 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserShelterGenius> item24 = userShelterGeniuses;
					global::ProtoBuf.SubItemToken token24 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserShelterGenius item25 = global::MessageCommand.Read((global::lorlania.UserShelterGenius)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token24, source);
					item24.Add(item25);
				}
				while (source.TryReadFieldHeader(fieldNumber10));
				continue;
			}
			// Field 9 carries UserShelterProduce entries. The StartSubItem and EndSubItem pair
			// around each element keeps one element's bytes from leaking into the next.
			case 9:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj4 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
					obj = obj4;
				}
				global::System.Collections.Generic.List<global::lorlania.UserShelterProduce> userShelterProduces = obj.userShelterProduces;
				if (userShelterProduces == null)
				{
					userShelterProduces = new global::System.Collections.Generic.List<global::lorlania.UserShelterProduce>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserShelterProduce> item9 = userShelterProduces;
					global::ProtoBuf.SubItemToken token9 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserShelterProduce item10 = global::MessageCommand.Read((global::lorlania.UserShelterProduce)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token9, source);
					item9.Add(item10);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			// Field 10 carries UserShelterTime entries. Elements are added in the order they
			// appear on the wire.
			case 10:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj13 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj13, source);
					obj = obj13;
				}
				global::System.Collections.Generic.List<global::lorlania.UserShelterTime> userShelterTimes = obj.userShelterTimes;
				if (userShelterTimes == null)
				{
					userShelterTimes = new global::System.Collections.Generic.List<global::lorlania.UserShelterTime>();
				}
				int fieldNumber3 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.UserShelterTime> item11 = userShelterTimes;
					global::ProtoBuf.SubItemToken token11 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.UserShelterTime item12 = global::MessageCommand.Read((global::lorlania.UserShelterTime)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token11, source);
					item11.Add(item12);
				}
				while (source.TryReadFieldHeader(fieldNumber3));
				continue;
			}
			// Field 11 carries Mail entries. Each Mail is decoded by its own Read overload, called
			// with a null target.
			case 11:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj9 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj9, source);
					obj = obj9;
				}
				global::System.Collections.Generic.List<global::lorlania.Mail> mails = obj.mails;
				if (mails == null)
				{
					mails = new global::System.Collections.Generic.List<global::lorlania.Mail>();
				}
				int fieldNumber8 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.Mail> item20 = mails;
					global::ProtoBuf.SubItemToken token20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.Mail item21 = global::MessageCommand.Read((global::lorlania.Mail)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token20, source);
					item20.Add(item21);
				}
				while (source.TryReadFieldHeader(fieldNumber8));
				continue;
			}
			// Field 12 carries MafiaSkillRecord entries. Its locals reuse the name item18 from the
			// field 5 case, which is allowed because each case block has its own scope.
			case 12:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj5 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
					obj = obj5;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaSkillRecord> mafiaSkillRecords = obj.mafiaSkillRecords;
				if (mafiaSkillRecords == null)
				{
					mafiaSkillRecords = new global::System.Collections.Generic.List<global::lorlania.MafiaSkillRecord>();
				}
				int fieldNumber7 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaSkillRecord> item18 = mafiaSkillRecords;
					global::ProtoBuf.SubItemToken token18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaSkillRecord item19 = global::MessageCommand.Read((global::lorlania.MafiaSkillRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token18, source);
					item18.Add(item19);
				}
				while (source.TryReadFieldHeader(fieldNumber7));
				continue;
			}
			// Field 13 carries MafiaSkillUserRecord entries. It is handled separately from field
			// 12 because the two use different element types and Read overloads.
			case 13:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj3 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					obj = obj3;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaSkillUserRecord> mafiaSkillUserRecords = obj.mafiaSkillUserRecords;
				if (mafiaSkillUserRecords == null)
				{
					mafiaSkillUserRecords = new global::System.Collections.Generic.List<global::lorlania.MafiaSkillUserRecord>();
				}
				int fieldNumber1 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaSkillUserRecord> item7 = mafiaSkillUserRecords;
					global::ProtoBuf.SubItemToken token7 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaSkillUserRecord item8 = global::MessageCommand.Read((global::lorlania.MafiaSkillUserRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token7, source);
					item7.Add(item8);
				}
				while (source.TryReadFieldHeader(fieldNumber1));
				continue;
			}
			// Field 14 carries MafiaStoreRecord entries. The loop leaves the reader at the first
			// header that belongs to a different field.
			case 14:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj16 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj16, source);
					obj = obj16;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaStoreRecord> mafiaStoreRecords = obj.mafiaStoreRecords;
				if (mafiaStoreRecords == null)
				{
					mafiaStoreRecords = new global::System.Collections.Generic.List<global::lorlania.MafiaStoreRecord>();
				}
				int fieldNumber14 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaStoreRecord> item32 = mafiaStoreRecords;
					global::ProtoBuf.SubItemToken token32 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaStoreRecord item33 = global::MessageCommand.Read((global::lorlania.MafiaStoreRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token32, source);
					item32.Add(item33);
				}
				while (source.TryReadFieldHeader(fieldNumber14));
				continue;
			}
			// Field 15 carries MafiaStoreUser entries, read in the same way as field 14.
			case 15:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj17 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj17, source);
					obj = obj17;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaStoreUser> mafiaStoreUsers = obj.mafiaStoreUsers;
				if (mafiaStoreUsers == null)
				{
					mafiaStoreUsers = new global::System.Collections.Generic.List<global::lorlania.MafiaStoreUser>();
				}
				int fieldNumber15 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaStoreUser> item34 = mafiaStoreUsers;
					global::ProtoBuf.SubItemToken token34 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaStoreUser item35 = global::MessageCommand.Read((global::lorlania.MafiaStoreUser)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token34, source);
					item34.Add(item35);
				}
				while (source.TryReadFieldHeader(fieldNumber15));
				continue;
			}
			// Field 16 carries MafiaSignRecord entries, one sub-item per header.
			case 16:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj18 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj18, source);
					obj = obj18;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaSignRecord> mafiaSignRecords = obj.mafiaSignRecords;
				if (mafiaSignRecords == null)
				{
					mafiaSignRecords = new global::System.Collections.Generic.List<global::lorlania.MafiaSignRecord>();
				}
				int fieldNumber16 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaSignRecord> item36 = mafiaSignRecords;
					global::ProtoBuf.SubItemToken token36 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaSignRecord item37 = global::MessageCommand.Read((global::lorlania.MafiaSignRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token36, source);
					item36.Add(item37);
				}
				while (source.TryReadFieldHeader(fieldNumber16));
				continue;
			}
			// Field 17 carries Backpack entries and uses the same Backpack Read overload as field
			// 1 of GetBackpackResponse further down.
			case 17:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj19 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj19, source);
					obj = obj19;
				}
				global::System.Collections.Generic.List<global::lorlania.Backpack> backpacks = obj.backpacks;
				if (backpacks == null)
				{
					backpacks = new global::System.Collections.Generic.List<global::lorlania.Backpack>();
				}
				int fieldNumber17 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.Backpack> item38 = backpacks;
					global::ProtoBuf.SubItemToken token38 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.Backpack item39 = global::MessageCommand.Read((global::lorlania.Backpack)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token38, source);
					item38.Add(item39);
				}
				while (source.TryReadFieldHeader(fieldNumber17));
				continue;
			}
			// Field 18 carries AlianceUser entries. The spelling Aliance is part of the type names
			// and must match them.
			case 18:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj20 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj20, source);
					obj = obj20;
				}
				global::System.Collections.Generic.List<global::lorlania.AlianceUser> alianceUsers = obj.alianceUsers;
				if (alianceUsers == null)
				{
					alianceUsers = new global::System.Collections.Generic.List<global::lorlania.AlianceUser>();
				}
				int fieldNumber18 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.AlianceUser> item40 = alianceUsers;
					global::ProtoBuf.SubItemToken token40 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.AlianceUser item41 = global::MessageCommand.Read((global::lorlania.AlianceUser)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token40, source);
					item40.Add(item41);
				}
				while (source.TryReadFieldHeader(fieldNumber18));
				continue;
			}
			// Field 19 carries AlianceBackpack entries, decoded one sub-item at a time.
			case 19:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj21 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj21, source);
					obj = obj21;
				}
				global::System.Collections.Generic.List<global::lorlania.AlianceBackpack> alianceBackpacks = obj.alianceBackpacks;
				if (alianceBackpacks == null)
				{
					alianceBackpacks = new global::System.Collections.Generic.List<global::lorlania.AlianceBackpack>();
				}
				int fieldNumber19 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.AlianceBackpack> item42 = alianceBackpacks;
					global::ProtoBuf.SubItemToken token42 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.AlianceBackpack item43 = global::MessageCommand.Read((global::lorlania.AlianceBackpack)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token42, source);
					item42.Add(item43);
				}
				while (source.TryReadFieldHeader(fieldNumber19));
				continue;
			}
			// Field 20 carries Aliance entries in the aliances list.
			case 20:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj22 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj22, source);
					obj = obj22;
				}
				global::System.Collections.Generic.List<global::lorlania.Aliance> aliances = obj.aliances;
				if (aliances == null)
				{
					aliances = new global::System.Collections.Generic.List<global::lorlania.Aliance>();
				}
				int fieldNumber20 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.Aliance> item44 = aliances;
					global::ProtoBuf.SubItemToken token44 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.Aliance item45 = global::MessageCommand.Read((global::lorlania.Aliance)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token44, source);
					item44.Add(item45);
				}
				while (source.TryReadFieldHeader(fieldNumber20));
				continue;
			}
			// Field 21 carries MafiaTaskBoxRecord entries, using the same contiguous-run loop as
			// the cases above.
			case 21:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj23 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj23, source);
					obj = obj23;
				}
				global::System.Collections.Generic.List<global::lorlania.MafiaTaskBoxRecord> mafiaTaskBoxRecords = obj.mafiaTaskBoxRecords;
				if (mafiaTaskBoxRecords == null)
				{
					mafiaTaskBoxRecords = new global::System.Collections.Generic.List<global::lorlania.MafiaTaskBoxRecord>();
				}
				int fieldNumber21 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.MafiaTaskBoxRecord> item46 = mafiaTaskBoxRecords;
					global::ProtoBuf.SubItemToken token46 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.MafiaTaskBoxRecord item47 = global::MessageCommand.Read((global::lorlania.MafiaTaskBoxRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token46, source);
					item46.Add(item47);
				}
				while (source.TryReadFieldHeader(fieldNumber21));
				continue;
			}
			// Field 22 carries ActivityCodeUser entries. It is the highest number handled here, so
			// 23 and above fall through to the default branch as extension data.
			case 22:
			{
				if (obj == null)
				{
					global::lorlania.GetAllUserDataResponse obj2 = new global::lorlania.GetAllUserDataResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				global::System.Collections.Generic.List<global::lorlania.ActivityCodeUser> activityCodeUsers = obj.activityCodeUsers;
				if (activityCodeUsers == null)
				{
					activityCodeUsers = new global::System.Collections.Generic.List<global::lorlania.ActivityCodeUser>();
				}
				int fieldNumber22 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.ActivityCodeUser> item48 = activityCodeUsers;
					global::ProtoBuf.SubItemToken token48 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.ActivityCodeUser item49 = global::MessageCommand.Read((global::lorlania.ActivityCodeUser)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token48, source);
					item48.Add(item49);
				}
				while (source.TryReadFieldHeader(fieldNumber22));
				continue;
			}
			}
		}
		// Reached with obj still null only when the message held no fields and no object was
		// passed in. An empty instance is still created and noted, so the caller never gets null
		// back.
		if (obj == null)
		{
			global::lorlania.GetAllUserDataResponse obj24 = new global::lorlania.GetAllUserDataResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj24, source);
			obj = obj24;
		}
		// The returned instance is either the caller's obj, filled in place, or the one created
		// above.
		return obj;
	}

	/// <summary>
	/// Encodes a GetAllWorldMapResourceHoldResponse. Its only known field, number 1, is a repeated
	/// WorldMapResourceHold message.
	/// </summary>
	private static void Write(lorlania.GetAllWorldMapResourceHoldResponse obj, global::ProtoBuf.ProtoWriter dest)
	{
		// The comparison is against the exact type, so a subclass instance is rejected by
		// ThrowUnexpectedSubtype, because only this type's own fields are encoded here.
		if (((object)obj).GetType() != typeof(global::lorlania.GetAllWorldMapResourceHoldResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetAllWorldMapResourceHoldResponse), ((object)obj).GetType());
		}
		global::System.Collections.Generic.List<global::lorlania.WorldMapResourceHold> worldMapResourceHolds = obj.worldMapResourceHolds;
		// A null list writes nothing, and an empty list writes nothing either. On reading, both
		// come back as an absent field 1.
		if (worldMapResourceHolds != null)
		{
			foreach (global::lorlania.WorldMapResourceHold worldMapResourceHold in worldMapResourceHolds)
			{
				// Each element gets its own header: field 1 with the length-delimited wire type,
				// which is tag byte 0x0A, that is (1 << 3) | 2. Elements are written as separate
				// entries, which is the form the reader's run loop expects.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the element's length ahead of its body, and
				// EndSubItem fills it in once the nested Write has finished. The two calls must
				// stay paired around that Write.
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(worldMapResourceHold, dest);
				global::MessageCommand.Write(worldMapResourceHold, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		// Extension data is written last, after the known fields, so unknown fields captured by
		// Read are passed on unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes the message that the writer above produces. Field 1 headers become
	/// WorldMapResourceHold elements, and any other number is kept as extension data.
	/// </summary>
	private static global::lorlania.GetAllWorldMapResourceHoldResponse Read(global::lorlania.GetAllWorldMapResourceHoldResponse obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Unknown field numbers still force the instance to exist, so the extension data has
			// an owner.
			default:
				if (obj == null)
				{
					global::lorlania.GetAllWorldMapResourceHoldResponse obj2 = new global::lorlania.GetAllWorldMapResourceHoldResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
				continue;
			// Field 1 holds WorldMapResourceHold entries, read one sub-item per header.
			case 1:
			{
				if (obj == null)
				{
					global::lorlania.GetAllWorldMapResourceHoldResponse obj3 = new global::lorlania.GetAllWorldMapResourceHoldResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					obj = obj3;
				}
				global::System.Collections.Generic.List<global::lorlania.WorldMapResourceHold> worldMapResourceHolds = obj.worldMapResourceHolds;
				if (worldMapResourceHolds == null)
				{
					worldMapResourceHolds = new global::System.Collections.Generic.List<global::lorlania.WorldMapResourceHold>();
				}
				// Saved so that a run of consecutive field 1 headers is consumed within this one
				// case. For three holds written back to back, the do/while body runs three times
				// before the outer loop sees another header.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.WorldMapResourceHold> item = worldMapResourceHolds;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.WorldMapResourceHold item2 = global::MessageCommand.Read((global::lorlania.WorldMapResourceHold)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					item.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
		}
		// An empty message still yields a new, noted instance instead of null.
		if (obj == null)
		{
			global::lorlania.GetAllWorldMapResourceHoldResponse obj4 = new global::lorlania.GetAllWorldMapResourceHoldResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GetBackpackRequest, whose single known field is the int32 uid at number 1.
	/// </summary>
	private static void Write(lorlania.GetBackpackRequest obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::lorlania.GetBackpackRequest))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetBackpackRequest), ((object)obj).GetType());
		}
		int uid = obj.uid;
		// Zero is the protobuf default and is skipped, so uid 0 and an absent uid look the same on
		// the wire. The Read below assigns uid only when field 1 is present.
		if (uid != 0)
		{
			// Field 1 is written as a varint. A uid of 5 becomes tag byte 0x08 followed by byte
			// 0x05.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(uid, dest);
		}
		// Unknown fields kept from an earlier Read are appended after uid.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a GetBackpackRequest. Field 1 sets uid, and every other number goes to extension
	/// data.
	/// </summary>
	private static global::lorlania.GetBackpackRequest Read(global::lorlania.GetBackpackRequest obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::lorlania.GetBackpackRequest obj3 = new global::lorlania.GetBackpackRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					obj = obj3;
				}
				source.AppendExtensionData(obj);
				continue;
			// Repeated occurrences of field 1 overwrite each other, so the last one wins. Headers
			// carrying 3 and then 7 leave uid at 7.
			case 1:
			{
				if (obj == null)
				{
					global::lorlania.GetBackpackRequest obj2 = new global::lorlania.GetBackpackRequest();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				int num = source.ReadInt32();
				obj.uid = num;
				continue;
			}
			}
		}
		// With no fields present, a new instance is returned and uid is never assigned here.
		if (obj == null)
		{
			global::lorlania.GetBackpackRequest obj4 = new global::lorlania.GetBackpackRequest();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GetBackpackResponse, whose field 1 is a repeated Backpack message. The element
	/// type and sub-item framing are the same as in GetAllUserDataResponse field 17, but the field
	/// number is 1 here.
	/// </summary>
	private static void Write(lorlania.GetBackpackResponse obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::lorlania.GetBackpackResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetBackpackResponse), ((object)obj).GetType());
		}
		// The list is read once into a local, and a null list produces no bytes.
		global::System.Collections.Generic.List<global::lorlania.Backpack> backpacks = obj.backpacks;
		if (backpacks != null)
		{
			foreach (global::lorlania.Backpack backpack in backpacks)
			{
				// Each Backpack gets its own field 1 header with the length-delimited wire type,
				// followed by a length-prefixed body.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(backpack, dest);
				global::MessageCommand.Write(backpack, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a GetBackpackResponse. Runs of field 1 become Backpack elements, and other numbers
	/// are kept as extension data.
	/// </summary>
	private static global::lorlania.GetBackpackResponse Read(global::lorlania.GetBackpackResponse obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::lorlania.GetBackpackResponse obj2 = new global::lorlania.GetBackpackResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj2, source);
					obj = obj2;
				}
				source.AppendExtensionData(obj);
				continue;
			// Field 1 holds Backpack entries. The do/while loop keeps reading while the next
			// header is also field 1.
			case 1:
			{
				if (obj == null)
				{
					global::lorlania.GetBackpackResponse obj3 = new global::lorlania.GetBackpackResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					obj = obj3;
				}
				global::System.Collections.Generic.List<global::lorlania.Backpack> backpacks = obj.backpacks;
				if (backpacks == null)
				{
					backpacks = new global::System.Collections.Generic.List<global::lorlania.Backpack>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.Backpack> item = backpacks;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.Backpack item2 = global::MessageCommand.Read((global::lorlania.Backpack)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					item.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
		}
		// An empty message still produces a noted, non-null instance.
		if (obj == null)
		{
			global::lorlania.GetBackpackResponse obj4 = new global::lorlania.GetBackpackResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
			obj = obj4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a GetBossMafiaResponse: a single optional BossMafiaUserRecord at field 1 and a
	/// repeated BossMafiaRecord at field 2, then any extension data.
	/// </summary>
	private static void Write(lorlania.GetBossMafiaResponse obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(global::lorlania.GetBossMafiaResponse))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetBossMafiaResponse), ((object)obj).GetType());
		}
		// The single record is written only when it is present. A null record produces no bytes,
		// and Read then leaves that property untouched.
		global::lorlania.BossMafiaUserRecord bossMafiaUserRecord = obj.bossMafiaUserRecord;
		if (bossMafiaUserRecord != null)
		{
			// Field 1 uses the length-delimited wire type, tag 0x0A. The sub-item calls give the
			// record the same length prefix as a list entry.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(bossMafiaUserRecord, dest);
			global::MessageCommand.Write(bossMafiaUserRecord, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// A null list is skipped. Otherwise every element is written, in list order.
		global::System.Collections.Generic.List<global::lorlania.BossMafiaRecord> bossMafiaRecords = obj.bossMafiaRecords;
		if (bossMafiaRecords != null)
		{
			foreach (global::lorlania.BossMafiaRecord bossMafiaRecord in bossMafiaRecords)
			{
				// Each field 2 entry carries its own header, tag 0x12, that is (2 << 3) | 2, so
				// the reader's run loop can take them one at a time.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(bossMafiaRecord, dest);
				global::MessageCommand.Write(bossMafiaRecord, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// Extension data follows both known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Decodes a GetBossMafiaResponse. Field 1 is a single nested record, field 2 is a repeated
	/// record, and other numbers go to extension data.
	/// </summary>
	private static global::lorlania.GetBossMafiaResponse Read(global::lorlania.GetBossMafiaResponse obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null)
				{
					global::lorlania.GetBossMafiaResponse obj3 = new global::lorlania.GetBossMafiaResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj3, source);
					obj = obj3;
				}
				source.AppendExtensionData(obj);
				continue;
			// Field 1 is a single message, not a list, so no run loop is needed. Each occurrence
			// is decoded once.
			case 1:
			{
				if (obj == null)
				{
					global::lorlania.GetBossMafiaResponse obj5 = new global::lorlania.GetBossMafiaResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj5, source);
					obj = obj5;
				}
				// The record already on obj is passed to the nested Read as its target rather than
				// null, so an existing record is handed over to be filled.
				global::lorlania.BossMafiaUserRecord bossMafiaUserRecord = obj.bossMafiaUserRecord;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::lorlania.BossMafiaUserRecord bossMafiaUserRecord2 = global::MessageCommand.Read(bossMafiaUserRecord, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				global::lorlania.BossMafiaUserRecord bossMafiaUserRecord3 = bossMafiaUserRecord2;
				// The result is stored only when it is non-null, so a nested Read that returns
				// null leaves the existing record in place.
				if (bossMafiaUserRecord3 != null)
				{
					obj.bossMafiaUserRecord = bossMafiaUserRecord3;
				}
				continue;
			}
			// Field 2 holds BossMafiaRecord entries, read with the contiguous-run loop.
			case 2:
			{
				if (obj == null)
				{
					global::lorlania.GetBossMafiaResponse obj4 = new global::lorlania.GetBossMafiaResponse();
					global::ProtoBuf.ProtoReader.NoteObject(obj4, source);
					obj = obj4;
				}
				global::System.Collections.Generic.List<global::lorlania.BossMafiaRecord> bossMafiaRecords = obj.bossMafiaRecords;
				if (bossMafiaRecords == null)
				{
					bossMafiaRecords = new global::System.Collections.Generic.List<global::lorlania.BossMafiaRecord>();
				}
				// Saved so that TryReadFieldHeader continues the run only for further field 2
				// headers. A field 1 header in between ends the run and goes back through the
				// switch.
				int fieldNumber2 = source.FieldNumber;
				do
				{
					global::System.Collections.Generic.List<global::lorlania.BossMafiaRecord> item = bossMafiaRecords;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::lorlania.BossMafiaRecord item2 = global::MessageCommand.Read((global::lorlania.BossMafiaRecord)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
					item.Add(item2);
				}
				while (source.TryReadFieldHeader(fieldNumber2));
				continue;
			}
			}
		}
		// If neither field nor any extension data arrived, a new empty instance is created and
		// noted, so the return value is never null.
		if (obj == null)
		{
			global::lorlania.GetBossMafiaResponse obj6 = new global::lorlania.GetBossMafiaResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj6, source);
			obj = obj6;
		}
		return obj;
	}
}
