/*
 * Serializes and deserializes three message types in the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. One is a user record that nests other messages and
 * lists of them; the other two are flat records of integers and strings. Each type has a Write
 * overload that emits only non-default fields, and a Read overload that loops over field headers
 * and creates the target object when it meets the first field. Nested messages go through the
 * Write and Read overloads for their own types, framed by StartSubItem and EndSubItem. Unknown
 * fields met while reading are kept on the object and written back after the known fields, so a
 * read-then-write cycle does not drop them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MessageCommand: TypeModel {
    /// <summary>
    /// Writes the fields of a UserData in ascending field-number order, 1 to 8. A null nested
    /// message or a null list writes nothing, so on reading the matching member keeps whatever
    /// value it already had.
    /// </summary>
    static void Write(lorlania.UserData a, ProtoWriter b) {
        // Only the exact UserData type is accepted. An instance of a derived type throws here
        // instead of being written with just the UserData fields.
        if((object)a.GetType()!=typeof(lorlania.UserData)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.UserData),a.GetType());
        { var c = a.user;
        // A nested message is length-delimited (WireType.String). StartSubItem reserves the length
        // prefix and EndSubItem fills it in once Write has produced the body, so the two calls
        // must stay paired around the body. For field 1 the header byte is (1 << 3) | 2 = 10.
        if(c!=null) { ProtoWriter.WriteFieldHeader(1,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        } { var c = a.userCurrency;
        if(c!=null) { ProtoWriter.WriteFieldHeader(2,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        } { var e = a.backpacks;
        // A list with no elements writes nothing at all, so on the wire an empty list and a null
        // list look the same.
        if(e!=null) {
         var f = e;
         // Each element is written as its own field with the same number, not as one packed block.
         // A list of three backpacks gives three field-3 entries, and each one is the header byte
         // (3 << 3) | 2 = 26 followed by its length and body.
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(3,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } { var e = a.userShelters;
        if(e!=null) {
         var f = e;
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(4,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } { var e = a.achievementUsers;
        if(e!=null) {
         var f = e;
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(5,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } { var e = a.taskUsers;
        if(e!=null) {
         var f = e;
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(6,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } { var e = a.taskBoxRecords;
        if(e!=null) {
         var f = e;
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(7,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } { var e = a.baseMapPveRecords;
        if(e!=null) {
         var f = e;
         for(int g=0;g<f.Count;++g) { var c = f[g];
            ProtoWriter.WriteFieldHeader(8,WireType.String,b); var d = ProtoWriter.StartSubItem(c,b); Write(c,b); ProtoWriter.EndSubItem(d,b); }
        }
        } ProtoWriter.AppendExtensionData(a,b);
    } static lorlania.UserData Read(lorlania.UserData a,ProtoReader b) { int c;while((c=b.ReadFieldHeader())>0) switch(c) {
    // Read either fills the object it was given or creates one on the first field and registers it
    // with NoteObject; if no field arrives, the check after the loop still creates one, so Read
    // never returns null. For a nested message, the current member is passed to the nested Read so
    // repeated occurrences merge into it, and the result is assigned only when it is non-null. The
    // loop stops when ReadFieldHeader returns 0 at the end of the message or sub-item.
    case 1: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.user; var f = ProtoReader.StartSubItem(b); var g = Read(e,b); ProtoReader.EndSubItem(f,b); var h = g; if(h!=null) a.user = h; } break;
    case 2: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.userCurrency; var f = ProtoReader.StartSubItem(b); var g = Read(e,b); ProtoReader.EndSubItem(f,b); var h = g; if(h!=null) a.userCurrency = h; } break;
    // List fields add to the list instead of replacing it, so entries accumulate across every
    // occurrence of field 3.
    case 3: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.backpacks;
        if(e==null) e = new System.Collections.Generic.List<lorlania.Backpack>(); 
            // The do-while reads a run of consecutive entries with the same field number without
            // going back to the outer switch. TryReadFieldHeader moves on only when the next
            // header matches i; otherwise it leaves that header for the next ReadFieldHeader call
            // in the while condition.
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            // Each element starts from default, so the nested Read builds a fresh instance for
            // every entry instead of merging into an earlier one.
            var g = Read(default(lorlania.Backpack),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    case 4: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.userShelters;
        if(e==null) e = new System.Collections.Generic.List<lorlania.UserShelter>(); 
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            var g = Read(default(lorlania.UserShelter),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    case 5: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.achievementUsers;
        if(e==null) e = new System.Collections.Generic.List<lorlania.AchievementUser>(); 
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            var g = Read(default(lorlania.AchievementUser),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    case 6: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.taskUsers;
        if(e==null) e = new System.Collections.Generic.List<lorlania.TaskUser>(); 
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            var g = Read(default(lorlania.TaskUser),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    case 7: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.taskBoxRecords;
        if(e==null) e = new System.Collections.Generic.List<lorlania.TaskBoxRecord>(); 
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            var g = Read(default(lorlania.TaskBoxRecord),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    case 8: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } { var e = a.baseMapPveRecords;
        if(e==null) e = new System.Collections.Generic.List<lorlania.BaseMapPveRecord>(); 
            int i = b.FieldNumber;do { var e1 = e;
            var f = ProtoReader.StartSubItem(b);
            var g = Read(default(lorlania.BaseMapPveRecord),b);
            ProtoReader.EndSubItem(f,b); var h = g;e1.Add(h); } while(b.TryReadFieldHeader(i)); } break;
    // Any field number not listed above is stored on the object by AppendExtensionData, and the
    // matching Write overload appends it again after the known fields.
    default: if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } b.AppendExtensionData(a); break;
    } if(a==null) { var d = new lorlania.UserData(); ProtoReader.NoteObject(d,b); a = d; } return a; }
    /// <summary>
    /// Writes a UserFriend's ten fields as 32-bit varints or strings. An integer equal to 0 is
    /// skipped, and so is a string that is null or empty; on reading, the object keeps its own
    /// value for those members.
    /// </summary>
    static void Write(lorlania.UserFriend a, ProtoWriter b) {
        if((object)a.GetType()!=typeof(lorlania.UserFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.UserFriend),a.GetType());
        { var c = a.userid;
        // Worked example: roleid 300 writes the header (2 << 3) | 0 = 16, then 300 as the varint
        // bytes 0xAC 0x02. A negative int32 is sign-extended to 64 bits and takes ten varint
        // bytes.
        if(c!=0) { ProtoWriter.WriteFieldHeader(1,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.roleid;
        if(c!=0) { ProtoWriter.WriteFieldHeader(2,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.head;
        // The empty-string branch does nothing, so an empty string and null both produce no field,
        // and the reader cannot tell them apart.
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(3,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.name;
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(4,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.tribeid;
        if(c!=0) { ProtoWriter.WriteFieldHeader(5,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.tribename;
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(6,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.vip;
        if(c!=0) { ProtoWriter.WriteFieldHeader(7,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.level;
        if(c!=0) { ProtoWriter.WriteFieldHeader(8,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.fight;
        if(c!=0) { ProtoWriter.WriteFieldHeader(9,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } { var c = a.id;
        // After field 10, AppendExtensionData writes any unknown fields that the matching Read
        // captured on this object.
        if(c!=0) { ProtoWriter.WriteFieldHeader(10,WireType.Variant,b); ProtoWriter.WriteInt32(c,b); } else { } } ProtoWriter.AppendExtensionData(a,b);
    } static lorlania.UserFriend Read(lorlania.UserFriend a,ProtoReader b) { int c;while((c=b.ReadFieldHeader())>0) switch(c) {
    // Integer fields are assigned as they are read, so if the same field number appears twice, the
    // later value overwrites the earlier one.
    case 1: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.userid = e; } break;
    case 2: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.roleid = e; } break;
    // A string is assigned only when ReadString returns non-null; otherwise the member keeps its
    // previous value.
    case 3: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.head = e; } break;
    case 4: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.name = e; } break;
    case 5: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.tribeid = e; } break;
    case 6: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.tribename = e; } break;
    case 7: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.vip = e; } break;
    case 8: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.level = e; } break;
    case 9: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.fight = e; } break;
    case 10: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt32(); a.id = e; } break;
    // Unknown fields are kept on the UserFriend so that the Write overload can emit them again
    // after field 10.
    default: if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } b.AppendExtensionData(a); break;
    } if(a==null) { var d = new lorlania.UserFriend(); ProtoReader.NoteObject(d,b); a = d; } return a; }
    /// <summary>
    /// Writes a UserPartner's 21 fields. Every integer member is written as a 64-bit varint and
    /// skipped when it is 0, and strings are skipped when null or empty, as in UserFriend.
    /// </summary>
    static void Write(lorlania.UserPartner a, ProtoWriter b) {
        if((object)a.GetType()!=typeof(lorlania.UserPartner)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.UserPartner),a.GetType());
        { var c = a.id;
        // Worked example: an id of 5 writes the header byte (1 << 3) | 0 = 8 and then the single
        // varint byte 5; an id of 0 writes nothing.
        if(c!=0L) { ProtoWriter.WriteFieldHeader(1,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.uid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(2,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.roleid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(3,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.head;
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(4,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.name;
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(5,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.experience;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(6,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.tribeid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(7,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.tribename;
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(8,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.vip;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(9,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.vipExperience;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(10,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.transcriptid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(11,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.pveid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(12,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.pvpid;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(13,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.level;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(14,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.fight;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(15,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.shelterlv;
        // From field 16 on, the header no longer fits in one byte: field 17 as a varint gives (17
        // << 3) | 0 = 136, which is written as the two bytes 0x88 0x01.
        if(c!=0L) { ProtoWriter.WriteFieldHeader(16,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.warehouse;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(17,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.heavy;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(18,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.state;
        // Field 19 is a string, so its header is (19 << 3) | 2 = 154, written as the two varint
        // bytes 0x9A 0x01, then the UTF-8 byte length and the bytes.
        if(c=="") { } else
        if(c!=null) { ProtoWriter.WriteFieldHeader(19,WireType.String,b); ProtoWriter.WriteString(c,b); }
        } { var c = a.curHeavy;
        if(c!=0L) { ProtoWriter.WriteFieldHeader(20,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } { var c = a.isDeploy;
        // isDeploy is written as an integer, so any nonzero value goes out as it is and 0 is left
        // out. AppendExtensionData then adds any unknown fields that were captured.
        if(c!=0L) { ProtoWriter.WriteFieldHeader(21,WireType.Variant,b); ProtoWriter.WriteInt64(c,b); } else { } } ProtoWriter.AppendExtensionData(a,b);
    } static lorlania.UserPartner Read(lorlania.UserPartner a,ProtoReader b) { int c;while((c=b.ReadFieldHeader())>0) switch(c) {
    // Each case creates the UserPartner on first need before it sets a member, and every integer
    // field is read with ReadInt64 to match the Int64 writes.
    case 1: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.id = e; } break;
    case 2: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.uid = e; } break;
    case 3: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.roleid = e; } break;
    // The string is assigned only when ReadString returns non-null, as in UserFriend.
    case 4: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.head = e; } break;
    case 5: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.name = e; } break;
    case 6: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.experience = e; } break;
    case 7: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.tribeid = e; } break;
    case 8: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.tribename = e; } break;
    case 9: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.vip = e; } break;
    case 10: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.vipExperience = e; } break;
    case 11: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.transcriptid = e; } break;
    case 12: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.pveid = e; } break;
    case 13: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.pvpid = e; } break;
    case 14: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.level = e; } break;
    case 15: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.fight = e; } break;
    case 16: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.shelterlv = e; } break;
    case 17: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.warehouse = e; } break;
    case 18: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.heavy = e; } break;
    case 19: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadString(); if(e!=null) a.state = e; } break;
    case 20: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.curHeavy = e; } break;
    case 21: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } { var e = b.ReadInt64(); a.isDeploy = e; } break;
    // Field numbers above 21, or any not listed, are kept as extension data so they survive a
    // later Write.
    default: if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } b.AppendExtensionData(a); break;
    } if(a==null) { var d = new lorlania.UserPartner(); ProtoReader.NoteObject(d,b); a = d; } return a; }
}
