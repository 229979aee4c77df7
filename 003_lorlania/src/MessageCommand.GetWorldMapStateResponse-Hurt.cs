/*
 * Converts several game messages between C# objects and the protobuf wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter inside a TypeModel subclass. Each Write
 * overload first checks the object's exact type. It then emits fields in ascending field-number
 * order, skips unset scalars and nulls, and wraps nested messages in StartSubItem/EndSubItem
 * scopes before appending any stored extension data. Each Read overload loops over field headers
 * until the message ends and creates its target lazily, registering it with NoteObject. Fields
 * with unrecognised numbers are kept as extension data. Element and nested types are handled by
 * the same-named overloads for those types.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand: TypeModel
{
    /// <summary>
    /// Builds a GetWorldMapStateResponse from the reader's current message. obj may be null or an
    /// existing instance to read into. The trailing null check means the result is never null.
    /// </summary>
    private static GetWorldMapStateResponse Read(GetWorldMapStateResponse obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, or 0 when the current message or
        // sub-message is exhausted, which ends the loop. Fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The target is created only once a field arrives, so an instance passed
                        // in by the caller is read into as-is. NoteObject registers a new instance
                        // with the reader before any nested content is read.
                        if (obj == null)
                        {
                            obj = new GetWorldMapStateResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<WorldMapState> var_list = obj.worldMapStates;
                        var_list ??= new List<WorldMapState>();
                        // The field number is kept so one pass of the case consumes a whole run of
                        // consecutive entries. TryReadFieldHeader advances only when the next
                        // header has this same number. For headers 1, 1, 5, two elements are read
                        // here and field 5 then reaches the outer switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<WorldMapState> var_source = var_list;
                            // Each element is a length-delimited sub-message. StartSubItem bounds
                            // the nested Read to that length, and EndSubItem restores the outer
                            // position, so the two calls must stay paired around the nested Read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null is passed because each entry is a separate element, with no
                            // existing instance to read into.
                            WorldMapState newItem = Read((WorldMapState)null, source);
                            ProtoReader.EndSubItem(token, source);
                            var_source.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    // An unknown field still needs a target object, because AppendExtensionData
                    // stores the raw field on it so a later Write can emit it again.
                    if (obj == null)
                    {
                        obj = new GetWorldMapStateResponse();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // A message with no fields, such as a zero-length sub-message, never enters the loop; this
        // creates the empty instance instead.
        if (obj == null)
        {
            obj = new GetWorldMapStateResponse();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GetWorldTaskRecordResponse: each WorldTaskRecord goes under field 1 and each
    /// WorldTaskUserRecord under field 2, all as length-delimited sub-messages. obj must not be
    /// null, since GetType is called on it.
    /// </summary>
    private static void Write(GetWorldTaskRecordResponse obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype, because this writer emits only the fields listed here.
        if (obj.GetType() != typeof(GetWorldTaskRecordResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GetWorldTaskRecordResponse), obj.GetType()); }
        List<WorldTaskRecord> var_worldTaskRecords = obj.worldTaskRecords;
        // A null list writes nothing for field 1, just as an empty list does.
        if (var_worldTaskRecords != null)
        {
            List<WorldTaskRecord>.Enumerator var_enumerator = var_worldTaskRecords.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                WorldTaskRecord type = var_enumerator.Current;
                // Every element gets its own header, so a list of three records emits three
                // separate field-1 entries, not one packed block.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-prefixed scope that EndSubItem closes once the
                // element's own fields are written, so the nested Write must run between them.
                SubItemToken token = ProtoWriter.StartSubItem(type, dest);
                Write(type, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<WorldTaskUserRecord> var_worldTaskUserRecords = obj.worldTaskUserRecords;
        if (var_worldTaskUserRecords != null)
        {
            List<WorldTaskUserRecord>.Enumerator var_enumerator = var_worldTaskUserRecords.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                WorldTaskUserRecord type = var_enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(type, dest);
                Write(type, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data kept from an earlier Read is written after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads GetWorldTaskRecordResponse. It uses the same run-reading pattern as the world-map
    /// reader, with one case per repeated field.
    /// </summary>
    private static GetWorldTaskRecordResponse Read(GetWorldTaskRecordResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new GetWorldTaskRecordResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<WorldTaskRecord> var_list1 = obj.worldTaskRecords;
                        var_list1 ??= new List<WorldTaskRecord>();
                        // Keyed on field 1. An interleaved stream such as 1, 2, 1 enters this case
                        // twice, with the field-2 run read in between.
                        int fieldNumber1 = source.FieldNumber;
                        do
                        {
                            List<WorldTaskRecord> var_source = var_list1;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            WorldTaskRecord newItem = Read((WorldTaskRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            var_source.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber1));
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new GetWorldTaskRecordResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<WorldTaskUserRecord> var_list2 = obj.worldTaskUserRecords;
                        var_list2 ??= new List<WorldTaskUserRecord>();
                        // Same run logic keyed on field 2; a following field-1 header is left for
                        // the outer loop.
                        int fieldNumber2 = source.FieldNumber;
                        do
                        {
                            List<WorldTaskUserRecord> var_source = var_list2;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            WorldTaskUserRecord newItem = Read((WorldTaskUserRecord)null, source);
                            ProtoReader.EndSubItem(token, source);
                            var_source.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber2));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new GetWorldTaskRecordResponse();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new GetWorldTaskRecordResponse();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GiveUpWorldMapResourceHoldRequest, whose only known field is the int pos, sent as
    /// field 1 with varint encoding.
    /// </summary>
    private static void Write(GiveUpWorldMapResourceHoldRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GiveUpWorldMapResourceHoldRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GiveUpWorldMapResourceHoldRequest), obj.GetType()); }
        int var_pos = obj.pos;
        // Zero is the protobuf default and is omitted. pos = 5 emits byte 0x08 (field 1, varint)
        // then 0x05, while pos = 0 emits only extension data.
        if (0 != var_pos)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(var_pos, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads GiveUpWorldMapResourceHoldRequest; a message without field 1 leaves pos at its initial
    /// value.
    /// </summary>
    private static GiveUpWorldMapResourceHoldRequest Read(GiveUpWorldMapResourceHoldRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new GiveUpWorldMapResourceHoldRequest();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Each occurrence of field 1 overwrites pos, so when the field repeats the
                        // last value wins.
                        int var_pos_read = source.ReadInt32();
                        obj.pos = var_pos_read;
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new GiveUpWorldMapResourceHoldRequest();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new GiveUpWorldMapResourceHoldRequest();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GiveUpWorldMapResourceHoldResponse: backpacks as repeated field 1, user as field 2,
    /// userCurrency as field 3 and rewardInfos as repeated string field 4.
    /// </summary>
    private static void Write(GiveUpWorldMapResourceHoldResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GiveUpWorldMapResourceHoldResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GiveUpWorldMapResourceHoldResponse), obj.GetType()); }
        List<Backpack> var_backpacks = obj.backpacks;
        if (var_backpacks != null)
        {
            List<Backpack>.Enumerator var_enumerator = var_backpacks.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                Backpack type = var_enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(type, dest);
                Write(type, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        User var_user = obj.user;
        // A single nested message is written only when set; a null user leaves field 2 out
        // entirely.
        if (var_user != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(var_user, dest);
            Write(var_user, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        UserCurrency var_userCurrency = obj.userCurrency;
        if (var_userCurrency != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(var_userCurrency, dest);
            Write(var_userCurrency, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<string> var_rewardInfos = obj.rewardInfos;
        if (var_rewardInfos != null)
        {
            List<string>.Enumerator var_enumerator = var_rewardInfos.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                string type = var_enumerator.Current;
                // Strings are length-delimited values written directly, with no sub-item scope,
                // and each gets its own field-4 header.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(type, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads GiveUpWorldMapResourceHoldResponse. Repeated fields use the run pattern; single nested
    /// fields are read into their current value.
    /// </summary>
    private static GiveUpWorldMapResourceHoldResponse Read(GiveUpWorldMapResourceHoldResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new GiveUpWorldMapResourceHoldResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<Backpack> var_list = obj.backpacks;
                        var_list ??= new List<Backpack>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<Backpack> var_source = var_list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Backpack newItem = Read((Backpack)null, source);
                            ProtoReader.EndSubItem(token, source);
                            var_source.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new GiveUpWorldMapResourceHoldResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // The current user is passed in so the nested reader can work on it. The
                        // result replaces obj.user only when non-null, so an existing value is
                        // never cleared here.
                        User var_user_read = obj.user;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        User var_newObj = Read(var_user_read, source);
                        ProtoReader.EndSubItem(token, source);
                        if (var_newObj != null)
                        {
                            obj.user = var_newObj;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new GiveUpWorldMapResourceHoldResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        // Same pattern as field 2: the existing userCurrency is handed to the
                        // nested reader and replaced only by a non-null result.
                        UserCurrency var_userCurrency_read = obj.userCurrency;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        UserCurrency var_newObj = Read(var_userCurrency_read, source);
                        ProtoReader.EndSubItem(token, source);
                        if (var_newObj != null)
                        {
                            obj.userCurrency = var_newObj;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            obj = new GiveUpWorldMapResourceHoldResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<string> var_list = obj.rewardInfos;
                        var_list ??= new List<string>();
                        // Strings need no sub-item scope, since ReadString consumes the length
                        // prefix itself. A run of field-4 entries is read in one pass.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var_list.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new GiveUpWorldMapResourceHoldResponse();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new GiveUpWorldMapResourceHoldResponse();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GuideUnlockShelterRequest: each string in resources is a separate field-1 entry, and
    /// a null list writes nothing.
    /// </summary>
    private static void Write(GuideUnlockShelterRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuideUnlockShelterRequest)) { TypeModel.ThrowUnexpectedSubtype(typeof(GuideUnlockShelterRequest), obj.GetType()); }
        List<string> var_resources = obj.resources;
        if (var_resources != null)
        {
            List<string>.Enumerator var_enumerator = var_resources.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                string type = var_enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(type, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads GuideUnlockShelterRequest. Consecutive field-1 strings are read in one run, and any
    /// other field goes to extension data.
    /// </summary>
    private static GuideUnlockShelterRequest Read(GuideUnlockShelterRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new GuideUnlockShelterRequest();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<string> var_list = obj.resources;
                        var_list ??= new List<string>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            var_list.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new GuideUnlockShelterRequest();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new GuideUnlockShelterRequest();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes GuideUnlockShelterResponse: each UserShelterTime is a length-delimited sub-message
    /// under field 1.
    /// </summary>
    private static void Write(GuideUnlockShelterResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(GuideUnlockShelterResponse)) { TypeModel.ThrowUnexpectedSubtype(typeof(GuideUnlockShelterResponse), obj.GetType()); }
        List<UserShelterTime> var_userShelterTime = obj.userShelterTime;
        if (var_userShelterTime != null)
        {
            List<UserShelterTime>.Enumerator var_enumerator = var_userShelterTime.GetEnumerator();
            while (var_enumerator.MoveNext())
            {
                UserShelterTime type = var_enumerator.Current;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(type, dest);
                Write(type, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads GuideUnlockShelterResponse, reading each field-1 entry as a new UserShelterTime
    /// element through its own sub-item scope.
    /// </summary>
    private static GuideUnlockShelterResponse Read(GuideUnlockShelterResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new GuideUnlockShelterResponse();
                            ProtoReader.NoteObject(obj, source);
                        }
                        List<UserShelterTime> var_list = obj.userShelterTime;
                        var_list ??= new List<UserShelterTime>();
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<UserShelterTime> var_source = var_list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            UserShelterTime newItem = Read((UserShelterTime)null, source);
                            ProtoReader.EndSubItem(token, source);
                            var_source.Add(newItem);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new GuideUnlockShelterResponse();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new GuideUnlockShelterResponse();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes Hurt: the int hurt as varint field 1, buffType as string field 2 and hurtType as
    /// string field 3, each skipped when unset.
    /// </summary>
    private static void Write(Hurt obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Hurt)) { TypeModel.ThrowUnexpectedSubtype(typeof(Hurt), obj.GetType()); }
        int var_hurt = obj.hurt;
        // hurt = 0 is omitted as the default; hurt = 12 writes 0x08 then 0x0C.
        if (0 != var_hurt)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(var_hurt, dest);
        }
        string var_buffType = obj.buffType;
        // Null and empty strings both count as unset and are skipped. buffType "ab" writes 0x12
        // (field 2, length-delimited), the length 0x02, then the two bytes.
        if (var_buffType != null && "" != var_buffType)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(var_buffType, dest);
        }
        string var_hurtType = obj.hurtType;
        // Same rule for hurtType under field 3, whose header byte is 0x1A.
        if (var_hurtType != null && "" != var_hurtType)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(var_hurtType, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads Hurt. Each known field overwrites its member, so a repeated field keeps its last
    /// value.
    /// </summary>
    private static Hurt Read(Hurt obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            obj = new Hurt();
                            ProtoReader.NoteObject(obj, source);
                        }
                        int var_hurt_read = source.ReadInt32();
                        obj.hurt = var_hurt_read;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            obj = new Hurt();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string var_buffType_read = source.ReadString();
                        // buffType is assigned only when the reader yields a non-null string, so a
                        // null result leaves the earlier value in place.
                        if (var_buffType_read != null)
                        {
                            obj.buffType = var_buffType_read;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            obj = new Hurt();
                            ProtoReader.NoteObject(obj, source);
                        }
                        string var_hurtType_read = source.ReadString();
                        // Same guard as buffType: hurtType changes only when a non-null string is
                        // read.
                        if (var_hurtType_read != null)
                        {
                            obj.hurtType = var_hurtType_read;
                        }
                        break;
                    }
                default:
                    if (obj == null)
                    {
                        obj = new Hurt();
                        ProtoReader.NoteObject(obj, source);
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty Hurt message still produces an instance, so callers never receive null.
        if (obj == null)
        {
            obj = new Hurt();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
