/*
 * Serializes and deserializes a group of request and response messages in the protobuf wire
 * format, with one hand-written Write and Read pair per message type, built on protobuf-net's
 * ProtoWriter and ProtoReader. Each Write emits the fields in ascending field-number order and
 * appends any stored extension data last. Each Read loops over field headers, creates the target
 * object only once the first field arrives, and routes unrecognised fields into extension data so
 * they survive a round trip. Nested messages are read and written inside StartSubItem/EndSubItem
 * brackets by calling the matching overload for the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the reader's current message. Field 1
    /// holds roleid and field 2 holds chipcount. A field that repeats overwrites the earlier value,
    /// so the last occurrence wins.
    /// </summary>
    private static lorlania.CreatePartnerRequest Read(lorlania.CreatePartnerRequest obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing length-limited
        // sub-item, so this loop consumes exactly one message body.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The object is created lazily on the first field. NoteObject registers it
                    // with the reader so protobuf-net's reference tracking can see it. Every case
                    // repeats this guard because any field may be the first one in the stream.
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerRequest)new lorlania.CreatePartnerRequest(), source);
                    // Reads a varint as a 32-bit int. For example, the bytes 0x10 0x07 arrive as
                    // header 0x10 (field 2, wire type 0) and set chipcount to 7.
                    obj.roleid = (int)source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerRequest)new lorlania.CreatePartnerRequest(), source);
                    obj.chipcount = (int)source.ReadInt32();
                    continue;
                }
            }
            // Reached only when no case matched and continued, which means the field number is
            // unknown. The raw field is kept as extension data instead of being dropped, so a
            // later Write can re-emit it.
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerRequest)new lorlania.CreatePartnerRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        // An empty body (no fields at all) still yields a fresh instance, so callers never receive
        // null from this method.
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerRequest)new lorlania.CreatePartnerRequest(), source);
        return obj;
    }

    /// <summary>
    /// Emits isCreate as field 1, userPartner as nested field 2, and each backpacks entry as its
    /// own field 3. Ints equal to 0 and null references are skipped entirely.
    /// </summary>
    private static void Write(lorlania.CreatePartnerResponse obj, ProtoWriter dest)
    {
        // Only the exact declared type is accepted. A subclass instance makes
        // ThrowUnexpectedSubtype throw, because this writer knows nothing about extra members a
        // subtype might carry.
        if (obj.GetType() != typeof(lorlania.CreatePartnerResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.CreatePartnerResponse), obj.GetType());
        int num1 = (int)obj.isCreate;
        // Zero is omitted from the output. A reader that sees no field 1 leaves isCreate at
        // whatever the constructor set. A value of 1 is written as 0x08 0x01.
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        lorlania.UserPartner userPartner = obj.userPartner;
        if (userPartner != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so it is written
            // length-prefixed under field 2. The token must be passed back to EndSubItem in the
            // same order the brackets were opened.
            SubItemToken token = ProtoWriter.StartSubItem((object)userPartner, dest);
            Write(userPartner , dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<lorlania.Backpack> backpacks = obj.backpacks;
        if (backpacks != null)
        {
            // The repeated field is not packed: each element gets its own field-3 header. A null
            // list and an empty list both produce no bytes.
            foreach (lorlania.Backpack obj1 in backpacks)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data captured by an earlier Read is appended after the known fields, so
        // unknown fields pass through unchanged.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads a CreatePartnerResponse. Field 1 overwrites isCreate, field 2 merges into userPartner,
    /// and field 3 adds backpack entries.
    /// </summary>
    private static lorlania.CreatePartnerResponse Read(lorlania.CreatePartnerResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerResponse)new lorlania.CreatePartnerResponse(), source);
                    obj.isCreate = (int)source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerResponse)new lorlania.CreatePartnerResponse(), source);
                    // StartSubItem limits the reader to the nested message's length, so the inner
                    // Read's loop stops at its end. EndSubItem then restores the outer limit.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    lorlania.UserPartner partner;
                    // The current userPartner is passed in so that repeated occurrences of field 2
                    // merge into one object, as protobuf requires for embedded messages.
                    lorlania.UserPartner obj1 = Read(partner = obj.userPartner, source);
                    ProtoReader.EndSubItem(token, source);
                    // The merged result is stored only when non-null, so an existing userPartner
                    // is never cleared by this step.
                    if (obj1 != null) obj.userPartner = obj1;
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerResponse)new lorlania.CreatePartnerResponse(), source);
                    // Entries are added to the existing backpacks list when there is one.
                    // Otherwise they go to a newly created list.
                    List<lorlania.Backpack> backpackList = obj.backpacks ?? new List<lorlania.Backpack>();
                    // The field number is captured so that TryReadFieldHeader consumes the next
                    // header only when it is the same field 3. This lets consecutive entries be
                    // read in one pass, while any other field falls back to the outer loop.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<lorlania.Backpack> backpacks = backpackList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Null is passed so that each element is a fresh Backpack rather than a
                        // merge into a previous entry.
                        lorlania.Backpack backpack = Read((lorlania.Backpack)null, source);
                        ProtoReader.EndSubItem(token, source);
                        backpacks.Add(backpack);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerResponse)new lorlania.CreatePartnerResponse(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreatePartnerResponse)new lorlania.CreatePartnerResponse(), source);
        return obj;
    }

    /// <summary>
    /// Writes headid as field 1 and name as field 2. Both are skipped when they hold their empty
    /// value (0, or null/empty string).
    /// </summary>
    private static void Write(lorlania.CreateRoleRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.CreateRoleRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.CreateRoleRequest), obj.GetType());
        int num1 = (int)obj.headid;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        string str;
        // Null and empty names are both left out. A reader therefore cannot tell them apart, and
        // it leaves name as the constructor set it.
        if(null != (str = obj.name) && str != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    private static lorlania.CreateRoleRequest Read(lorlania.CreateRoleRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreateRoleRequest)new lorlania.CreateRoleRequest(), source);
                    obj.headid = (int)source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreateRoleRequest)new lorlania.CreateRoleRequest(), source);
                    // ReadString reads a length-delimited UTF-8 value. The null guard keeps any
                    // existing name when no string is produced.
                    string str = source.ReadString();
                    if (str != null) obj.name = str;
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreateRoleRequest)new lorlania.CreateRoleRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.CreateRoleRequest)new lorlania.CreateRoleRequest(), source);
        return obj;
    }

    /// <summary>
    /// Single-field message: ufid goes out as varint field 1 unless it is zero, followed by any
    /// extension data.
    /// </summary>
    private static void Write(lorlania.DeleteFriendApplyRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.DeleteFriendApplyRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.DeleteFriendApplyRequest), obj.GetType());
        int num1 = (int)obj.ufid;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads ufid from field 1, keeping every other field as extension data. With no fields
    /// present, a default instance is returned.
    /// </summary>
    private static lorlania.DeleteFriendApplyRequest Read(lorlania.DeleteFriendApplyRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeleteFriendApplyRequest)new lorlania.DeleteFriendApplyRequest(), source);
                    obj.ufid = (int)source.ReadInt32();
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeleteFriendApplyRequest)new lorlania.DeleteFriendApplyRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeleteFriendApplyRequest)new lorlania.DeleteFriendApplyRequest(), source);
        return obj;
    }

    /// <summary>
    /// Writes mid as varint field 1 when non-zero. A value of 12 becomes 0x08 0x0C.
    /// </summary>
    private static void Write(lorlania.DelMailRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.DelMailRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.DelMailRequest), obj.GetType());
        int num1 = (int)obj.mid;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads mid from field 1. Unknown fields go to extension data, and an empty body still returns
    /// an instance.
    /// </summary>
    private static lorlania.DelMailRequest Read(lorlania.DelMailRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DelMailRequest)new lorlania.DelMailRequest(), source);
                    obj.mid = (int)source.ReadInt32();
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DelMailRequest)new lorlania.DelMailRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DelMailRequest)new lorlania.DelMailRequest(), source);
        return obj;
    }

    /// <summary>
    /// Writes bmpid as field 1 and each pids entry as a separate varint field 2, in list order.
    /// Packed encoding is not used here, although Read accepts it.
    /// </summary>
    private static void Write(lorlania.DepartBaseMapPveRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.DepartBaseMapPveRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.DepartBaseMapPveRequest), obj.GetType());
        int num1 = (int)obj.bmpid;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        List<int> pids = obj.pids;
        if (pids != null)
        {
            foreach (int num2 in pids)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads bmpid and the pids values. Both the unpacked and the packed layout of field 2 are
    /// accepted.
    /// </summary>
    private static lorlania.DepartBaseMapPveRequest Read(lorlania.DepartBaseMapPveRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveRequest)new lorlania.DepartBaseMapPveRequest(), source);
                    obj.bmpid = (int)source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveRequest)new lorlania.DepartBaseMapPveRequest(), source);
                    List<int> pids = obj.pids ?? new List<int>();
                    // A wire type other than String means one unpacked varint per header. The loop
                    // keeps reading while the following header is still field 2. For example, 0x10
                    // 0x03 0x10 0x04 adds 3 and then 4.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            pids.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    // Length-delimited field 2 is a packed block: a single length prefix followed
                    // by back-to-back varints. For example, 0x12 0x02 0x03 0x04 adds 3 and 4.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // HasSubValue reports whether unread bytes remain inside the packed block.
                    // This ends the loop at the block's length without needing a count.
                    while (ProtoReader.HasSubValue(WireType.Variant,source))
                        pids.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveRequest)new lorlania.DepartBaseMapPveRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveRequest)new lorlania.DepartBaseMapPveRequest(), source);
        return obj;
    }

    /// <summary>
    /// Writes the six fields in order: backpacks (1), user (2), userCurrency (3), rewardInfos (4),
    /// userPartner list (5) and record (6). Null lists and null nested messages are omitted.
    /// </summary>
    private static void Write(lorlania.DepartBaseMapPveResponse obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.DepartBaseMapPveResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.DepartBaseMapPveResponse), obj.GetType());
        List<lorlania.Backpack> backpacks = obj.backpacks;
        if (backpacks != null)
        {
            foreach (lorlania.Backpack obj1 in backpacks)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        lorlania.User user = obj.user;
        if (user != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)user, dest);
            Write(user, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        lorlania.UserCurrency userCurrency = obj.userCurrency;
        if (userCurrency != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)userCurrency, dest);
            Write(userCurrency, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<string> rewardInfos = obj.rewardInfos;
        if (rewardInfos != null)
        {
            // Each reward string is written under its own field-4 header. Unlike the single-string
            // field in CreateRoleRequest, no entries are skipped here.
            foreach (string str in rewardInfos)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
        }
        List<lorlania.UserPartner> userPartner = obj.userPartner;
        if (userPartner != null)
        {
            foreach (lorlania.UserPartner obj1 in userPartner)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem((object)obj1, dest);
                Write(obj1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // The @ prefix escapes record, which C# treats as a keyword, so the member name can be
        // used as it stands.
        lorlania.UserChapterRecord record = obj.@record;
        if (record != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)record, dest);
            Write(record, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads the response. Fields 1, 4 and 5 add entries, while fields 2, 3 and 6 merge into the
    /// nested message already present on obj.
    /// </summary>
    private static lorlania.DepartBaseMapPveResponse Read(lorlania.DepartBaseMapPveResponse obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    List<lorlania.Backpack> backpackList = obj.backpacks ?? new List<lorlania.Backpack>();
                    int fieldNumber1 = source.FieldNumber;
                    do
                    {
                        List<lorlania.Backpack> backpacks = backpackList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        lorlania.Backpack backpack = Read((lorlania.Backpack)null, source);
                        ProtoReader.EndSubItem(token, source);
                        backpacks.Add(backpack);
                    }
                    while (source.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    lorlania.User user1;
                    // Passing the existing user merges a repeated field 2 into the same object,
                    // instead of replacing it with a partial one.
                    lorlania.User obj1 = Read(user1 = obj.user, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (obj1 != null) obj.user = obj1;
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    lorlania.UserCurrency userCurrency1;
                    lorlania.UserCurrency userCurrency2 = Read(userCurrency1 = obj.userCurrency, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (userCurrency2 != null) obj.userCurrency = userCurrency2;
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    // String entries are added to the existing rewardInfos list when there is one,
                    // otherwise to a new list. Entries keep their wire order.
                    List<string> stringList = obj.rewardInfos ?? new List<string>();
                    int fieldNumber1 = source.FieldNumber;
                    do
                    {
                        stringList.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    List<lorlania.UserPartner> userPartnerList = obj.userPartner ?? new List<lorlania.UserPartner>();
                    int fieldNumber1 = source.FieldNumber;
                    do
                    {
                        List<lorlania.UserPartner> userPartners = userPartnerList;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each partner starts from null so that entries stay separate objects.
                        lorlania.UserPartner userPartner = Read((lorlania.UserPartner)null, source);
                        ProtoReader.EndSubItem(token, source);
                        userPartners.Add(userPartner);
                    }
                    while (source.TryReadFieldHeader(fieldNumber1));
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    lorlania.UserChapterRecord record1;
                    // Merges field 6 into the current record, keeping it whenever the nested Read
                    // returns null.
                    lorlania.UserChapterRecord record2 = Read(record1 = obj.@record, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (record2 != null) obj.@record = record2;
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DepartBaseMapPveResponse)new lorlania.DepartBaseMapPveResponse(), source);
        return obj;
    }

    /// <summary>
    /// Writes eight fields. The scalars fight, type, heavy, curHeavy and isDeploy are skipped at
    /// zero. The lists armsinfos, partsinfos and bpids write one header per element.
    /// </summary>
    private static void Write(lorlania.DeployRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.DeployRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.DeployRequest), obj.GetType());
        int num1 = (int)obj.fight;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        List<string> armsinfos = obj.armsinfos;
        if (armsinfos != null)
        {
            foreach (string str in armsinfos)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
        }
        List<string> partsinfos = obj.partsinfos;
        if (partsinfos != null)
        {
            foreach (string str in partsinfos)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
            }
        }
        int type = (int)obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(type, dest);
        }
        List<int> bpids = obj.bpids;
        if (bpids != null)
        {
            // bpids is written unpacked: each int gets a field-5 varint header, for example 0x28
            // 0x09 for the value 9.
            foreach (int num2 in bpids)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
        }
        int heavy = (int)obj.heavy;
        if (heavy != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(heavy, dest);
        }
        int curHeavy = (int)obj.curHeavy;
        if (curHeavy != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(curHeavy, dest);
        }
        int isDeploy = (int)obj.isDeploy;
        if (isDeploy != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(isDeploy, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads every DeployRequest field. Later occurrences of a scalar field overwrite earlier ones,
    /// and the list fields add entries in wire order.
    /// </summary>
    private static lorlania.DeployRequest Read(lorlania.DeployRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    obj.fight = (int)source.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    // armsinfos and partsinfos are read the same way. Each keeps adding strings
                    // while the following header has the same field number.
                    List<string> stringList = obj.armsinfos ?? new List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        stringList.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 3:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    List<string> stringList = obj.partsinfos ?? new List<string>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        stringList.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 4:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    obj.type = (int)source.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    List<int> bpids = obj.bpids ?? new List<int>();
                    // Same dual decoding as pids: the unpacked form uses one header per value,
                    // while the packed form uses a length-prefixed run of varints under a single
                    // field-5 header.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            bpids.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source))
                        bpids.Add(source.ReadInt32());
                    ProtoReader.EndSubItem(token, source);
                    continue;
                }
                case 6:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    obj.heavy = (int)source.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    obj.curHeavy = (int)source.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
                    obj.isDeploy = (int)source.ReadInt32();
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.DeployRequest)new lorlania.DeployRequest(), source);
        return obj;
    }

    /// <summary>
    /// Writes the single nested aliancePosition as length-prefixed field 1 when present. An object
    /// with no position and no extension data produces no bytes.
    /// </summary>
    private static void Write(lorlania.EmbattleAliancePositionRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(lorlania.EmbattleAliancePositionRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.EmbattleAliancePositionRequest), obj.GetType());
        lorlania.AliancePosition aliancePosition = obj.aliancePosition;
        if (aliancePosition != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object)aliancePosition, dest);
            Write(aliancePosition, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested AliancePosition and keeps every other field as extension data.
    /// </summary>
    private static lorlania.EmbattleAliancePositionRequest Read(lorlania.EmbattleAliancePositionRequest obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null) ProtoReader.NoteObject(obj = (lorlania.EmbattleAliancePositionRequest)new lorlania.EmbattleAliancePositionRequest(), source);
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    lorlania.AliancePosition aliancePosition1;
                    // The current aliancePosition is handed to the nested Read, so several field-1
                    // occurrences combine into one object.
                    lorlania.AliancePosition aliancePosition2 = Read(aliancePosition1 = obj.aliancePosition, source);
                    ProtoReader.EndSubItem(token, source);
                    if (aliancePosition2 != null) obj.aliancePosition = aliancePosition2;
                    continue;
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = (lorlania.EmbattleAliancePositionRequest)new lorlania.EmbattleAliancePositionRequest(), source);
            source.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = (lorlania.EmbattleAliancePositionRequest)new lorlania.EmbattleAliancePositionRequest(), source);
        return obj;
    }
}
