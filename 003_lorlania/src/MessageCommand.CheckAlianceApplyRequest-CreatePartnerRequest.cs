/*
 * Hand-written protobuf-net serializers for a group of request and response messages, kept as
 * overloads in a partial TypeModel class. Each Write checks the exact runtime type. It then writes
 * the fields in ascending field-number order, skipping zero numbers, null or empty strings and
 * null messages, and finally re-emits any stored extension data. Each Read loops over field
 * headers until the reader returns 0 and creates the target object lazily on the first field. It
 * dispatches by field number and keeps unknown fields as extension data. Nested messages and
 * repeated entries call the matching Write or Read overload for the inner type between
 * StartSubItem and EndSubItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Serializes applyid as varint field 1 and state as length-delimited field 2, omitting each
    /// one while it holds its default.
    /// </summary>
    private static void Write(CheckAlianceApplyRequest obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a derived type throws here, because this
        // field list would not write any members it adds.
        if (obj.GetType() != typeof(CheckAlianceApplyRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CheckAlianceApplyRequest), obj.GetType());
        }
        int applyid = obj.applyid;
        // Zero is skipped, so an applyid of 0 produces no bytes at all. An applyid of 7 produces
        // the header byte 0x08 (field 1 shifted left by 3, wire type 0), followed by 0x07.
        if (applyid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(applyid, writer);
        }
        string state = obj.state;
        // Null and the empty string are both skipped, so after a round trip the reader sees the
        // same absence for either one.
        if (state != null && state != "")
        {
            // Wire type String is protobuf wire type 2, giving header 0x12 for field 2. The string
            // follows as a varint byte length and its UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(state, writer);
        }
        // Fields captured as extension data by an earlier Read are written after the known fields,
        // so a message passed through keeps numbers this code has no member for.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills obj, or a new instance when obj is null, from the current message and returns the
    /// filled object. Calling it with an existing object merges the stream into it.
    /// </summary>
    private static CheckAlianceApplyRequest Read(CheckAlianceApplyRequest obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which is
        // what ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field only, so an object supplied by the caller
            // is merged into and never replaced.
            if (obj == null)
            {
                obj = new CheckAlianceApplyRequest();
                // NoteObject registers the new instance with the reader right after construction,
                // before any member is assigned.
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    // If field 1 appears twice, the later read overwrites the earlier one, so the
                    // last value wins.
                    obj.applyid = reader.ReadInt32();
                    break;
                case 2:
                    string state = reader.ReadString();
                    // A null string leaves the current state as it was.
                    if (state != null)
                    {
                        obj.state = state;
                    }
                    break;
                default:
                    // Any other field number is stored on obj as extension data instead of being
                    // discarded.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields yields no headers. This branch still builds a fresh instance,
        // so the method never returns null.
        if (obj == null)
        {
            obj = new CheckAlianceApplyRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each AlianceApply as its own field 1 entry, then the optional Aliance as field 2.
    /// Both are nested length-delimited messages.
    /// </summary>
    private static void Write(CheckAlianceApplyResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CheckAlianceApplyResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CheckAlianceApplyResponse), obj.GetType());
        }
        List<AlianceApply> alianceApplys = obj.alianceApplys;
        SubItemToken token;
        // A null list writes nothing, and an empty list also writes nothing because the loop has
        // no items.
        if (alianceApplys != null)
        {
            foreach (AlianceApply item in alianceApplys)
            {
                // Every item gets its own header. Repeated message entries are never packed under
                // a single header.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens a length-prefixed block and EndSubItem closes it with the
                // same token. The nested Write between them therefore adds only the inner
                // message's bytes.
                token = ProtoWriter.StartSubItem(item, writer);
                // The static type of item selects the AlianceApply overload of Write in this
                // partial class.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        Aliance aliance = obj.aliance;
        if (aliance != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(aliance, writer);
            Write(aliance, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads repeated AlianceApply entries from field 1 and merges field 2 into the Aliance the
    /// object may already hold.
    /// </summary>
    private static CheckAlianceApplyResponse Read(CheckAlianceApplyResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CheckAlianceApplyResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            SubItemToken token;
            switch (field)
            {
                case 1:
                    List<AlianceApply> alianceApplys = obj.alianceApplys;
                    if (alianceApplys == null)
                    {
                        alianceApplys = new List<AlianceApply>();
                    }
                    // The current field number is saved so that the loop below keeps consuming
                    // entries while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each entry is a length-delimited sub-item. Its token must be handed back
                        // to EndSubItem so that reading resumes after the entry.
                        token = ProtoReader.StartSubItem(reader);
                        // The null cast picks the AlianceApply overload and makes it build a new
                        // item for each entry.
                        AlianceApply item = Read((AlianceApply)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        alianceApplys.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 2:
                    // The current Aliance is passed in so that fields from the stream merge into
                    // it, as protobuf does for a singular message field that appears more than
                    // once.
                    Aliance existing = obj.aliance;
                    token = ProtoReader.StartSubItem(reader);
                    Aliance aliance = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is assigned, so the existing Aliance stays when
                    // nothing came back.
                    if (aliance != null)
                    {
                        obj.aliance = aliance;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CheckAlianceApplyResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// ufaid goes out as varint field 1 and isagree as varint field 2, each omitted when zero.
    /// </summary>
    private static void Write(CheckUserFriendApplyRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CheckUserFriendApplyRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CheckUserFriendApplyRequest), obj.GetType());
        }
        int ufaid = obj.ufaid;
        if (ufaid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(ufaid, writer);
        }
        int isagree = obj.isagree;
        // Because zero is skipped, an isagree of 0 and an absent field look the same to the
        // receiving Read.
        if (isagree != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(isagree, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Both fields are plain int32 assignments, so a repeated field keeps its last value.
    /// </summary>
    private static CheckUserFriendApplyRequest Read(CheckUserFriendApplyRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CheckUserFriendApplyRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.ufaid = reader.ReadInt32();
                    break;
                case 2:
                    obj.isagree = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CheckUserFriendApplyRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// This message has one member, serverid, written as varint field 1 when it is nonzero.
    /// </summary>
    private static void Write(ChooseServerRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChooseServerRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChooseServerRequest), obj.GetType());
        }
        int serverid = obj.serverid;
        if (serverid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverid, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// This Read has only one known field, so it uses an if/else instead of a switch.
    /// </summary>
    private static ChooseServerRequest Read(ChooseServerRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChooseServerRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.serverid = reader.ReadInt32();
            }
            else
            {
                // Every field number other than 1 goes to extension data.
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ChooseServerRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// This message has one member, usid, written as varint field 1 when it is nonzero.
    /// </summary>
    private static void Write(ChooseServerResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ChooseServerResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChooseServerResponse), obj.GetType());
        }
        int usid = obj.usid;
        if (usid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(usid, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same pattern as the ChooseServerRequest reader, filling usid from field 1.
    /// </summary>
    private static ChooseServerResponse Read(ChooseServerResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ChooseServerResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                obj.usid = reader.ReadInt32();
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ChooseServerResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// mafiaId is written as field 1 and taskRecordId as field 2. Both are varints and are left out
    /// when zero.
    /// </summary>
    private static void Write(CleanMafiaTaskRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CleanMafiaTaskRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CleanMafiaTaskRequest), obj.GetType());
        }
        int mafiaId = obj.mafiaId;
        if (mafiaId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mafiaId, writer);
        }
        int taskRecordId = obj.taskRecordId;
        if (taskRecordId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(taskRecordId, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads mafiaId from field 1 and taskRecordId from field 2. Unknown numbers become extension
    /// data.
    /// </summary>
    private static CleanMafiaTaskRequest Read(CleanMafiaTaskRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CleanMafiaTaskRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.mafiaId = reader.ReadInt32();
                    break;
                case 2:
                    obj.taskRecordId = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CleanMafiaTaskRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each MafiaTaskUserRecord as a separate field 1 entry holding a nested message.
    /// </summary>
    private static void Write(CleanMafiaTaskResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CleanMafiaTaskResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CleanMafiaTaskResponse), obj.GetType());
        }
        List<MafiaTaskUserRecord> records = obj.mafiaTaskUserRecords;
        if (records != null)
        {
            foreach (MafiaTaskUserRecord item in records)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token from StartSubItem ties this entry's length prefix to the EndSubItem
                // call two lines below.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a run of MafiaTaskUserRecord entries from field 1 using the same repeated-entry loop
    /// as the alliance apply list.
    /// </summary>
    private static CleanMafiaTaskResponse Read(CleanMafiaTaskResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CleanMafiaTaskResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                List<MafiaTaskUserRecord> records = obj.mafiaTaskUserRecords;
                if (records == null)
                {
                    records = new List<MafiaTaskUserRecord>();
                }
                // The saved number lets TryReadFieldHeader pull consecutive field 1 entries
                // without going back to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The null cast picks the MafiaTaskUserRecord overload of Read, which creates
                    // a new record for each entry.
                    MafiaTaskUserRecord item = Read((MafiaTaskUserRecord)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    records.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new CleanMafiaTaskResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// type is written as field 1 and userid as field 2, each a varint that is skipped when zero.
    /// </summary>
    private static void Write(CloseUserRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CloseUserRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CloseUserRequest), obj.GetType());
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int userid = obj.userid;
        if (userid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(userid, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the two int32 fields back. Any other number is kept as extension data.
    /// </summary>
    private static CloseUserRequest Read(CloseUserRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CloseUserRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    break;
                case 2:
                    obj.userid = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CloseUserRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// type is written as field 1 and number as field 2, both as int32 varints. A negative value is
    /// sign-extended by protobuf's int32 encoding and takes 10 bytes.
    /// </summary>
    private static void Write(ConvertRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ConvertRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ConvertRequest), obj.GetType());
        }
        int type = obj.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int number = obj.number;
        if (number != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads type and number back from fields 1 and 2. A repeated field keeps the last value read.
    /// </summary>
    private static ConvertRequest Read(ConvertRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ConvertRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.type = reader.ReadInt32();
                    break;
                case 2:
                    obj.number = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new ConvertRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes reward as nested field 1 only when it is present.
    /// </summary>
    private static void Write(ConvertResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ConvertResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ConvertResponse), obj.GetType());
        }
        Reward reward = obj.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            Write(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges field 1 into any Reward already on the object instead of replacing it.
    /// </summary>
    private static ConvertResponse Read(ConvertResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new ConvertResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                Reward existing = obj.reward;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The existing Reward, possibly null, goes to the Reward overload, which creates
                // one if needed and fills it.
                Reward reward = Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                if (reward != null)
                {
                    obj.reward = reward;
                }
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new ConvertResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes four string fields: name as 1, head as 2, slogan as 3 and approval as 4. Each one is
    /// skipped when null or empty.
    /// </summary>
    private static void Write(CreateAlianceRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CreateAlianceRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CreateAlianceRequest), obj.GetType());
        }
        string name = obj.name;
        if (name != null && name != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }
        string head = obj.head;
        if (head != null && head != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(head, writer);
        }
        string slogan = obj.slogan;
        if (slogan != null && slogan != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(slogan, writer);
        }
        string approval = obj.approval;
        if (approval != null && approval != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(approval, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the four string fields back by number, assigning only non-null results.
    /// </summary>
    private static CreateAlianceRequest Read(CreateAlianceRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CreateAlianceRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            // value is reused by every case. Each case checks it for null before assigning, so a
            // null read never clears a member.
            string value;
            switch (field)
            {
                case 1:
                    value = reader.ReadString();
                    if (value != null)
                    {
                        obj.name = value;
                    }
                    break;
                case 2:
                    value = reader.ReadString();
                    if (value != null)
                    {
                        obj.head = value;
                    }
                    break;
                case 3:
                    value = reader.ReadString();
                    if (value != null)
                    {
                        obj.slogan = value;
                    }
                    break;
                case 4:
                    value = reader.ReadString();
                    if (value != null)
                    {
                        obj.approval = value;
                    }
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new CreateAlianceRequest();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the optional Aliance as nested field 1.
    /// </summary>
    private static void Write(CreateAlianceResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CreateAlianceResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CreateAlianceResponse), obj.GetType());
        }
        Aliance aliance = obj.aliance;
        if (aliance != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(aliance, writer);
            Write(aliance, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Merges field 1 into the current Aliance, or into a new one created by the Aliance overload
    /// of Read.
    /// </summary>
    private static CreateAlianceResponse Read(CreateAlianceResponse obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new CreateAlianceResponse();
                ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1)
            {
                Aliance existing = obj.aliance;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                Aliance aliance = Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                if (aliance != null)
                {
                    obj.aliance = aliance;
                }
            }
            else
            {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new CreateAlianceResponse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// roleid is written as varint field 1 and chipcount as varint field 2, each omitted when zero.
    /// </summary>
    private static void Write(CreatePartnerRequest obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(CreatePartnerRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CreatePartnerRequest), obj.GetType());
        }
        int roleid = obj.roleid;
        if (roleid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(roleid, writer);
        }
        int chipcount = obj.chipcount;
        if (chipcount != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(chipcount, writer);
        }
        // Extension data comes last, after the two known fields, as in every Write here.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
