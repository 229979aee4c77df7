/*
 * Serializes and deserializes three game data types with protobuf-net, BaseMonster, BaseNumerical
 * and BasePart, as members of a partial TypeModel. Each Read method walks one message's field
 * headers from a ProtoReader. It creates the target object the first time any field arrives,
 * assigns each known field number to its member, and hands unknown fields to AppendExtensionData
 * so they are kept. Each Write method checks that the object is exactly the declared type, emits
 * only members that differ from their default (zero, or a null or empty string) in ascending
 * field-number order, then appends stored extension data. Read only assigns fields that appear in
 * the stream and Write omits defaults, so a member left at its default by the writer keeps
 * whatever value the reader's target already held.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : TypeModel {
	/// <summary>
	/// Decodes one BaseMonster from source and returns it. If value is non-null it is updated in
	/// place, and only the fields present in the stream are overwritten. If value is null, a new
	/// instance is created lazily, on the first field or at the end of the message. Fields 1 to 24
	/// map to fixed members, and any other number is kept as extension data.
	/// </summary>
	private static BaseMonster Read(BaseMonster value, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 when the current message ends, which is the only normal way
		// out of this loop. A positive result is the field number of the next field, and its wire
		// type is left on the reader for the typed Read call that follows.
		while ((num = source.ReadFieldHeader()) > 0) {
			int num2;
			if (num != 1) {
			} else {
				// Every branch repeats this null check, so the object exists before any member is
				// assigned. NoteObject registers the new instance with the reader before its
				// fields are filled in.
				if (value == null) {
					BaseMonster value2 = new BaseMonster();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				// Integer members here are read with ReadInt32, matching a varint-encoded int32 on
				// the wire. A varint larger than 32 bits for one of these fields is a reader
				// error, not a silent truncation in this method.
				num2 = source.ReadInt32();
				value.id = num2;
				continue;
			}
			if (num != 2) {
			} else {
				if (value == null) {
					BaseMonster value3 = new BaseMonster();
					ProtoReader.NoteObject(value3, source);
					value = value3;
				}
				num2 = source.ReadInt32();
				value.roleid = num2;
				continue;
			}
			string text;
			if (num != 3) {
			} else {
				if (value == null) {
					BaseMonster value4 = new BaseMonster();
					ProtoReader.NoteObject(value4, source);
					value = value4;
				}
				text = source.ReadString();
				// A null string from the reader leaves the existing name untouched. An empty
				// string is assigned, so a present-but-empty field 3 does overwrite a previous
				// name.
				if (text != null) {
					value.name = text;
				}
				continue;
			}
			if (num != 4) {
			} else {
				if (value == null) {
					BaseMonster value5 = new BaseMonster();
					ProtoReader.NoteObject(value5, source);
					value = value5;
				}
				num2 = source.ReadInt32();
				value.level = num2;
				continue;
			}
			if (num != 5) {
			} else {
				if (value == null) {
					BaseMonster value6 = new BaseMonster();
					ProtoReader.NoteObject(value6, source);
					value = value6;
				}
				num2 = source.ReadInt32();
				value.hp = num2;
				continue;
			}
			double num3;
			if (num != 6) {
			} else {
				if (value == null) {
					BaseMonster value7 = new BaseMonster();
					ProtoReader.NoteObject(value7, source);
					value = value7;
				}
				// The double members of BaseMonster (speed, defense, dodge, attack, crit, hit,
				// durable, buffValue) are read as 64-bit doubles, so the sender must encode these
				// field numbers as fixed64.
				num3 = source.ReadDouble();
				value.speed = num3;
				continue;
			}
			if (num != 7) {
			} else {
				if (value == null) {
					BaseMonster value8 = new BaseMonster();
					ProtoReader.NoteObject(value8, source);
					value = value8;
				}
				num3 = source.ReadDouble();
				value.defense = num3;
				continue;
			}
			if (num != 8) {
			} else {
				if (value == null) {
					BaseMonster value9 = new BaseMonster();
					ProtoReader.NoteObject(value9, source);
					value = value9;
				}
				num3 = source.ReadDouble();
				value.dodge = num3;
				continue;
			}
			if (num != 9) {
			} else {
				if (value == null) {
					BaseMonster value10 = new BaseMonster();
					ProtoReader.NoteObject(value10, source);
					value = value10;
				}
				num3 = source.ReadDouble();
				value.attack = num3;
				continue;
			}
			if (num != 10) {
			} else {
				if (value == null) {
					BaseMonster value11 = new BaseMonster();
					ProtoReader.NoteObject(value11, source);
					value = value11;
				}
				// In BaseMonster, attackRange on field 10 is an int32. BasePart below reads its
				// attackRange on field 10 as a double, so the two types cannot share encoded data
				// for this member.
				num2 = source.ReadInt32();
				value.attackRange = num2;
				continue;
			}
			if (num != 11) {
			} else {
				if (value == null) {
					BaseMonster value12 = new BaseMonster();
					ProtoReader.NoteObject(value12, source);
					value = value12;
				}
				num3 = source.ReadDouble();
				value.crit = num3;
				continue;
			}
			if (num != 12) {
			} else {
				if (value == null) {
					BaseMonster value13 = new BaseMonster();
					ProtoReader.NoteObject(value13, source);
					value = value13;
				}
				num3 = source.ReadDouble();
				value.hit = num3;
				continue;
			}
			if (num != 13) {
			} else {
				if (value == null) {
					BaseMonster value14 = new BaseMonster();
					ProtoReader.NoteObject(value14, source);
					value = value14;
				}
				text = source.ReadString();
				if (text != null) {
					value.normalAttAnimname = text;
				}
				continue;
			}
			if (num != 14) {
			} else {
				if (value == null) {
					BaseMonster value15 = new BaseMonster();
					ProtoReader.NoteObject(value15, source);
					value = value15;
				}
				text = source.ReadString();
				if (text != null) {
					value.skillAttAnimname = text;
				}
				continue;
			}
			if (num != 15) {
			} else {
				if (value == null) {
					BaseMonster value16 = new BaseMonster();
					ProtoReader.NoteObject(value16, source);
					value = value16;
				}
				num2 = source.ReadInt32();
				value.skillId = num2;
				continue;
			}
			if (num != 16) {
			} else {
				if (value == null) {
					BaseMonster value17 = new BaseMonster();
					ProtoReader.NoteObject(value17, source);
					value = value17;
				}
				num2 = source.ReadInt32();
				value.armsType = num2;
				continue;
			}
			if (num != 17) {
			} else {
				if (value == null) {
					BaseMonster value18 = new BaseMonster();
					ProtoReader.NoteObject(value18, source);
					value = value18;
				}
				num3 = source.ReadDouble();
				value.durable = num3;
				continue;
			}
			if (num != 18) {
			} else {
				if (value == null) {
					BaseMonster value19 = new BaseMonster();
					ProtoReader.NoteObject(value19, source);
					value = value19;
				}
				num2 = source.ReadInt32();
				value.pos = num2;
				continue;
			}
			if (num != 19) {
			} else {
				if (value == null) {
					BaseMonster value20 = new BaseMonster();
					ProtoReader.NoteObject(value20, source);
					value = value20;
				}
				num2 = source.ReadInt32();
				value.specialMonster = num2;
				continue;
			}
			if (num != 20) {
			} else {
				if (value == null) {
					BaseMonster value21 = new BaseMonster();
					ProtoReader.NoteObject(value21, source);
					value = value21;
				}
				num2 = source.ReadInt32();
				value.monsterType = num2;
				continue;
			}
			if (num != 21) {
			} else {
				if (value == null) {
					BaseMonster value22 = new BaseMonster();
					ProtoReader.NoteObject(value22, source);
					value = value22;
				}
				num2 = source.ReadInt32();
				value.buffType = num2;
				continue;
			}
			if (num != 22) {
			} else {
				if (value == null) {
					BaseMonster value23 = new BaseMonster();
					ProtoReader.NoteObject(value23, source);
					value = value23;
				}
				num3 = source.ReadDouble();
				value.buffValue = num3;
				continue;
			}
			if (num != 23) {
			} else {
				if (value == null) {
					BaseMonster value24 = new BaseMonster();
					ProtoReader.NoteObject(value24, source);
					value = value24;
				}
				text = source.ReadString();
				if (text != null) {
					value.forwardType = text;
				}
				continue;
			}
			if (num != 24) {
			} else {
				if (value == null) {
					BaseMonster value25 = new BaseMonster();
					ProtoReader.NoteObject(value25, source);
					value = value25;
				}
				num2 = source.ReadInt32();
				// Field 24 is the highest number this reader recognises. Anything above it, or any
				// gap, falls through to the extension-data path below.
				value.telnet_type = num2;
				continue;
			}
			// Unrecognised field numbers reach this point. The object is created if needed so that
			// AppendExtensionData has a target, and the raw field is stored rather than skipped.
			if (value == null) {
				BaseMonster value26 = new BaseMonster();
				ProtoReader.NoteObject(value26, source);
				value = value26;
			}
			source.AppendExtensionData(value);
		}
		// This branch covers a message with no fields at all, for example a zero-length payload
		// with a null value passed in. The caller then receives a default-constructed BaseMonster
		// instead of null.
		if (value == null) {
			BaseMonster value27 = new BaseMonster();
			ProtoReader.NoteObject(value27, source);
			value = value27;
		}
		return value;
	}

	/// <summary>
	/// Encodes a BaseNumerical into dest. value must be non-null, because GetType is called on it
	/// before anything else. Zero numeric members are not written. For example, id=5, attack=1.5
	/// and all other fields at zero produce only field 1 as varint 5 and field 3 as a fixed64 1.5.
	/// </summary>
	private static void Write(BaseNumerical value, ProtoWriter dest) {
		// Only the exact BaseNumerical type is accepted. A derived instance makes
		// ThrowUnexpectedSubtype throw, so any subclass members are never written through this
		// method.
		if (value.GetType() != typeof(BaseNumerical)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(BaseNumerical), value.GetType());
		}
		// id is a 64-bit value here, written with WriteInt64 on a varint field. Read for this type
		// matches it with ReadInt64 on field 1.
		long id = value.id;
		if (id != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(id, dest);
		}
		double heavy = value.heavy;
		// The comparison with 0.0 also treats -0.0 as zero, so a negative zero is omitted and
		// reads back as whatever the target held. NaN compares unequal to 0.0, so a NaN is
		// written.
		if (heavy != 0.0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(heavy, dest);
		}
		double attack = value.attack;
		if (attack != 0.0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(attack, dest);
		}
		double attackshelter = value.attackshelter;
		if (attackshelter != 0.0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(attackshelter, dest);
		}
		double def = value.def;
		if (def != 0.0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(def, dest);
		}
		double lucky = value.lucky;
		if (lucky != 0.0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(lucky, dest);
		}
		double speed = value.speed;
		if (speed != 0.0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(speed, dest);
		}
		double hit = value.hit;
		if (hit != 0.0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(hit, dest);
		}
		double dodge = value.dodge;
		if (dodge != 0.0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(dodge, dest);
		}
		double crit = value.crit;
		if (crit != 0.0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(crit, dest);
		}
		// Negative int32 values are still written as varints. By the protobuf encoding, a negative
		// hp such as -1 is sign-extended and takes ten bytes on the wire.
		int hp = value.hp;
		if (hp != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hp, dest);
		}
		int roleid = value.roleid;
		if (roleid != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleid, dest);
		}
		int level = value.level;
		if (level != 0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(level, dest);
		}
		// Fields that an earlier Read stored as extension data are written after the known fields.
		// This lets the object pass through a round trip without losing unknown field numbers.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Decodes a BaseNumerical using the same lazy-create and merge pattern as the BaseMonster
	/// reader. Field numbers and types mirror Write(BaseNumerical): 1 is int64, 2 to 10 are
	/// doubles, and 11 to 13 are int32.
	/// </summary>
	private static BaseNumerical Read(BaseNumerical value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			long num2;
			if (num != 1) {
			} else {
				if (value == null) {
					BaseNumerical value2 = new BaseNumerical();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				// ReadInt64 pairs with WriteInt64 above. Changing either side alone would make
				// field 1 decode as the wrong width.
				num2 = source.ReadInt64();
				value.id = num2;
				continue;
			}
			double num3;
			if (num != 2) {
			} else {
				if (value == null) {
					BaseNumerical value3 = new BaseNumerical();
					ProtoReader.NoteObject(value3, source);
					value = value3;
				}
				num3 = source.ReadDouble();
				value.heavy = num3;
				continue;
			}
			if (num != 3) {
			} else {
				if (value == null) {
					BaseNumerical value4 = new BaseNumerical();
					ProtoReader.NoteObject(value4, source);
					value = value4;
				}
				num3 = source.ReadDouble();
				value.attack = num3;
				continue;
			}
			if (num != 4) {
			} else {
				if (value == null) {
					BaseNumerical value5 = new BaseNumerical();
					ProtoReader.NoteObject(value5, source);
					value = value5;
				}
				num3 = source.ReadDouble();
				value.attackshelter = num3;
				continue;
			}
			if (num != 5) {
			} else {
				if (value == null) {
					BaseNumerical value6 = new BaseNumerical();
					ProtoReader.NoteObject(value6, source);
					value = value6;
				}
				num3 = source.ReadDouble();
				value.def = num3;
				continue;
			}
			if (num != 6) {
			} else {
				if (value == null) {
					BaseNumerical value7 = new BaseNumerical();
					ProtoReader.NoteObject(value7, source);
					value = value7;
				}
				num3 = source.ReadDouble();
				value.lucky = num3;
				continue;
			}
			if (num != 7) {
			} else {
				if (value == null) {
					BaseNumerical value8 = new BaseNumerical();
					ProtoReader.NoteObject(value8, source);
					value = value8;
				}
				num3 = source.ReadDouble();
				value.speed = num3;
				continue;
			}
			if (num != 8) {
			} else {
				if (value == null) {
					BaseNumerical value9 = new BaseNumerical();
					ProtoReader.NoteObject(value9, source);
					value = value9;
				}
				num3 = source.ReadDouble();
				value.hit = num3;
				continue;
			}
			if (num != 9) {
			} else {
				if (value == null) {
					BaseNumerical value10 = new BaseNumerical();
					ProtoReader.NoteObject(value10, source);
					value = value10;
				}
				num3 = source.ReadDouble();
				value.dodge = num3;
				continue;
			}
			if (num != 10) {
			} else {
				if (value == null) {
					BaseNumerical value11 = new BaseNumerical();
					ProtoReader.NoteObject(value11, source);
					value = value11;
				}
				num3 = source.ReadDouble();
				value.crit = num3;
				continue;
			}
			int num4;
			if (num != 11) {
			} else {
				if (value == null) {
					BaseNumerical value12 = new BaseNumerical();
					ProtoReader.NoteObject(value12, source);
					value = value12;
				}
				// Fields 11 to 13 (hp, roleid, level) are int32, matching the WriteInt32 calls in
				// the writer.
				num4 = source.ReadInt32();
				value.hp = num4;
				continue;
			}
			if (num != 12) {
			} else {
				if (value == null) {
					BaseNumerical value13 = new BaseNumerical();
					ProtoReader.NoteObject(value13, source);
					value = value13;
				}
				num4 = source.ReadInt32();
				value.roleid = num4;
				continue;
			}
			if (num != 13) {
			} else {
				if (value == null) {
					BaseNumerical value14 = new BaseNumerical();
					ProtoReader.NoteObject(value14, source);
					value = value14;
				}
				num4 = source.ReadInt32();
				value.level = num4;
				continue;
			}
			// An unknown field number creates the object if needed and stores the raw field. A
			// later Write(BaseNumerical) re-emits it through ProtoWriter.AppendExtensionData.
			if (value == null) {
				BaseNumerical value15 = new BaseNumerical();
				ProtoReader.NoteObject(value15, source);
				value = value15;
			}
			source.AppendExtensionData(value);
		}
		// An empty message with a null value still yields a new BaseNumerical, so callers never
		// receive null from this method.
		if (value == null) {
			BaseNumerical value16 = new BaseNumerical();
			ProtoReader.NoteObject(value16, source);
			value = value16;
		}
		return value;
	}

	/// <summary>
	/// Encodes a BasePart into dest with the same exact-type check and default-skipping rules as
	/// Write(BaseNumerical). Strings are also skipped when null or empty, and fields go out in
	/// order 1 to 20.
	/// </summary>
	private static void Write(BasePart value, ProtoWriter dest) {
		if (value.GetType() != typeof(BasePart)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(BasePart), value.GetType());
		}
		long id = value.id;
		if (id != 0L) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(id, dest);
		}
		// Null and "" are both omitted. Because the reader only assigns strings that are present,
		// an empty name on the writer side leaves the reader's existing name unchanged.
		string text = value.name;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		double attack = value.attack;
		if (attack != 0.0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(attack, dest);
		}
		double speed = value.speed;
		if (speed != 0.0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(speed, dest);
		}
		double durable = value.durable;
		if (durable != 0.0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(durable, dest);
		}
		double dodge = value.dodge;
		if (dodge != 0.0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(dodge, dest);
		}
		double defense = value.defense;
		if (defense != 0.0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(defense, dest);
		}
		double hit = value.hit;
		if (hit != 0.0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(hit, dest);
		}
		double siegeDamage = value.siegeDamage;
		if (siegeDamage != 0.0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(siegeDamage, dest);
		}
		// attackRange is a double for BasePart and goes out as fixed64 on field 10, so its reader
		// must use ReadDouble for that field.
		double attackRange = value.attackRange;
		if (attackRange != 0.0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(attackRange, dest);
		}
		double blast = value.blast;
		if (blast != 0.0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(blast, dest);
		}
		double weight = value.weight;
		if (weight != 0.0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(weight, dest);
		}
		double crit = value.crit;
		if (crit != 0.0) {
			ProtoWriter.WriteFieldHeader(13, WireType.Fixed64, dest);
			ProtoWriter.WriteDouble(crit, dest);
		}
		// The text local is reused for each string member (part, equipmentType, icon), and each
		// one goes through the same null-or-empty test before its header is written.
		text = value.part;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		text = value.equipmentType;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int quality = value.quality;
		if (quality != 0) {
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(quality, dest);
		}
		text = value.icon;
		if (text != null && !(text == "")) {
			ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int chip = value.chip;
		if (chip != 0) {
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
			ProtoWriter.WriteInt32(chip, dest);
		}
		int resolveChip = value.resolveChip;
		if (resolveChip != 0) {
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
			ProtoWriter.WriteInt32(resolveChip, dest);
		}
		int dkp = value.dkp;
		if (dkp != 0) {
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
			ProtoWriter.WriteInt32(dkp, dest);
		}
		// Extension data goes last, after field 20, so unknown fields kept from a previous read
		// follow all known fields in the output.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Decodes a BasePart, mirroring Write(BasePart) field for field: 1 is int64, 2, 14, 15 and 17
	/// are strings, 3 to 13 are doubles, and 16 and 18 to 20 are int32. Passing an existing value
	/// merges into it, and null creates a new instance.
	/// </summary>
	private static BasePart Read(BasePart value, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			long num2;
			if (num != 1) {
			} else {
				if (value == null) {
					BasePart value2 = new BasePart();
					ProtoReader.NoteObject(value2, source);
					value = value2;
				}
				num2 = source.ReadInt64();
				value.id = num2;
				continue;
			}
			string text;
			if (num != 2) {
			} else {
				if (value == null) {
					BasePart value3 = new BasePart();
					ProtoReader.NoteObject(value3, source);
					value = value3;
				}
				text = source.ReadString();
				// A null string leaves the current name in place. Combined with the writer
				// skipping empty names, a name cleared to "" on the sender side does not clear it
				// here.
				if (text != null) {
					value.name = text;
				}
				continue;
			}
			double num3;
			if (num != 3) {
			} else {
				if (value == null) {
					BasePart value4 = new BasePart();
					ProtoReader.NoteObject(value4, source);
					value = value4;
				}
				num3 = source.ReadDouble();
				value.attack = num3;
				continue;
			}
			if (num != 4) {
			} else {
				if (value == null) {
					BasePart value5 = new BasePart();
					ProtoReader.NoteObject(value5, source);
					value = value5;
				}
				num3 = source.ReadDouble();
				value.speed = num3;
				continue;
			}
			if (num != 5) {
			} else {
				if (value == null) {
					BasePart value6 = new BasePart();
					ProtoReader.NoteObject(value6, source);
					value = value6;
				}
				num3 = source.ReadDouble();
				value.durable = num3;
				continue;
			}
			if (num != 6) {
			} else {
				if (value == null) {
					BasePart value7 = new BasePart();
					ProtoReader.NoteObject(value7, source);
					value = value7;
				}
				num3 = source.ReadDouble();
				value.dodge = num3;
				continue;
			}
			if (num != 7) {
			} else {
				if (value == null) {
					BasePart value8 = new BasePart();
					ProtoReader.NoteObject(value8, source);
					value = value8;
				}
				num3 = source.ReadDouble();
				value.defense = num3;
				continue;
			}
			if (num != 8) {
			} else {
				if (value == null) {
					BasePart value9 = new BasePart();
					ProtoReader.NoteObject(value9, source);
					value = value9;
				}
				num3 = source.ReadDouble();
				value.hit = num3;
				continue;
			}
			if (num != 9) {
			} else {
				if (value == null) {
					BasePart value10 = new BasePart();
					ProtoReader.NoteObject(value10, source);
					value = value10;
				}
				num3 = source.ReadDouble();
				value.siegeDamage = num3;
				continue;
			}
			if (num != 10) {
			} else {
				if (value == null) {
					BasePart value11 = new BasePart();
					ProtoReader.NoteObject(value11, source);
					value = value11;
				}
				num3 = source.ReadDouble();
				value.attackRange = num3;
				continue;
			}
			if (num != 11) {
			} else {
				if (value == null) {
					BasePart value12 = new BasePart();
					ProtoReader.NoteObject(value12, source);
					value = value12;
				}
				num3 = source.ReadDouble();
				value.blast = num3;
				continue;
			}
			if (num != 12) {
			} else {
				if (value == null) {
					BasePart value13 = new BasePart();
					ProtoReader.NoteObject(value13, source);
					value = value13;
				}
				num3 = source.ReadDouble();
				value.weight = num3;
				continue;
			}
			if (num != 13) {
			} else {
				if (value == null) {
					BasePart value14 = new BasePart();
					ProtoReader.NoteObject(value14, source);
					value = value14;
				}
				num3 = source.ReadDouble();
				value.crit = num3;
				continue;
			}
			if (num != 14) {
			} else {
				if (value == null) {
					BasePart value15 = new BasePart();
					ProtoReader.NoteObject(value15, source);
					value = value15;
				}
				text = source.ReadString();
				if (text != null) {
					value.part = text;
				}
				continue;
			}
			if (num != 15) {
			} else {
				if (value == null) {
					BasePart value16 = new BasePart();
					ProtoReader.NoteObject(value16, source);
					value = value16;
				}
				text = source.ReadString();
				if (text != null) {
					value.equipmentType = text;
				}
				continue;
			}
			int num4;
			if (num != 16) {
			} else {
				if (value == null) {
					BasePart value17 = new BasePart();
					ProtoReader.NoteObject(value17, source);
					value = value17;
				}
				num4 = source.ReadInt32();
				value.quality = num4;
				continue;
			}
			if (num != 17) {
			} else {
				if (value == null) {
					BasePart value18 = new BasePart();
					ProtoReader.NoteObject(value18, source);
					value = value18;
				}
				text = source.ReadString();
				if (text != null) {
					value.icon = text;
				}
				continue;
			}
			if (num != 18) {
			} else {
				if (value == null) {
					BasePart value19 = new BasePart();
					ProtoReader.NoteObject(value19, source);
					value = value19;
				}
				num4 = source.ReadInt32();
				value.chip = num4;
				continue;
			}
			if (num != 19) {
			} else {
				if (value == null) {
					BasePart value20 = new BasePart();
					ProtoReader.NoteObject(value20, source);
					value = value20;
				}
				num4 = source.ReadInt32();
				value.resolveChip = num4;
				continue;
			}
			if (num != 20) {
			} else {
				if (value == null) {
					BasePart value21 = new BasePart();
					ProtoReader.NoteObject(value21, source);
					value = value21;
				}
				num4 = source.ReadInt32();
				value.dkp = num4;
				continue;
			}
			// Field numbers outside the ones this reader knows are kept as extension data on the
			// BasePart instead of being discarded.
			if (value == null) {
				BasePart value22 = new BasePart();
				ProtoReader.NoteObject(value22, source);
				value = value22;
			}
			source.AppendExtensionData(value);
		}
		// This branch covers a message with no fields, and a new BasePart is returned in that case
		// so callers never receive null.
		if (value == null) {
			BasePart value23 = new BasePart();
			ProtoReader.NoteObject(value23, source);
			value = value23;
		}
		return value;
	}
}
