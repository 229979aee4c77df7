/*
 * Converts several message types to and from the protocol buffers wire format through
 * protobuf-net's low-level ProtoReader and ProtoWriter, as overloads on a TypeModel subclass. Each
 * Write first rejects subclasses, then emits every field that differs from its default under a
 * fixed field number, and ends with any extension data kept from an earlier read. Each Read loops
 * over field headers until the reader reports none, creating the target object when the first
 * field arrives, and keeps fields it does not recognise as extension data. Repeated fields are
 * read in a loop that keeps taking consecutive headers with the same number. Nested messages are
 * framed as length-delimited sub-items and handed to the Read or Write overload for their own
 * type, so overloads call one another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using lorlania;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// A null instance is built on demand, so callers can pass null to get a fresh object or pass
    /// an existing one to merge into it. ufid is read with a SignedVariant hint, so its zigzag
    /// encoding must match the writer: -1 travels as 1 and 1 travels as 2.
    /// </summary>
    private static SubmitUserFriendApplyRequest Read(SubmitUserFriendApplyRequest instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which
        // ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Every case repeats the lazy construction, because whichever field arrives first
                // must find an object to write into.
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new SubmitUserFriendApplyRequest(), source); }
                        // The hint has to come before ReadInt32, or the zigzag value would be
                        // taken as a plain varint and, for example, 1 would be read as 1 instead
                        // of -1.
                        source.Hint(WireType.SignedVariant); instance.ufid = source.ReadInt32();
                        continue;
                // Unknown field numbers are not dropped. They are stored on the instance so that a
                // later Write can send them again through AppendExtensionData.
                default: if (instance==null) { ProtoReader.NoteObject(instance = new SubmitUserFriendApplyRequest(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        // With an empty input the loop never runs, so this line still returns a default object
        // rather than null.
        if (instance==null) { ProtoReader.NoteObject(instance = new SubmitUserFriendApplyRequest(), source); }
        return instance;
    }

    /// <summary>
    /// Every scalar or string field is skipped when it is 0, null or empty, so such values produce
    /// no bytes at all. After a read they are left at whatever value the object already had.
    /// </summary>
    private static void Write(Task instance, ProtoWriter dest)
    {
        // Only the exact Task type is written. A subclass could carry fields this method does not
        // know about, so ThrowUnexpectedSubtype raises an error instead of silently dropping them.
        if (((object)instance).GetType() != typeof(Task)) { ThrowUnexpectedSubtype(typeof(Task), ((object)instance).GetType()); }
        int num;
        // The value is assigned and tested in the same condition, so the property is read only
        // once per field.
        if ((num = instance.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.type) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        string str;
        // Strings go out length-delimited (WireType.String). An empty string is treated like null
        // and omitted, so a round trip cannot tell "" apart from an unset field.
        if ((str = instance.name)!=null && str != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        if ((str = instance.message)!=null && str != "") { ProtoWriter.WriteFieldHeader(4, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        if ((str = instance.icon)!=null && str != "") { ProtoWriter.WriteFieldHeader(5, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        if ((num = instance.count) != 0) { ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.number) != 0) { ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((str = instance.reward)!=null && str != "") { ProtoWriter.WriteFieldHeader(8, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        // state is the only Task field using SignedVariant (zigzag). Its Read case must keep the
        // matching hint, or negative values such as -2, which is sent as 3, would come back wrong.
        if ((num = instance.state) != 0) { ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, dest); ProtoWriter.WriteInt32(num, dest); }
        // Unknown fields captured by an earlier Read are written last, after the known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field numbers 1 to 9 mirror the Write overload above. Int fields 1, 2, 6 and 7 are plain
    /// varints, so a negative value there takes ten bytes on the wire.
    /// </summary>
    private static Task Read(Task instance, ProtoReader source)
    {
        int fieldNumber;
        string str;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        // No Hint is given here, so the plain varint decoding matches the
                        // WireType.Variant used by Write.
                        instance.id = source.ReadInt32();
                        continue;
                case 2: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        instance.type = source.ReadInt32();
                        continue;
                case 3: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        // The property is assigned only when ReadString returns a non-null value,
                        // so a null from the reader leaves the current value unchanged.
                        if ((str = source.ReadString()) != null) { instance.name = str; }
                        continue;
                case 4: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        if ((str = source.ReadString()) != null) { instance.message = str; }
                        continue;
                case 5: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        if ((str = source.ReadString()) != null) { instance.icon = str; }
                        continue;
                case 6: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        instance.count = source.ReadInt32();
                        continue;
                case 7: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        instance.number = source.ReadInt32();
                        continue;
                case 8: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        if ((str = source.ReadString()) != null) { instance.reward = str; }
                        continue;
                case 9: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        // This is the matching decode for the SignedVariant header written for
                        // state.
                        source.Hint(WireType.SignedVariant); instance.state = source.ReadInt32();
                        continue;
                // An unrecognised number, for example a field 10 added by a newer sender, lands
                // here and is kept as extension data.
                default: if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new Task(), source); }
        return instance;
    }

    /// <summary>
    /// TaskBox is written as three fields: id (1), number (2) and reward (3). Each is skipped at
    /// its default.
    /// </summary>
    private static void Write(TaskBox instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(TaskBox)) { ThrowUnexpectedSubtype(typeof(TaskBox), ((object)instance).GetType()); }
        int num;
        // number 0 is not written, so a reader sees 0 only through the default value of a freshly
        // created object.
        if ((num = instance.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.number) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        string str;
        if ((str = instance.reward)!=null && str != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(str, dest); }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields read here are the same three that the TaskBox Write emits. Any other number is kept
    /// as extension data.
    /// </summary>
    private static TaskBox Read(TaskBox instance, ProtoReader source)
    {
        int fieldNumber;
        string str;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBox(), source); }
                        instance.id = source.ReadInt32();
                        continue;
                case 2: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBox(), source); }
                        instance.number = source.ReadInt32();
                        continue;
                case 3: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBox(), source); }
                        if ((str = source.ReadString()) != null) { instance.reward = str; }
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBox(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new TaskBox(), source); }
        return instance;
    }

    /// <summary>
    /// All three ints use plain varints, so negative ids would cost ten bytes each.
    /// </summary>
    private static void Write(TaskBoxRecord instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(TaskBoxRecord)) { ThrowUnexpectedSubtype(typeof(TaskBoxRecord), ((object)instance).GetType()); }
        int num;
        if ((num = instance.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.uid) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.atboxid) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The cases map one to one onto Write's field numbers 1 to 3. The field order in the stream
    /// does not matter, because each case only sets its own property.
    /// </summary>
    private static TaskBoxRecord Read(TaskBoxRecord instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBoxRecord(), source); }
                        instance.id = source.ReadInt32();
                        continue;
                case 2: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBoxRecord(), source); }
                        instance.uid = source.ReadInt32();
                        continue;
                case 3: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBoxRecord(), source); }
                        instance.atboxid = source.ReadInt32();
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new TaskBoxRecord(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new TaskBoxRecord(), source); }
        return instance;
    }

    /// <summary>
    /// Fields 1 to 5 are plain varints. Only tid (6) uses the zigzag SignedVariant encoding.
    /// </summary>
    private static void Write(TaskUser instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(TaskUser)) { ThrowUnexpectedSubtype(typeof(TaskUser), ((object)instance).GetType()); }
        int num;
        if ((num = instance.id) != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.uid) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.type) != 0) { ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.count) != 0) { ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        if ((num = instance.isreceive) != 0) { ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        // tid is the only TaskUser field whose wire type differs from the others, and Read's case
        // 6 depends on this choice.
        if ((num = instance.tid) != 0) { ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest); ProtoWriter.WriteInt32(num, dest); }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the TaskUser Write overload. A later duplicate of a scalar field overwrites the
    /// earlier value, so the last occurrence wins.
    /// </summary>
    private static TaskUser Read(TaskUser instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        instance.id = source.ReadInt32();
                        continue;
                case 2: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        instance.uid = source.ReadInt32();
                        continue;
                case 3: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        instance.type = source.ReadInt32();
                        continue;
                case 4: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        instance.count = source.ReadInt32();
                        continue;
                case 5: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        instance.isreceive = source.ReadInt32();
                        continue;
                case 6: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        // The SignedVariant hint pairs with the header written for tid. Without
                        // it, a sent value of 3 would decode as 3 instead of -2.
                        source.Hint(WireType.SignedVariant); instance.tid = source.ReadInt32();
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new TaskUser(), source); }
        return instance;
    }

    /// <summary>
    /// resources is a repeated string field. Each element gets its own header with number 1 rather
    /// than a packed block.
    /// </summary>
    private static void Write(UnlockShelterPartsRequest instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UnlockShelterPartsRequest)) { ThrowUnexpectedSubtype(typeof(UnlockShelterPartsRequest), ((object)instance).GetType()); }
        List<string> val;
        // A null list writes nothing. A list of n strings writes n separate field-1 entries in
        // list order.
        if ((val = instance.resources) != null) {foreach (string idx in val) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(idx, dest); }}
        int num;
        if ((num = instance.type) != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(num, dest); }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 is read in a batch that takes as many consecutive field-1 entries as follow, and
    /// field 2 is a plain varint.
    /// </summary>
    private static UnlockShelterPartsRequest Read(UnlockShelterPartsRequest instance, ProtoReader source)
    {
        int num, fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsRequest(), source); }
                        List<string> val;
                        // val is the existing resources list when there is one, or a new list
                        // otherwise.
                        if ((val = instance.resources) == null) { val = new List<string>(); }
                        // The first element's header was already consumed by ReadFieldHeader.
                        // TryReadFieldHeader(num) consumes the next header only when it carries
                        // the same number, so a stream of three strings under field 1 runs three
                        // iterations. A different number stops the batch and is handled by the
                        // outer loop.
                        num = source.FieldNumber; do { val.Add(source.ReadString()); } while (source.TryReadFieldHeader(num));
                        continue;
                case 2: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsRequest(), source); }
                        instance.type = source.ReadInt32();
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsRequest(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsRequest(), source); }
        return instance;
    }

    /// <summary>
    /// Each UserShelterTime is written as its own length-delimited field 1. StartSubItem and
    /// EndSubItem wrap the nested Write so the element gets a length prefix.
    /// </summary>
    private static void Write(UnlockShelterPartsResponse instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UnlockShelterPartsResponse)) { ThrowUnexpectedSubtype(typeof(UnlockShelterPartsResponse), ((object)instance).GetType()); }
        List<UserShelterTime> val;
        if ((val = instance.userShelterTime) != null) { SubItemToken token;
        // Write(idx, dest) resolves to the UserShelterTime overload. The token must be passed to
        // EndSubItem before the next element starts, or the framing of later entries would be
        // wrong.
        foreach (UserShelterTime idx in val) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); token = ProtoWriter.StartSubItem(idx, dest); Write(idx, dest); ProtoWriter.EndSubItem(token, dest); }}
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The response holds only a repeated nested list. Every other field number goes to extension
    /// data.
    /// </summary>
    private static UnlockShelterPartsResponse Read(UnlockShelterPartsResponse instance, ProtoReader source)
    {
        int num, fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsResponse(), source); }
                        List<UserShelterTime> val;
                        if ((val = instance.userShelterTime) == null) { val = new List<UserShelterTime>(); }
                        SubItemToken token;
                        // StartSubItem bounds the reader to one element's length, so the nested
                        // Read's header loop stops at that element's end. Passing null makes that
                        // Read create a new UserShelterTime for each entry, and EndSubItem checks
                        // that the element was fully consumed before the next header is tried.
                        num = source.FieldNumber; do { token = ProtoReader.StartSubItem(source); UserShelterTime item = Read((UserShelterTime)null, source); ProtoReader.EndSubItem(token, source); val.Add(item); } while (source.TryReadFieldHeader(num));
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsResponse(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterPartsResponse(), source); }
        return instance;
    }

    /// <summary>
    /// Same repeated-string layout as UnlockShelterPartsRequest's field 1, but without the type
    /// field.
    /// </summary>
    private static void Write(UnlockShelterRequest instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UnlockShelterRequest)) { ThrowUnexpectedSubtype(typeof(UnlockShelterRequest), ((object)instance).GetType()); }
        List<string> val;
        if ((val = instance.resources) != null) {foreach (string idx in val) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); ProtoWriter.WriteString(idx, dest); }}
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 as consecutive string entries. Nothing else is recognised, so any other field
    /// becomes extension data.
    /// </summary>
    private static UnlockShelterRequest Read(UnlockShelterRequest instance, ProtoReader source)
    {
        int num, fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterRequest(), source); }
                        List<string> val;
                        if ((val = instance.resources) == null) { val = new List<string>(); }
                        // The loop keeps taking strings while the next header is field 1. Entries
                        // split by another field are picked up in a later pass through this same
                        // case.
                        num = source.FieldNumber; do { val.Add(source.ReadString()); } while (source.TryReadFieldHeader(num));
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterRequest(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterRequest(), source); }
        return instance;
    }

    /// <summary>
    /// Identical framing to UnlockShelterPartsResponse: each list element is a length-delimited
    /// field 1 written by the UserShelterTime overload.
    /// </summary>
    private static void Write(UnlockShelterResponse instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UnlockShelterResponse)) { ThrowUnexpectedSubtype(typeof(UnlockShelterResponse), ((object)instance).GetType()); }
        List<UserShelterTime> val;
        if ((val = instance.userShelterTime) != null) { SubItemToken token;
        foreach (UserShelterTime idx in val) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); token = ProtoWriter.StartSubItem(idx, dest); Write(idx, dest); ProtoWriter.EndSubItem(token, dest); }}
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated UserShelterTime entries from field 1 in the same way as
    /// UnlockShelterPartsResponse.
    /// </summary>
    private static UnlockShelterResponse Read(UnlockShelterResponse instance, ProtoReader source)
    {
        int num, fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterResponse(), source); }
                        List<UserShelterTime> val;
                        if ((val = instance.userShelterTime) == null) { val = new List<UserShelterTime>(); }
                        SubItemToken token;
                        // A fresh element is built for each entry, because null is passed as the
                        // instance. Sub-item start and end must stay paired around every element
                        // read.
                        num = source.FieldNumber; do { token = ProtoReader.StartSubItem(source); UserShelterTime item = Read((UserShelterTime)null, source); ProtoReader.EndSubItem(token, source); val.Add(item); } while (source.TryReadFieldHeader(num));
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterResponse(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new UnlockShelterResponse(), source); }
        return instance;
    }

    /// <summary>
    /// achievementUsers are written one length-delimited field-1 entry per element, each encoded by
    /// the AchievementUser Write overload.
    /// </summary>
    private static void Write(UpdateAchievementUserRequest instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UpdateAchievementUserRequest)) { ThrowUnexpectedSubtype(typeof(UpdateAchievementUserRequest), ((object)instance).GetType()); }
        List<AchievementUser> val;
        if ((val = instance.achievementUsers) != null) { SubItemToken token;
        // Header, StartSubItem, nested Write and EndSubItem must stay in this order for each
        // element. The length prefix comes from the token.
        foreach (AchievementUser idx in val) { ProtoWriter.WriteFieldHeader(1, WireType.String, dest); token = ProtoWriter.StartSubItem(idx, dest); Write(idx, dest); ProtoWriter.EndSubItem(token, dest); }}
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads repeated AchievementUser sub-messages from field 1. Each entry's bytes are decoded by
    /// the AchievementUser Read overload inside its own sub-item bounds.
    /// </summary>
    private static UpdateAchievementUserRequest Read(UpdateAchievementUserRequest instance, ProtoReader source)
    {
        int num, fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1: if (instance==null) { ProtoReader.NoteObject(instance = new UpdateAchievementUserRequest(), source); }
                        List<AchievementUser> val;
                        if ((val = instance.achievementUsers) == null) { val = new List<AchievementUser>(); }
                        SubItemToken token;
                        // Consecutive field-1 entries are taken in one do/while pass, and each
                        // nested Read starts from null, so earlier elements are never reused.
                        num = source.FieldNumber; do { token = ProtoReader.StartSubItem(source); AchievementUser item = Read((AchievementUser)null, source); ProtoReader.EndSubItem(token, source); val.Add(item); } while (source.TryReadFieldHeader(num));
                        continue;
                default: if (instance==null) { ProtoReader.NoteObject(instance = new UpdateAchievementUserRequest(), source); }
                        source.AppendExtensionData(instance);
                        continue;
            }
        }
        if (instance==null) { ProtoReader.NoteObject(instance = new UpdateAchievementUserRequest(), source); }
        return instance;
    }

    /// <summary>
    /// A single optional nested Aliance is sent as field 1. When aliance is null, no field is
    /// written at all.
    /// </summary>
    private static void Write(UpdateAlianceRequest instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(UpdateAlianceRequest)) { ThrowUnexpectedSubtype(typeof(UpdateAlianceRequest), ((object)instance).GetType()); }
        Aliance val;
        // Unlike the lists above, there is exactly one sub-item here, framed with its own length
        // prefix and encoded by the Aliance Write overload.
        if ((val = instance.aliance) != null) { SubItemToken token; ProtoWriter.WriteFieldHeader(1, WireType.String, dest); token = ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoWriter.EndSubItem(token, dest); }
        // Extension data is appended after the nested message, matching the order used by every
        // other Write in this class.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
