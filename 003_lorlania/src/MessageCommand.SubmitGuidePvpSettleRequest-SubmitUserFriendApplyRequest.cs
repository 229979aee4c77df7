/*
 * Converts PVP and PVE settle requests and responses, the guide PVP settle messages and a
 * friend-apply request to and from the protobuf wire format, using protobuf-net's ProtoWriter and
 * ProtoReader as static overloads on a partial TypeModel. Each Write first checks that the object
 * is exactly the expected type. It then emits the fields in field-number order, skipping zero
 * scalars and null references, and frames nested messages by calling the matching Write overload
 * between StartSubItem and EndSubItem. It finishes by re-emitting any unknown fields kept on the
 * message. Each Read loops over field headers, creates the message only when it is first needed,
 * and dispatches on field number. It stores unknown numbers as extension data and returns an empty
 * message when the input has no fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{
    /// <summary>
    /// Writes the only known field, bpids, as field 4 with a separate header for every element
    /// rather than one packed block. A null list and an empty list both produce no field-4 bytes,
    /// so the reader cannot tell them apart.
    /// </summary>
    private static void Write(lorlania.SubmitGuidePvpSettleRequest message, ProtoWriter writer)
    {
        // Exact-type guard: an instance of a subclass makes ThrowUnexpectedSubtype throw, so a
        // derived object is never written with only its base fields. Because GetType is called on
        // message, a null message fails here with NullReferenceException before anything is
        // written.
        if (((object)message).GetType() != typeof(lorlania.SubmitGuidePvpSettleRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitGuidePvpSettleRequest), ((object)message).GetType());
        }
        List<int> bpids = message.bpids;
        if (bpids != null)
        {
            // This explicit struct enumerator with try/finally is the expansion of a foreach over
            // List<T>. If the list is changed while it is being written, MoveNext throws
            // InvalidOperationException.
            List<int>.Enumerator enumerator = bpids.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int bpid = enumerator.Current;
                    // SignedVariant selects zigzag encoding, which keeps small negative values
                    // short: -1 is sent as 1, 1 as 2 and -2 as 3. Read must hint the same wire
                    // type for field 4, or -1 would come back as 1.
                    ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(bpid, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Appends any fields that an earlier Read did not recognise and stored on this message, so
        // unknown data survives a read-then-write round trip. It runs after all known fields, so
        // those fields come first in the output.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Pass null to build a new message, or an existing one to merge the input into it. The loop
    /// ends when ReadFieldHeader returns 0, which happens at the end of the stream or of the
    /// enclosing length-delimited block.
    /// </summary>
    private static lorlania.SubmitGuidePvpSettleRequest Read(lorlania.SubmitGuidePvpSettleRequest message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 4)
            {
                // The message is created lazily on the first field, and NoteObject records it with
                // the reader before any values are stored. The same creation block is repeated in
                // every branch because any field may arrive first.
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleRequest created = new lorlania.SubmitGuidePvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // When an existing message already holds a bpids list, decoded values are appended
                // to it, so merging extends the list instead of replacing it.
                List<int> list = message.bpids;
                if (list == null)
                {
                    list = new List<int>();
                }
                // Two encodings are accepted for field 4. With a non-String wire type, every
                // element has its own header, which is the form Write produces. With the String
                // wire type, the field is packed: one length-prefixed run of varints.
                if (reader.WireType != WireType.String)
                {
                    // TryReadFieldHeader consumes the next header only if it carries this same
                    // field number, so a run of repeats is read in one pass. For example, headers
                    // 4, 4, 4, 7 give three values, and the outer loop then sees field 7.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // The hint makes ReadInt32 undo the zigzag encoding that Write applied, so
                        // a wire value of 3 becomes -2. Without it the raw value 3 would be
                        // stored.
                        reader.Hint(WireType.SignedVariant);
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. HasSubValue stays true while bytes remain, so a 3-byte packed block
                    // holding 1, 2, 3 yields -1, 1 and -2 after zigzag decoding.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                    {
                        reader.Hint(WireType.SignedVariant);
                        list.Add(reader.ReadInt32());
                    }
                    // The token returned by StartSubItem must be passed back here. This closes the
                    // packed block and restores the enclosing limit, so the outer loop resumes at
                    // the next field.
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                // Any other field number is kept on the message as extension data, and Write
                // re-emits it. The message has to exist first because that data is stored on the
                // object.
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleRequest created = new lorlania.SubmitGuidePvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // If the input held no fields and no message was passed in, a new message with default
        // values is created and registered, so callers never receive null. A message that was
        // passed in is returned unchanged.
        if (message == null)
        {
            lorlania.SubmitGuidePvpSettleRequest created = new lorlania.SubmitGuidePvpSettleRequest();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes backpacks as field 1, one length-delimited entry per element, then user as field 2
    /// and userCurrency as field 3, each as a nested message. Null lists and null references are
    /// left out.
    /// </summary>
    private static void Write(lorlania.SubmitGuidePvpSettleResponse message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitGuidePvpSettleResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitGuidePvpSettleResponse), ((object)message).GetType());
        }
        List<lorlania.Backpack> backpacks = message.backpacks;
        if (backpacks != null)
        {
            List<lorlania.Backpack>.Enumerator enumerator = backpacks.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    lorlania.Backpack backpack = enumerator.Current;
                    // Each backpack gets its own header with the String wire type, because nested
                    // messages are length-delimited.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem marks where the body begins, the Backpack overload of Write
                    // fills it, and EndSubItem uses the same token to record the body length in
                    // front of it. The three calls must stay paired in this order.
                    SubItemToken token = ProtoWriter.StartSubItem(backpack, writer);
                    Write(backpack, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        lorlania.User user = message.user;
        if (user != null)
        {
            // The user message is framed in the same way as each backpack. A missing user writes
            // nothing, and Read then leaves the message's user as it was.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(user, writer);
            Write(user, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        lorlania.UserCurrency userCurrency = message.userCurrency;
        if (userCurrency != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(userCurrency, writer);
            Write(userCurrency, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields kept from a previous read are appended after the three known fields.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Rebuilds a guide PVP settle response. Backpacks are accumulated element by element, while
    /// user and userCurrency are merged into whatever the message already holds.
    /// </summary>
    private static lorlania.SubmitGuidePvpSettleResponse Read(lorlania.SubmitGuidePvpSettleResponse message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleResponse created = new lorlania.SubmitGuidePvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // When the message is being merged and already has a backpacks list, the new
                // entries are appended to it.
                List<lorlania.Backpack> list = message.backpacks;
                if (list == null)
                {
                    list = new List<lorlania.Backpack>();
                }
                // Every consecutive field-1 entry is read in this loop. Each entry is a separate
                // length-delimited Backpack, so the packed form is never used here.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passing null makes the Backpack reader create a fresh object for every
                    // element, rather than merging all entries into one backpack.
                    lorlania.Backpack backpack = Read((lorlania.Backpack)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(backpack);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleResponse created = new lorlania.SubmitGuidePvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The current user is passed in, so a second occurrence of field 2, or a read into
                // an existing message, merges into the same User object as protobuf merge rules
                // require for embedded messages.
                lorlania.User user = message.user;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.User readUser = Read(user, reader);
                ProtoReader.EndSubItem(token, reader);
                // The result replaces the field only when it is non-null, so an existing user is
                // never cleared by this branch.
                if (readUser != null)
                {
                    message.user = readUser;
                }
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleResponse created = new lorlania.SubmitGuidePvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The userCurrency field follows the same merge pattern as user: the existing
                // value is passed in and updated, and it is replaced only by a non-null result.
                lorlania.UserCurrency userCurrency = message.userCurrency;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.UserCurrency readCurrency = Read(userCurrency, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readCurrency != null)
                {
                    message.userCurrency = readCurrency;
                }
            }
            else
            {
                if (message == null)
                {
                    lorlania.SubmitGuidePvpSettleResponse created = new lorlania.SubmitGuidePvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Unknown field numbers are kept on the message so that Write can re-emit them
                // later.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // Input with no fields yields an empty, registered response rather than null.
        if (message == null)
        {
            lorlania.SubmitGuidePvpSettleResponse created = new lorlania.SubmitGuidePvpSettleResponse();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes five scalar fields, numbered 1 to 5, skipping zeros, so a zero value and an absent
    /// one look the same to Read, which leaves the default 0. It then writes the repeated fields
    /// uids (6), extendDrables (7) and pids (8), each element with its own header.
    /// </summary>
    private static void Write(lorlania.SubmitPveSettleRequest message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitPveSettleRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitPveSettleRequest), ((object)message).GetType());
        }
        int type = message.type;
        if (type != 0)
        {
            // type is written as a plain varint. A negative int32 written this way is
            // sign-extended to a 10-byte varint, so -1 costs 10 bytes here against 1 byte for the
            // zigzag-encoded field 3.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int startpos = message.startpos;
        if (startpos != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(startpos, writer);
        }
        int endpos = message.endpos;
        if (endpos != 0)
        {
            // Only endpos among the scalars uses zigzag encoding. Read hints SignedVariant for
            // field 3 alone, so changing either side without the other changes how negative values
            // decode.
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(endpos, writer);
        }
        int bmpid = message.bmpid;
        if (bmpid != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(bmpid, writer);
        }
        int result = message.result;
        if (result != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(result, writer);
        }
        List<int> uids = message.uids;
        if (uids != null)
        {
            List<int>.Enumerator enumerator = uids.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int uid = enumerator.Current;
                    // uids are plain varints, and Read's field-6 branch reads them without a hint,
                    // in both the unpacked and the packed form.
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(uid, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        List<string> extendDrables = message.extendDrables;
        if (extendDrables != null)
        {
            List<string>.Enumerator enumerator2 = extendDrables.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    string drable = enumerator2.Current;
                    // Each string is written as its own length-delimited entry. Length-delimited
                    // values cannot be packed, which is why Read has no packed branch for field 7.
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(drable, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator2).Dispose();
            }
        }
        List<int> pids = message.pids;
        if (pids != null)
        {
            List<int>.Enumerator enumerator3 = pids.GetEnumerator();
            try
            {
                while (enumerator3.MoveNext())
                {
                    int pid = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(pid, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator3).Dispose();
            }
        }
        // Unknown fields from an earlier read go out after field 8.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Scalar fields overwrite the current value, so the last occurrence wins: two field-1 entries
    /// holding 3 and then 5 leave type at 5. Repeated fields append to the lists the message
    /// already holds.
    /// </summary>
    private static lorlania.SubmitPveSettleRequest Read(lorlania.SubmitPveSettleRequest message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.type = value;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.startpos = value;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The hint matches Write's zigzag encoding for endpos. Without it, a wire value of
                // 1 would be stored as 1 instead of -1.
                reader.Hint(WireType.SignedVariant);
                int value = reader.ReadInt32();
                message.endpos = value;
            }
            else if (field == 4)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.bmpid = value;
            }
            else if (field == 5)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.result = value;
            }
            else if (field == 6)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<int> list = message.uids;
                if (list == null)
                {
                    list = new List<int>();
                }
                // uids are accepted in both forms. A String wire type means a packed block of
                // plain varints, which HasSubValue walks without any zigzag hint.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else if (field == 7)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<string> list2 = message.extendDrables;
                if (list2 == null)
                {
                    list2 = new List<string>();
                }
                // Consecutive field-7 strings are read in one pass, each as its own
                // length-delimited value. Strings are never packed, so there is no alternative
                // encoding to check for.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    list2.Add(reader.ReadString());
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 8)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<int> list3 = message.pids;
                if (list3 == null)
                {
                    list3 = new List<int>();
                }
                // pids follow the same rules as uids: each element may carry its own header, or
                // all may arrive in one packed block, and no zigzag decoding is applied.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list3.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list3.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Any field number other than 1 to 8 ends up here as extension data.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // An empty input still produces a registered request with every scalar at 0.
        if (message == null)
        {
            lorlania.SubmitPveSettleRequest created = new lorlania.SubmitPveSettleRequest();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes the same first three fields as the guide PVP response (backpacks 1, user 2,
    /// userCurrency 3), then rewardInfos as repeated string field 4.
    /// </summary>
    private static void Write(lorlania.SubmitPveSettleResponse message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitPveSettleResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitPveSettleResponse), ((object)message).GetType());
        }
        List<lorlania.Backpack> backpacks = message.backpacks;
        if (backpacks != null)
        {
            List<lorlania.Backpack>.Enumerator enumerator = backpacks.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    lorlania.Backpack backpack = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(backpack, writer);
                    Write(backpack, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        lorlania.User user = message.user;
        if (user != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(user, writer);
            Write(user, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        lorlania.UserCurrency userCurrency = message.userCurrency;
        if (userCurrency != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(userCurrency, writer);
            Write(userCurrency, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // rewardInfos are written one header per string, after the nested messages, and a null
        // list writes nothing.
        List<string> rewardInfos = message.rewardInfos;
        if (rewardInfos != null)
        {
            List<string>.Enumerator enumerator2 = rewardInfos.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    string rewardInfo = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(rewardInfo, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator2).Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Reads the PVE settle response. Backpacks and rewardInfos accumulate across repeated entries,
    /// while user and userCurrency merge into their existing values.
    /// </summary>
    private static lorlania.SubmitPveSettleResponse Read(lorlania.SubmitPveSettleResponse message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<lorlania.Backpack> list = message.backpacks;
                if (list == null)
                {
                    list = new List<lorlania.Backpack>();
                }
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // A null seed gives every backpack entry a separate object.
                    lorlania.Backpack backpack = Read((lorlania.Backpack)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(backpack);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field 2 merges into the existing user, and the field is replaced only when the
                // result is non-null.
                lorlania.User user = message.user;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.User readUser = Read(user, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readUser != null)
                {
                    message.user = readUser;
                }
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                lorlania.UserCurrency userCurrency = message.userCurrency;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.UserCurrency readCurrency = Read(userCurrency, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readCurrency != null)
                {
                    message.userCurrency = readCurrency;
                }
            }
            else if (field == 4)
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // When the message already has a rewardInfos list, strings read here are appended
                // to it.
                List<string> list2 = message.rewardInfos;
                if (list2 == null)
                {
                    list2 = new List<string>();
                }
                // Consecutive field-4 strings are read in one pass, with no packed form.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    list2.Add(reader.ReadString());
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if (message == null)
                {
                    lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Unknown field numbers are kept on the message for a later Write.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // Input with no fields still returns a new, registered response.
        if (message == null)
        {
            lorlania.SubmitPveSettleResponse created = new lorlania.SubmitPveSettleResponse();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Fields 1 to 3 match the PVE request, endpos again zigzag-encoded. Field 4 here is the
    /// repeated zigzag bpids list, whereas field 4 in the PVE request is the single plain-varint
    /// bmpid, so the same number means different things in each message.
    /// </summary>
    private static void Write(lorlania.SubmitPvpSettleRequest message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitPvpSettleRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitPvpSettleRequest), ((object)message).GetType());
        }
        int type = message.type;
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(type, writer);
        }
        int startpos = message.startpos;
        if (startpos != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(startpos, writer);
        }
        int endpos = message.endpos;
        if (endpos != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(endpos, writer);
        }
        List<int> bpids = message.bpids;
        if (bpids != null)
        {
            List<int>.Enumerator enumerator = bpids.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int bpid = enumerator.Current;
                    // Each bpid has its own header and zigzag encoding, exactly as in the guide
                    // PVP request.
                    ProtoWriter.WriteFieldHeader(4, WireType.SignedVariant, writer);
                    ProtoWriter.WriteInt32(bpid, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Scalars overwrite the current value with the last occurrence, and bpids append, accepting
    /// either the unpacked or the packed form.
    /// </summary>
    private static lorlania.SubmitPvpSettleRequest Read(lorlania.SubmitPvpSettleRequest message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.type = value;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                int value = reader.ReadInt32();
                message.startpos = value;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // The hint must match Write's SignedVariant for endpos, or negative positions
                // decode as their zigzag values.
                reader.Hint(WireType.SignedVariant);
                int value = reader.ReadInt32();
                message.endpos = value;
            }
            else if (field == 4)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<int> list = message.bpids;
                if (list == null)
                {
                    list = new List<int>();
                }
                // The String wire type signals a packed block. Both branches hint SignedVariant,
                // so every element is zigzag-decoded whichever form the sender used.
                if (reader.WireType != WireType.String)
                {
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        reader.Hint(WireType.SignedVariant);
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    while (ProtoReader.HasSubValue(WireType.SignedVariant, reader))
                    {
                        reader.Hint(WireType.SignedVariant);
                        list.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
            }
            else
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Field numbers other than 1 to 4 are kept as extension data.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // With no fields and no seed message, a default request is returned.
        if (message == null)
        {
            lorlania.SubmitPvpSettleRequest created = new lorlania.SubmitPvpSettleRequest();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// In this response, user is field 1 and backpacks is field 2, the reverse of the two settle
    /// responses above, so bytes produced for one of them cannot be read with this type's Read.
    /// </summary>
    private static void Write(lorlania.SubmitPvpSettleResponse message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitPvpSettleResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitPvpSettleResponse), ((object)message).GetType());
        }
        lorlania.User user = message.user;
        if (user != null)
        {
            // The user is framed as a length-delimited sub-message, and it is omitted when null.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(user, writer);
            Write(user, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<lorlania.Backpack> backpacks = message.backpacks;
        if (backpacks != null)
        {
            List<lorlania.Backpack>.Enumerator enumerator = backpacks.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    lorlania.Backpack backpack = enumerator.Current;
                    // Each backpack gets its own field-2 header and length prefix.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(backpack, writer);
                    Write(backpack, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        lorlania.UserCurrency userCurrency = message.userCurrency;
        if (userCurrency != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(userCurrency, writer);
            Write(userCurrency, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Field 1 merges into the existing user, field 2 appends fresh Backpack objects, and field 3
    /// merges into the existing userCurrency.
    /// </summary>
    private static lorlania.SubmitPvpSettleResponse Read(lorlania.SubmitPvpSettleResponse message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleResponse created = new lorlania.SubmitPvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                lorlania.User user = message.user;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.User readUser = Read(user, reader);
                ProtoReader.EndSubItem(token, reader);
                // A null result leaves any user that is already present untouched.
                if (readUser != null)
                {
                    message.user = readUser;
                }
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleResponse created = new lorlania.SubmitPvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                List<lorlania.Backpack> list = message.backpacks;
                if (list == null)
                {
                    list = new List<lorlania.Backpack>();
                }
                // Consecutive field-2 backpacks are read in one pass, each into a new object
                // because the seed is null.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    lorlania.Backpack backpack = Read((lorlania.Backpack)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(backpack);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleResponse created = new lorlania.SubmitPvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                lorlania.UserCurrency userCurrency = message.userCurrency;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                lorlania.UserCurrency readCurrency = Read(userCurrency, reader);
                ProtoReader.EndSubItem(token, reader);
                if (readCurrency != null)
                {
                    message.userCurrency = readCurrency;
                }
            }
            else
            {
                if (message == null)
                {
                    lorlania.SubmitPvpSettleResponse created = new lorlania.SubmitPvpSettleResponse();
                    ProtoReader.NoteObject(created, reader);
                    message = created;
                }
                // Unknown field numbers are kept for re-emission by Write.
                reader.AppendExtensionData((IExtensible)message);
            }
        }
        // Input with no fields yields a new default response.
        if (message == null)
        {
            lorlania.SubmitPvpSettleResponse created = new lorlania.SubmitPvpSettleResponse();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Writes the single field ufid, followed by any stored unknown fields.
    /// </summary>
    private static void Write(lorlania.SubmitUserFriendApplyRequest message, ProtoWriter writer)
    {
        if (((object)message).GetType() != typeof(lorlania.SubmitUserFriendApplyRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.SubmitUserFriendApplyRequest), ((object)message).GetType());
        }
        int ufid = message.ufid;
        if (ufid != 0)
        {
            // ufid is zigzag-encoded, so a matching reader must hint SignedVariant. A ufid of 0 is
            // skipped entirely and reads back as the default 0.
            ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
            ProtoWriter.WriteInt32(ufid, writer);
        }
        // Unknown fields carried on the request are appended after ufid.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }
}
