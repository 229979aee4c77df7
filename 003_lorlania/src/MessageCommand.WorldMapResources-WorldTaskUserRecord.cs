/*
 * Reads five lorlania record types from the protobuf wire format and writes four of them, as part
 * of a protobuf-net TypeModel. Each Read loops over field headers until ReadFieldHeader returns 0.
 * It creates and registers the instance on first need, assigns the known field numbers and keeps
 * unknown fields as extension data. Each Write rejects subclasses, emits only non-default fields
 * in ascending field-number order, then appends that stored extension data. So unknown fields
 * survive a read-then-write round trip. A type's Read and Write must agree on every field number
 * and wire type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;
public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Maps a runtime type to the integer key the model uses to pick its serializer, looked up
		/// in the knownTypes dictionary.
		/// </summary>
		protected override int GetKeyImpl(System.Type type)
		{
			int num;
			if (knownTypes.TryGetValue(type, out num))
			{
				return num;
			}
			// -1 tells the TypeModel base that this model has no serializer for the type.
			return -1;
		}
	/// <summary>
	/// Fills the given instance, or a new one if it is null, from the reader's current message.
	/// Fields absent from the stream keep whatever value the instance already had.
	/// </summary>
	private static lorlania.WorldMapResources Read(lorlania.WorldMapResources instance, ProtoBuf.ProtoReader reader) {
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message or group,
		// which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (instance == null) {
					// The instance is created only when the first field arrives. NoteObject
					// registers it with the reader so reference tracking can point later
					// occurrences at this same object.
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				// Fields 1, 4 and 6 are plain varints. For example, the bytes 0x08 0x05 are field
				// 1 (tag 1<<3|0 = 8) with value 5, so id becomes 5.
				int num2 = reader.ReadInt32();
				instance.id = num2;
				continue;
			}
			if (num == 2) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				string text;
				// A null result leaves the field unchanged instead of overwriting it with null.
				if ((text = reader.ReadString()) != null) {
					instance.pos = text;
					continue;
				}
				continue;
			}
			if (num == 3) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.name = text;
					continue;
				}
				continue;
			}
			else if (num == 4) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.resourcestype = num2;
				continue;
			}
			else if (num == 5) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.resourcesicon = text;
					continue;
				}
				continue;
			}
			else if (num == 6) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.recommend = num2;
				continue;
			}
			// Any field number not handled above, including ones added by newer senders, falls
			// through to here.
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
			}
			// Stores the raw field on the instance so the matching Write can emit it again
			// unchanged.
			reader.AppendExtensionData(instance);
		}
		// An empty message still yields a registered, default-constructed object rather than null.
		if (instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapResources(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Fields equal to their defaults (null, "" or 0) are skipped. A reader therefore sees them as
	/// absent and keeps its own instance's initial values.
	/// </summary>
	private static void Write(lorlania.WorldMapState instance, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted, because this method writes WorldMapState's fields alone
		// and would drop a subclass's extra data.
		if (((object)(instance)).GetType() != typeof(lorlania.WorldMapState)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldMapState), ((object)(instance)).GetType());
		}
		string text = instance.attackPos;
		if (text != null) {
			// Empty strings are skipped like null. After a round trip, "" comes back as the
			// receiving instance's initial value, not necessarily as "".
			if (text == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		string text2 = instance.defPos;
		if (text2 != null) {
			if (text2 == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		// state uses a plain varint. A negative value such as -1 is still written, as a 10-byte
		// varint.
		int num = instance.state;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// Rewrites any unknown fields that Read captured, after the known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Reads attackPos (1), defPos (2) and state (3). It mirrors the Write above field for field.
	/// </summary>
	private static lorlania.WorldMapState Read(lorlania.WorldMapState instance, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapState(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.attackPos = text;
					continue;
				}
				continue;
			}
			if (num == 2) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapState(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.defPos = text;
					continue;
				}
				continue;
			}
			else if (num == 3) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapState(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.state = num2;
				continue;
			}
			// Unknown fields are captured, so the order of known and unknown fields in the stream
			// does not matter.
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapState(), reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldMapState(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Field numbers here are 1–6, 8 and 9. No field 7 is written, and on reading a 7 lands in
	/// extension data.
	/// </summary>
	private static void Write(lorlania.WorldTask instance, ProtoBuf.ProtoWriter writer) {
		if (((object)(instance)).GetType() != typeof(lorlania.WorldTask)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldTask), ((object)(instance)).GetType());
		}
		int num = instance.id;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = instance.type;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		string text = instance.name;
		if (text != null) {
			if (text == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		string text2 = instance.message;
		if (text2 != null) {
			if (text2 == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		string text3 = instance.icon;
		if (text3 != null) {
			if (text3 == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
		}
		int num3 = instance.count;
		if (num3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		// reward is field 8, skipping 7. The matching branch in Read uses the same number.
		string text4 = instance.reward;
		if (text4 != null) {
			if (text4 == "") {
			} else {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(text4, writer);
			}
		}
		// state is written with the SignedVariant (zigzag) wire format. -1 encodes as 1 and 1 as
		// 2, so small negatives stay one byte. Read must apply the same hint, or -1 would decode
		// as 1.
		int num4 = instance.state;
		if (num4 != 0) {
			// The header still carries wire type 0 (varint). The tag for field 9 is 9<<3|0 = 72,
			// and SignedVariant only changes how the value is encoded.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.SignedVariant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Decodes WorldTask. Branches follow the same field numbers and wire formats as the Write
	/// above.
	/// </summary>
	private static lorlania.WorldTask Read(lorlania.WorldTask instance, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.id = num2;
				continue;
			}
			if (num == 2) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.type = num2;
				continue;
			}
			else if (num == 3) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.name = text;
					continue;
				}
				continue;
			}
			else if (num == 4) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.message = text;
					continue;
				}
				continue;
			}
			else if (num == 5) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.icon = text;
					continue;
				}
				continue;
			}
			else if (num == 6) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.count = num2;
				continue;
			}
			else if (num == 8) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				string text;
				if ((text = reader.ReadString()) != null) {
					instance.reward = text;
					continue;
				}
				continue;
			}
			else if (num == 9) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
				}
				// The hint makes ReadInt32 undo the zigzag encoding for this one value. Without
				// it, an encoded 1 would be read as 1 instead of -1.
				reader.Hint(ProtoBuf.WireType.SignedVariant);
				// Reusing num here is harmless, because the loop condition overwrites it with the
				// next field header before it is compared again.
				num = reader.ReadInt32();
				instance.state = num;
				continue;
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
			}
			reader.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTask(), reader);
		}
		return instance;
	}
	/// <summary>
	/// WorldTaskRecord holds three varint fields: id (1), taskid (2) and count (3). Zero values are
	/// omitted.
	/// </summary>
	private static void Write(lorlania.WorldTaskRecord instance, ProtoBuf.ProtoWriter writer) {
		if (((object)(instance)).GetType() != typeof(lorlania.WorldTaskRecord)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldTaskRecord), ((object)(instance)).GetType());
		}
		int num = instance.id;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// Like id, taskid is omitted when 0, so a reader cannot tell a zero taskid from a missing
		// one.
		int num2 = instance.taskid;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = instance.count;
		if (num3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Mirrors the WorldTaskRecord Write. The three known fields are read as plain varints, and
	/// anything else goes to extension data.
	/// </summary>
	private static lorlania.WorldTaskRecord Read(lorlania.WorldTaskRecord instance, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.id = num2;
				continue;
			}
			if (num == 2) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.taskid = num2;
				continue;
			}
			else if (num == 3) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.count = num2;
				continue;
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskRecord(), reader);
			}
			// The unknown field is kept on this instance and rewritten by the Write above.
			reader.AppendExtensionData(instance);
		}
		if (instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskRecord(), reader);
		}
		return instance;
	}
	/// <summary>
	/// Same shape as the WorldTaskRecord Write, but field 3 is userid rather than count. Swapping
	/// the two types' serializers would silently misplace that value.
	/// </summary>
	private static void Write(lorlania.WorldTaskUserRecord instance, ProtoBuf.ProtoWriter writer) {
		if (((object)(instance)).GetType() != typeof(lorlania.WorldTaskUserRecord)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.WorldTaskUserRecord), ((object)(instance)).GetType());
		}
		int num = instance.id;
		if (num != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = instance.taskid;
		if (num2 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		// Zero userid is omitted. Negative values are written as 10-byte varints, since this field
		// uses plain Variant.
		int num3 = instance.userid;
		if (num3 != 0) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
	}
	/// <summary>
	/// Decodes WorldTaskUserRecord. It mirrors the Write above, with userid on field 3.
	/// </summary>
	private static lorlania.WorldTaskUserRecord Read(lorlania.WorldTaskUserRecord instance, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskUserRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.id = num2;
				continue;
			}
			if (num == 2) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskUserRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.taskid = num2;
				continue;
			}
			else if (num == 3) {
				if (instance == null) {
					global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskUserRecord(), reader);
				}
				int num2 = reader.ReadInt32();
				instance.userid = num2;
				continue;
			}
			if (instance == null) {
				global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskUserRecord(), reader);
			}
			// Unknown fields are kept for re-emission rather than discarded.
			reader.AppendExtensionData(instance);
		}
		// Guarantees a non-null result even when the message carried no fields.
		if (instance == null) {
			global::ProtoBuf.ProtoReader.NoteObject(instance = new global::lorlania.WorldTaskUserRecord(), reader);
		}
		return instance;
	}
}
