/*
 * Reads and writes protobuf-net wire data for four lorlania message types: LoginResponse, the two
 * record types MachineBackpack and MachineUser, and the one-field MafiaBuyRequest. Each Read
 * method loops over field headers until the reader reports no more. It creates its target lazily
 * on the first field seen, registers it with NoteObject, assigns values by field number, and keeps
 * unknown numbers as extension data. Each Write method first rejects subclasses, then emits only
 * non-default fields in ascending field-number order, and ends by appending stored extension data.
 * Nested messages are read by the Read overload for their type between StartSubItem and
 * EndSubItem, so one reader's state is shared through the recursion and these calls must stay
 * paired.
 */
using System;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges a LoginResponse from the reader into obj, or into a new instance when obj is null,
    /// and returns a non-null object on every path. Fields absent from the stream keep whatever
    /// value obj already held, so a caller that passes an existing object gets an overlay of the
    /// wire data, not a reset.
    /// </summary>
    private static lorlania.LoginResponse Read(lorlania.LoginResponse obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number, or zero at the end of the current message
        // or sub-item, which ends the loop. Fields may arrive in any order, and a field seen twice
        // is handled twice; for single-valued fields the later value wins.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Shared by the two string branches, fields 1 and 8; the message branches use their
            // own locals.
            string val;
            if (field == 1)
            {
                // Creation waits until a field is actually present. NoteObject follows
                // immediately, so the reader has the instance on record before any nested read in
                // the same branch runs. The same pair appears in every branch.
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadString();
                // A null result leaves the current name untouched, while an empty string is
                // assigned and replaces it.
                if (val != null) {
                    obj.name = val;
                }
            }
            else if (field == 2)
            {
                ProtoBuf.SubItemToken token;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The current user, possibly null, is passed down so the nested Read merges into
                // it instead of building a separate object.
                lorlania.User existing = obj.user;
                // StartSubItem bounds the reader to the length-prefixed nested message, so the
                // inner Read's header loop stops at that boundary. EndSubItem must then be called
                // with the same token to return to this message's level; skipping it would leave
                // later headers read at the wrong depth.
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                lorlania.User read = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                lorlania.User user = read;
                // Only a non-null result replaces the member, so obj.user is never cleared to null
                // here.
                if (user != null) {
                    obj.user = user;
                }
            }
            else if (field == 3)
            {
                ProtoBuf.SubItemToken token;
                System.Collections.Generic.List<lorlania.Backpack> backpacks;
                int fieldNumber;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                backpacks = obj.backpacks;
                if (backpacks == null) {
                    backpacks = new System.Collections.Generic.List<lorlania.Backpack>();
                }
                // The field number is captured so the loop below can take a run of adjacent
                // entries with the same number in one pass. For example, three adjacent field-3
                // entries run the body three times. If a field 4 sits between two field-3 entries,
                // the run ends, the outer loop later meets field 3 again and enters this branch a
                // second time.
                fieldNumber = reader.FieldNumber;
                // TryReadFieldHeader consumes the next header only when it carries the same field
                // number. Any other header is left for the outer ReadFieldHeader call.
                do
                {
                    System.Collections.Generic.List<lorlania.Backpack> list = backpacks;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element starts from default, never from an earlier element, so list
                    // entries do not merge into one another.
                    lorlania.Backpack item = Read(default(lorlania.Backpack), reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Elements are appended in wire order.
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 4)
            {
                ProtoBuf.SubItemToken token;
                System.Collections.Generic.List<lorlania.UserBusVersion> userBusVersions;
                int fieldNumber;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                userBusVersions = obj.userBusVersions;
                if (userBusVersions == null) {
                    userBusVersions = new System.Collections.Generic.List<lorlania.UserBusVersion>();
                }
                // Same run-reading pattern as field 3, applied to UserBusVersion elements under
                // field number 4.
                fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<lorlania.UserBusVersion> list = userBusVersions;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Like field 3, each element is read into a fresh instance from default.
                    lorlania.UserBusVersion item = Read(default(lorlania.UserBusVersion), reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 5)
            {
                ProtoBuf.SubItemToken token;
                System.Collections.Generic.List<lorlania.UserShelter> userShelters;
                int fieldNumber;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                userShelters = obj.userShelters;
                if (userShelters == null) {
                    userShelters = new System.Collections.Generic.List<lorlania.UserShelter>();
                }
                // Same run-reading pattern, for UserShelter elements under field number 5.
                fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<lorlania.UserShelter> list = userShelters;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    lorlania.UserShelter item = Read(default(lorlania.UserShelter), reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 6)
            {
                ProtoBuf.SubItemToken token;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // As with field 2, the existing userCurrency is handed to the nested Read so wire
                // values overlay it.
                lorlania.UserCurrency existing = obj.userCurrency;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Must sit between StartSubItem and EndSubItem so the nested header loop ends at
                // the sub-message boundary, not at the end of the outer message.
                lorlania.UserCurrency read = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                lorlania.UserCurrency currency = read;
                if (currency != null) {
                    obj.userCurrency = currency;
                }
            }
            else if (field == 7)
            {
                ProtoBuf.SubItemToken token;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Same merge pattern for worldMap: the existing value is passed down, and a
                // non-null result is stored back.
                lorlania.WorldMap existing = obj.worldMap;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                lorlania.WorldMap read = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                lorlania.WorldMap worldMap = read;
                if (worldMap != null) {
                    obj.worldMap = worldMap;
                }
            }
            else if (field == 8)
            {
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Same null rule as field 1: a null read keeps the prior serviceDate, and an empty
                // string overwrites it.
                val = reader.ReadString();
                if (val != null) {
                    obj.serviceDate = val;
                }
            }
            else if (field == 9)
            {
                ProtoBuf.SubItemToken token;
                System.Collections.Generic.List<lorlania.UserPartner> userPartners;
                int fieldNumber;
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                userPartners = obj.userPartners;
                if (userPartners == null) {
                    userPartners = new System.Collections.Generic.List<lorlania.UserPartner>();
                }
                // Same run-reading pattern, for UserPartner elements under field number 9.
                fieldNumber = reader.FieldNumber;
                do
                {
                    System.Collections.Generic.List<lorlania.UserPartner> list = userPartners;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    lorlania.UserPartner item = Read(default(lorlania.UserPartner), reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 10)
            {
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Read as a 32-bit varint and assigned unconditionally, so an explicit zero on the
                // wire overwrites a non-zero value already in obj.
                int ismerge = reader.ReadInt32();
                obj.ismerge = ismerge;
            }
            else
            {
                if (obj == null) {
                    obj = new lorlania.LoginResponse();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // A field number not handled above is stored on obj as extension data instead of
                // being dropped. A Write method that calls AppendExtensionData can then re-emit
                // it.
                reader.AppendExtensionData(obj);
            }
        }
        // Reached only when the stream held no fields at all; an empty message still yields a
        // registered instance.
        if (obj == null) {
            obj = new lorlania.LoginResponse();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes a MachineBackpack. A field equal to its default is omitted: zero for numbers,
    /// null or empty for strings. A reader therefore treats it as absent and keeps its own prior
    /// value. For example, with id 0 and uid 7, only field 2 is written.
    /// </summary>
    private static void Write(lorlania.MachineBackpack obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws through
        // ThrowUnexpectedSubtype, because this method writes only the members listed here.
        if (obj.GetType() != typeof(lorlania.MachineBackpack)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MachineBackpack), obj.GetType());
        }
        long id = obj.id;
        if (id != 0L)
        {
            // Integers go out as varints. A negative value such as -1 takes ten bytes, because
            // WriteInt64 encodes the two's-complement value without zigzag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        }
        long uid = obj.uid;
        if (uid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(uid, writer);
        }
        long shopid = obj.shopid;
        if (shopid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(shopid, writer);
        }
        long itemtype = obj.itemtype;
        if (itemtype != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(itemtype, writer);
        }
        long quality = obj.quality;
        if (quality != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(quality, writer);
        }
        string icon = obj.icon;
        // Null and empty are both skipped, so after a round trip an empty icon cannot be told
        // apart from a missing one.
        if (icon != null && icon != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(icon, writer);
        }
        string name = obj.name;
        if (name != null && name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        long level = obj.level;
        if (level != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(level, writer);
        }
        long fitid = obj.fitid;
        if (fitid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(fitid, writer);
        }
        long equipmenttype = obj.equipmenttype;
        if (equipmenttype != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(equipmenttype, writer);
        }
        long weaponpos = obj.weaponpos;
        if (weaponpos != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(weaponpos, writer);
        }
        // Because -0.0 compares equal to 0.0, it is skipped. NaN is unequal to 0.0 and is written.
        double durable = obj.durable;
        if (durable != 0.0)
        {
            // The fixed 64-bit wire type always takes eight bytes regardless of the value. The
            // matching Read uses ReadDouble for field 12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed64, writer);
            ProtoBuf.ProtoWriter.WriteDouble(durable, writer);
        }
        long armsid = obj.armsid;
        if (armsid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(armsid, writer);
        }
        long pos = obj.pos;
        if (pos != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(pos, writer);
        }
        long count = obj.count;
        if (count != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(count, writer);
        }
        long hp = obj.hp;
        if (hp != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(hp, writer);
        }
        string remark = obj.remark;
        if (remark != null && remark != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(remark, writer);
        }
        long isused = obj.isused;
        if (isused != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(isused, writer);
        }
        // Unknown fields captured by an earlier Read are written last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Inverse of the MachineBackpack Write above. Field numbers 1 to 18 map to the same members
    /// there and here, so renumbering one side without the other would put values into the wrong
    /// members.
    /// </summary>
    private static lorlania.MachineBackpack Read(lorlania.MachineBackpack obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Holds only the string fields 6, 7 and 17; each numeric branch declares its own value
            // local.
            string val;
            if (field == 1)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Assigned even when zero, so a sender that writes an explicit zero does clear the
                // value. The Write above never emits a zero, so with it the member just keeps its
                // prior value.
                long value = reader.ReadInt64();
                obj.id = value;
            }
            else if (field == 2)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.uid = value;
            }
            else if (field == 3)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.shopid = value;
            }
            else if (field == 4)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.itemtype = value;
            }
            else if (field == 5)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.quality = value;
            }
            else if (field == 6)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // A null read leaves icon as it was; an empty string is assigned.
                val = reader.ReadString();
                if (val != null) {
                    obj.icon = val;
                }
            }
            else if (field == 7)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.name = val;
                }
            }
            else if (field == 8)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.level = value;
            }
            else if (field == 9)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.fitid = value;
            }
            else if (field == 10)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.equipmenttype = value;
            }
            else if (field == 11)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.weaponpos = value;
            }
            else if (field == 12)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // ReadDouble expects the fixed 64-bit encoding that Write uses for field 12.
                double value = reader.ReadDouble();
                obj.durable = value;
            }
            else if (field == 13)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.armsid = value;
            }
            else if (field == 14)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.pos = value;
            }
            else if (field == 15)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.count = value;
            }
            else if (field == 16)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.hp = value;
            }
            else if (field == 17)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadString();
                if (val != null) {
                    obj.remark = val;
                }
            }
            else if (field == 18)
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                long value = reader.ReadInt64();
                obj.isused = value;
            }
            else
            {
                if (obj == null) {
                    obj = new lorlania.MachineBackpack();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Unknown field numbers, anything outside 1 to 18, are kept on obj rather than
                // lost, and Write re-appends them.
                reader.AppendExtensionData(obj);
            }
        }
        // Empty message: the result is still a registered, non-null MachineBackpack.
        if (obj == null) {
            obj = new lorlania.MachineBackpack();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes a MachineUser in ascending field order 1 to 17. Fields 4, 5 and 8 are strings;
    /// the rest are 64-bit varints. Zero numbers and null or empty strings are left out.
    /// </summary>
    private static void Write(lorlania.MachineUser obj, ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: a subclass instance throws, since only the members below are written.
        if (obj.GetType() != typeof(lorlania.MachineUser)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MachineUser), obj.GetType());
        }
        long id = obj.id;
        if (id != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(id, writer);
        }
        long uid = obj.uid;
        if (uid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(uid, writer);
        }
        long roleid = obj.roleid;
        if (roleid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(roleid, writer);
        }
        string head = obj.head;
        // A head of null or empty is omitted, so a reader keeps its existing head.
        if (head != null && head != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(head, writer);
        }
        string name = obj.name;
        if (name != null && name != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        long experience = obj.experience;
        if (experience != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(experience, writer);
        }
        long tribeid = obj.tribeid;
        if (tribeid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(tribeid, writer);
        }
        string tribename = obj.tribename;
        if (tribename != null && tribename != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(tribename, writer);
        }
        long vip = obj.vip;
        if (vip != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(vip, writer);
        }
        long vipExperience = obj.vipExperience;
        if (vipExperience != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(vipExperience, writer);
        }
        long transcriptid = obj.transcriptid;
        if (transcriptid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(transcriptid, writer);
        }
        long pveid = obj.pveid;
        if (pveid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(pveid, writer);
        }
        long pvpid = obj.pvpid;
        if (pvpid != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(pvpid, writer);
        }
        long level = obj.level;
        if (level != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(level, writer);
        }
        long fight = obj.fight;
        if (fight != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(fight, writer);
        }
        long shelterlv = obj.shelterlv;
        if (shelterlv != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(shelterlv, writer);
        }
        long warehouse = obj.warehouse;
        if (warehouse != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(warehouse, writer);
        }
        // Extension data saved by the matching Read is appended after field 17.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Inverse of the MachineUser Write. Any field present on the wire is assigned, and absent
    /// fields keep obj's prior values. An empty stream still returns a new registered instance.
    /// </summary>
    private static lorlania.MachineUser Read(lorlania.MachineUser obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // One long local serves every integer branch; the string branches 4, 5 and 8 use their
            // own text local.
            long val;
            if (field == 1)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.id = val;
            }
            else if (field == 2)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.uid = val;
            }
            else if (field == 3)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.roleid = val;
            }
            else if (field == 4)
            {
                string text;
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // A null read keeps the current head, and an empty string replaces it.
                text = reader.ReadString();
                if (text != null) {
                    obj.head = text;
                }
            }
            else if (field == 5)
            {
                string text;
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                text = reader.ReadString();
                if (text != null) {
                    obj.name = text;
                }
            }
            else if (field == 6)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Assigned even for zero, unlike Write, which omits zeros.
                val = reader.ReadInt64();
                obj.experience = val;
            }
            else if (field == 7)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.tribeid = val;
            }
            else if (field == 8)
            {
                string text;
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                text = reader.ReadString();
                if (text != null) {
                    obj.tribename = text;
                }
            }
            else if (field == 9)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.vip = val;
            }
            else if (field == 10)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.vipExperience = val;
            }
            else if (field == 11)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.transcriptid = val;
            }
            else if (field == 12)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.pveid = val;
            }
            else if (field == 13)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.pvpid = val;
            }
            else if (field == 14)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.level = val;
            }
            else if (field == 15)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.fight = val;
            }
            else if (field == 16)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.shelterlv = val;
            }
            else if (field == 17)
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                val = reader.ReadInt64();
                obj.warehouse = val;
            }
            else
            {
                if (obj == null) {
                    obj = new lorlania.MachineUser();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Fields beyond 17 or otherwise unrecognised are stored as extension data.
                reader.AppendExtensionData(obj);
            }
        }
        // Reached only when the stream held no fields; a new registered MachineUser is returned.
        if (obj == null) {
            obj = new lorlania.MachineUser();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Serializes MafiaBuyRequest, whose single known member, shopid, is a 32-bit int. A zero
    /// shopid writes nothing, leaving only any extension data.
    /// </summary>
    private static void Write(lorlania.MafiaBuyRequest obj, ProtoBuf.ProtoWriter writer)
    {
        // Subclass instances are rejected, as in the other Write methods.
        if (obj.GetType() != typeof(lorlania.MafiaBuyRequest)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.MafiaBuyRequest), obj.GetType());
        }
        int shopid = obj.shopid;
        if (shopid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A negative shopid such as -1 is sign-extended by WriteInt32 and takes ten bytes on
            // the wire; a positive one such as 5 takes one byte after the header.
            ProtoBuf.ProtoWriter.WriteInt32(shopid, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Inverse of the Write above. Field 1 is read with ReadInt32 to match the int member; any
    /// other field number becomes extension data.
    /// </summary>
    private static lorlania.MafiaBuyRequest Read(lorlania.MafiaBuyRequest obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (obj == null) {
                    obj = new lorlania.MafiaBuyRequest();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                int shopid = reader.ReadInt32();
                // Assigned unconditionally, so an explicit zero on the wire does overwrite a
                // previous shopid.
                obj.shopid = shopid;
            }
            else
            {
                if (obj == null) {
                    obj = new lorlania.MafiaBuyRequest();
                    ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // An empty message still yields a non-null, registered MafiaBuyRequest with its default
        // shopid.
        if (obj == null) {
            obj = new lorlania.MafiaBuyRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
