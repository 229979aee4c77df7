public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel {

	/// <summary>
	/// Builds or fills a MafiaSkill from the reader. If a non-null instance is passed in, each
	/// field found in the stream overwrites its member and all other members keep their current
	/// values, so the call merges rather than replaces. With null, an object is created only once a
	/// field header is seen.
	/// </summary>
	private static lorlania.MafiaSkill Read(lorlania.MafiaSkill value, ProtoBuf.ProtoReader reader) {
		int field;
		string text;
		// ReadFieldHeader yields the next field number, and zero once the current message ends,
		// which stops the loop. Each case consumes that field's payload before the next header is
		// read.
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaSkill();
				// Registers the new instance with the reader right after creation, before any of
				// its members are filled.
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.type = reader.ReadInt32();
					break;
				case 3:
					value.level = reader.ReadInt32();
					break;
				case 4:
					text = reader.ReadString();
					// A null result leaves the existing name in place instead of clearing it. The
					// same guard is used for every string field in this method.
					if (text != null) value.name = text;
					break;
				case 5:
					text = reader.ReadString();
					if (text != null) value.icon = text;
					break;
				case 6:
					value.maxexp = reader.ReadInt32();
					break;
				case 7:
					value.dkp = reader.ReadInt32();
					break;
				case 8:
					value.exp = reader.ReadInt32();
					break;
				case 9:
					text = reader.ReadString();
					if (text != null) value.message = text;
					break;
				case 10:
					text = reader.ReadString();
					if (text != null) value.consume = text;
					break;
				case 11:
					text = reader.ReadString();
					if (text != null) value.count = text;
					break;
				case 12:
					text = reader.ReadString();
					if (text != null) value.pretype = text;
					break;
				case 13:
					value.prelevel = reader.ReadInt32();
					break;
				case 14:
					// Field 14 is read as a 32-bit float, the only member here that is neither an
					// int32 nor a string.
					value.effect = reader.ReadSingle();
					break;
				case 15:
					value.effecttype = reader.ReadInt32();
					break;
				case 16:
					text = reader.ReadString();
					if (text != null) value.effectmessage = text;
					break;
				case 17:
					value.state = reader.ReadInt32();
					break;
				default:
					// Field numbers outside 1 to 17 are kept as extension data on the object
					// instead of being dropped, so they are not lost when the object is read.
					reader.AppendExtensionData(value);
					break;
			}
		}
		// Reached only when the stream held no fields and no instance was passed in. Creating one
		// here means the method never returns null: an empty payload yields a newly constructed
		// MafiaSkill.
		if (value == null) {
			value = new lorlania.MafiaSkill();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes a MafiaSkillRecord as up to five varint fields, numbered 1 to 5, matching the Read
	/// below. Example: id = 5 with all other members zero produces just the tag byte 8 (field 1
	/// shifted left 3, wire type 0) followed by the byte 5.
	/// </summary>
	private static void Write(lorlania.MafiaSkillRecord value, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a derived instance throws here, because this method
		// knows only these five members.
		if (value.GetType() != typeof(lorlania.MafiaSkillRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaSkillRecord), value.GetType());
		}
		// A zero is the default and is not written, so a reader leaves id at whatever the target
		// object already holds; zero and absent cannot be told apart. Negative values are still
		// written, taking ten bytes each under the standard int32 varint encoding.
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (value.mafiaid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.mafiaid, writer);
		}
		if (value.skilltype != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.skilltype, writer);
		}
		if (value.skilllevel != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.skilllevel, writer);
		}
		if (value.exp != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.exp, writer);
		}
		// Appends any unknown fields captured when the object was read, after all the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Follows the same pattern as the MafiaSkill Read, for the five MafiaSkillRecord members. If a
	/// field repeats in the stream, each occurrence overwrites the previous one, so the last one
	/// wins.
	/// </summary>
	private static lorlania.MafiaSkillRecord Read(lorlania.MafiaSkillRecord value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaSkillRecord();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.mafiaid = reader.ReadInt32();
					break;
				case 3:
					value.skilltype = reader.ReadInt32();
					break;
				case 4:
					value.skilllevel = reader.ReadInt32();
					break;
				case 5:
					value.exp = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		// Gives a non-null result for an empty message, as in the other Read methods.
		if (value == null) {
			value = new lorlania.MafiaSkillRecord();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// MafiaSkillUserRecord mixes wire types. Fields 4 (consume) and 7 (createtime) are
	/// length-delimited strings with wire type 2, and the rest are int32 varints.
	/// </summary>
	private static void Write(lorlania.MafiaSkillUserRecord value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(lorlania.MafiaSkillUserRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaSkillUserRecord), value.GetType());
		}
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (value.mafiaid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.mafiaid, writer);
		}
		if (value.userid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.userid, writer);
		}
		// Null and empty strings are both skipped. After a round trip, an empty consume arrives as
		// absent, and the target keeps its prior or constructed value.
		if (!string.IsNullOrEmpty(value.consume)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value.consume, writer);
		}
		if (value.skilltype != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.skilltype, writer);
		}
		if (value.skilllevel != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.skilllevel, writer);
		}
		// createtime is carried as a plain string, with no parsing or format check on either side.
		if (!string.IsNullOrEmpty(value.createtime)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value.createtime, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// These field numbers must stay in step with the Write above. Renumbering only one side would
	/// put values into the wrong members or into extension data.
	/// </summary>
	private static lorlania.MafiaSkillUserRecord Read(lorlania.MafiaSkillUserRecord value, ProtoBuf.ProtoReader reader) {
		int field;
		string text;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaSkillUserRecord();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.mafiaid = reader.ReadInt32();
					break;
				case 3:
					value.userid = reader.ReadInt32();
					break;
				case 4:
					text = reader.ReadString();
					if (text != null) value.consume = text;
					break;
				case 5:
					value.skilltype = reader.ReadInt32();
					break;
				case 6:
					value.skilllevel = reader.ReadInt32();
					break;
				case 7:
					text = reader.ReadString();
					if (text != null) value.createtime = text;
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			value = new lorlania.MafiaSkillUserRecord();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// In MafiaStore, item is the one string field: number 2, whose tag byte is 18, from 2 shifted
	/// left 3 plus wire type 2. paytype, price, vip, discount and state are int32 varints numbered
	/// 3 to 7.
	/// </summary>
	private static void Write(lorlania.MafiaStore value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(lorlania.MafiaStore)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaStore), value.GetType());
		}
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (!string.IsNullOrEmpty(value.item)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value.item, writer);
		}
		// Each of these ints is skipped when zero, so a discount of zero and a missing discount
		// decode the same way.
		if (value.paytype != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.paytype, writer);
		}
		if (value.price != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.price, writer);
		}
		if (value.vip != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.vip, writer);
		}
		if (value.discount != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.discount, writer);
		}
		if (value.state != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.state, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads the seven MafiaStore fields. item keeps its previous value if the reader returns null
	/// for it.
	/// </summary>
	private static lorlania.MafiaStore Read(lorlania.MafiaStore value, ProtoBuf.ProtoReader reader) {
		int field;
		string text;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaStore();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					text = reader.ReadString();
					if (text != null) value.item = text;
					break;
				case 3:
					value.paytype = reader.ReadInt32();
					break;
				case 4:
					value.price = reader.ReadInt32();
					break;
				case 5:
					value.vip = reader.ReadInt32();
					break;
				case 6:
					value.discount = reader.ReadInt32();
					break;
				case 7:
					value.state = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			value = new lorlania.MafiaStore();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// MafiaStoreRecord and MafiaStoreUserRecord use the same three numbers and types (id 1, userid
	/// 2, shopid 3). Their encoded bytes therefore have the same layout, and either Read can parse
	/// the other's output.
	/// </summary>
	private static void Write(lorlania.MafiaStoreRecord value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(lorlania.MafiaStoreRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaStoreRecord), value.GetType());
		}
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (value.userid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.userid, writer);
		}
		if (value.shopid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.shopid, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Any field number other than 1 to 3 is routed to extension data rather than raising an error,
	/// so a message carrying extra fields still loads.
	/// </summary>
	private static lorlania.MafiaStoreRecord Read(lorlania.MafiaStoreRecord value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaStoreRecord();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.userid = reader.ReadInt32();
					break;
				case 3:
					value.shopid = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			value = new lorlania.MafiaStoreRecord();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// In MafiaStoreUser, shopmessage is a string in field 3 and count is an int32 varint in field
	/// 4. This differs from MafiaSkill, where count is read as a string.
	/// </summary>
	private static void Write(lorlania.MafiaStoreUser value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(lorlania.MafiaStoreUser)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaStoreUser), value.GetType());
		}
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (value.userid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.userid, writer);
		}
		if (!string.IsNullOrEmpty(value.shopmessage)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(value.shopmessage, writer);
		}
		// A zero count is omitted, like the other zero ints, and reads back as the target's
		// existing count.
		if (value.count != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.count, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads the four MafiaStoreUser fields. When an instance is passed in, shopmessage survives
	/// unless the stream supplies a non-null replacement.
	/// </summary>
	private static lorlania.MafiaStoreUser Read(lorlania.MafiaStoreUser value, ProtoBuf.ProtoReader reader) {
		int field;
		string text;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaStoreUser();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.userid = reader.ReadInt32();
					break;
				case 3:
					text = reader.ReadString();
					if (text != null) value.shopmessage = text;
					break;
				case 4:
					value.count = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		if (value == null) {
			value = new lorlania.MafiaStoreUser();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Produces the same layout as the MafiaStoreRecord Write, but the two are separate code paths,
	/// so a change to one layout does not carry over to the other.
	/// </summary>
	private static void Write(lorlania.MafiaStoreUserRecord value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(lorlania.MafiaStoreUserRecord)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaStoreUserRecord), value.GetType());
		}
		if (value.id != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.id, writer);
		}
		if (value.userid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.userid, writer);
		}
		if (value.shopid != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(value.shopid, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the MafiaStoreRecord Read. With a passed-in instance and an empty message, the
	/// instance is returned untouched, because neither the loop body nor the null check runs.
	/// </summary>
	private static lorlania.MafiaStoreUserRecord Read(lorlania.MafiaStoreUserRecord value, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			if (value == null) {
				value = new lorlania.MafiaStoreUserRecord();
				ProtoBuf.ProtoReader.NoteObject(value, reader);
			}
			switch (field) {
				case 1:
					value.id = reader.ReadInt32();
					break;
				case 2:
					value.userid = reader.ReadInt32();
					break;
				case 3:
					value.shopid = reader.ReadInt32();
					break;
				default:
					reader.AppendExtensionData(value);
					break;
			}
		}
		// Only a null input combined with an empty message reaches this point, so the method
		// always returns an object.
		if (value == null) {
			value = new lorlania.MafiaStoreUserRecord();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
}
