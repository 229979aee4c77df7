/*
 * Serializes and deserializes a set of record types in protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as static Write and Read overloads inside a TypeModel, chosen by
 * parameter type. Each Write first rejects subclasses. It then emits every non-default member
 * under a fixed field number, in ascending order, and finally appends any unknown fields kept from
 * an earlier read. Each Read loops over field headers until the reader reports none left, creating
 * the target lazily on the first field, storing known fields by number and keeping the rest as
 * extension data. The field numbers and integer widths used by a type's Write must match those in
 * its Read, or round trips change values.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Writes the five int32 members as varints under field numbers 1 to 5. A member equal to 0 is
    /// left out entirely, so the reader sees it as absent and keeps its existing value. Example: id
    /// 7 with every other member 0 produces only the two bytes 0x08 0x07.
    /// </summary>
    private static void Write(UserPartnerChips obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        // Only the exact type is accepted; a derived instance is rejected before any byte is
        // written, so no partial output is produced for it.
        if (actual != typeof(UserPartnerChips)) ThrowUnexpectedSubtype(typeof(UserPartnerChips), actual);
        // One local is reused for every member, since all five share the int32 type.
        int x;
        x = obj.id;
        // Skipping zero keeps the message short. A negative value is still written, and as an
        // int32 varint it takes ten bytes: -1 becomes 0xFF repeated nine times, then 0x01.
        if (x != 0)
        {
            // The header for field n with the varint wire type is the single byte n*8 while n is
            // below 16, so field 1 gives 0x08 and field 5 gives 0x28.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.uid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.roleid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.chipcount;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.starts;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        // Unknown fields captured by Read are re-emitted after the known ones, so fields this type
        // does not declare survive a read-then-write pass.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills obj in place when it is given, so fields absent from the stream keep their previous
    /// values; when obj is null, a new instance is made on demand.
    /// </summary>
    private static UserPartnerChips Read(UserPartnerChips obj, ProtoReader source)
    {
        int x;
        // ReadFieldHeader returns the next field number, and 0 once the message ends, which stops
        // the loop. Fields may arrive in any order, and a repeated number simply overwrites the
        // earlier value.
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                // The instance is created only when the first field arrives, and it is registered
                // with the reader through NoteObject right away, before its members are filled.
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                // ReadInt32 accepts the ten-byte negative form that WriteInt32 produces, so
                // negative values round-trip unchanged.
                obj.id = source.ReadInt32();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                obj.uid = source.ReadInt32();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                obj.roleid = source.ReadInt32();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                obj.chipcount = source.ReadInt32();
                continue;
            case 5:
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                obj.starts = source.ReadInt32();
                continue;
            // Any unrecognized field number goes into the object's extension data rather than
            // being discarded, which is what lets Write reproduce it later.
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        // An empty message leaves obj null after the loop, so a fresh instance is created here;
        // the method therefore never returns null.
        if (obj is null) ProtoReader.NoteObject(obj = new UserPartnerChips(), source);
        return obj;
    }

    /// <summary>
    /// Writes id as an int64 under field 1 and userid, process and complete as int32 under fields 2
    /// to 4, each only when nonzero.
    /// </summary>
    private static void Write(UserRookieGuide obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserRookieGuide)) ThrowUnexpectedSubtype(typeof(UserRookieGuide), actual);
        // id needs a separate long local because it is the only 64-bit member here; the matching
        // Read must keep using ReadInt64 for field 1.
        long y;
        y = obj.id;
        if (y != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A 64-bit id can take up to ten varint bytes; for example, 300 is encoded as 0xAC
            // 0x02 after the 0x08 header.
            ProtoWriter.WriteInt64(y, dest);
        }
        int x;
        x = obj.userid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.process;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.complete;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write above field by field: number 1 is read as int64, and 2 to 4 as int32.
    /// </summary>
    private static UserRookieGuide Read(UserRookieGuide obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
                // Reading field 1 as int64 matches Write; changing only one side to int32 would
                // misread values outside the int range.
                obj.id = source.ReadInt64();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
                obj.userid = source.ReadInt32();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
                obj.process = source.ReadInt32();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
                obj.complete = source.ReadInt32();
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserRookieGuide(), source);
        return obj;
    }

    /// <summary>
    /// Writes three int64 members under fields 1 to 3 and the name string under field 4, which uses
    /// the length-delimited wire type.
    /// </summary>
    private static void Write(UserServer obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserServer)) ThrowUnexpectedSubtype(typeof(UserServer), actual);
        long x;
        x = obj.id;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        x = obj.uaid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        x = obj.serverid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        var val = obj.name;
        // Null and the empty string are both left out, so after a round trip the reader cannot
        // tell them apart, and the receiving object keeps whatever name it already had. Example:
        // name "ab" is written as header 0x22, length 0x02, then its two UTF-8 bytes.
        if (!(val is null) && val != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Uses the same lazy creation and extension handling as the other readers; only field 4, the
    /// string, needs a null check.
    /// </summary>
    private static UserServer Read(UserServer obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
                obj.id = source.ReadInt64();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
                obj.uaid = source.ReadInt64();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
                obj.serverid = source.ReadInt64();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
                var val = source.ReadString();
                // A null string from the reader leaves name unchanged instead of overwriting it.
                if (val != null) obj.name = val;
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserServer(), source);
        return obj;
    }

    /// <summary>
    /// Writes id, uid and level as int64 (fields 1 to 3), hp as int32 (field 4), and seven string
    /// members under fields 5 to 11, skipping zeros, nulls and empty strings.
    /// </summary>
    private static void Write(UserShelter obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserShelter)) ThrowUnexpectedSubtype(typeof(UserShelter), actual);
        long x;
        x = obj.id;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        x = obj.uid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        x = obj.level;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(x, dest);
        }
        // hp is the only int32 member, so it gets its own local alongside the long one used for
        // fields 1 to 3.
        int y;
        y = obj.hp;
        if (y != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(y, dest);
        }
        // The seven string members follow in field-number order, each with its own local and the
        // same null-or-empty test; isused is a string member like the parts and goes under field
        // 11.
        var val = obj.part1;
        if (!(val is null) && val != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        var val1 = obj.part2;
        if (!(val1 is null) && val1 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        var val2 = obj.part3;
        if (!(val2 is null) && val2 != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        var val3 = obj.part4;
        if (!(val3 is null) && val3 != "")
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        var val4 = obj.part5;
        if (!(val4 is null) && val4 != "")
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        var val5 = obj.part6;
        if (!(val5 is null) && val5 != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        var val6 = obj.isused;
        if (!(val6 is null) && val6 != "")
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(val6, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields 1 to 3 must be read as int64 and field 4 as int32 to stay in step with Write; numbers
    /// 5 to 11 are strings.
    /// </summary>
    private static UserShelter Read(UserShelter obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                obj.id = source.ReadInt64();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                obj.uid = source.ReadInt64();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                obj.level = source.ReadInt64();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                // hp uses ReadInt32, matching WriteInt32 on the writing side.
                obj.hp = source.ReadInt32();
                continue;
            case 5:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val = source.ReadString();
                if (val != null) obj.part1 = val;
                continue;
            case 6:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val1 = source.ReadString();
                if (val1 != null) obj.part2 = val1;
                continue;
            case 7:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val2 = source.ReadString();
                if (val2 != null) obj.part3 = val2;
                continue;
            case 8:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val3 = source.ReadString();
                if (val3 != null) obj.part4 = val3;
                continue;
            case 9:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val4 = source.ReadString();
                if (val4 != null) obj.part5 = val4;
                continue;
            case 10:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val5 = source.ReadString();
                if (val5 != null) obj.part6 = val5;
                continue;
            // Field 11 fills isused; any number above 11 falls through to the default branch and
            // is kept as extension data.
            case 11:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                var val6 = source.ReadString();
                if (val6 != null) obj.isused = val6;
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserShelter(), source);
        return obj;
    }

    /// <summary>
    /// Writes six int32 members under fields 1 to 6, each only when nonzero, reusing a single
    /// local.
    /// </summary>
    private static void Write(UserShelterGenius obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserShelterGenius)) ThrowUnexpectedSubtype(typeof(UserShelterGenius), actual);
        int x;
        x = obj.id;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.userid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.sgid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.level;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.partnerid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.type;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Each of the six field numbers maps back to the member Write used it for. Reordering the
    /// cases has no effect, but changing a number breaks compatibility with data already written.
    /// </summary>
    private static UserShelterGenius Read(UserShelterGenius obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.id = source.ReadInt32();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.userid = source.ReadInt32();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.sgid = source.ReadInt32();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.level = source.ReadInt32();
                continue;
            case 5:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.partnerid = source.ReadInt32();
                continue;
            case 6:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                obj.type = source.ReadInt32();
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserShelterGenius(), source);
        return obj;
    }

    /// <summary>
    /// Writes three int32 members under fields 1 to 3 and time as a string under field 4. Because
    /// time travels as text, its format is whatever the caller stored.
    /// </summary>
    private static void Write(UserShelterProduce obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserShelterProduce)) ThrowUnexpectedSubtype(typeof(UserShelterProduce), actual);
        int x;
        x = obj.id;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.type;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.userid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        var val = obj.time;
        if (!(val is null) && val != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the four fields back, with a null check on time so that a null string keeps the
    /// existing value.
    /// </summary>
    private static UserShelterProduce Read(UserShelterProduce obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
                obj.id = source.ReadInt32();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
                obj.type = source.ReadInt32();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
                obj.userid = source.ReadInt32();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
                var val = source.ReadString();
                if (val != null) obj.time = val;
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserShelterProduce(), source);
        return obj;
    }

    /// <summary>
    /// Writes id, uid, type and bsid as int32 fields 1 to 4, time as string field 5, and then state
    /// as int32 field 6.
    /// </summary>
    private static void Write(UserShelterTime obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(UserShelterTime)) ThrowUnexpectedSubtype(typeof(UserShelterTime), actual);
        int x;
        x = obj.id;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.uid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.type;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        x = obj.bsid;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        var val = obj.time;
        if (!(val is null) && val != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        // The int local is reused after the string member, so field 6 is written after field 5 and
        // the output stays in ascending field order.
        x = obj.state;
        if (x != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(x, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads fields 1 to 6 back into the same members; field 5 is the only length-delimited one and
    /// the only one guarded against null.
    /// </summary>
    private static UserShelterTime Read(UserShelterTime obj, ProtoReader source)
    {
        int x;
        while ((x = source.ReadFieldHeader()) > 0) switch (x)
        {
            case 1:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                obj.id = source.ReadInt32();
                continue;
            case 2:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                obj.uid = source.ReadInt32();
                continue;
            case 3:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                obj.type = source.ReadInt32();
                continue;
            case 4:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                obj.bsid = source.ReadInt32();
                continue;
            case 5:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                var val = source.ReadString();
                if (val != null) obj.time = val;
                continue;
            case 6:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                obj.state = source.ReadInt32();
                continue;
            default:
                if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
                source.AppendExtensionData(obj);
                continue;
        }

        if (obj is null) ProtoReader.NoteObject(obj = new UserShelterTime(), source);
        return obj;
    }

    /// <summary>
    /// Writes the version and service strings under fields 1 and 2, omitting each when it is null
    /// or empty, so an instance with both empty writes nothing but its extension data.
    /// </summary>
    private static void Write(lorlania.Version obj, ProtoWriter dest)
    {
        var actual = obj.GetType();
        if (actual != typeof(lorlania.Version)) ThrowUnexpectedSubtype(typeof(lorlania.Version), actual);
        var val = obj.version;
        if (!(val is null) && val != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        var val1 = obj.service;
        if (!(val1 is null) && val1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        // As in every Write here, extension data goes last, after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
