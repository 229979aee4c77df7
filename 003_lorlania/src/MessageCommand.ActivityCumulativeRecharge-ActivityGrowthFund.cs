/*
 * Converts several activity record types to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one Write or Read method per type
 * (ActivityCumulativeRecharge has only a Read here). Each Write checks that the object is exactly
 * the expected type, then emits its fields in ascending field-number order and skips any field
 * that holds 0, null or "". Each Read loops over incoming field headers and creates the target
 * object the first time anything is read. It then stores each known field and keeps unknown fields
 * as extension data, which the matching Write appends back after the known fields. No state is
 * shared between methods; all context travels in the reader or writer passed in.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
	/// <summary>
	/// Fills thisValue, or a new ActivityCumulativeRecharge when thisValue is null, from the
	/// reader's current message and always returns a non-null object. Fields may arrive in any
	/// order, and a repeated field number overwrites the earlier value: id 5 followed by id 7
	/// leaves id == 7. Fields absent from the stream keep whatever value the object already had.
	/// </summary>
	private static lorlania.ActivityCumulativeRecharge Read(lorlania.ActivityCumulativeRecharge thisValue, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns the next field number and 0 at the end of the message, so the
		// loop stops exactly when the message's fields are exhausted.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					// The object is created lazily, only when the caller passed null. NoteObject
					// registers the fresh instance with the reader before any field is stored in
					// it, and every branch repeats this check because any field may be the first
					// one read.
					if (thisValue == null)
					{
						lorlania.ActivityCumulativeRecharge __newInstance = new lorlania.ActivityCumulativeRecharge();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					// Field 1 is read as a 32-bit integer, matching the Variant encoding the Write
					// methods in this class use for id.
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityCumulativeRecharge __newInstance2 = new lorlania.ActivityCumulativeRecharge();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					string text = reader.ReadString();
					// A null result leaves message untouched rather than clearing it. An empty
					// string is still assigned.
					if (text != null)
					{
						thisValue.message = text;
					}
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityCumulativeRecharge __newInstance3 = new lorlania.ActivityCumulativeRecharge();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					// Field 3 is read as an 8-byte double. ReadDouble pairs with the Fixed64 wire
					// type, as in ActivityFristPay's Write below.
					double rMB = reader.ReadDouble();
					thisValue.RMB = rMB;
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityCumulativeRecharge __newInstance4 = new lorlania.ActivityCumulativeRecharge();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					// The text local is reused for each string field. Each assignment happens
					// before the next read, so no value leaks between fields.
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.reward = text;
					}
					continue;
				case 5:
					if (thisValue == null)
					{
						lorlania.ActivityCumulativeRecharge __newInstance5 = new lorlania.ActivityCumulativeRecharge();
						ProtoReader.NoteObject(__newInstance5, reader);
						thisValue = __newInstance5;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.rewardMsg = text;
					}
					continue;
			}
			// Field numbers with no case fall out of the switch instead of continuing, so they
			// reach this point. The object must exist before the unknown field can be attached to
			// it.
			if (thisValue == null)
			{
				lorlania.ActivityCumulativeRecharge __newInstance6 = new lorlania.ActivityCumulativeRecharge();
				ProtoReader.NoteObject(__newInstance6, reader);
				thisValue = __newInstance6;
			}
			// Stores the raw unknown field on the object so that a later Write can append it back
			// unchanged.
			reader.AppendExtensionData(thisValue);
		}
		// An empty message never enters the loop. This fallback still produces a new instance, so
		// callers never receive null.
		if (thisValue == null)
		{
			lorlania.ActivityCumulativeRecharge __newInstance7 = new lorlania.ActivityCumulativeRecharge();
			ProtoReader.NoteObject(__newInstance7, reader);
			thisValue = __newInstance7;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityDrawConsume as up to four Variant fields: id, currencyType, oneConsume and
	/// fiveConsume as fields 1 to 4. A null value fails at the GetType call, so callers must pass
	/// an object.
	/// </summary>
	private static void Write(lorlania.ActivityDrawConsume value, ProtoWriter writer)
	{
		// The check is exact-type equality, so a derived class makes ThrowUnexpectedSubtype raise
		// an error instead of losing its extra members.
		if (value.GetType() != typeof(lorlania.ActivityDrawConsume))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityDrawConsume), value.GetType());
		}
		int num = value.id;
		// Zero is treated as the default and omitted. A reader then leaves the field at the target
		// object's existing value, so 0 is restored only if that value is 0.
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// Int32 values use varint encoding: small positive numbers take one byte (e.g. 3
			// becomes 0x03), while any negative number, such as -1, takes ten bytes.
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.currencyType;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = value.oneConsume;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = value.fiveConsume;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		// Appends the unknown fields captured by Read after the known fields, so they pass through
		// a read/write round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the Write above: fields 1 to 4 are read as Int32 into id, currencyType, oneConsume
	/// and fiveConsume, unknown numbers are kept as extension data, and the result is never null.
	/// </summary>
	private static lorlania.ActivityDrawConsume Read(lorlania.ActivityDrawConsume thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityDrawConsume __newInstance = new lorlania.ActivityDrawConsume();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityDrawConsume __newInstance2 = new lorlania.ActivityDrawConsume();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					// The num local from field 1 is reused for every integer field of this type.
					num = reader.ReadInt32();
					thisValue.currencyType = num;
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityDrawConsume __newInstance3 = new lorlania.ActivityDrawConsume();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					num = reader.ReadInt32();
					thisValue.oneConsume = num;
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityDrawConsume __newInstance4 = new lorlania.ActivityDrawConsume();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					num = reader.ReadInt32();
					thisValue.fiveConsume = num;
					continue;
			}
			// Reached only for field numbers other than 1 to 4.
			if (thisValue == null)
			{
				lorlania.ActivityDrawConsume __newInstance5 = new lorlania.ActivityDrawConsume();
				ProtoReader.NoteObject(__newInstance5, reader);
				thisValue = __newInstance5;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Covers a message with no fields at all, such as zero bytes, by returning a fresh default
		// instance.
		if (thisValue == null)
		{
			lorlania.ActivityDrawConsume __newInstance6 = new lorlania.ActivityDrawConsume();
			ProtoReader.NoteObject(__newInstance6, reader);
			thisValue = __newInstance6;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityDrawReward: id as a Variant in field 1, and reward and rewardMsg as
	/// length-delimited strings in fields 2 and 3.
	/// </summary>
	private static void Write(lorlania.ActivityDrawReward value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityDrawReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityDrawReward), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		string text = value.reward;
		// Null and "" are both skipped, so the two cannot be told apart after a round trip. Either
		// way the reader leaves the target's string unchanged.
		if (text != null && text != "")
		{
			// WireType.String means length-delimited: for "abc" the writer emits the header, the
			// length 3, and then the three UTF-8 bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = value.rewardMsg;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 into id, reward and rewardMsg, keeps unknown fields as extension data,
	/// and creates the object on first use when thisValue is null.
	/// </summary>
	private static lorlania.ActivityDrawReward Read(lorlania.ActivityDrawReward thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityDrawReward __newInstance = new lorlania.ActivityDrawReward();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityDrawReward __newInstance2 = new lorlania.ActivityDrawReward();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					string text = reader.ReadString();
					// Assignment is skipped when the reader yields null, so an existing reward
					// value survives.
					if (text != null)
					{
						thisValue.reward = text;
					}
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityDrawReward __newInstance3 = new lorlania.ActivityDrawReward();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.rewardMsg = text;
					}
					continue;
			}
			// Unknown field numbers (anything but 1, 2 or 3) land here.
			if (thisValue == null)
			{
				lorlania.ActivityDrawReward __newInstance4 = new lorlania.ActivityDrawReward();
				ProtoReader.NoteObject(__newInstance4, reader);
				thisValue = __newInstance4;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Guarantees a non-null return for an empty message.
		if (thisValue == null)
		{
			lorlania.ActivityDrawReward __newInstance5 = new lorlania.ActivityDrawReward();
			ProtoReader.NoteObject(__newInstance5, reader);
			thisValue = __newInstance5;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityDreamWorks as six fields: id, vip, price, award, maxstardrill and state.
	/// All are Variant integers except award, which is a string in field 4.
	/// </summary>
	private static void Write(lorlania.ActivityDreamWorks value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityDreamWorks))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityDreamWorks), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = value.vip;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = value.price;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		// award is written only when it holds at least one character.
		string text = value.award;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num4 = value.maxstardrill;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		// state takes field 6. Like the other integers, it is omitted when 0.
		int num5 = value.state;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		// Unknown fields kept from an earlier Read are written after field 6.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ActivityDreamWorks fields 1 to 6 in any order. Integer fields go through ReadInt32,
	/// and field 4 goes through ReadString.
	/// </summary>
	private static lorlania.ActivityDreamWorks Read(lorlania.ActivityDreamWorks thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance2 = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					num = reader.ReadInt32();
					thisValue.vip = num;
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance3 = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					num = reader.ReadInt32();
					thisValue.price = num;
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance4 = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					// A null string from the reader keeps the previous award value.
					string text = reader.ReadString();
					if (text != null)
					{
						thisValue.award = text;
					}
					continue;
				case 5:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance5 = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance5, reader);
						thisValue = __newInstance5;
					}
					// Field 5 goes to maxstardrill, which must stay consistent with the number its
					// Write uses.
					num = reader.ReadInt32();
					thisValue.maxstardrill = num;
					continue;
				case 6:
					if (thisValue == null)
					{
						lorlania.ActivityDreamWorks __newInstance6 = new lorlania.ActivityDreamWorks();
						ProtoReader.NoteObject(__newInstance6, reader);
						thisValue = __newInstance6;
					}
					num = reader.ReadInt32();
					thisValue.state = num;
					continue;
			}
			// Field numbers 7 and above, or any number without a case, are preserved here rather
			// than discarded.
			if (thisValue == null)
			{
				lorlania.ActivityDreamWorks __newInstance7 = new lorlania.ActivityDreamWorks();
				ProtoReader.NoteObject(__newInstance7, reader);
				thisValue = __newInstance7;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Ensures an object is returned even when the stream held no fields.
		if (thisValue == null)
		{
			lorlania.ActivityDreamWorks __newInstance8 = new lorlania.ActivityDreamWorks();
			ProtoReader.NoteObject(__newInstance8, reader);
			thisValue = __newInstance8;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityEnergyRecharge. startTime and endTime travel as plain strings in fields 2
	/// and 3 and are not parsed or validated here; award is field 4 and state field 5.
	/// </summary>
	private static void Write(lorlania.ActivityEnergyRecharge value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityEnergyRecharge))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityEnergyRecharge), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Times are written verbatim. A null or empty startTime produces no field 2 at all.
		string text = value.startTime;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = value.endTime;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		string text3 = value.award;
		if (text3 != null && text3 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text3, writer);
		}
		// state is written as field 5 only when nonzero.
		int num2 = value.state;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ActivityEnergyRecharge fields 1 to 5. The string fields 2 to 4 share one local, and
	/// each is assigned only when the reader returns a non-null value.
	/// </summary>
	private static lorlania.ActivityEnergyRecharge Read(lorlania.ActivityEnergyRecharge thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityEnergyRecharge __newInstance = new lorlania.ActivityEnergyRecharge();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityEnergyRecharge __newInstance2 = new lorlania.ActivityEnergyRecharge();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					// Whatever text the stream carries becomes startTime unchanged. Its format is
					// not checked here.
					string text = reader.ReadString();
					if (text != null)
					{
						thisValue.startTime = text;
					}
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityEnergyRecharge __newInstance3 = new lorlania.ActivityEnergyRecharge();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.endTime = text;
					}
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityEnergyRecharge __newInstance4 = new lorlania.ActivityEnergyRecharge();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.award = text;
					}
					continue;
				case 5:
					if (thisValue == null)
					{
						lorlania.ActivityEnergyRecharge __newInstance5 = new lorlania.ActivityEnergyRecharge();
						ProtoReader.NoteObject(__newInstance5, reader);
						thisValue = __newInstance5;
					}
					// Field 5 reuses the num local declared for field 1.
					num = reader.ReadInt32();
					thisValue.state = num;
					continue;
			}
			// Unknown fields are attached as extension data so a later Write can emit them again.
			if (thisValue == null)
			{
				lorlania.ActivityEnergyRecharge __newInstance6 = new lorlania.ActivityEnergyRecharge();
				ProtoReader.NoteObject(__newInstance6, reader);
				thisValue = __newInstance6;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Empty input still yields a fresh instance.
		if (thisValue == null)
		{
			lorlania.ActivityEnergyRecharge __newInstance7 = new lorlania.ActivityEnergyRecharge();
			ProtoReader.NoteObject(__newInstance7, reader);
			thisValue = __newInstance7;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityFristPay: id (Variant, field 1), RMB (Fixed64 double, field 2), award
	/// (string, field 3) and state (Variant, field 4).
	/// </summary>
	private static void Write(lorlania.ActivityFristPay value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityFristPay))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityFristPay), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		double rMB = value.RMB;
		// The comparison uses ==, so -0.0 counts as zero and is omitted, while NaN compares
		// unequal to 0.0 and is written.
		if (rMB != 0.0)
		{
			// Fixed64 stores the double in exactly 8 bytes whatever its value, so 1.5 and 1e300
			// take the same space.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, writer);
			ProtoWriter.WriteDouble(rMB, writer);
		}
		string text = value.award;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num2 = value.state;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ActivityFristPay fields 1 to 4. Field 2 must arrive as an 8-byte double to match the
	/// Fixed64 encoding used by Write.
	/// </summary>
	private static lorlania.ActivityFristPay Read(lorlania.ActivityFristPay thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityFristPay __newInstance = new lorlania.ActivityFristPay();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityFristPay __newInstance2 = new lorlania.ActivityFristPay();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					// ReadDouble consumes the 8 bytes written by WriteDouble, so the value
					// round-trips bit for bit.
					double rMB = reader.ReadDouble();
					thisValue.RMB = rMB;
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityFristPay __newInstance3 = new lorlania.ActivityFristPay();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					// A null read keeps the existing award.
					string text = reader.ReadString();
					if (text != null)
					{
						thisValue.award = text;
					}
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityFristPay __newInstance4 = new lorlania.ActivityFristPay();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					num = reader.ReadInt32();
					thisValue.state = num;
					continue;
			}
			// Reached for any field number other than 1 to 4.
			if (thisValue == null)
			{
				lorlania.ActivityFristPay __newInstance5 = new lorlania.ActivityFristPay();
				ProtoReader.NoteObject(__newInstance5, reader);
				thisValue = __newInstance5;
			}
			reader.AppendExtensionData(thisValue);
		}
		// No fields read means a default instance is created and returned.
		if (thisValue == null)
		{
			lorlania.ActivityFristPay __newInstance6 = new lorlania.ActivityFristPay();
			ProtoReader.NoteObject(__newInstance6, reader);
			thisValue = __newInstance6;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityGiftNumber: id, type, name, award and state as fields 1 to 5. Integers use
	/// Variant and strings use String.
	/// </summary>
	private static void Write(lorlania.ActivityGiftNumber value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityGiftNumber))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityGiftNumber), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Here type is field 2, while ActivityGrowthFund below puts type at field 3. Field numbers
		// are per type and must match that type's Read.
		int num2 = value.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		// name is omitted when null or empty.
		string text = value.name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = value.award;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		// state is field 5 and is omitted when 0.
		int num3 = value.state;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ActivityGiftNumber fields 1 to 5 with the same numbering as its Write, keeping unknown
	/// fields and creating the object lazily.
	/// </summary>
	private static lorlania.ActivityGiftNumber Read(lorlania.ActivityGiftNumber thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityGiftNumber __newInstance = new lorlania.ActivityGiftNumber();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityGiftNumber __newInstance2 = new lorlania.ActivityGiftNumber();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					num = reader.ReadInt32();
					thisValue.type = num;
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityGiftNumber __newInstance3 = new lorlania.ActivityGiftNumber();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					// name is assigned only for a non-null read.
					string text = reader.ReadString();
					if (text != null)
					{
						thisValue.name = text;
					}
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityGiftNumber __newInstance4 = new lorlania.ActivityGiftNumber();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.award = text;
					}
					continue;
				case 5:
					if (thisValue == null)
					{
						lorlania.ActivityGiftNumber __newInstance5 = new lorlania.ActivityGiftNumber();
						ProtoReader.NoteObject(__newInstance5, reader);
						thisValue = __newInstance5;
					}
					num = reader.ReadInt32();
					thisValue.state = num;
					continue;
			}
			// Field numbers beyond 5, or unassigned ones, are kept as extension data.
			if (thisValue == null)
			{
				lorlania.ActivityGiftNumber __newInstance6 = new lorlania.ActivityGiftNumber();
				ProtoReader.NoteObject(__newInstance6, reader);
				thisValue = __newInstance6;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Ensures the caller gets an instance even for an empty message.
		if (thisValue == null)
		{
			lorlania.ActivityGiftNumber __newInstance7 = new lorlania.ActivityGiftNumber();
			ProtoReader.NoteObject(__newInstance7, reader);
			thisValue = __newInstance7;
		}
		return thisValue;
	}

	/// <summary>
	/// Writes an ActivityGrowthFund's seven fields: id, name, type, message, price, award and state
	/// as 1 to 7. Strings and integers alternate, and each is skipped when at its default.
	/// </summary>
	private static void Write(lorlania.ActivityGrowthFund value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(lorlania.ActivityGrowthFund))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityGrowthFund), value.GetType());
		}
		int num = value.id;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		// Field 2 here is the string name, unlike ActivityGiftNumber, where field 2 is an integer.
		string text = value.name;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num2 = value.type;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		string text2 = value.message;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
		// price is a Variant in field 5. A negative price would take ten bytes on the wire.
		int num3 = value.price;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		string text3 = value.award;
		if (text3 != null && text3 != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(text3, writer);
		}
		// state closes the known fields at number 7.
		int num4 = value.state;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		// Extension data goes last, after field 7.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads ActivityGrowthFund fields 1 to 7 into the members written by its Write. Each branch
	/// creates the object first if the caller passed null, and the method never returns null.
	/// </summary>
	private static lorlania.ActivityGrowthFund Read(lorlania.ActivityGrowthFund thisValue, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance, reader);
						thisValue = __newInstance;
					}
					int num = reader.ReadInt32();
					thisValue.id = num;
					continue;
				case 2:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance2 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance2, reader);
						thisValue = __newInstance2;
					}
					// The string local declared here is reused by fields 4 and 6.
					string text = reader.ReadString();
					if (text != null)
					{
						thisValue.name = text;
					}
					continue;
				case 3:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance3 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance3, reader);
						thisValue = __newInstance3;
					}
					num = reader.ReadInt32();
					thisValue.type = num;
					continue;
				case 4:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance4 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance4, reader);
						thisValue = __newInstance4;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.message = text;
					}
					continue;
				case 5:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance5 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance5, reader);
						thisValue = __newInstance5;
					}
					num = reader.ReadInt32();
					thisValue.price = num;
					continue;
				case 6:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance6 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance6, reader);
						thisValue = __newInstance6;
					}
					text = reader.ReadString();
					if (text != null)
					{
						thisValue.award = text;
					}
					continue;
				case 7:
					if (thisValue == null)
					{
						lorlania.ActivityGrowthFund __newInstance7 = new lorlania.ActivityGrowthFund();
						ProtoReader.NoteObject(__newInstance7, reader);
						thisValue = __newInstance7;
					}
					num = reader.ReadInt32();
					thisValue.state = num;
					continue;
			}
			// Any field number without a case, such as 8, is stored as extension data instead of
			// being dropped.
			if (thisValue == null)
			{
				lorlania.ActivityGrowthFund __newInstance8 = new lorlania.ActivityGrowthFund();
				ProtoReader.NoteObject(__newInstance8, reader);
				thisValue = __newInstance8;
			}
			reader.AppendExtensionData(thisValue);
		}
		// Fallback for an empty message, so a default ActivityGrowthFund is returned rather than
		// null.
		if (thisValue == null)
		{
			lorlania.ActivityGrowthFund __newInstance9 = new lorlania.ActivityGrowthFund();
			ProtoReader.NoteObject(__newInstance9, reader);
			thisValue = __newInstance9;
		}
		return thisValue;
	}
}
