/*
 * Reads and writes four lorlania record types (BaseChapter, BaseEquipment, BaseMapMonster and
 * BaseMapPve) in the protocol buffers wire format, using protobuf-net's ProtoWriter and
 * ProtoReader as static members of the MessageCommand TypeModel. Each Write rejects subclasses,
 * emits only fields that differ from their default in ascending field number, and then appends any
 * unknown-field data kept on the object. Each Read loops over field headers until the reader
 * reports the end of the message. It creates and registers the target object when it first needs
 * one, assigns each known field, and stores unknown fields as extension data so a later Write can
 * emit them again. Every field number and wire type in a Write must stay paired with the same
 * number and read call in its Read.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Writes the eight BaseChapter fields as numbers 1 to 8 in that order, skipping any that hold
    /// a default, so a chapter with all defaults and no extension data produces no bytes at all.
    /// </summary>
    private static void Write(global::lorlania.BaseChapter obj, ProtoBuf.ProtoWriter writer)
    {
        // Checks the exact runtime type, not assignability, so a subclass instance is rejected by
        // ThrowUnexpectedSubtype rather than being written as if it were a plain BaseChapter with
        // only these fields.
        if (obj.GetType() != typeof(global::lorlania.BaseChapter))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseChapter), obj.GetType());
        // number is reused for every int field in this method. Zero is treated as the default and
        // omitted, so after a Read a stored zero cannot be told apart from a field that was never
        // sent.
        int number = obj.id;
        if (number != 0)
        {
            // The tag combines field number and wire type as (field << 3) | type. For field 1 as a
            // varint (type 0) that is 0x08, so id = 5 is written as the two bytes 0x08 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = obj.chapterNum;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses the standard int32 varint encoding, so a negative chapterNum such as
            // -1 is sign-extended and takes ten bytes, while small positive values take one byte.
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = obj.singleLv;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Strings are omitted when null and when empty. A Read of the output therefore leaves
        // doubleLv at whatever a fresh BaseChapter holds, whichever of the two it started as.
        string doubleLv = obj.doubleLv;
        if (doubleLv != null)
        {
            if (!(doubleLv == ""))
            {
                // The field 4 tag as length-delimited (type 2) is (4 << 3) | 2 = 34, byte 0x22.
                // The length of the UTF-8 bytes and then the bytes themselves follow it.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(doubleLv, writer);
            }
        }
        string result = obj.result;
        if (result != null)
        {
            // The same null-then-empty test as doubleLv. The field number 5 here must match the
            // field == 5 branch in Read, which assigns result.
            if (!(result == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(result, writer);
            }
        }
        // process sits at field 6 between two string fields. Output order follows field number,
        // not field type, and Read accepts the fields in any order.
        number = obj.process;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // rewardIcon as field 7 follows the same rule as the other strings: only a non-empty value
        // reaches the stream.
        string rewardIcon = obj.rewardIcon;
        if (rewardIcon != null)
        {
            if (!(rewardIcon == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(rewardIcon, writer);
            }
        }
        // bossLv is the last known field (8). Any number above 8 arriving in Read lands in
        // extension data instead.
        number = obj.bossLv;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Writes back unknown fields that Read stored on obj with AppendExtensionData, placing
        // them after all known fields. This lets data this code does not model pass through a
        // read-then-write cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj from the reader, or a new BaseChapter when obj is null, and returns it. Callers
    /// must use the return value, because a null argument is replaced with a new instance.
    /// </summary>
    private static global::lorlania.BaseChapter Read(global::lorlania.BaseChapter obj, ProtoBuf.ProtoReader reader)
    {
        while (true)
        {
            // ReadFieldHeader returns the next field number, or zero or less when the current
            // message ends. That value is the only exit from the loop.
            int field = reader.ReadFieldHeader();
            if (field <= 0)
            {
                break;
            }
            if (field == 1)
            {
                // The object is created on demand inside each branch, so passing an existing obj
                // merges the stream into it. NoteObject registers the new instance with the reader
                // as soon as it exists, before any field is set.
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Assignment simply overwrites. If field 1 appears twice, as in 0x08 0x05 0x08
                // 0x07, id ends as 7.
                int value = reader.ReadInt32();
                obj.id = value;
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 2 must stay read as an Int32 to match the WriteInt32 varint in Write.
                // Reading it with another method would misread the bytes.
                int value = reader.ReadInt32();
                obj.chapterNum = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // singleLv, field 3, is read the same way as the other int fields. A value missing
                // from the stream keeps whatever obj already held.
                int value = reader.ReadInt32();
                obj.singleLv = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                // When ReadString yields null, doubleLv keeps its current value instead of being
                // set to null.
                if (value == null)
                {
                    continue;
                }
                obj.doubleLv = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // result uses the same guard. An empty string that arrives on the wire is assigned
                // as "", because only null is skipped here.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.result = value;
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // process, field 6, is assigned unconditionally, including zero, which Write
                // itself never emits.
                int value = reader.ReadInt32();
                obj.process = value;
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // rewardIcon, field 7, follows the same pattern: the object is created if needed,
                // a null string is skipped, and anything else is assigned.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.rewardIcon = value;
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // bossLv, field 8, is the highest known field of BaseChapter.
                int value = reader.ReadInt32();
                obj.bossLv = value;
                continue;
            }
            // A field number with no branch above still needs a target object, because
            // AppendExtensionData stores the raw field on obj for the Write call to emit again.
            if (obj == null)
            {
                global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty message reads no fields, so a default instance is created here. This guarantees
        // Read never returns null.
        if (obj == null)
        {
            global::lorlania.BaseChapter created = new global::lorlania.BaseChapter();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the 22 BaseEquipment fields in field-number order: a 64-bit id, five strings, twelve
    /// doubles and four ints, each omitted when it holds its default.
    /// </summary>
    private static void Write(global::lorlania.BaseEquipment obj, ProtoBuf.ProtoWriter writer)
    {
        // The same exact-type guard as for BaseChapter. A subclass of BaseEquipment throws instead
        // of being written.
        if (obj.GetType() != typeof(global::lorlania.BaseEquipment))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseEquipment), obj.GetType());
        // id is a long written as a 64-bit varint. For example, 300 is written as 0x08 0xAC 0x02,
        // because 300 does not fit in seven bits and spills into a second byte.
        long id = obj.id;
        if (id != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        }
        // name is field 2 and is written only when it is neither null nor "".
        string name = obj.name;
        if (name != null)
        {
            if (!(name == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        // Doubles use wire type Fixed64. The field 3 tag is (3 << 3) | 1 = 25 (0x19), followed by
        // eight bytes. Because -0.0 == 0, negative zero is skipped like zero, while NaN compares
        // unequal to 0 and is written.
        double attack = obj.attack;
        if (attack != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(attack, writer);
        }
        // speed, field 4, is written only when non-zero. Its tag is (4 << 3) | 1 = 33, byte 0x21.
        double speed = obj.speed;
        if (speed != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(speed, writer);
        }
        double durable = obj.durable;
        if (durable != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(durable, writer);
        }
        // Each double costs nine bytes when present (one tag byte plus eight value bytes),
        // whatever its magnitude.
        double dodge = obj.dodge;
        if (dodge != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(dodge, writer);
        }
        double defense = obj.defense;
        if (defense != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(defense, writer);
        }
        double hit = obj.hit;
        if (hit != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(hit, writer);
        }
        // siegeDamage is field 9. The numbering of the doubles runs 3 to 13 without gaps until the
        // two strings at 14 and 15.
        double siegeDamage = obj.siegeDamage;
        if (siegeDamage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(siegeDamage, writer);
        }
        double attackRange = obj.attackRange;
        if (attackRange != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(attackRange, writer);
        }
        double blast = obj.blast;
        if (blast != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(blast, writer);
        }
        // weight is field 12. Its Read branch must use ReadDouble to match this Fixed64 write.
        double weight = obj.weight;
        if (weight != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(weight, writer);
        }
        double crit = obj.crit;
        if (crit != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(crit, writer);
        }
        // part (14) and suit (15) break up the run of doubles. Output order follows field number
        // only.
        string part = obj.part;
        if (part != null)
        {
            if (!(part == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(part, writer);
            }
        }
        string suit = obj.suit;
        if (suit != null)
        {
            if (!(suit == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(suit, writer);
            }
        }
        double heavy = obj.heavy;
        if (heavy != 0)
        {
            // heavy is the first field whose tag needs two varint bytes. (16 << 3) | 1 = 129 is
            // encoded as 0x81 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(heavy, writer);
        }
        int quality = obj.quality;
        if (quality != 0)
        {
            // quality is an int at field 17 with tag (17 << 3) | 0 = 136, encoded as 0x88 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
        }
        // icon, field 18, is omitted when null or empty, like every string in this method.
        string icon = obj.icon;
        if (icon != null)
        {
            if (!(icon == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(icon, writer);
            }
        }
        // amount is reused for the three trailing ints, chip (19), resolveChip (20) and dkp (21),
        // each omitted when zero.
        int amount = obj.chip;
        if (amount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        amount = obj.resolveChip;
        if (amount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        amount = obj.dkp;
        if (amount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        string description = obj.description;
        if (description != null)
        {
            if (!(description == ""))
            {
                // description is the last known field. The field 22 tag as length-delimited is (22
                // << 3) | 2 = 178, encoded as 0xB2 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(description, writer);
            }
        }
        // Unknown fields kept on obj from an earlier Read are written after description.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads BaseEquipment into obj, or into a new instance created when the first field arrives,
    /// and returns the possibly new reference.
    /// </summary>
    private static global::lorlania.BaseEquipment Read(global::lorlania.BaseEquipment obj, ProtoBuf.ProtoReader reader)
    {
        while (true)
        {
            // The loop ends when ReadFieldHeader returns zero or less. Fields may arrive in any
            // order, and each is handled independently.
            int field = reader.ReadFieldHeader();
            if (field <= 0)
            {
                break;
            }
            if (field == 1)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadInt64 pairs with the WriteInt64 in Write. Changing either one alone would
                // make id decode as the wrong value.
                long value = reader.ReadInt64();
                obj.id = value;
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // A null name from the reader is skipped, so obj.name keeps its previous or
                // constructed value.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.name = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // ReadDouble for field 3 consumes the eight-byte Fixed64 value written by Write.
                double value = reader.ReadDouble();
                obj.attack = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.speed = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.durable = value;
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.dodge = value;
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // defense, field 7, is assigned even when it is 0, which Write never sends but
                // other writers could.
                double value = reader.ReadDouble();
                obj.defense = value;
                continue;
            }
            if (field == 8)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.hit = value;
                continue;
            }
            if (field == 9)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // siegeDamage at field 9 is read the same way as the other doubles.
                double value = reader.ReadDouble();
                obj.siegeDamage = value;
                continue;
            }
            if (field == 10)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.attackRange = value;
                continue;
            }
            if (field == 11)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.blast = value;
                continue;
            }
            if (field == 12)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.weight = value;
                continue;
            }
            if (field == 13)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                double value = reader.ReadDouble();
                obj.crit = value;
                continue;
            }
            if (field == 14)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // part, field 14, has the same null guard as every string field here.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.part = value;
                continue;
            }
            if (field == 15)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.suit = value;
                continue;
            }
            if (field == 16)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // heavy, field 16, is read as a double even though its number comes after the two
                // string fields.
                double value = reader.ReadDouble();
                obj.heavy = value;
                continue;
            }
            if (field == 17)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // quality is read as Int32 to match the varint write of field 17.
                int value = reader.ReadInt32();
                obj.quality = value;
                continue;
            }
            if (field == 18)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.icon = value;
                continue;
            }
            if (field == 19)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // chip, resolveChip and dkp (19 to 21) are separate branches assigning separate
                // members, even though Write reuses a single local for them.
                int value = reader.ReadInt32();
                obj.chip = value;
                continue;
            }
            if (field == 20)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.resolveChip = value;
                continue;
            }
            if (field == 21)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                int value = reader.ReadInt32();
                obj.dkp = value;
                continue;
            }
            if (field == 22)
            {
                if (obj == null)
                {
                    global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // description, field 22, is the last known number. Anything above it goes to
                // extension data.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.description = value;
                continue;
            }
            // Unrecognised numbers still force the object into existence so that
            // AppendExtensionData has somewhere to store the raw field.
            if (obj == null)
            {
                global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // Returns a default BaseEquipment for a message with no fields, so the result is never
        // null.
        if (obj == null)
        {
            global::lorlania.BaseEquipment created = new global::lorlania.BaseEquipment();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the seven BaseMapMonster fields, with ints and strings interleaved as fields 1 to 7,
    /// omitting zeros, nulls and empty strings.
    /// </summary>
    private static void Write(global::lorlania.BaseMapMonster obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type guard rejects subclasses of BaseMapMonster.
        if (obj.GetType() != typeof(global::lorlania.BaseMapMonster))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMapMonster), obj.GetType());
        // number carries the int fields id (1), fight (3), basePveId (6) and level (7). Each is
        // written as a varint only when it is non-zero.
        int number = obj.id;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // name is field 2 and must stay a length-delimited string to match ReadString in Read.
        string name = obj.name;
        if (name != null)
        {
            if (!(name == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
        }
        number = obj.fight;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // icon is field 4 here, unlike BaseEquipment where icon is field 18. Field numbers belong
        // to each type separately.
        string icon = obj.icon;
        if (icon != null)
        {
            if (!(icon == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(icon, writer);
            }
        }
        // rewardMsg, field 5, is skipped when null or "". Its tag byte is (5 << 3) | 2 = 42.
        string rewardMsg = obj.rewardMsg;
        if (rewardMsg != null)
        {
            if (!(rewardMsg == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(rewardMsg, writer);
            }
        }
        // basePveId is an int written like the other numbers. A value of 0 is simply absent from
        // the stream.
        number = obj.basePveId;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = obj.level;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Unknown fields retained on obj follow the seven known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BaseMapMonster into obj or into a newly created instance and returns it. A null obj
    /// with an empty message still yields an object.
    /// </summary>
    private static global::lorlania.BaseMapMonster Read(global::lorlania.BaseMapMonster obj, ProtoBuf.ProtoReader reader)
    {
        while (true)
        {
            // Field headers are read until the reader reports the end of the message with a value
            // of zero or less.
            int field = reader.ReadFieldHeader();
            if (field <= 0)
            {
                break;
            }
            if (field == 1)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // id is assigned from ReadInt32. A repeated field 1 overwrites the earlier value.
                int value = reader.ReadInt32();
                obj.id = value;
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // name is skipped when ReadString gives null, so the existing value stays.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.name = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // fight, field 3, is a plain Int32 varint matching Write.
                int value = reader.ReadInt32();
                obj.fight = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // icon, field 4, follows the same null-skipping rule as name.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.icon = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // rewardMsg, field 5: the object is created if needed, then the string is assigned
                // unless it is null.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.rewardMsg = value;
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // basePveId, field 6, is read as Int32 to pair with the varint write.
                int value = reader.ReadInt32();
                obj.basePveId = value;
                continue;
            }
            if (field == 7)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // level, field 7, is the highest known BaseMapMonster field.
                int value = reader.ReadInt32();
                obj.level = value;
                continue;
            }
            // Any other field number is stored on obj as extension data rather than dropped.
            if (obj == null)
            {
                global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // A message with no fields still produces a registered default instance, so the caller
        // never receives null.
        if (obj == null)
        {
            global::lorlania.BaseMapMonster created = new global::lorlania.BaseMapMonster();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the six BaseMapPve fields: an int id at 1, four strings at 2 to 5, and an int mapType
    /// at 6, each omitted when it holds its default.
    /// </summary>
    private static void Write(global::lorlania.BaseMapPve obj, ProtoBuf.ProtoWriter writer)
    {
        // A subclass of BaseMapPve is rejected by the exact-type check before any bytes are
        // written.
        if (obj.GetType() != typeof(global::lorlania.BaseMapPve))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMapPve), obj.GetType());
        // id, field 1, is written as a varint only when it is non-zero.
        int number = obj.id;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // batchMonster, field 2, is written only when it is neither null nor empty. Its tag byte
        // is (2 << 3) | 2 = 18.
        string batchMonster = obj.batchMonster;
        if (batchMonster != null)
        {
            if (!(batchMonster == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(batchMonster, writer);
            }
        }
        // roundMonster, field 3, uses the same null-then-empty test.
        string roundMonster = obj.roundMonster;
        if (roundMonster != null)
        {
            if (!(roundMonster == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(roundMonster, writer);
            }
        }
        // winConditions (4) and loseConditions (5) are written independently. Either may be
        // present without the other.
        string winConditions = obj.winConditions;
        if (winConditions != null)
        {
            if (!(winConditions == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(winConditions, writer);
            }
        }
        string loseConditions = obj.loseConditions;
        if (loseConditions != null)
        {
            if (!(loseConditions == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(loseConditions, writer);
            }
        }
        // mapType, field 6, is the last known field. A zero value is omitted and reads back as the
        // fresh instance's value.
        number = obj.mapType;
        if (number != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Extension data from an earlier Read is appended after mapType.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a BaseMapPve into obj or into a newly created instance and returns the reference the
    /// caller must keep.
    /// </summary>
    private static global::lorlania.BaseMapPve Read(global::lorlania.BaseMapPve obj, ProtoBuf.ProtoReader reader)
    {
        while (true)
        {
            // The loop ends when ReadFieldHeader returns zero or less.
            int field = reader.ReadFieldHeader();
            if (field <= 0)
            {
                break;
            }
            if (field == 1)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // id is read as Int32 to match the varint written for field 1.
                int value = reader.ReadInt32();
                obj.id = value;
                continue;
            }
            if (field == 2)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // batchMonster, field 2: a null string leaves the field unchanged.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.batchMonster = value;
                continue;
            }
            if (field == 3)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // roundMonster, field 3, follows the same null guard.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.roundMonster = value;
                continue;
            }
            if (field == 4)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // winConditions, field 4: the object is created if needed, and a null string is
                // skipped.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.winConditions = value;
                continue;
            }
            if (field == 5)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // loseConditions, field 5, has the same handling as the other strings.
                string value = reader.ReadString();
                if (value == null)
                {
                    continue;
                }
                obj.loseConditions = value;
                continue;
            }
            if (field == 6)
            {
                if (obj == null)
                {
                    global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // mapType, field 6, is read as Int32. A zero sent by another writer is assigned
                // normally.
                int value = reader.ReadInt32();
                obj.mapType = value;
                continue;
            }
            // Unknown field numbers are kept as extension data on obj, so the matching Write can
            // emit them again.
            if (obj == null)
            {
                global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // With no fields read, a default BaseMapPve is created and registered, so Read never
        // returns null.
        if (obj == null)
        {
            global::lorlania.BaseMapPve created = new global::lorlania.BaseMapPve();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
