	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Writes each of the object's 22 list properties as a repeated length-delimited field
		/// numbered 1 through 22, in fixed order. Every element of every list goes out as its own
		/// sub-message with its own field header. The fixed numbers are what any reader matches on,
		/// so changing a number or swapping two properties changes the meaning of the bytes.
		/// </summary>
		private static void Write(global::lorlania.UploadUserDataRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type UploadUserDataRequest is accepted. A subclass instance causes an
			// exception before any bytes are written.
			if (obj.GetType() != typeof(global::lorlania.UploadUserDataRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UploadUserDataRequest), obj.GetType());
			// A null list is skipped entirely. An empty list also writes nothing, so a reader
			// cannot tell the two apart.
			var list = obj.users;
			if (list is not null)
			{
				foreach (var item in list)
				{
					// The field header encodes (field number << 3) | 2 as a varint. Field 1 gives
					// the single byte 10.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem opens a length-prefixed region for this element. The nested
					// Write below must finish before EndSubItem is given the token back.
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Overload resolution picks the Write for the element's static type, so each
					// list routes to its own serializer, which writes into the open sub-item.
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// The userChapters entries come after all users entries and are written as field 2.
			// Elements keep their list order within each field.
			var list2 = obj.userChapters;
			if (list2 is not null)
			{
				foreach (var item in list2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// userCurrencys goes out as field 3, in the same per-element header, sub-item and
			// nested-write pattern.
			var list3 = obj.userCurrencys;
			if (list3 is not null)
			{
				foreach (var item in list3)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list4 = obj.userPartners;
			if (list4 is not null)
			{
				foreach (var item in list4)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// userPartnerChipses uses field 5. Like every block here, it repeats the header once
			// per element rather than packing the list.
			var list5 = obj.userPartnerChipses;
			if (list5 is not null)
			{
				foreach (var item in list5)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list6 = obj.userRookieGuides;
			if (list6 is not null)
			{
				foreach (var item in list6)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list7 = obj.userShelters;
			if (list7 is not null)
			{
				foreach (var item in list7)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list8 = obj.userShelterGeniuses;
			if (list8 is not null)
			{
				foreach (var item in list8)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// userShelterProduces is field 9. Its tag, (9 << 3) | 2, is 74, which still fits in
			// one byte.
			var list9 = obj.userShelterProduces;
			if (list9 is not null)
			{
				foreach (var item in list9)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list10 = obj.userShelterTimes;
			if (list10 is not null)
			{
				foreach (var item in list10)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// mails is field 11, which is its tag number on the wire, whatever the property name.
			var list11 = obj.mails;
			if (list11 is not null)
			{
				foreach (var item in list11)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list12 = obj.mafiaSkillRecords;
			if (list12 is not null)
			{
				foreach (var item in list12)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list13 = obj.mafiaSkillUserRecords;
			if (list13 is not null)
			{
				foreach (var item in list13)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list14 = obj.mafiaStoreRecords;
			if (list14 is not null)
			{
				foreach (var item in list14)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// mafiaStoreUsers is field 15, the last field whose tag fits in one byte: (15 << 3) |
			// 2 is 122.
			var list15 = obj.mafiaStoreUsers;
			if (list15 is not null)
			{
				foreach (var item in list15)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// From field 16 on, the tag needs two bytes. For example, (16 << 3) | 2 is 130, which
			// is above 127, so every mafiaSignRecords element costs one more header byte than
			// elements of fields 1 to 15.
			var list16 = obj.mafiaSignRecords;
			if (list16 is not null)
			{
				foreach (var item in list16)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// backpacks is field 17, and each of its elements pays the two-byte tag.
			var list17 = obj.backpacks;
			if (list17 is not null)
			{
				foreach (var item in list17)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// alianceUsers is field 18 and alianceBackpacks is field 19. Their names are used as
			// they stand.
			var list18 = obj.alianceUsers;
			if (list18 is not null)
			{
				foreach (var item in list18)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list19 = obj.alianceBackpacks;
			if (list19 is not null)
			{
				foreach (var item in list19)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			var list20 = obj.aliances;
			if (list20 is not null)
			{
				foreach (var item in list20)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// mafiaTaskBoxRecords is field 21 and follows the same per-element sub-item pattern.
			var list21 = obj.mafiaTaskBoxRecords;
			if (list21 is not null)
			{
				foreach (var item in list21)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// activityCodeUsers is the last known field, 22.
			var list22 = obj.activityCodeUsers;
			if (list22 is not null)
			{
				foreach (var item in list22)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// Extension data stored on the object is appended after all 22 known fields, so it
			// always follows them in the output.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
	}
