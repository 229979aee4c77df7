public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a GetAlianceUserEnemyResponse from the current message scope of source and returns it.
    /// A non-null obj is filled in place. A null obj is created on the first field seen, or at the
    /// end if there are none. Field 1 holds AlianceUser entries and field 2 holds AlianceHate
    /// entries, each stored as a nested message. Any other field number is kept as extension data,
    /// so it is not lost.
    /// </summary>
    private static lorlania.GetAlianceUserEnemyResponse Read(lorlania.GetAlianceUserEnemyResponse obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item has no more fields, which
        // ends the loop. Inside a nested call, reading therefore stops at the end of that
        // sub-item, not at the end of the whole stream.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created only when it is first needed, so a
                        // caller-supplied obj receives these fields instead of being replaced. The
                        // same null check is repeated in every branch because any field may be the
                        // first one read.
                        if(obj == null) { obj = new lorlania.GetAlianceUserEnemyResponse();
                        // The new instance is registered with the reader right after it is
                        // constructed and before any of its fields are read. This lets the
                        // reader's object tracking refer to it while its nested content is still
                        // being read.
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // The list is copied into a local. When the member is null, a fresh list
                        // is created in the next line, and the loop below adds items to that local
                        // list.
                        var field = obj.alianceUsers;
                        if (field == null) field = new global::System.Collections.Generic.List<lorlania.AlianceUser>();
                        // The field number is captured once, so the loop below keeps reading only
                        // while the following headers repeat that same number.
                        int field_number = source.FieldNumber;
                        // Consecutive entries of a repeated field are read in one pass. Take
                        // headers 1, 1, 2 as an example: A and B are read here, then
                        // TryReadFieldHeader(1) sees 2 and returns false. It leaves that header
                        // for the outer loop's next ReadFieldHeader, which dispatches it to case
                        // 2.
                        do
                        {
                            // StartSubItem limits the reader to the length-prefixed bytes of one
                            // nested message. The token remembers the outer limit, so EndSubItem
                            // can restore it.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The null cast picks the AlianceUser overload of Read, and passing
                            // null makes that overload create a fresh item for each entry.
                            var item = MessageCommand.Read((lorlania.AlianceUser)null, source);
                            // EndSubItem must be called with the same token before the next header
                            // is read. Otherwise the reader stays confined to the bytes of the
                            // nested item.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            field.Add(item);
                        } while (source.TryReadFieldHeader(field_number));
                        // The continue statement goes straight to the next header, because the
                        // do-while has already consumed every consecutive field-1 header.
                        continue;
                    }
                // This case mirrors case 1 for field 2. Each entry is read with the AlianceHate
                // overload of Read and appended to a local copy of the alianceHates list.
                case 2:
                    {
                        if(obj == null) { obj = new lorlania.GetAlianceUserEnemyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var field = obj.alianceHates;
                        if (field == null) field = new global::System.Collections.Generic.List<lorlania.AlianceHate>();
                        int field_number = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = MessageCommand.Read((lorlania.AlianceHate)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            field.Add(item);
                        } while (source.TryReadFieldHeader(field_number));
                        continue;
                    }
                // This branch handles any field number without its own case, such as a field
                // written by a newer message layout.
                default:
                    if(obj == null) { obj = new lorlania.GetAlianceUserEnemyResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // AppendExtensionData consumes the unknown field's payload and stores it with
                    // obj. The break then returns control to the while loop for the next header.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // With empty input the loop never runs, so the caller still gets a non-null,
        // default-constructed message.
        if(obj == null) { obj = new lorlania.GetAlianceUserEnemyResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a GetAlianceUserResponse as field 1 entries, one length-delimited nested AlianceUser
    /// per list element, followed by any stored extension data. This is the layout that the
    /// matching Read below expects.
    /// </summary>
    private static void Write(lorlania.GetAlianceUserResponse obj, global::ProtoBuf.ProtoWriter dest)
    {		global::System.Type actualType = obj.GetType();
        // Only the exact declared type passes this check. An instance of a derived type is handed
        // to ThrowUnexpectedSubtype instead of being written with this type's layout.
        if (actualType != typeof(lorlania.GetAlianceUserResponse))
        	MessageCommand.ThrowUnexpectedSubtype(typeof(lorlania.GetAlianceUserResponse), actualType);
        // A null list writes nothing for field 1. An empty list writes nothing as well, so a
        // reader cannot tell the two apart. Extension data kept from an earlier read is appended
        // after the known fields.
        if (obj.alianceUsers != null)
        	foreach (var item in obj.alianceUsers)
                {
                    // WireType.String means length-delimited, which is how each nested message is
                    // framed. Field 1 with this wire type encodes as the single tag byte 0x0A.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem begins the nested message, and the token lets EndSubItem write
                    // the length prefix once the item's bytes are known.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution on the static type of item selects the AlianceUser
                    // writer. The item itself gets no header of its own inside the sub-item.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GetAlianceUserResponse with the same lazy-creation scheme as the reader above. Field
    /// 1 entries become AlianceUser items through the AlianceUser overload of Read, and all other
    /// fields go to extension data.
    /// </summary>
    private static lorlania.GetAlianceUserResponse Read(lorlania.GetAlianceUserResponse obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if(obj == null) { obj = new lorlania.GetAlianceUserResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        var field = obj.alianceUsers;
                        if (field == null) field = new global::System.Collections.Generic.List<lorlania.AlianceUser>();
                        // Capturing the number here limits the do-while to consecutive field-1
                        // headers. A later field-1 run after some other field enters case 1 again.
                        int field_number = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = MessageCommand.Read((lorlania.AlianceUser)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            field.Add(item);
                        } while (source.TryReadFieldHeader(field_number));
                        continue;
                    }
                // An unknown field does not end the read. The message keeps it and the loop
                // continues with the next header.
                default:
                    if(obj == null) { obj = new lorlania.GetAlianceUserResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still yields a new, registered instance rather than
        // null.
        if(obj == null) { obj = new lorlania.GetAlianceUserResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a GetAllBackpackRequest, whose only known field is uid, an int written as field 1,
    /// followed by any stored extension data.
    /// </summary>
    private static void Write(lorlania.GetAllBackpackRequest obj, global::ProtoBuf.ProtoWriter dest)
    {		global::System.Type actualType = obj.GetType();
        if (actualType != typeof(lorlania.GetAllBackpackRequest))
        	MessageCommand.ThrowUnexpectedSubtype(typeof(lorlania.GetAllBackpackRequest), actualType);
        // A uid of 0 is skipped entirely. For example, uid 300 writes the tag byte 0x08 and then
        // the varint bytes 0xAC 0x02, while uid 0 writes nothing. A reader then never sets uid and
        // keeps whatever the new instance holds.
        if(obj.uid != default(int))
        {
        		// A Variant header means the value follows as a base-128 varint, not as a fixed
        		// four bytes.
        		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        		global::ProtoBuf.ProtoWriter.WriteInt32(obj.uid, dest);
        }		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GetAllBackpackRequest, filling uid from field 1 and keeping every other field as
    /// extension data.
    /// </summary>
    private static lorlania.GetAllBackpackRequest Read(lorlania.GetAllBackpackRequest obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if(obj == null) { obj = new lorlania.GetAllBackpackRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // If field 1 appears more than once, each read overwrites uid, so the last
                        // occurrence wins. For headers 1 (5) and 1 (9), uid ends as 9.
                        int value = source.ReadInt32();
                        obj.uid = value;
                        continue;
                    }
                default:
                    if(obj == null) { obj = new lorlania.GetAllBackpackRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new lorlania.GetAllBackpackRequest();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a GetAllBackpackResponse as one length-delimited field-1 entry per Backpack in the
    /// backpacks list, followed by any stored extension data.
    /// </summary>
    private static void Write(lorlania.GetAllBackpackResponse obj, global::ProtoBuf.ProtoWriter dest)
    {		global::System.Type actualType = obj.GetType();
        if (actualType != typeof(lorlania.GetAllBackpackResponse))
        	MessageCommand.ThrowUnexpectedSubtype(typeof(lorlania.GetAllBackpackResponse), actualType);
        // When backpacks is null nothing is written for field 1. A reader then sees no field 1 and
        // leaves its list untouched.
        if (obj.backpacks != null)
        	foreach (var item in obj.backpacks)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Resolves to the Backpack overload of Write, because item is typed by the
                    // element type of backpacks.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a GetAllBackpackResponse. Runs of field-1 headers are decoded as nested Backpack
    /// messages, and unknown fields are preserved as extension data.
    /// </summary>
    private static lorlania.GetAllBackpackResponse Read(lorlania.GetAllBackpackResponse obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if(obj == null) { obj = new lorlania.GetAllBackpackResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        // Backpack items are added to this local list reference. When the member
                        // is null, they go to the new list made on the next line.
                        var field = obj.backpacks;
                        if (field == null) field = new global::System.Collections.Generic.List<lorlania.Backpack>();
                        int field_number = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry starts from null, so the Backpack reader builds a
                            // separate object for every nested message.
                            var item = MessageCommand.Read((lorlania.Backpack)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            field.Add(item);
                        } while (source.TryReadFieldHeader(field_number));
                        continue;
                    }
                default:
                    if(obj == null) { obj = new lorlania.GetAllBackpackResponse();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) { obj = new lorlania.GetAllBackpackResponse();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes GetAllUserDataResponse as 22 repeated message fields, numbered 1 to 22 and emitted in
    /// ascending order. Each non-null list produces one length-delimited nested entry per element,
    /// each written by the Write overload for that element type. Stored extension data comes last.
    /// </summary>
    private static void Write(lorlania.GetAllUserDataResponse obj, global::ProtoBuf.ProtoWriter dest)
    {		global::System.Type actualType = obj.GetType();
        if (actualType != typeof(lorlania.GetAllUserDataResponse))
        	MessageCommand.ThrowUnexpectedSubtype(typeof(lorlania.GetAllUserDataResponse), actualType);
        // Every list is checked separately, so any mix of null and populated lists is valid. A
        // null list simply contributes no entries for its field number.
        if (obj.users != null)
        	foreach (var item in obj.users)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        // Field 2 entries are written only after all field 1 entries. This keeps each field's
        // entries contiguous, so a reader using TryReadFieldHeader can take each run in a single
        // pass.
        if (obj.userChapters != null)
        	foreach (var item in obj.userChapters)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userCurrencys != null)
        	foreach (var item in obj.userCurrencys)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userPartners != null)
        	foreach (var item in obj.userPartners)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userPartnerChipses != null)
        	foreach (var item in obj.userPartnerChipses)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userRookieGuides != null)
        	foreach (var item in obj.userRookieGuides)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userShelters != null)
        	foreach (var item in obj.userShelters)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userShelterGeniuses != null)
        	foreach (var item in obj.userShelterGeniuses)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userShelterProduces != null)
        	foreach (var item in obj.userShelterProduces)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.userShelterTimes != null)
        	foreach (var item in obj.userShelterTimes)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mails != null)
        	foreach (var item in obj.mails)
                {
                    // Field 11 carries mails. As with every block here, the element's static type
                    // decides which nested Write overload runs.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaSkillRecords != null)
        	foreach (var item in obj.mafiaSkillRecords)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaSkillUserRecords != null)
        	foreach (var item in obj.mafiaSkillUserRecords)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaStoreRecords != null)
        	foreach (var item in obj.mafiaStoreRecords)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaStoreUsers != null)
        	foreach (var item in obj.mafiaStoreUsers)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaSignRecords != null)
        	foreach (var item in obj.mafiaSignRecords)
                {
                    // From field 16 onward the tag no longer fits in one byte. For example, (16 <<
                    // 3) | 2 = 130 encodes as the two varint bytes 0x82 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.backpacks != null)
        	foreach (var item in obj.backpacks)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.alianceUsers != null)
        	foreach (var item in obj.alianceUsers)
                {
                    // Field 18 with the length-delimited wire type has tag value (18 << 3) | 2 =
                    // 146, which is written as 0x92 0x01 before each AlianceUser's length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.alianceBackpacks != null)
        	foreach (var item in obj.alianceBackpacks)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.aliances != null)
        	foreach (var item in obj.aliances)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.mafiaTaskBoxRecords != null)
        	foreach (var item in obj.mafiaTaskBoxRecords)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
        if (obj.activityCodeUsers != null)
        	foreach (var item in obj.activityCodeUsers)
                {
                    // Field 22, activityCodeUsers, is the last known field. After its loop,
                    // AppendExtensionData writes any fields the object kept from an earlier read,
                    // so those unknown fields survive a read and write round trip.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
