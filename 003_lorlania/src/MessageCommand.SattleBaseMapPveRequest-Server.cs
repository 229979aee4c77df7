/*
 * Encodes and decodes several lorlania message types in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Read overload loops over field headers until
 * none remain. It creates its target only when the first field arrives or at the end, and it keeps
 * unknown field numbers as extension data. Nested messages and list elements are passed to the
 * Read or Write overload for their static type on this partial class, between a
 * StartSubItem/EndSubItem pair. Each Write overload rejects subclasses, writes fields in ascending
 * number order, skips unset values, and finishes by appending any stored extension data.
 */
using lorlania;
using ProtoBuf;
using ProtoBuf.Meta;
using global::System;
using global::System.Collections.Generic;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Decodes a request into obj, or into a new instance when obj is null. Fields already present
    /// in obj are overwritten or appended to rather than cleared first. Fields 1 and 2 are scalars,
    /// fields 3 and 4 are nested records, and fields 5 to 7 are repeated values.
    /// </summary>
    private static lorlania.SattleBaseMapPveRequest Read(lorlania.SattleBaseMapPveRequest obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation, so the instance exists before any
                    // value is stored. NoteObject registers it with the reader, which protobuf-net
                    // uses for object tracking.
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    int val1 = source.ReadInt32();
                    obj.bmpid = val1;
                    break;
                case 2:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    int val2 = source.ReadInt32();
                    obj.result = val2;
                    break;
                case 3:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    // The current record is passed in so the nested read merges into it. When the
                    // property is null, the nested Read builds a new record.
                    lorlania.BaseMapPveRecord initialValue1 = obj.baseMapPveRecord;
                    // StartSubItem limits reading to the nested message's length prefix. The
                    // matching EndSubItem must run before the next header is read, or the reader
                    // loses its position in the outer stream.
                    SubItemToken subToken1 = ProtoReader.StartSubItem(source);
                    var result1 = Read(initialValue1, source);
                    ProtoReader.EndSubItem(subToken1, source);
                    lorlania.BaseMapPveRecord val3 = result1;
                    // Assigns only a non-null result, so an existing record is kept rather than
                    // cleared.
                    if (val3 != null) obj.baseMapPveRecord = val3;
                    break;
                case 4:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    // Same merge-into-existing handling as field 3, applied to the second record.
                    lorlania.BaseMapPveRecord initialValue2 = obj.nextbmpRecord;
                    SubItemToken subToken2 = ProtoReader.StartSubItem(source);
                    var result2 = Read(initialValue2, source);
                    ProtoReader.EndSubItem(subToken2, source);
                    lorlania.BaseMapPveRecord val4 = result2;
                    if (val4 != null) obj.nextbmpRecord = val4;
                    break;
                case 5:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    var values1 = obj.uids;
                    if (values1 == null) { values1 = new global::System.Collections.Generic.List<int>(); }
                    // A non-String wire type means every integer carries its own field header
                    // (unpacked). String means one length-delimited block of varints (packed).
                    // Both encodings are accepted.
                    if(source.WireType != WireType.String)
                    {
                        int fieldNumber1 = source.FieldNumber;
                        // The first value belongs to the header already consumed.
                        // TryReadFieldHeader then consumes the next header only if it carries this
                        // same field number. For example, three consecutive field-5 entries 7, 8,
                        // 9 are all appended in this one pass.
                        do {
                            values1.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber1));
                        // Leaves the switch here so the packed branch below is skipped.
                        break;
                    }
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain inside the packed block. A block
                    // holding three varints therefore adds three items.
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        values1.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token1, source);
                    break;
                case 6:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    var values2 = obj.extendDrables;
                    // Strings are always length-delimited, so unlike the integer lists there is no
                    // packed branch to check.
                    if (values2 == null) { values2 = new global::System.Collections.Generic.List<string>(); }
                    {
                        int fieldNumber2 = source.FieldNumber;
                        do {
                            values2.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                    }
                    break;
                case 7:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    var values3 = obj.pids;
                    if (values3 == null) { values3 = new global::System.Collections.Generic.List<int>(); }
                    // Same packed/unpacked choice as field 5, applied to the pids list.
                    if(source.WireType != WireType.String)
                    {
                        int fieldNumber3 = source.FieldNumber;
                        do {
                            values3.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber3));
                        break;
                    }
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                        values3.Add(source.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token3, source);
                    break;
                default:
                    // An unrecognised field number is still stored on the object as extension
                    // data. A later Write of the same type can then emit it again through
                    // ProtoWriter.AppendExtensionData.
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        // A message with no fields still produces a fresh instance, so this method never returns
        // null.
        if (obj == null) { obj = new lorlania.SattleBaseMapPveRequest(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Encodes a response as five fields. Lists are written unpacked, one header per element, and a
    /// null list or null single message writes nothing.
    /// </summary>
    private static void Write(lorlania.SattleBaseMapPveResponse obj, ProtoWriter dest)
    {
        // Requires the exact type. An instance of a subclass is rejected through
        // ThrowUnexpectedSubtype, because only this type's fields would be written.
        if(((object)obj).GetType() != typeof(lorlania.SattleBaseMapPveResponse)) ThrowUnexpectedSubtype(typeof(lorlania.SattleBaseMapPveResponse), ((object)obj).GetType());
        var values1 = obj.backpacks;
        if (values1 != null) {
            foreach (lorlania.Backpack val1 in values1)
            {
                // Each backpack becomes its own field-1 entry, so a list of three writes three
                // headers.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested output so the writer can emit its
                // length prefix. The two calls must stay paired in this order.
                var token1 = ProtoWriter.StartSubItem(val1, dest);
                Write(val1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        lorlania.User val2 = obj.user;
        if (val2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            var token2 = ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        lorlania.UserCurrency val3 = obj.userCurrency;
        if (val3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            var token3 = ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoWriter.EndSubItem(token3, dest);
        }
        var values3 = obj.rewardInfos;
        if (values3 != null) {
            // Every string is written, including empty ones. The single-string fields in the
            // writers below do not do this.
            foreach (string val4 in values3)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val4, dest);
            }
        }
        var values4 = obj.userPartner;
        if (values4 != null) {
            foreach (lorlania.UserPartner val5 in values4)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                var token4 = ProtoWriter.StartSubItem(val5, dest);
                Write(val5, dest);
                ProtoWriter.EndSubItem(token4, dest);
            }
        }
        // Runs last, so unknown fields captured during an earlier Read follow all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a response. Single nested messages merge into existing values, while list fields
    /// append newly read elements.
    /// </summary>
    private static lorlania.SattleBaseMapPveResponse Read(lorlania.SattleBaseMapPveResponse obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    var values1 = obj.backpacks;
                    if (values1 == null) { values1 = new global::System.Collections.Generic.List<lorlania.Backpack>(); }
                    {
                        // The loop handles a run of consecutive field-1 entries in one go. A later
                        // non-adjacent field-1 entry re-enters this case and appends again.
                        int fieldNumber1 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<lorlania.Backpack> initialValue1 = values1;
                            SubItemToken subToken1 = ProtoReader.StartSubItem(source);
                            // Each list element is read into a new instance because null is
                            // passed. A single nested field, by contrast, would merge into the
                            // existing value.
                            var result1 = Read((lorlania.Backpack)null, source);
                            ProtoReader.EndSubItem(subToken1, source);
                            initialValue1.Add(result1);
                        }
                        while (source.TryReadFieldHeader(fieldNumber1));
                    }
                    break;
                case 2:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    // The existing user is handed to the nested read so it is merged in rather
                    // than replaced.
                    lorlania.User initialValue2 = obj.user;
                    SubItemToken subToken2 = ProtoReader.StartSubItem(source);
                    var result2 = Read(initialValue2, source);
                    ProtoReader.EndSubItem(subToken2, source);
                    lorlania.User val2 = result2;
                    if (val2 != null) obj.user = val2;
                    break;
                case 3:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    // Same merge handling as field 2, applied to the currency message.
                    lorlania.UserCurrency initialValue3 = obj.userCurrency;
                    SubItemToken subToken3 = ProtoReader.StartSubItem(source);
                    var result3 = Read(initialValue3, source);
                    ProtoReader.EndSubItem(subToken3, source);
                    lorlania.UserCurrency val3 = result3;
                    if (val3 != null) obj.userCurrency = val3;
                    break;
                case 4:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    var values3 = obj.rewardInfos;
                    if (values3 == null) { values3 = new global::System.Collections.Generic.List<string>(); }
                    {
                        // Consecutive field-4 strings are appended in one pass, as with the
                        // request's string list.
                        int fieldNumber2 = source.FieldNumber;
                        do {
                            values3.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(fieldNumber2));
                    }
                    break;
                case 5:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    var values4 = obj.userPartner;
                    if (values4 == null) { values4 = new global::System.Collections.Generic.List<lorlania.UserPartner>(); }
                    {
                        // UserPartner elements follow the same read-fresh-and-append pattern as
                        // the backpacks.
                        int fieldNumber3 = source.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<lorlania.UserPartner> initialValue4 = values4;
                            SubItemToken subToken4 = ProtoReader.StartSubItem(source);
                            var result4 = Read((lorlania.UserPartner)null, source);
                            ProtoReader.EndSubItem(subToken4, source);
                            initialValue4.Add(result4);
                        }
                        while (source.TryReadFieldHeader(fieldNumber3));
                    }
                    break;
                default:
                    if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
                    // Unknown fields are kept for re-emission by the matching Write overload.
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { obj = new lorlania.SattleBaseMapPveResponse(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes only fields that differ from their default. A message with an empty or null text and
    /// userid 0 emits nothing except extension data.
    /// </summary>
    private static void Write(lorlania.SendEmailRequest obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(lorlania.SendEmailRequest)) ThrowUnexpectedSubtype(typeof(lorlania.SendEmailRequest), ((object)obj).GetType());
        string val1 = obj.message;
        // The null-or-empty test means an empty string and a null string look the same on the
        // wire. After a read, both come back as the property's existing value.
        if (val1 != null && val1 != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        int val2 = obj.userid;
        if (val2!= 0) {
            // Variant is a plain varint, so a negative userid takes the full ten-byte encoding.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static lorlania.SendEmailRequest Read(lorlania.SendEmailRequest obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new lorlania.SendEmailRequest(); ProtoReader.NoteObject(obj, source); }
                    string val1 = source.ReadString();
                    // Assigns only when the reader returned a string, leaving message unchanged
                    // otherwise.
                    if (val1 != null) obj.message = val1;
                    break;
                case 2:
                    if (obj == null) { obj = new lorlania.SendEmailRequest(); ProtoReader.NoteObject(obj, source); }
                    int val2 = source.ReadInt32();
                    obj.userid = val2;
                    break;
                default:
                    if (obj == null) { obj = new lorlania.SendEmailRequest(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { obj = new lorlania.SendEmailRequest(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes the server record. Its integer fields use SignedVariant (zigzag) encoding, which maps
    /// 0, -1, 1, -2 to 0, 1, 2, 3, so small negative numbers stay one byte.
    /// </summary>
    private static void Write(lorlania.Server obj, ProtoWriter dest)
    {
        if(((object)obj).GetType() != typeof(lorlania.Server)) ThrowUnexpectedSubtype(typeof(lorlania.Server), ((object)obj).GetType());
        int val1 = obj.id;
        if (val1!= 0) {
            // The wire type chosen here must match the Hint in the Read overload, or values decode
            // wrongly.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        string val2 = obj.name;
        // Empty or null names are omitted, so they read back as whatever the target already held.
        if (val2 != null && val2 != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        int val3 = obj.isnew;
        if (val3!= 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val3, dest);
        }
        int val4 = obj.state;
        if (val4!= 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val4, dest);
        }
        string val5 = obj.ip;
        if (val5 != null && val5 != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        int val6 = obj.port;
        if (val6!= 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.SignedVariant, dest);
            ProtoWriter.WriteInt32(val6, dest);
        }
        string val7 = obj.mergetime;
        if (val7 != null && val7 != "") {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(val7, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a server record. Every integer field is hinted as zigzag before it is read.
    /// </summary>
    private static lorlania.Server Read(lorlania.Server obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    // Hint reinterprets a Variant header as SignedVariant so zigzag data decodes
                    // correctly. Without it, an id of 1, written as zigzag 2, would be read back
                    // as 2.
                    source.Hint(WireType.SignedVariant);
                    int val1 = source.ReadInt32();
                    obj.id = val1;
                    break;
                case 2:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    string val2 = source.ReadString();
                    if (val2 != null) obj.name = val2;
                    break;
                case 3:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    // Same zigzag hint for isnew, matching the writer's SignedVariant header for
                    // field 3.
                    source.Hint(WireType.SignedVariant);
                    int val3 = source.ReadInt32();
                    obj.isnew = val3;
                    break;
                case 4:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    source.Hint(WireType.SignedVariant);
                    int val4 = source.ReadInt32();
                    obj.state = val4;
                    break;
                case 5:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    string val5 = source.ReadString();
                    if (val5 != null) obj.ip = val5;
                    break;
                case 6:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    // The port is zigzag-decoded like the other integers. A port written as zigzag
                    // 160 therefore reads back as 80.
                    source.Hint(WireType.SignedVariant);
                    int val6 = source.ReadInt32();
                    obj.port = val6;
                    break;
                case 7:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    string val7 = source.ReadString();
                    // The merge time is kept as a string, so its text is stored without parsing.
                    if (val7 != null) obj.mergetime = val7;
                    break;
                default:
                    if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
                    // Unknown server fields are preserved as extension data, like in every other
                    // Read overload here.
                    source.AppendExtensionData(obj);
                    break;
            }
        // Ensures an empty input still yields a non-null Server instance.
        if (obj == null) { obj = new lorlania.Server(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
}
