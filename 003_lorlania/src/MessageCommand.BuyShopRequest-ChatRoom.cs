/*
 * Serializes and deserializes a group of protobuf messages by hand with protobuf-net's ProtoWriter
 * and ProtoReader, as static Write and Read overloads picked by the message's static type. Each
 * Write rejects subclasses and emits known fields in ascending field number, skipping zero ints,
 * null or empty strings and null children. It nests child messages as length-delimited sub-items
 * through the child type's own Write, then re-emits unrecognised fields kept in extension data.
 * Each Read loops over field headers until the reader returns zero, creates its object on the
 * first field when none was passed in, and stores unknown field numbers as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Merges fields 1 (type) and 2 (id) into obj, or into a new object when obj is null; fields
    /// absent from the stream keep their values, so passing an existing object updates it rather
    /// than resetting it.
    /// </summary>
    private static BuyShopRequest Read(BuyShopRequest obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item, and
        // that zero ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is built only once a field actually arrives, and NoteObject registers it
            // with the reader straight after construction, before any field is assigned.
            if (obj == null)
            {
                obj = new BuyShopRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    break;
                case 2:
                    obj.id = reader.ReadInt32();
                    break;
                // An unrecognised field number is stored in the object's extension data instead of
                // being dropped, so a later Write can append it again.
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields still yields a fresh object, so every Read in this class
        // returns non-null.
        if (obj == null)
        {
            obj = new BuyShopRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes reward as field 1 and account as field 2; a null child is left out entirely rather
    /// than written as an empty message.
    /// </summary>
    private static void Write(BuyShopResponse obj, ProtoWriter writer)
    {
        // Only the exact type is accepted: a subclass instance makes ThrowUnexpectedSubtype throw,
        // because this method knows only this type's fields.
        if (obj.GetType() != typeof(BuyShopResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(BuyShopResponse), obj.GetType());
        }
        SubItemToken token;
        Reward reward = obj.reward;
        if (reward != null)
        {
            // WireType.String is protobuf's length-delimited type, used for nested messages as
            // well as text. StartSubItem and EndSubItem bracket the child so its byte length can
            // be written in front of it, and each token must go back to EndSubItem in the same
            // nesting order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem(reward, writer);
            Write(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ActivityAccount account = obj.account;
        if (account != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(account, writer);
            Write(account, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured when the object was read are written after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges reward (field 1) and account (field 2) into obj; lazy creation, unknown fields and
    /// the empty-stream fallback follow the same pattern as every other Read here.
    /// </summary>
    private static BuyShopResponse Read(BuyShopResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new BuyShopResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            SubItemToken token;
            switch (field)
            {
                case 1:
                {
                    // StartSubItem limits the reader to the child's length prefix, so the child's
                    // header loop sees zero at the child's end; EndSubItem then restores the outer
                    // limit.
                    token = ProtoReader.StartSubItem(reader);
                    // The existing reward is passed in, so a second field-1 record merges into the
                    // same child instead of replacing it, as protobuf merge rules require for
                    // embedded messages.
                    Reward reward = Read(obj.reward, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The child is stored only when the nested Read returns non-null; otherwise
                    // any earlier value stays.
                    if (reward != null)
                    {
                        obj.reward = reward;
                    }
                    break;
                }
                case 2:
                {
                    token = ProtoReader.StartSubItem(reader);
                    ActivityAccount account = Read(obj.account, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (account != null)
                    {
                        obj.account = account;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new BuyShopResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes abid as field 1 and skips it when zero, so a zero abid and a missing one read back
    /// the same.
    /// </summary>
    private static void Write(CancleAlianceBusinessRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CancleAlianceBusinessRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CancleAlianceBusinessRequest), obj.GetType());
        }
        int abid = obj.abid;
        if (abid != 0)
        {
            // Variant is the varint wire type: for abid = 5 the tag byte is (1 << 3) | 0 = 8,
            // followed by the single byte 5, while a negative int32 takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(abid, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads abid from field 1 into obj, creating the object lazily and returning an empty one when
    /// the stream has no fields.
    /// </summary>
    private static CancleAlianceBusinessRequest Read(CancleAlianceBusinessRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CancleAlianceBusinessRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.abid = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CancleAlianceBusinessRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes every list element as its own field-1 record (repeated, not packed), then backpack as
    /// field 2; a list of three businesses gives three field-1 sub-items in list order.
    /// </summary>
    private static void Write(CancleAlianceBusinessResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CancleAlianceBusinessResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CancleAlianceBusinessResponse), obj.GetType());
        }
        SubItemToken token;
        List<AlianceBusiness> businesses = obj.alianceBusinesss;
        // A null list and an empty list both produce no field-1 records, so both read back as an
        // empty list on a fresh object.
        if (businesses != null)
        {
            foreach (AlianceBusiness business in businesses)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(business, writer);
                Write(business, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        Backpack backpack = obj.backpack;
        if (backpack != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(backpack, writer);
            Write(backpack, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Appends field-1 records to the object's business list and merges field 2 into its backpack.
    /// </summary>
    private static CancleAlianceBusinessResponse Read(CancleAlianceBusinessResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CancleAlianceBusinessResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            SubItemToken token;
            switch (field)
            {
                case 1:
                {
                    // The object's own list is used, so reading into an object that already has
                    // businesses appends to them rather than replacing them.
                    List<AlianceBusiness> businesses = obj.alianceBusinesss;
                    if (businesses == null)
                    {
                        businesses = new List<AlianceBusiness>();
                    }
                    // The current field number is kept so TryReadFieldHeader consumes the next
                    // header only when it repeats that number. Three back-to-back field-1 records
                    // are read in one pass, and field-1 records that follow another field re-enter
                    // this case and are appended too.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        token = ProtoReader.StartSubItem(reader);
                        // Null is passed so each record becomes a new AlianceBusiness instead of
                        // merging into the previous element.
                        AlianceBusiness business = Read((AlianceBusiness)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        businesses.Add(business);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    token = ProtoReader.StartSubItem(reader);
                    Backpack backpack = Read(obj.backpack, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (backpack != null)
                    {
                        obj.backpack = backpack;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CancleAlianceBusinessResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the eight Challenge fields in order 1 to 8: id, type, number, mapid, award, level,
    /// message, fight; ints go as varints and the two strings as length-delimited text.
    /// </summary>
    private static void Write(Challenge obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Challenge))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Challenge), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int number = obj.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        int mapid = obj.mapid;
        if (mapid != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapid, writer);
        }
        // Null and empty strings are both omitted, so an award of "" reads back as null on a fresh
        // object, whose backing field starts null.
        string award = obj.award;
        if (!string.IsNullOrEmpty(award))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(award, writer);
        }
        int level = obj.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        string message = obj.message;
        if (!string.IsNullOrEmpty(message))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        int fight = obj.fight;
        if (fight != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(fight, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges Challenge fields 1 to 8 into obj; the text local is shared by the two string cases, 5
    /// and 7.
    /// </summary>
    private static Challenge Read(Challenge obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Challenge();
                ProtoReader.NoteObject(obj, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.type = reader.ReadInt32();
                    break;
                case 3:
                    obj.number = reader.ReadInt32();
                    break;
                case 4:
                    obj.mapid = reader.ReadInt32();
                    break;
                case 5:
                    text = reader.ReadString();
                    // A string is assigned only when ReadString gives non-null, so otherwise the
                    // previous value survives.
                    if (text != null)
                    {
                        obj.award = text;
                    }
                    break;
                case 6:
                    obj.level = reader.ReadInt32();
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        obj.message = text;
                    }
                    break;
                case 8:
                    obj.fight = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new Challenge();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes id (1), number (2), award (3, length-delimited) and type (4), skipping zero ints and
    /// a null or empty award.
    /// </summary>
    private static void Write(ChallengeReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChallengeReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeReward), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int number = obj.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        string award = obj.award;
        if (!string.IsNullOrEmpty(award))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(award, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors that layout on read; a field that appears twice is simply assigned again, so the
    /// last occurrence wins.
    /// </summary>
    private static ChallengeReward Read(ChallengeReward obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChallengeReward();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.number = reader.ReadInt32();
                    break;
                case 3:
                {
                    string award = reader.ReadString();
                    if (award != null)
                    {
                        obj.award = award;
                    }
                    break;
                }
                case 4:
                    obj.type = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ChallengeReward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes four ints as varints, id (1), userid (2), type (3) and number (4), each only when
    /// non-zero.
    /// </summary>
    private static void Write(ChallengeUser obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChallengeUser))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeUser), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int userid = obj.userid;
        if (userid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(userid, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int number = obj.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the same four fields; for a record written with userid = 7 and number = 0, only field
    /// 2 is on the wire, so number keeps whatever value obj already had.
    /// </summary>
    private static ChallengeUser Read(ChallengeUser obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChallengeUser();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.userid = reader.ReadInt32();
                    break;
                case 3:
                    obj.type = reader.ReadInt32();
                    break;
                case 4:
                    obj.number = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ChallengeUser();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Same shape as ChallengeUser except that field 3 carries rewardid instead of type, and type
    /// moves to field 4.
    /// </summary>
    private static void Write(ChallengeUserReward obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChallengeUserReward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeUserReward), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int userid = obj.userid;
        if (userid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(userid, writer);
        }
        int rewardid = obj.rewardid;
        if (rewardid != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(rewardid, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads rewardid from field 3 and type from field 4; both are plain int32, so a mismatch
    /// between these case numbers and the writer's would cross the two values without any error.
    /// </summary>
    private static ChallengeUserReward Read(ChallengeUserReward obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChallengeUserReward();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.userid = reader.ReadInt32();
                    break;
                case 3:
                    obj.rewardid = reader.ReadInt32();
                    break;
                case 4:
                    obj.type = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ChallengeUserReward();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes id (1), pos (2), type (3) and name (4), the only string, as length-delimited text
    /// when non-empty.
    /// </summary>
    private static void Write(ChallengeWorld obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChallengeWorld))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChallengeWorld), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int pos = obj.pos;
        if (pos != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(pos, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        string name = obj.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the four ChallengeWorld fields into obj; name keeps its previous value when ReadString
    /// returns null.
    /// </summary>
    private static ChallengeWorld Read(ChallengeWorld obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChallengeWorld();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.pos = reader.ReadInt32();
                    break;
                case 3:
                    obj.type = reader.ReadInt32();
                    break;
                case 4:
                {
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        obj.name = name;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ChallengeWorld();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes id (1), type (2) and name (3); a room with id 0, type 0 and an empty name produces no
    /// bytes apart from extension data.
    /// </summary>
    private static void Write(ChatRoom obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChatRoom))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChatRoom), obj.GetType());
        }
        int id = obj.id;
        if (id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        string name = obj.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ChatRoom's three fields; an unknown number such as field 4 goes to extension data
    /// rather than failing the read.
    /// </summary>
    private static ChatRoom Read(ChatRoom obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChatRoom();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    obj.type = reader.ReadInt32();
                    break;
                case 3:
                {
                    string name = reader.ReadString();
                    if (name != null)
                    {
                        obj.name = name;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ChatRoom();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
