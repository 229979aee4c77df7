/*
 * Converts message objects to and from the protocol-buffers wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per message type. Each Write
 * emits fields in ascending field number and skips any left at zero, null or the empty string. It
 * wraps nested messages in StartSubItem/EndSubItem and ends by appending unknown fields kept from
 * an earlier read. Each Read loops over field headers until the reader reports 0, creates its
 * target only when the first field arrives, keeps unrecognised fields as extension data, and
 * merges nested messages into instances already present. Nested and repeated members go through
 * the overloads for their own types, so each Write/Read pair must agree on field numbers and wire
 * types with each other and with the peer on the other end of the bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Emits fields 1 to 5 in order, each only when it differs from its default, then any stored
    /// unknown fields. A field left at 0, null or "" produces no bytes at all, so on reading it
    /// keeps whatever value the receiving object already holds.
    /// </summary>
    private static void Write(lorlania.ErrorMessage obj, ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance is passed to ThrowUnexpectedSubtype,
        // so this overload never writes a subclass as if it were the base type.
        if (obj.GetType() != typeof(lorlania.ErrorMessage))
            ThrowUnexpectedSubtype(typeof(lorlania.ErrorMessage), obj.GetType());
        long id;
        // A plain Variant carries the 64-bit value as a varint without zigzag, so id 300 takes two
        // bytes (0xAC 0x02), while any negative id takes the full ten bytes.
        if ((id = obj.id) != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(id, writer);
        }
        string function;
        // Null and "" are both treated as absent. An empty message string therefore reads back as
        // the receiver's existing value, not necessarily as "".
        if ((function = obj.function) != null && function != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(function, writer);
        }
        string message;
        if ((message = obj.message) != null && message != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(message, writer);
        }
        string errorZhCn;
        if ((errorZhCn = obj.errorZhCn) != null && errorZhCn != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(errorZhCn, writer);
        }
        string errorZhTw;
        if ((errorZhTw = obj.errorZhTw) != null && errorZhTw != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(errorZhTw, writer);
        }
        // Re-emits fields that Read stored as extension data because their numbers were unknown,
        // so they survive a read-modify-write round trip. They follow the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads headers until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. When obj is passed in, incoming fields are merged into it. Wire order
    /// does not matter, and a scalar field that appears twice keeps the later value.
    /// </summary>
    private static lorlania.ErrorMessage Read(lorlania.ErrorMessage obj, ProtoReader reader) {
        lorlania.ErrorMessage result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // Unrecognised field numbers are not discarded. They are attached to the object as
                // extension data, which the matching Write appends again.
                default:
                {
                    // Every case repeats this lazy creation, so obj is non-null before any
                    // assignment regardless of which field arrives first. NoteObject registers the
                    // new instance with the reader.
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Decodes the varint that Write produced with WireType.Variant and WriteInt64.
                    // Changing the wire type on one side only would misread the value.
                    long value = reader.ReadInt64();
                    obj.id = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    // A present field replaces the current value, including with "". The null
                    // check only keeps the existing value when the reader yields null.
                    if (value != null)
                        obj.function = value;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.message = value;
                    continue;
                }
                case 4:
                {
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.errorZhCn = value;
                    continue;
                }
                case 5:
                {
                    if (obj == null) {
                        lorlania.ErrorMessage created = new lorlania.ErrorMessage();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.errorZhTw = value;
                    continue;
                }
            }
        }
        // Handles input that has no fields and no target object. An ErrorMessage whose fields were
        // all default is written as zero bytes, and here it still comes back as a new instance
        // rather than null.
        result = obj;
        if (result == null) {
            lorlania.ErrorMessage created = new lorlania.ErrorMessage();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Writes three int32 fields as plain varints. WriteInt32 under Variant sign-extends, so a
    /// negative price or count such as -1 costs ten bytes, while 150 costs two.
    /// </summary>
    private static void Write(lorlania.ExchangeAlianceItemRequest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.ExchangeAlianceItemRequest))
            ThrowUnexpectedSubtype(typeof(lorlania.ExchangeAlianceItemRequest), obj.GetType());
        int bpid;
        // Zero is the omitted default. A zero bpid sends nothing, and the reader keeps its current
        // value for field 1.
        if ((bpid = obj.bpid) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bpid, writer);
        }
        int price;
        if ((price = obj.price) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(price, writer);
        }
        int count;
        if ((count = obj.count) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        // Unknown fields go last, as in every Write here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Follows the same lazy-create, merge-into-obj loop as the other Read overloads, with three
    /// Variant int32 fields.
    /// </summary>
    private static lorlania.ExchangeAlianceItemRequest Read(lorlania.ExchangeAlianceItemRequest obj, ProtoReader reader) {
        lorlania.ExchangeAlianceItemRequest result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemRequest created = new lorlania.ExchangeAlianceItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemRequest created = new lorlania.ExchangeAlianceItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the varint as int32. This matches the Variant encoding chosen in Write
                    // for field 1.
                    int value = reader.ReadInt32();
                    obj.bpid = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemRequest created = new lorlania.ExchangeAlianceItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.price = value;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemRequest created = new lorlania.ExchangeAlianceItemRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.count = value;
                    continue;
                }
            }
        }
        // With no fields on the wire, a fresh request with default values is returned.
        result = obj;
        if (result == null) {
            lorlania.ExchangeAlianceItemRequest created = new lorlania.ExchangeAlianceItemRequest();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Writes one repeated and two singular nested messages, all length-delimited
    /// (WireType.String). StartSubItem and EndSubItem must pair around each nested Write so the
    /// length prefix covers exactly that element's bytes.
    /// </summary>
    private static void Write(lorlania.ExchangeAlianceItemResponse obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.ExchangeAlianceItemResponse))
            ThrowUnexpectedSubtype(typeof(lorlania.ExchangeAlianceItemResponse), obj.GetType());
        List<lorlania.AlianceBackpack> list;
        // Each element gets its own field-1 header and length prefix, with no packing, so three
        // backpacks produce three separate field-1 entries. A null list and an empty list both
        // write nothing, so the reader cannot tell them apart.
        if ((list = obj.alianceBackpacks) != null) {
            foreach (lorlania.AlianceBackpack item in list) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        lorlania.Backpack backpack;
        // A null backpack is omitted. A non-null one is always written, even when its own Write
        // emits no bytes, which yields a field-2 header with a zero-length body.
        if ((backpack = obj.backpack) != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(backpack, writer);
            Write(backpack, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        lorlania.UserCurrency userCurrency;
        // Handled the same way as backpack, under field 3.
        if ((userCurrency = obj.userCurrency) != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(userCurrency, writer);
            Write(userCurrency, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Emitted after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Handles the repeated field 1 with an inner loop and merges the singular fields 2 and 3 into
    /// any instances already on obj.
    /// </summary>
    private static lorlania.ExchangeAlianceItemResponse Read(lorlania.ExchangeAlianceItemResponse obj, ProtoReader reader) {
        lorlania.ExchangeAlianceItemResponse result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemResponse created = new lorlania.ExchangeAlianceItemResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemResponse created = new lorlania.ExchangeAlianceItemResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Starts from the list already on obj, if any, so incoming elements are
                    // appended after existing ones rather than replacing them.
                    List<lorlania.AlianceBackpack> list = obj.alianceBackpacks;
                    if (list == null)
                        list = new List<lorlania.AlianceBackpack>();
                    // Records the current field number so the loop below can keep taking entries
                    // that carry the same number.
                    int listField = reader.FieldNumber;
                    // The first header has already been consumed, so one element is always read.
                    // TryReadFieldHeader consumes the next header only if it equals listField;
                    // otherwise it leaves it for the outer loop. For wire order 1,1,2,1, the first
                    // two elements are read here, field 2 goes to case 2, and the last 1 re-enters
                    // this case.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh element for each entry.
                        // StartSubItem confines that read to the element's length prefix, so its
                        // header loop stops at the element's end.
                        lorlania.AlianceBackpack item = Read((lorlania.AlianceBackpack)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(listField));
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemResponse created = new lorlania.ExchangeAlianceItemResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The existing backpack is handed to the nested Read, so only the fields
                    // present in the incoming sub-message overwrite it. A second field-2 entry
                    // merges into the same object instead of replacing it.
                    lorlania.Backpack backpack = obj.backpack;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lorlania.Backpack backpack2 = Read(backpack, reader);
                    ProtoReader.EndSubItem(token, reader);
                    lorlania.Backpack item2;
                    // Storing the result matters when obj.backpack was null and the nested Read
                    // created the instance.
                    if ((item2 = backpack2) != null)
                        obj.backpack = item2;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.ExchangeAlianceItemResponse created = new lorlania.ExchangeAlianceItemResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Same merge behaviour as backpack: an existing userCurrency is updated in
                    // place, and a missing one is created by the nested Read and stored.
                    lorlania.UserCurrency userCurrency = obj.userCurrency;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lorlania.UserCurrency userCurrency2 = Read(userCurrency, reader);
                    ProtoReader.EndSubItem(token, reader);
                    lorlania.UserCurrency item3;
                    if ((item3 = userCurrency2) != null)
                        obj.userCurrency = item3;
                    continue;
                }
            }
        }
        // No fields at all still yields a new response with no list, backpack or currency set.
        result = obj;
        if (result == null) {
            lorlania.ExchangeAlianceItemResponse created = new lorlania.ExchangeAlianceItemResponse();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Writes a single string field. Null and "" both produce an empty message body apart from any
    /// extension data.
    /// </summary>
    private static void Write(lorlania.FaxingActivityCodeRequest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FaxingActivityCodeRequest))
            ThrowUnexpectedSubtype(typeof(lorlania.FaxingActivityCodeRequest), obj.GetType());
        string jihuocode;
        if ((jihuocode = obj.jihuocode) != null && jihuocode != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(jihuocode, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Only field 1 is recognised; every other number is kept as extension data.
    /// </summary>
    private static lorlania.FaxingActivityCodeRequest Read(lorlania.FaxingActivityCodeRequest obj, ProtoReader reader) {
        lorlania.FaxingActivityCodeRequest result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeRequest created = new lorlania.FaxingActivityCodeRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeRequest created = new lorlania.FaxingActivityCodeRequest();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // As elsewhere, a present field 1 overwrites the current value, including with
                    // "".
                    string value = reader.ReadString();
                    if (value != null)
                        obj.jihuocode = value;
                    continue;
                }
            }
        }
        // A zero-length body returns a fresh request.
        result = obj;
        if (result == null) {
            lorlania.FaxingActivityCodeRequest created = new lorlania.FaxingActivityCodeRequest();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Writes three independent string fields, each skipped when null or "". A response with all
    /// three empty is sent as zero bytes.
    /// </summary>
    private static void Write(lorlania.FaxingActivityCodeResponse obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FaxingActivityCodeResponse))
            ThrowUnexpectedSubtype(typeof(lorlania.FaxingActivityCodeResponse), obj.GetType());
        string invitcode;
        if ((invitcode = obj.invitcode) != null && invitcode != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(invitcode, writer);
        }
        string codeCate;
        if ((codeCate = obj.codeCate) != null && codeCate != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(codeCate, writer);
        }
        string reward;
        if ((reward = obj.reward) != null && reward != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(reward, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into a lazily created or supplied response. Fields absent on the wire
    /// keep the target's existing values.
    /// </summary>
    private static lorlania.FaxingActivityCodeResponse Read(lorlania.FaxingActivityCodeResponse obj, ProtoReader reader) {
        lorlania.FaxingActivityCodeResponse result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeResponse created = new lorlania.FaxingActivityCodeResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeResponse created = new lorlania.FaxingActivityCodeResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.invitcode = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeResponse created = new lorlania.FaxingActivityCodeResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 2 uses the same string handling as fields 1 and 3.
                    string value = reader.ReadString();
                    if (value != null)
                        obj.codeCate = value;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.FaxingActivityCodeResponse created = new lorlania.FaxingActivityCodeResponse();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.reward = value;
                    continue;
                }
            }
        }
        // Returns a fresh instance when the body held no fields.
        result = obj;
        if (result == null) {
            lorlania.FaxingActivityCodeResponse created = new lorlania.FaxingActivityCodeResponse();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Writes two int32 scalars, two repeated nested lists, a string and one nested message, in
    /// field order 1 to 6. The lists are written one element per header, preserving list order.
    /// </summary>
    private static void Write(lorlania.Fight obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.Fight))
            ThrowUnexpectedSubtype(typeof(lorlania.Fight), obj.GetType());
        int ownUserid;
        // Both user ids use a plain Variant, so a negative id would take ten bytes. Zero is
        // omitted.
        if ((ownUserid = obj.ownUserid) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ownUserid, writer);
        }
        int otherUserid;
        if ((otherUserid = obj.otherUserid) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(otherUserid, writer);
        }
        List<lorlania.FightReadyUser> list;
        // Field 3 repeats once per FightReadyUser, each in its own length-prefixed sub-item. A
        // null list writes nothing.
        if ((list = obj.initUsers) != null) {
            foreach (lorlania.FightReadyUser user in list) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(user, writer);
                Write(user, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        string state;
        // Field 4 is omitted when state is null or empty.
        if ((state = obj.state) != null && state != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(state, writer);
        }
        List<lorlania.AttackOrder> list2;
        // Field 5 follows the same per-element pattern as field 3. Because elements are written in
        // list order, a reader that appends keeps the same order.
        if ((list2 = obj.orders) != null) {
            foreach (lorlania.AttackOrder order in list2) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(order, writer);
                Write(order, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        lorlania.Settle settle;
        // A non-null settle is always written as field 6, even when its body is empty.
        if ((settle = obj.settle) != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(settle, writer);
            Write(settle, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data again comes after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Scalars overwrite, fields 3 and 5 are read in runs of consecutive entries, and field 6
    /// merges into the existing settle.
    /// </summary>
    private static lorlania.Fight Read(lorlania.Fight obj, ProtoReader reader) {
        lorlania.Fight result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.ownUserid = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    obj.otherUserid = value;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 3 starts from any existing initUsers list, so decoded users are
                    // appended after current entries.
                    List<lorlania.FightReadyUser> list = obj.initUsers;
                    if (list == null)
                        list = new List<lorlania.FightReadyUser>();
                    int listField = reader.FieldNumber;
                    // One FightReadyUser is read per field-3 entry. The loop continues while the
                    // next header is also field 3 and stops without consuming a different header.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        lorlania.FightReadyUser item = Read((lorlania.FightReadyUser)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(listField));
                    continue;
                }
                case 4:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.state = value;
                    continue;
                }
                case 5:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 5 mirrors field 3: it reuses the existing orders list and appends one
                    // AttackOrder per entry.
                    List<lorlania.AttackOrder> list2 = obj.orders;
                    if (list2 == null)
                        list2 = new List<lorlania.AttackOrder>();
                    int listField = reader.FieldNumber;
                    // Each iteration reads one length-prefixed AttackOrder, built fresh because
                    // null is passed to the nested Read.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        lorlania.AttackOrder item2 = Read((lorlania.AttackOrder)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(item2);
                    } while (reader.TryReadFieldHeader(listField));
                    continue;
                }
                case 6:
                {
                    if (obj == null) {
                        lorlania.Fight created = new lorlania.Fight();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The existing settle is passed in so the incoming sub-message merges into it
                    // rather than replacing it wholesale.
                    lorlania.Settle settle = obj.settle;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lorlania.Settle settle2 = Read(settle, reader);
                    ProtoReader.EndSubItem(token, reader);
                    lorlania.Settle item3;
                    // Needed when obj.settle was null and the nested Read created the instance.
                    if ((item3 = settle2) != null)
                        obj.settle = item3;
                    continue;
                }
            }
        }
        // An empty body yields a new Fight.
        result = obj;
        if (result == null) {
            lorlania.Fight created = new lorlania.Fight();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }

    /// <summary>
    /// Unlike the other overloads, this one writes floats as Fixed32, always four little-endian
    /// IEEE-754 bytes, and ints as SignedVariant, which is zigzag. Read must apply the same
    /// encodings field by field, which it does through ReadSingle and Hint.
    /// </summary>
    private static void Write(lorlania.FightReadySkill obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FightReadySkill))
            ThrowUnexpectedSubtype(typeof(lorlania.FightReadySkill), obj.GetType());
        string weaponname;
        if ((weaponname = obj.weaponname) != null && weaponname != "") {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(weaponname, writer);
        }
        float attack;
        // The comparison skips both 0f and -0f, since they compare equal, so a negative zero reads
        // back as the receiver's current value. NaN compares unequal to 0f and is written.
        if ((attack = obj.attack) != 0f) {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(attack, writer);
        }
        int attackRange;
        if ((attackRange = obj.attackRange) != 0) {
            // Zigzag maps n to (n << 1) ^ (n >> 31). Here -3 becomes 5 and fits in one byte
            // instead of ten, while 64 becomes 128 and takes two bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(attackRange, writer);
        }
        float hit;
        if ((hit = obj.hit) != 0f) {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(hit, writer);
        }
        float crit;
        if ((crit = obj.crit) != 0f) {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(crit, writer);
        }
        float durable;
        if ((durable = obj.durable) != 0f) {
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(durable, writer);
        }
        int type;
        if ((type = obj.type) != 0) {
            // Field 7 uses the same zigzag encoding as field 3. A reader that lacks the matching
            // Hint would see -3 as 5.
            ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int skillId;
        if ((skillId = obj.skillId) != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(skillId, writer);
        }
        int pos;
        // pos is written zigzag as well. For example, pos 1 is sent as the varint 2.
        if ((pos = obj.pos) != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(pos, writer);
        }
        string icon;
        // Field 10 is a string and follows the usual null/"" skip.
        if ((icon = obj.icon) != null && icon != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(icon, writer);
        }
        // Any unknown fields from an earlier read follow field 10.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads ten fields into a lazily created or supplied skill. The Fixed32 floats and the zigzag
    /// ints must be decoded with the same wire types Write chose.
    /// </summary>
    private static lorlania.FightReadySkill Read(lorlania.FightReadySkill obj, ProtoReader reader) {
        lorlania.FightReadySkill result;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                default:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    continue;
                }
                case 1:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    if (value != null)
                        obj.weaponname = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // ReadSingle takes the four Fixed32 bytes written by WriteSingle for field 2.
                    float value = reader.ReadSingle();
                    obj.attack = value;
                    continue;
                }
                case 3:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Hint marks the pending Variant as zigzag before ReadInt32 decodes it.
                    // Without it, a wire value of 5 would be stored as 5 instead of -3, so the
                    // call must stay ahead of the read.
                    reader.Hint(WireType.SignedVariant);
                    int value = reader.ReadInt32();
                    obj.attackRange = value;
                    continue;
                }
                case 4:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Fields 4 to 6 are all four-byte floats, decoded the same way as field 2.
                    float value = reader.ReadSingle();
                    obj.hit = value;
                    continue;
                }
                case 5:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    float value = reader.ReadSingle();
                    obj.crit = value;
                    continue;
                }
                case 6:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    float value = reader.ReadSingle();
                    obj.durable = value;
                    continue;
                }
                case 7:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 7 needs the same zigzag hint as field 3 to match Write.
                    reader.Hint(WireType.SignedVariant);
                    int value = reader.ReadInt32();
                    obj.type = value;
                    continue;
                }
                case 8:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // skillId is zigzag on the wire too; dropping the hint would double every
                    // positive id (7 would read as 14).
                    reader.Hint(WireType.SignedVariant);
                    int value = reader.ReadInt32();
                    obj.skillId = value;
                    continue;
                }
                case 9:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // pos uses the same hint-then-read order as fields 3, 7 and 8.
                    reader.Hint(WireType.SignedVariant);
                    int value = reader.ReadInt32();
                    obj.pos = value;
                    continue;
                }
                case 10:
                {
                    if (obj == null) {
                        lorlania.FightReadySkill created = new lorlania.FightReadySkill();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    string value = reader.ReadString();
                    // Keeps the existing icon only if the reader yields null; otherwise it
                    // replaces it, including with "".
                    if (value != null)
                        obj.icon = value;
                    continue;
                }
            }
        }
        // A skill whose fields were all default arrives as zero bytes and is returned here as a
        // new instance.
        result = obj;
        if (result == null) {
            lorlania.FightReadySkill created = new lorlania.FightReadySkill();
            ProtoReader.NoteObject(created, reader);
            result = created;
        }
        return result;
    }
}
