/*
 * Converts several lorlania message types to and from the protocol buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter. Each Write first rejects any object whose runtime
 * type is not exactly the expected one. It then emits fields in ascending field-number order as a
 * header plus a value, skips fields holding their default, and appends any unknown fields stored
 * on the object. Each Read loops over field headers until none remain, creates and registers the
 * target object the first time it is needed, assigns known fields and keeps unknown ones as
 * extension data. Nested messages are bracketed by StartSubItem and EndSubItem around a recursive
 * call to the matching overload, so each Write and its Read must agree on field numbers and wire
 * types.
 */
using lorlania;
using global::System;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a BaseShelterGenius from the current message or sub-message, merging into obj when one
    /// is passed and allocating one when obj is null. Fields 1, 2, 3, 5, 6 and 10 through 17 are
    /// varint integers, and 4, 7, 8, 9 and 18 are strings. A field absent from the input leaves
    /// obj's current value untouched, so the zero and empty values the writers here leave out come
    /// back as whatever the target already held.
    /// </summary>
    private static lorlania.BaseShelterGenius Read(lorlania.BaseShelterGenius obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item has no bytes left, which ends the loop. Example: header byte 0x08 gives field
        // 0x08 >> 3 = 1 with wire type 0x08 & 7 = 0, a varint.
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                // The allocation is repeated in every branch so the object exists before any
                // assignment, whichever field arrives first. NoteObject registers each instance
                // the reader creates.
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                // ReadInt32 decodes a varint; for example, bytes 0x96 0x01 give 0x16 + (0x01 << 7)
                // = 22 + 128 = 150.
                value = reader.ReadInt32();
                obj.id = value;
            } else if(field == 2) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.geniusid = value;
            } else if(field == 3) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.geniustype = value;
            } else if(field == 4) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                // A null result keeps the name obj already had instead of overwriting it with
                // null.
                if(value != null) obj.name = value;
            } else if(field == 5) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.geniuslevel = value;
            } else if(field == 6) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.geniuscount = value;
            } else if(field == 7) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.icon = value;
            } else if(field == 8) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.message = value;
            } else if(field == 9) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.preid = value;
            } else if(field == 10) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.Injred = value;
            } else if(field == 11) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.defense = value;
            } else if(field == 12) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.hp = value;
            } else if(field == 13) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.attack = value;
            } else if(field == 14) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.crit = value;
            } else if(field == 15) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.dodge = value;
            } else if(field == 16) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.treat = value;
            } else if(field == 17) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.skillid = value;
            } else if(field == 18) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.nextmessage = value;
            } else {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterGenius();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
        }
        // An empty message yields no headers, so the loop never runs; this check makes sure a
        // default-valued object is returned instead of null.
        if((object)obj == null) {
            obj = new lorlania.BaseShelterGenius();
            global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a BaseShelterProduce as up to fourteen fields. The integers id, type, level, effect
    /// and state go as varints with wire type Variant, and the other nine members go as
    /// length-prefixed strings with wire type String.
    /// </summary>
    private static void Write(lorlania.BaseShelterProduce obj, global::ProtoBuf.ProtoWriter writer) {
        // The check compares the exact runtime type, so a subclass of BaseShelterProduce makes
        // ThrowUnexpectedSubtype throw rather than being written with only the base members.
        if((object)((object)obj).GetType() != (object)typeof(lorlania.BaseShelterProduce)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BaseShelterProduce), ((object)obj).GetType());
        }
        global::System.Int32 id = obj.id;
        // A zero id is skipped and costs no bytes; the reader then keeps its own current value,
        // which is 0 on a fresh object. Example: id 150 writes header 0x08, then 0x96 0x01, three
        // bytes in all.
        if(id != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        global::System.String name = obj.name;
        // Null and empty names are both left out; otherwise header 0x12, meaning field 2 with wire
        // type 2, is followed by the length and the text. The header and its value are always
        // written as a pair.
        if(name != null && name != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        global::System.Int32 type = obj.type;
        if(type != default(global::System.Int32)) {
            // A negative type is still non-default and gets written; as a plain int32 varint, a
            // negative number takes ten bytes on the wire.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        global::System.Int32 level = obj.level;
        if(level != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        global::System.String change = obj.change;
        if(change != null && change != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(change, writer);
        }
        // reward1 through reward5 occupy consecutive fields 6 to 10 and are checked one by one, so
        // an empty reward3 leaves out only field 8 while the others are still written.
        global::System.String reward1 = obj.reward1;
        if(reward1 != null && reward1 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(reward1, writer);
        }
        global::System.String reward2 = obj.reward2;
        if(reward2 != null && reward2 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(reward2, writer);
        }
        global::System.String reward3 = obj.reward3;
        if(reward3 != null && reward3 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(reward3, writer);
        }
        global::System.String reward4 = obj.reward4;
        if(reward4 != null && reward4 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(reward4, writer);
        }
        global::System.String reward5 = obj.reward5;
        if(reward5 != null && reward5 != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(reward5, writer);
        }
        global::System.String toplimit = obj.toplimit;
        if(toplimit != null && toplimit != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(toplimit, writer);
        }
        global::System.String message = obj.message;
        if(message != null && message != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(message, writer);
        }
        global::System.Int32 effect = obj.effect;
        if(effect != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(effect, writer);
        }
        global::System.Int32 state = obj.state;
        if(state != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
        }
        // Unknown fields kept by an earlier Read are emitted after the known ones, so data this
        // class does not model passes through a read and write unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above with the same numbering: fields 1, 3, 4, 13 and 14 are integers and
    /// the rest are strings. Fields are applied in input order, so if one number appears twice, the
    /// later value wins.
    /// </summary>
    private static lorlania.BaseShelterProduce Read(lorlania.BaseShelterProduce obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.id = value;
            } else if(field == 2) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.name = value;
            } else if(field == 3) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.type = value;
            } else if(field == 4) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.level = value;
            } else if(field == 5) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                // As with the other strings, a null read leaves change as it was.
                if(value != null) obj.change = value;
            } else if(field == 6) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.reward1 = value;
            } else if(field == 7) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.reward2 = value;
            } else if(field == 8) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.reward3 = value;
            } else if(field == 9) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.reward4 = value;
            } else if(field == 10) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.reward5 = value;
            } else if(field == 11) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.toplimit = value;
            } else if(field == 12) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.message = value;
            } else if(field == 13) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.effect = value;
            } else if(field == 14) {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.state = value;
            } else {
                if((object)obj == null) {
                    obj = new lorlania.BaseShelterProduce();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
        }
        // This is reached with obj still null only when the input held no fields at all.
        if((object)obj == null) {
            obj = new lorlania.BaseShelterProduce();
            global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes repairInfos as repeated string field 1. Every element gets its own header, so a list
    /// of three strings produces three field-1 records, and a null or empty list writes nothing for
    /// this field.
    /// </summary>
    private static void Write(lorlania.BatchRepairRequest obj, global::ProtoBuf.ProtoWriter writer) {
        if((object)((object)obj).GetType() != (object)typeof(lorlania.BatchRepairRequest)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BatchRepairRequest), ((object)obj).GetType());
        }
        scg::List<global::System.String> repairInfos = obj.repairInfos;
        if(repairInfos != null) {
            scg::List<global::System.String> list = repairInfos;
            // Elements are written in list order, the same order in which the Read below appends
            // them.
            foreach (global::System.String info in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(info, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a BatchRepairRequest, whose only known member is the repeated string field 1; other
    /// numbers go to extension data.
    /// </summary>
    private static lorlania.BatchRepairRequest Read(lorlania.BatchRepairRequest obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if((object)obj == null) {
                    obj = new lorlania.BatchRepairRequest();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                scg::List<global::System.String> list = obj.repairInfos;
                if(list == null) {
                    list = new scg::List<global::System.String>();
                }
                // The field number is captured before the inner loop because TryReadFieldHeader
                // needs it to recognize the next element of the same run.
                int fieldNumber = reader.FieldNumber;
                // Each pass reads one string. TryReadFieldHeader consumes the following header
                // only if it carries the same field number, so a run of field-1 entries is read
                // without going back to the outer loop, and any other field's header is left for
                // ReadFieldHeader.
                do {
                    list.Add(reader.ReadString());
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                if((object)obj == null) {
                    obj = new lorlania.BatchRepairRequest();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
        }
        if((object)obj == null) {
            obj = new lorlania.BatchRepairRequest();
            global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes three nested members as length-delimited sub-messages: reward as field 1, the user
    /// record as field 2, and each element of bossMafiaRecords as a repeated field 3.
    /// </summary>
    private static void Write(lorlania.BossMafiaChallengeResponse obj, global::ProtoBuf.ProtoWriter writer) {
        if((object)((object)obj).GetType() != (object)typeof(lorlania.BossMafiaChallengeResponse)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BossMafiaChallengeResponse), ((object)obj).GetType());
        }
        lorlania.Reward reward = obj.reward;
        // One token variable serves every nested write. This works because each StartSubItem is
        // closed by its EndSubItem before the next one opens, and the token links the pair so the
        // writer can record that sub-message's length.
        global::ProtoBuf.SubItemToken token;
        if(reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem((object)reward, writer);
            // Overload resolution sends this call to the Write for lorlania.Reward, whose output
            // becomes the body of the field-1 sub-message.
            Write(reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        lorlania.BossMafiaUserRecord userRecord = obj.bossMafiaUserRecord;
        // A null user record writes no field 2 at all, so the reader keeps whatever record its
        // target already had.
        if(userRecord != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem((object)userRecord, writer);
            Write(userRecord, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        scg::List<lorlania.BossMafiaRecord> records = obj.bossMafiaRecords;
        if(records != null) {
            scg::List<lorlania.BossMafiaRecord> list = records;
            // Each record is wrapped in its own sub-item, so the list becomes one field-3
            // sub-message per element, in list order.
            foreach (lorlania.BossMafiaRecord record in list) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem((object)record, writer);
                Write(record, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the three nested members. Fields 1 and 2 are merged into the objects obj already
    /// holds, while every field-3 element is read into a new record.
    /// </summary>
    private static lorlania.BossMafiaChallengeResponse Read(lorlania.BossMafiaChallengeResponse obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaChallengeResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                // The current reward is passed in so the nested Read merges incoming fields into
                // it; if it is null, that Read starts from nothing.
                var reward = obj.reward;
                // StartSubItem limits the reader to the sub-message's length, so the nested header
                // loop stops at that boundary instead of consuming the parent's remaining fields;
                // EndSubItem restores the outer limit.
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                reward = (Read(reward, reader));
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);

                lorlania.Reward value = reward;
                // Only a non-null result replaces obj.reward, so a null from the nested Read
                // leaves the previous reward in place.
                if(value != null) obj.reward = value;
            } else if(field == 2) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaChallengeResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                // Same merge pattern as field 1, applied to the user record through the
                // BossMafiaUserRecord overload of Read.
                var userRecord = obj.bossMafiaUserRecord;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                userRecord = (Read(userRecord, reader));
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);

                lorlania.BossMafiaUserRecord value = userRecord;
                if(value != null) obj.bossMafiaUserRecord = value;
            } else if(field == 3) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaChallengeResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                scg::List<lorlania.BossMafiaRecord> records = obj.bossMafiaRecords;
                if(records == null) {
                    records = new scg::List<lorlania.BossMafiaRecord>();
                }
                // As in BatchRepairRequest, the field number drives TryReadFieldHeader so
                // consecutive field-3 sub-messages are read in one inner loop.
                int fieldNumber = reader.FieldNumber;
                do {
                    // Each element starts from null, so the Read for BossMafiaRecord below creates
                    // a fresh record instead of merging into an earlier one. Because that Read
                    // allocates even when the sub-message is empty, a zero-length field 3 still
                    // adds one default record.
                    var record = (object)null as lorlania.BossMafiaRecord;
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    record = (Read(record, reader));
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    records.Add(record);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaChallengeResponse();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
        }
        // A response message with no fields still comes back as a non-null object with its members
        // unset.
        if((object)obj == null) {
            obj = new lorlania.BossMafiaChallengeResponse();
            global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a BossMafiaRecord as up to six fields: id, mafiaid, hurt and rank as varints 1, 2, 4
    /// and 5, and mafianame and time as strings 3 and 6. A record with every member at default and
    /// no extension data writes nothing, which the parent still wraps as a zero-length sub-message
    /// that reads back as one element.
    /// </summary>
    private static void Write(lorlania.BossMafiaRecord obj, global::ProtoBuf.ProtoWriter writer) {
        if((object)((object)obj).GetType() != (object)typeof(lorlania.BossMafiaRecord)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BossMafiaRecord), ((object)obj).GetType());
        }
        global::System.Int32 id = obj.id;
        if(id != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        global::System.Int32 mafiaid = obj.mafiaid;
        if(mafiaid != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(mafiaid, writer);
        }
        global::System.String mafianame = obj.mafianame;
        if(mafianame != null && mafianame != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(mafianame, writer);
        }
        global::System.Int32 hurt = obj.hurt;
        // A hurt of 0 is skipped like the other integer fields; example: hurt 300 writes header
        // 0x20, then 0xAC 0x02, because 300 = 44 + 2 × 128 and 44 | 0x80 = 0xAC.
        if(hurt != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(hurt, writer);
        }
        global::System.Int32 rank = obj.rank;
        // Rank 0 is omitted, so a reader cannot tell an unset rank from a zero rank.
        if(rank != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
        }
        // time is carried as a string, not a numeric type, and goes out only when non-null and
        // non-empty.
        global::System.String time = obj.time;
        if(time != null && time != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(time, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads fields 1 through 6 back into the members the Write above fills, using the same numbers
    /// and types; other numbers go to extension data.
    /// </summary>
    private static lorlania.BossMafiaRecord Read(lorlania.BossMafiaRecord obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if(field == 1) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.id = value;
            } else if(field == 2) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.mafiaid = value;
            } else if(field == 3) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                // mafianame keeps its earlier value when the reader returns null.
                if(value != null) obj.mafianame = value;
            } else if(field == 4) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.hurt = value;
            } else if(field == 5) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                int value = default(int);
                value = reader.ReadInt32();
                obj.rank = value;
            } else if(field == 6) {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                string value = default(string);
                value = reader.ReadString();
                if(value != null) obj.time = value;
            } else {
                if((object)obj == null) {
                    obj = new lorlania.BossMafiaRecord();
                    global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
        }
        // An empty sub-message reaches this point with obj null; the default record created here
        // is what the response's list receives.
        if((object)obj == null) {
            obj = new lorlania.BossMafiaRecord();
            global::ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a BossMafiaReward: id, rankmin, rankmax and state as varint fields 1, 3, 4 and 6, and
    /// message and award as string fields 2 and 5, with the same default-skipping as the other
    /// writers.
    /// </summary>
    private static void Write(lorlania.BossMafiaReward obj, global::ProtoBuf.ProtoWriter writer) {
        if((object)((object)obj).GetType() != (object)typeof(lorlania.BossMafiaReward)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BossMafiaReward), ((object)obj).GetType());
        }
        global::System.Int32 id = obj.id;
        if(id != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        global::System.String message = obj.message;
        if(message != null && message != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(message, writer);
        }
        // rankmin and rankmax are checked separately, so a zero bound is omitted while the other
        // is written. Example: rankmin 0 and rankmax 10 put only header 0x20 and value 0x0A on the
        // wire for the pair.
        global::System.Int32 rankmin = obj.rankmin;
        if(rankmin != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rankmin, writer);
        }
        global::System.Int32 rankmax = obj.rankmax;
        if(rankmax != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(rankmax, writer);
        }
        global::System.String award = obj.award;
        if(award != null && award != "") {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(award, writer);
        }
        // A state of 0 is not written, so the reading side sees the field as absent and keeps its
        // own current value.
        global::System.Int32 state = obj.state;
        if(state != default(global::System.Int32)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
        }
        // Extension data goes last, after field 6, as in every other writer here.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}

#endregion

#pragma warning restore 1591, 0612, 3021
