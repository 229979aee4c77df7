/*
 * Converts a set of activity, activity-shop and alliance message types to and from the protobuf
 * wire format through protobuf-net's low-level ProtoWriter and ProtoReader, as one slice of a
 * partial TypeModel class. Each type has a Write overload that emits its set fields as numbered,
 * tagged protobuf fields and then appends any retained extension data. Each type also has a Read
 * overload that loops over field headers, creates the instance lazily, merges nested messages into
 * values already present, and keeps unknown fields as extension data. Nested and list element
 * types go through the matching Write/Read overload picked by static type, wrapped in
 * StartSubItem/EndSubItem pairs that must match in order.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
	{
		/// <summary>
		/// Serializes a GetActivityAwardResponse whose three fields are all nested messages,
		/// numbered 1 to 3; a null field is left out of the output.
		/// </summary>
		private static void Write(global::lorlania.GetActivityAwardResponse a, ProtoWriter b)
		{
			// Only the exact type is accepted: a subclass instance throws here, because this
			// method writes just the fields it knows and would silently drop any extra state a
			// subtype carries.
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityAwardResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityAwardResponse), ((object)a).GetType());
			if(a.@record!= null)
			{
				// Field 1 with wire type 2 (length-delimited) encodes as the tag byte (1 << 3) | 2
				// = 10; the nested message's length prefix and bytes follow.
				ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
				// The token from StartSubItem must be handed back to EndSubItem after the nested
				// Write, because that is where the sub-message's length is settled; an unpaired or
				// reordered token breaks the framing of everything after it.
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.@record, b);
				// Resolves at compile time to the ActivityRecord overload of Write, so the nested
				// message is encoded with that type's own field numbers.
				Write(a.@record, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if(a.account!= null)
			{
				ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.account, b);
				Write(a.account, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if(a.reward!= null)
			{
				ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.reward, b);
				Write(a.reward, b);
				ProtoWriter.EndSubItem(token, b);
			}
			// Extension data goes after the known fields, so fields the reader did not recognize
			// come back out when the same object is written again.
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Fills in a GetActivityAwardResponse from the reader. The caller may pass null or an
		/// existing instance to merge into; the result is never null, even when the input has no
		/// fields.
		/// </summary>
		private static global::lorlania.GetActivityAwardResponse Read(global::lorlania.GetActivityAwardResponse a, ProtoReader b)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop; every other value is a field number handled by the switch.
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				// Any field number other than 1, 2 or 3, for example 7, lands here and is kept as
				// raw extension data rather than discarded.
				default:
				// Each branch creates the instance only on first use, so an instance passed in by
				// the caller is updated in place and never replaced.
				if(a == null)
				{
					global::lorlania.GetActivityAwardResponse z0 = new global::lorlania.GetActivityAwardResponse();
					// The new object is registered with the reader before any of its fields are
					// read.
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityAwardResponse z1 = new global::lorlania.GetActivityAwardResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// The current value is handed to the nested Read so it is merged into: if field 1
				// appears twice, the second occurrence updates the first object instead of
				// replacing it.
				global::lorlania.ActivityRecord x = a.@record;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.ActivityRecord val0 = x;
				// Null checks like this one keep an existing value in place; the nested Read
				// returns an instance in every case, so in practice the field is assigned.
				if(val0 != null)
				{
					a.@record = val0;
				}
			}
				break;
			case 2:
				if(a == null)
				{
					global::lorlania.GetActivityAwardResponse z2 = new global::lorlania.GetActivityAwardResponse();
					ProtoReader.NoteObject(z2, b);
					a = z2;
				}
			{
				global::lorlania.ActivityAccount x = a.account;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.ActivityAccount val1 = x;
				if(val1 != null)
				{
					a.account = val1;
				}
			}
				break;
			case 3:
				if(a == null)
				{
					global::lorlania.GetActivityAwardResponse z3 = new global::lorlania.GetActivityAwardResponse();
					ProtoReader.NoteObject(z3, b);
					a = z3;
				}
			{
				global::lorlania.Reward x = a.reward;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.Reward val2 = x;
				if(val2 != null)
				{
					a.reward = val2;
				}
			}
				break;
			}
			// An input with no fields, or an empty sub-item, leaves a null here, so an empty
			// instance is created to honour the non-null result.
			if(a == null)
			{
				global::lorlania.GetActivityAwardResponse z4 = new global::lorlania.GetActivityAwardResponse();
				ProtoReader.NoteObject(z4, b);
				a = z4;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityCodeRequest, whose only known field is the string message at
		/// number 1.
		/// </summary>
		private static void Write(global::lorlania.GetActivityCodeRequest a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityCodeRequest)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityCodeRequest), ((object)a).GetType());
			{
				string val = a.message;
				// Both null and the empty string are skipped, so after a round trip a reader
				// cannot tell them apart; an empty message reads back as whatever the target
				// already holds.
				if(val != null && !val.Equals(""))
				{
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
					ProtoWriter.WriteString(val, b);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		private static global::lorlania.GetActivityCodeRequest Read(global::lorlania.GetActivityCodeRequest a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityCodeRequest z0 = new global::lorlania.GetActivityCodeRequest();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityCodeRequest z1 = new global::lorlania.GetActivityCodeRequest();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// The string is read as length-delimited UTF-8; each occurrence of field 1
				// overwrites the previous value, so the last one wins.
				string x = b.ReadString();
				if(x != null)
					a.message = x;
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityCodeRequest z2 = new global::lorlania.GetActivityCodeRequest();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityCodeResponse, which uses field number 3 only, for reward; numbers
		/// 1 and 2 are not written here.
		/// </summary>
		private static void Write(global::lorlania.GetActivityCodeResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityCodeResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityCodeResponse), ((object)a).GetType());
			if(a.reward!= null)
			{
				// Field 3 with wire type 2 encodes as tag byte (3 << 3) | 2 = 26.
				ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.reward, b);
				Write(a.reward, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// On reading, field numbers 1 and 2, like any number other than 3, fall to the default
		/// branch and become extension data.
		/// </summary>
		private static global::lorlania.GetActivityCodeResponse Read(global::lorlania.GetActivityCodeResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityCodeResponse z0 = new global::lorlania.GetActivityCodeResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 3:
				if(a == null)
				{
					global::lorlania.GetActivityCodeResponse z1 = new global::lorlania.GetActivityCodeResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// As with other single nested fields, an existing reward is merged into rather
				// than replaced.
				global::lorlania.Reward x = a.reward;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.Reward val0 = x;
				if(val0 != null)
				{
					a.reward = val0;
				}
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityCodeResponse z2 = new global::lorlania.GetActivityCodeResponse();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityGrowupInvestRequest, holding one integer, type, at field 1.
		/// </summary>
		private static void Write(global::lorlania.GetActivityGrowupInvestRequest a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityGrowupInvestRequest)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityGrowupInvestRequest), ((object)a).GetType());
			{
				int val = a.type;
				// Zero is the default and is not written, so a reader that finds no field 1 leaves
				// type at its current value, which is 0 for a newly created instance.
				if(val != default(int)) {
					// Wire type 0 is varint; field 1 gives tag byte (1 << 3) | 0 = 8. A value such
					// as 150 takes two bytes after the tag, while a negative int32 is
					// sign-extended and takes ten.
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(0), b);
					ProtoWriter.WriteInt32(val, b);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		private static global::lorlania.GetActivityGrowupInvestRequest Read(global::lorlania.GetActivityGrowupInvestRequest a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupInvestRequest z0 = new global::lorlania.GetActivityGrowupInvestRequest();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupInvestRequest z1 = new global::lorlania.GetActivityGrowupInvestRequest();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// Scalar fields are assigned directly with no merge, so a repeated field 1 keeps
				// only its last value.
				a.type= b.ReadInt32();
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityGrowupInvestRequest z2 = new global::lorlania.GetActivityGrowupInvestRequest();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityGrowupInvestResponse; here account is field 1 and reward is field
		/// 2, numbers that differ from those the award response uses for the same types.
		/// </summary>
		private static void Write(global::lorlania.GetActivityGrowupInvestResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityGrowupInvestResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityGrowupInvestResponse), ((object)a).GetType());
			if(a.account!= null)
			{
				ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.account, b);
				Write(a.account, b);
				ProtoWriter.EndSubItem(token, b);
			}
			if(a.reward!= null)
			{
				ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.reward, b);
				Write(a.reward, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Reads account from field 1 and reward from field 2, merging each into any value already
		/// on the instance.
		/// </summary>
		private static global::lorlania.GetActivityGrowupInvestResponse Read(global::lorlania.GetActivityGrowupInvestResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupInvestResponse z0 = new global::lorlania.GetActivityGrowupInvestResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupInvestResponse z1 = new global::lorlania.GetActivityGrowupInvestResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				global::lorlania.ActivityAccount x = a.account;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.ActivityAccount val0 = x;
				if(val0 != null)
				{
					a.account = val0;
				}
			}
				break;
			case 2:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupInvestResponse z2 = new global::lorlania.GetActivityGrowupInvestResponse();
					ProtoReader.NoteObject(z2, b);
					a = z2;
				}
			{
				global::lorlania.Reward x = a.reward;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.Reward val1 = x;
				if(val1 != null)
				{
					a.reward = val1;
				}
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityGrowupInvestResponse z3 = new global::lorlania.GetActivityGrowupInvestResponse();
				ProtoReader.NoteObject(z3, b);
				a = z3;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityGrowupNumberResponse, whose single integer number is written as a
		/// varint at field 1 unless it is zero.
		/// </summary>
		private static void Write(global::lorlania.GetActivityGrowupNumberResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityGrowupNumberResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityGrowupNumberResponse), ((object)a).GetType());
			{
				int val = a.number;
				if(val != default(int)) {
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(0), b);
					ProtoWriter.WriteInt32(val, b);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		private static global::lorlania.GetActivityGrowupNumberResponse Read(global::lorlania.GetActivityGrowupNumberResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupNumberResponse z0 = new global::lorlania.GetActivityGrowupNumberResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityGrowupNumberResponse z1 = new global::lorlania.GetActivityGrowupNumberResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// The number is taken as a plain assignment; an absent field leaves whatever the
				// instance already held.
				a.number= b.ReadInt32();
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityGrowupNumberResponse z2 = new global::lorlania.GetActivityGrowupNumberResponse();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityRecordResponse: a list of ActivityRecord at field 1 and a single
		/// ActivityAccount at field 2.
		/// </summary>
		private static void Write(global::lorlania.GetActivityRecordResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityRecordResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityRecordResponse), ((object)a).GetType());
			// A null list and an empty list both produce no field 1 output.
			if(a.@record!= null)
			{
				List<global::lorlania.ActivityRecord> vals = a.@record;
				// Each element is written as its own field 1 entry with its own header and length
				// prefix; the list is not packed into one block.
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.ActivityRecord)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if(a.account!= null)
			{
				ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.account, b);
				Write(a.account, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Reads GetActivityRecordResponse; field 1 is a repeated message and field 2 a single
		/// message merged into any existing account.
		/// </summary>
		private static global::lorlania.GetActivityRecordResponse Read(global::lorlania.GetActivityRecordResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityRecordResponse z0 = new global::lorlania.GetActivityRecordResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityRecordResponse z1 = new global::lorlania.GetActivityRecordResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				// An existing list is reused so its elements stay in place; otherwise a new list
				// is created to collect the incoming entries.
				List<global::lorlania.ActivityRecord> x = a.@record;
				if(x == null) {
					x = new List<global::lorlania.ActivityRecord>();
				}
				// The field number is saved so the loop below can check that the next header
				// repeats the same field.
				int field = b.FieldNumber;
				// The first element's header was consumed by ReadFieldHeader above; after each
				// element TryReadFieldHeader consumes the next header only if it carries the same
				// number, so a run of adjacent entries is read in one pass and any other header is
				// left for the outer loop.
				do {
					List<global::lorlania.ActivityRecord> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each element is read into a fresh instance, passing null, so list entries
					// are never merged into one another.
					global::lorlania.ActivityRecord x_ = Read((global::lorlania.ActivityRecord)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.ActivityRecord val0 = x_;
					y_.Add(val0);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			case 2:
				if(a == null)
				{
					global::lorlania.GetActivityRecordResponse z2 = new global::lorlania.GetActivityRecordResponse();
					ProtoReader.NoteObject(z2, b);
					a = z2;
				}
			{
				global::lorlania.ActivityAccount x = a.account;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.ActivityAccount val1 = x;
				if(val1 != null)
				{
					a.account = val1;
				}
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityRecordResponse z3 = new global::lorlania.GetActivityRecordResponse();
				ProtoReader.NoteObject(z3, b);
				a = z3;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityResponse, a single repeated field 1 of Activity messages, each as
		/// a separate length-delimited entry.
		/// </summary>
		private static void Write(global::lorlania.GetActivityResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityResponse), ((object)a).GetType());
			if(a.activity!= null)
			{
				List<global::lorlania.Activity> vals = a.activity;
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.Activity)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Reads the Activity entries at field 1 with the same collect-adjacent-entries loop used
		/// for other lists; any other field number becomes extension data.
		/// </summary>
		private static global::lorlania.GetActivityResponse Read(global::lorlania.GetActivityResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityResponse z0 = new global::lorlania.GetActivityResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityResponse z1 = new global::lorlania.GetActivityResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				List<global::lorlania.Activity> x = a.activity;
				if(x == null) {
					x = new List<global::lorlania.Activity>();
				}
				// Same pattern as above: the number of the current field bounds the do-while, so
				// the loop stops at the first header with a different number.
				int field = b.FieldNumber;
				do {
					List<global::lorlania.Activity> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::lorlania.Activity x_ = Read((global::lorlania.Activity)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.Activity val0 = x_;
					y_.Add(val0);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityResponse z2 = new global::lorlania.GetActivityResponse();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetActivityShopResponse: three lists at fields 1 to 3 followed by a single
		/// ActivityAccount at field 4, written in that order.
		/// </summary>
		private static void Write(global::lorlania.GetActivityShopResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetActivityShopResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetActivityShopResponse), ((object)a).GetType());
			if(a.shopUsers!= null)
			{
				List<global::lorlania.ActivityShopUser> vals = a.shopUsers;
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.ActivityShopUser)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			// The recourd list holds ActivityShopRecord entries and is written at field 2,
			// separate from shoprecourd, which holds ShopRecord entries at field 3.
			if(a.recourd!= null)
			{
				List<global::lorlania.ActivityShopRecord> vals = a.recourd;
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(2, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.ActivityShopRecord)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if(a.shoprecourd!= null)
			{
				List<global::lorlania.ShopRecord> vals = a.shoprecourd;
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(3, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.ShopRecord)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			if(a.activityAccount!= null)
			{
				// Field 4 with wire type 2 encodes as tag byte (4 << 3) | 2 = 34.
				ProtoWriter.WriteFieldHeader(4, (global::ProtoBuf.WireType)(2), b);
				global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(a.activityAccount, b);
				Write(a.activityAccount, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Reads GetActivityShopResponse; fields 1 to 3 are lists read with the adjacent-entries
		/// loop, and field 4 is merged into any existing activityAccount.
		/// </summary>
		private static global::lorlania.GetActivityShopResponse Read(global::lorlania.GetActivityShopResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetActivityShopResponse z0 = new global::lorlania.GetActivityShopResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetActivityShopResponse z1 = new global::lorlania.GetActivityShopResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				List<global::lorlania.ActivityShopUser> x = a.shopUsers;
				if(x == null) {
					x = new List<global::lorlania.ActivityShopUser>();
				}
				// If field 1 entries arrive split around other fields, such as 1, 1, 2, 1, the
				// first two are read together in one pass and the last re-enters this case on a
				// later pass of the outer loop.
				int field = b.FieldNumber;
				do {
					List<global::lorlania.ActivityShopUser> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::lorlania.ActivityShopUser x_ = Read((global::lorlania.ActivityShopUser)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.ActivityShopUser val0 = x_;
					y_.Add(val0);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			case 2:
				if(a == null)
				{
					global::lorlania.GetActivityShopResponse z2 = new global::lorlania.GetActivityShopResponse();
					ProtoReader.NoteObject(z2, b);
					a = z2;
				}
			{
				List<global::lorlania.ActivityShopRecord> x = a.recourd;
				if(x == null) {
					x = new List<global::lorlania.ActivityShopRecord>();
				}
				int field = b.FieldNumber;
				do {
					List<global::lorlania.ActivityShopRecord> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					global::lorlania.ActivityShopRecord x_ = Read((global::lorlania.ActivityShopRecord)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.ActivityShopRecord val1 = x_;
					y_.Add(val1);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			case 3:
				if(a == null)
				{
					global::lorlania.GetActivityShopResponse z3 = new global::lorlania.GetActivityShopResponse();
					ProtoReader.NoteObject(z3, b);
					a = z3;
				}
			{
				List<global::lorlania.ShopRecord> x = a.shoprecourd;
				if(x == null) {
					x = new List<global::lorlania.ShopRecord>();
				}
				int field = b.FieldNumber;
				do {
					List<global::lorlania.ShopRecord> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each ShopRecord entry is decoded by its own Read overload starting from
					// null, so every entry becomes a distinct object.
					global::lorlania.ShopRecord x_ = Read((global::lorlania.ShopRecord)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.ShopRecord val2 = x_;
					y_.Add(val2);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			case 4:
				if(a == null)
				{
					global::lorlania.GetActivityShopResponse z4 = new global::lorlania.GetActivityShopResponse();
					ProtoReader.NoteObject(z4, b);
					a = z4;
				}
			{
				// The activityAccount field is merged like the other single nested fields; an
				// absent field 4 leaves the current value unchanged.
				global::lorlania.ActivityAccount x = a.activityAccount;
				SubItemToken token = ProtoReader.StartSubItem(b);
				x = Read(x, b);
				ProtoReader.EndSubItem(token, b);
				global::lorlania.ActivityAccount val3 = x;
				if(val3 != null)
				{
					a.activityAccount = val3;
				}
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetActivityShopResponse z5 = new global::lorlania.GetActivityShopResponse();
				ProtoReader.NoteObject(z5, b);
				a = z5;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetAlianceApplyResponse, a single repeated field 1 of AlianceApply messages.
		/// </summary>
		private static void Write(global::lorlania.GetAlianceApplyResponse a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetAlianceApplyResponse)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetAlianceApplyResponse), ((object)a).GetType());
			if(a.alianceApplys!= null)
			{
				List<global::lorlania.AlianceApply> vals = a.alianceApplys;
				foreach(object val in vals)
				{
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(2), b);
					global::ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, b);
					Write((global::lorlania.AlianceApply)val, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
		/// <summary>
		/// Reads the AlianceApply entries from field 1; every other field number is kept as
		/// extension data on the instance.
		/// </summary>
		private static global::lorlania.GetAlianceApplyResponse Read(global::lorlania.GetAlianceApplyResponse a, ProtoReader b)
		{
			int num;
			while((num = b.ReadFieldHeader()) > 0)switch(num)
			{
				default:
				if(a == null)
				{
					global::lorlania.GetAlianceApplyResponse z0 = new global::lorlania.GetAlianceApplyResponse();
					ProtoReader.NoteObject(z0, b);
					a = z0;
				}
					b.AppendExtensionData((IExtensible)a);
				break;
			case 1:
				if(a == null)
				{
					global::lorlania.GetAlianceApplyResponse z1 = new global::lorlania.GetAlianceApplyResponse();
					ProtoReader.NoteObject(z1, b);
					a = z1;
				}
			{
				List<global::lorlania.AlianceApply> x = a.alianceApplys;
				if(x == null) {
					x = new List<global::lorlania.AlianceApply>();
				}
				int field = b.FieldNumber;
				do {
					List<global::lorlania.AlianceApply> y_ = x;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Each applicant entry is read from its own sub-item bounded by the token, so
					// a malformed entry cannot consume bytes belonging to the next one.
					global::lorlania.AlianceApply x_ = Read((global::lorlania.AlianceApply)null, b);
					ProtoReader.EndSubItem(token, b);
					global::lorlania.AlianceApply val0 = x_;
					y_.Add(val0);
				} while (b.TryReadFieldHeader(field));
			}
				break;
			}
			if(a == null)
			{
				global::lorlania.GetAlianceApplyResponse z2 = new global::lorlania.GetAlianceApplyResponse();
				ProtoReader.NoteObject(z2, b);
				a = z2;
			}
			return a;
		}
		/// <summary>
		/// Serializes GetAlianceBackpackRequest, whose single integer aid is written at field 1.
		/// </summary>
		private static void Write(global::lorlania.GetAlianceBackpackRequest a, ProtoWriter b)
		{
			if (object.ReferenceEquals((object)((object)a).GetType(), (object)typeof(global::lorlania.GetAlianceBackpackRequest)) == false)TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetAlianceBackpackRequest), ((object)a).GetType());
			{
				int val = a.aid;
				// An aid of zero is omitted entirely, so the message then carries only its
				// extension data, which may be empty.
				if(val != default(int)) {
					ProtoWriter.WriteFieldHeader(1, (global::ProtoBuf.WireType)(0), b);
					ProtoWriter.WriteInt32(val, b);
				}
			}
			// With no aid and no stored extension data, nothing is written for this message,
			// giving a zero-length body.
			ProtoWriter.AppendExtensionData((IExtensible)a, b);
		}
	}
