/*
 * Serializes and deserializes a group of request and response messages in the protobuf wire
 * format, with one Write/Read pair per message type. Each Write emits set fields in ascending
 * field-number order, nested messages as length-delimited sub-items, and finally any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the current message
 * or sub-item ends. It creates the target lazily and registers it with the reader, merges nested
 * messages into values already present, and sends unrecognised field numbers to extension storage.
 * Nested types are handled by calling the matching overload, so the pairs call one another
 * recursively through the reader or writer they share.
 */
using ProtoBuf; using ProtoBuf.Meta; using System.Collections.Generic; using lorlania;

public sealed partial class MessageCommand : TypeModel {
  /// <summary>
  /// Decodes an UpdateAlianceRequest; obj may be an existing instance to merge into or null, and
  /// the result is never null, even for zero-length input.
  /// </summary>
  private static global::lorlania.UpdateAlianceRequest Read(global::lorlania.UpdateAlianceRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 once the current message or enclosing sub-item is exhausted, which
    // ends the loop; each pass handles one field occurrence.
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          // The instance is built only when the first field arrives, and NoteObject registers it
          // with the reader straight away so later steps in the same read can refer to it.
          if (obj == null) {
            global::lorlania.UpdateAlianceRequest created = (obj = new global::lorlania.UpdateAlianceRequest());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.Aliance value;
          // Field 1 is length-delimited: StartSubItem limits reading to its bytes, and EndSubItem
          // must follow in the same order so the outer loop resumes after them.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.Aliance result;
          // The current aliance is passed in, so a repeated field 1 merges into the object decoded
          // earlier rather than starting a fresh one.
          result = Read(((global::lorlania.Aliance)obj.aliance), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            // Only a non-null result replaces the field, so an existing value is never cleared by
            // this path.
            if (value != null) obj.aliance = value;
          }
          break;
        }
        // Unknown field numbers are not dropped; AppendExtensionData keeps their raw bytes on obj
        // so a later Write can send them out again.
        default: {
          if (obj == null) {
            global::lorlania.UpdateAlianceRequest created = (obj = new global::lorlania.UpdateAlianceRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    // Reached when the input held no fields at all; callers then get an empty message rather than
    // null.
    if (obj == null) {
      global::lorlania.UpdateAlianceRequest created = (obj = new global::lorlania.UpdateAlianceRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateBackPackDataRequest: each bpids entry goes out as field 1 with a varint payload,
  /// followed by any retained extension data.
  /// </summary>
  private static void Write(global::lorlania.UpdateBackPackDataRequest obj, ProtoWriter writer) {
    // Only the exact type is accepted; a subclass would have fields this method does not write, so
    // it throws instead of silently truncating.
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateBackPackDataRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateBackPackDataRequest), ((object)obj).GetType());
    List<int> ids;
    {
      ids = obj.bpids;
    }
    // A null list writes nothing, and so does an empty one, because the loop body never runs; both
    // read back as no field 1.
    if (ids != null) {
      List<int> list = ids;
        for (int i = 0; i < list.Count; ++i) {
       int id = list[i];
       {
         // Unpacked encoding, with one header per element: bpids [3, 5] becomes header(1,varint)
         // 3, header(1,varint) 5, and the order of the list is kept.
         ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
         ProtoWriter.WriteInt32(id, writer);
       }
     }
   }
    // Re-emits fields that Read could not map, so a message can pass through this code without
    // losing data it does not understand.
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateBackPackDataRequest; field 1 is accepted in both packed and unpacked form.
  /// </summary>
  private static global::lorlania.UpdateBackPackDataRequest Read(global::lorlania.UpdateBackPackDataRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateBackPackDataRequest created = (obj = new global::lorlania.UpdateBackPackDataRequest());
            ProtoReader.NoteObject(created, reader);
          }
          List<int> ids;
          {
            // When obj already holds a bpids list, decoded ids are added to that same list, so
            // reading into a populated instance appends rather than replaces.
            ids = obj.bpids;
            if (!((ids)!=null)) ids = new List<int>();
          }
          // Wire type String means a packed run: one length prefix followed by back-to-back
          // varints, read until the sub-item is used up. Otherwise the value is a single varint,
          // and TryReadFieldHeader(1) keeps consuming while the next header is also field 1, so
          // [3,5] unpacked is read in one pass of the outer switch.
          if (reader.WireType == WireType.String) { SubItemToken token = ProtoReader.StartSubItem(reader); while (ProtoReader.HasSubValue(WireType.Variant, reader)) ids.Add(reader.ReadInt32()); ProtoReader.EndSubItem(token, reader); }
          else do { ids.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(1));
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateBackPackDataRequest created = (obj = new global::lorlania.UpdateBackPackDataRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateBackPackDataRequest created = (obj = new global::lorlania.UpdateBackPackDataRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateBackPackDataResponse: every Backpack in the list becomes a separate field-1
  /// sub-message, followed by the extension data.
  /// </summary>
  private static void Write(global::lorlania.UpdateBackPackDataResponse obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateBackPackDataResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateBackPackDataResponse), ((object)obj).GetType());
    List<global::lorlania.Backpack> backpacks;
    {
      backpacks = obj.backpacks;
    }
    if (backpacks != null) {
      List<global::lorlania.Backpack> list = backpacks;
        for (int i = 0; i < list.Count; ++i) {
       global::lorlania.Backpack backpack = list[i];
       {
         // Each element gets its own header and its own length-delimited block; the Backpack
         // overload writes the element's fields inside that block.
         ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
         SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(backpack, writer);
         Write(backpack, writer);
         ProtoWriter.EndSubItem(token, writer);
       }
     }
   }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateBackPackDataResponse, collecting repeated field-1 sub-messages as Backpack
  /// elements.
  /// </summary>
  private static global::lorlania.UpdateBackPackDataResponse Read(global::lorlania.UpdateBackPackDataResponse obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateBackPackDataResponse created = (obj = new global::lorlania.UpdateBackPackDataResponse());
            ProtoReader.NoteObject(created, reader);
          }
          List<global::lorlania.Backpack> backpacks;
          {
            // An existing backpacks list is reused, so each new element follows those already
            // present.
            backpacks = obj.backpacks;
            if (!((backpacks)!=null)) backpacks = new List<global::lorlania.Backpack>();
          }
          // The field number is captured before the loop because TryReadFieldHeader advances the
          // reader, and it is needed to recognise the next consecutive element.
          int fieldNumber = reader.FieldNumber;
          do {
            global::lorlania.Backpack value;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.Backpack result;
            // Null is passed so each element is decoded into a new Backpack; two consecutive
            // entries never merge into one object.
            result = Read(((global::lorlania.Backpack)null), reader);
            ProtoReader.EndSubItem(token, reader);
            value = result;
            {
              // Every decoded element is added, null or not; the loop repeats while the very next
              // header is the same field number and otherwise falls back to the outer switch.
              backpacks.Add(value);
            }
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateBackPackDataResponse created = (obj = new global::lorlania.UpdateBackPackDataResponse());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateBackPackDataResponse created = (obj = new global::lorlania.UpdateBackPackDataResponse());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateChallengeUserRequest: challengeUser is field 1 as a sub-message and is left out
  /// entirely when null.
  /// </summary>
  private static void Write(global::lorlania.UpdateChallengeUserRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateChallengeUserRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateChallengeUserRequest), ((object)obj).GetType());
    {
      global::lorlania.ChallengeUser challengeUser;
      {
        challengeUser = obj.challengeUser;
      }
      if (challengeUser != null) {
        global::lorlania.ChallengeUser item = challengeUser;
        {
          // Field 1 with wire type String; the nested ChallengeUser is written between
          // StartSubItem and EndSubItem so its length can be recorded.
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateChallengeUserRequest; field 1 is merged into any ChallengeUser the instance
  /// already holds.
  /// </summary>
  private static global::lorlania.UpdateChallengeUserRequest Read(global::lorlania.UpdateChallengeUserRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateChallengeUserRequest created = (obj = new global::lorlania.UpdateChallengeUserRequest());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.ChallengeUser existing;
          {
            existing = obj.challengeUser;
          }
          global::lorlania.ChallengeUser value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.ChallengeUser result;
          // Passing existing lets a second field-1 occurrence update the object from the first
          // instead of replacing it wholesale.
          result = Read(((global::lorlania.ChallengeUser)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.challengeUser = value;
          }
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateChallengeUserRequest created = (obj = new global::lorlania.UpdateChallengeUserRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateChallengeUserRequest created = (obj = new global::lorlania.UpdateChallengeUserRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateChallengeUserResponse; unlike the request, challengeUser uses field number 2
  /// here.
  /// </summary>
  private static void Write(global::lorlania.UpdateChallengeUserResponse obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateChallengeUserResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateChallengeUserResponse), ((object)obj).GetType());
    {
      global::lorlania.ChallengeUser challengeUser;
      {
        challengeUser = obj.challengeUser;
      }
      if (challengeUser != null) {
        global::lorlania.ChallengeUser item = challengeUser;
        {
          // Field 2 must match the case 2 in the matching Read; changing one without the other
          // would route the value into extension data.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateChallengeUserResponse; only field 2 maps to challengeUser, so a field 1 from the
  /// request layout would be kept as extension data.
  /// </summary>
  private static global::lorlania.UpdateChallengeUserResponse Read(global::lorlania.UpdateChallengeUserResponse obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 2: {  

          if (obj == null) {
            global::lorlania.UpdateChallengeUserResponse created = (obj = new global::lorlania.UpdateChallengeUserResponse());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.ChallengeUser existing;
          {
            existing = obj.challengeUser;
          }
          global::lorlania.ChallengeUser value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.ChallengeUser result;
          // Merges into the current challengeUser when present, the same way the request reader
          // does.
          result = Read(((global::lorlania.ChallengeUser)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.challengeUser = value;
          }
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateChallengeUserResponse created = (obj = new global::lorlania.UpdateChallengeUserResponse());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateChallengeUserResponse created = (obj = new global::lorlania.UpdateChallengeUserResponse());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateChapterRequest: the userChapter sub-message goes out as field 1 when it is
  /// non-null.
  /// </summary>
  private static void Write(global::lorlania.UpdateChapterRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateChapterRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateChapterRequest), ((object)obj).GetType());
    {
      global::lorlania.UserChapter userChapter;
      {
        userChapter = obj.userChapter;
      }
      if (userChapter != null) {
        global::lorlania.UserChapter item = userChapter;
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateChapterRequest, merging field 1 into the existing userChapter.
  /// </summary>
  private static global::lorlania.UpdateChapterRequest Read(global::lorlania.UpdateChapterRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateChapterRequest created = (obj = new global::lorlania.UpdateChapterRequest());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.UserChapter existing;
          {
            existing = obj.userChapter;
          }
          global::lorlania.UserChapter value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.UserChapter result;
          // An existing UserChapter is updated in place; if obj.userChapter was null, the nested
          // Read supplies a new instance.
          result = Read(((global::lorlania.UserChapter)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.userChapter = value;
          }
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateChapterRequest created = (obj = new global::lorlania.UpdateChapterRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateChapterRequest created = (obj = new global::lorlania.UpdateChapterRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateMafiaStoreResponse in field order: each store record as field 1, then
  /// mafiaStoreUser as field 2 and reward as field 3, each omitted when null.
  /// </summary>
  private static void Write(global::lorlania.UpdateMafiaStoreResponse obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateMafiaStoreResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateMafiaStoreResponse), ((object)obj).GetType());
    {
      List<global::lorlania.MafiaStoreRecord> records;
      {
        records = obj.mafiaStoreRecords;
      }
      if (records != null) {
        List<global::lorlania.MafiaStoreRecord> recordList = records;
          for (int i = 0; i < recordList.Count; ++i) {
         global::lorlania.MafiaStoreRecord record = recordList[i];
         {
           // The repeated records use unpacked sub-messages, one header and length block per
           // record, so element boundaries survive on the wire.
           ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
           SubItemToken recordToken = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
           Write(record, writer);
           ProtoWriter.EndSubItem(recordToken, writer);
         }
       }
     }
      global::lorlania.MafiaStoreUser storeUser;
      {
        storeUser = obj.mafiaStoreUser;
      }
      if (storeUser != null) {
        global::lorlania.MafiaStoreUser storeUserItem = storeUser;
        {
          // Singular sub-message; writing it after all the field-1 records keeps ascending field
          // order, though readers do not depend on it.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken storeUserToken = ProtoBuf.ProtoWriter.StartSubItem(storeUserItem, writer);
          Write(storeUserItem, writer);
          ProtoWriter.EndSubItem(storeUserToken, writer);
        }
      }
      global::lorlania.Reward reward;
      {
        reward = obj.reward;
      }
      if (reward != null) {
        global::lorlania.Reward rewardItem = reward;
        {
          // Reward goes last as field 3, again only when present.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken rewardToken = ProtoBuf.ProtoWriter.StartSubItem(rewardItem, writer);
          Write(rewardItem, writer);
          ProtoWriter.EndSubItem(rewardToken, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateMafiaStoreResponse; the switch does not depend on field order, so fields 1, 2
  /// and 3 may arrive in any sequence or be interleaved.
  /// </summary>
  private static global::lorlania.UpdateMafiaStoreResponse Read(global::lorlania.UpdateMafiaStoreResponse obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateMafiaStoreResponse created = (obj = new global::lorlania.UpdateMafiaStoreResponse());
            ProtoReader.NoteObject(created, reader);
          }
          List<global::lorlania.MafiaStoreRecord> records;
          {
            records = obj.mafiaStoreRecords;
            if (!((records)!=null)) records = new List<global::lorlania.MafiaStoreRecord>();
          }
          // Field number saved so consecutive field-1 records are read in a single inner loop.
          int fieldNumber = reader.FieldNumber;
          do {
            global::lorlania.MafiaStoreRecord value;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaStoreRecord result;
            // Each record starts from null and becomes its own object; records are appended after
            // any the instance already holds.
            result = Read(((global::lorlania.MafiaStoreRecord)null), reader);
            ProtoReader.EndSubItem(token, reader);
            value = result;
            {
              records.Add(value);
            }
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 2: {  

          if (obj == null) {
            global::lorlania.UpdateMafiaStoreResponse created = (obj = new global::lorlania.UpdateMafiaStoreResponse());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.MafiaStoreUser existing;
          {
            existing = obj.mafiaStoreUser;
          }
          global::lorlania.MafiaStoreUser value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.MafiaStoreUser result;
          // Field 2 merges into the existing MafiaStoreUser, so partial updates accumulate across
          // occurrences.
          result = Read(((global::lorlania.MafiaStoreUser)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.mafiaStoreUser = value;
          }
          break;
        }
        case 3: {  

          if (obj == null) {
            global::lorlania.UpdateMafiaStoreResponse created = (obj = new global::lorlania.UpdateMafiaStoreResponse());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.Reward existing;
          {
            existing = obj.reward;
          }
          global::lorlania.Reward value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.Reward result;
          // Field 3 merges into the existing reward in the same way, and a null result leaves
          // obj.reward untouched.
          result = Read(((global::lorlania.Reward)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.reward = value;
          }
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateMafiaStoreResponse created = (obj = new global::lorlania.UpdateMafiaStoreResponse());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateMafiaStoreResponse created = (obj = new global::lorlania.UpdateMafiaStoreResponse());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateMafiaTaskRequest: two int32 varints, each skipped when zero, so mafiaId 0 and
  /// taskId 7 write only field 2.
  /// </summary>
  private static void Write(global::lorlania.UpdateMafiaTaskRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateMafiaTaskRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateMafiaTaskRequest), ((object)obj).GetType());
    {
      int mafiaId = obj.mafiaId;
      // Zero is the default that Read leaves when a field is absent, so omitting it round-trips to
      // the same value.
      if (mafiaId != default(int)) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mafiaId, writer);
      }
    }
    {
      int taskId = obj.taskId;
      if (taskId != default(int)) {
        // Negative ints are still written, and WriteInt32 encodes them as a ten-byte varint.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskId, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateMafiaTaskRequest; an absent field keeps whatever value obj already had, or zero
  /// on a new instance.
  /// </summary>
  private static global::lorlania.UpdateMafiaTaskRequest Read(global::lorlania.UpdateMafiaTaskRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateMafiaTaskRequest created = (obj = new global::lorlania.UpdateMafiaTaskRequest());
            ProtoReader.NoteObject(created, reader);
          }
          // Plain assignment: if field 1 appears twice, the later value overwrites the earlier
          // one.
          int value = reader.ReadInt32();
          obj.mafiaId = (int)value;
          break;
        }
        case 2: {  

          if (obj == null) {
            global::lorlania.UpdateMafiaTaskRequest created = (obj = new global::lorlania.UpdateMafiaTaskRequest());
            ProtoReader.NoteObject(created, reader);
          }
          // Same last-wins rule for taskId.
          int value = reader.ReadInt32();
          obj.taskId = (int)value;
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateMafiaTaskRequest created = (obj = new global::lorlania.UpdateMafiaTaskRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateMafiaTaskRequest created = (obj = new global::lorlania.UpdateMafiaTaskRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdatePartnerDeployRequest: each UserPartner goes out as its own field-1 sub-message,
  /// and a null list writes nothing.
  /// </summary>
  private static void Write(global::lorlania.UpdatePartnerDeployRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdatePartnerDeployRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdatePartnerDeployRequest), ((object)obj).GetType());
    {
      List<global::lorlania.UserPartner> partners;
      {
        partners = obj.userPartners;
      }
      if (partners != null) {
        List<global::lorlania.UserPartner> partnerList = partners;
          for (int i = 0; i < partnerList.Count; ++i) {
         global::lorlania.UserPartner partner = partnerList[i];
         {
           ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
           SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(partner, writer);
           // The UserPartner overload writes the partner's own fields inside the block opened just
           // above.
           Write(partner, writer);
           ProtoWriter.EndSubItem(token, writer);
         }
       }
     }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdatePartnerDeployRequest, gathering consecutive field-1 sub-messages as partner
  /// entries.
  /// </summary>
  private static global::lorlania.UpdatePartnerDeployRequest Read(global::lorlania.UpdatePartnerDeployRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdatePartnerDeployRequest created = (obj = new global::lorlania.UpdatePartnerDeployRequest());
            ProtoReader.NoteObject(created, reader);
          }
          List<global::lorlania.UserPartner> partners;
          {
            // When a userPartners list is already set, new partners are appended to it in wire
            // order.
            partners = obj.userPartners;
            if (!((partners)!=null)) partners = new List<global::lorlania.UserPartner>();
          }
          int fieldNumber = reader.FieldNumber;
          do {
            global::lorlania.UserPartner value;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.UserPartner result;
            // Fresh object per partner; only the header check at the loop's end decides whether
            // another element follows.
            result = Read(((global::lorlania.UserPartner)null), reader);
            ProtoReader.EndSubItem(token, reader);
            value = result;
            {
              partners.Add(value);
            }
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdatePartnerDeployRequest created = (obj = new global::lorlania.UpdatePartnerDeployRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdatePartnerDeployRequest created = (obj = new global::lorlania.UpdatePartnerDeployRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateRookieGuideRequest: userRookieGuide is field 1 as a sub-message, left out when
  /// null.
  /// </summary>
  private static void Write(global::lorlania.UpdateRookieGuideRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateRookieGuideRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateRookieGuideRequest), ((object)obj).GetType());
    {
      global::lorlania.UserRookieGuide rookieGuide;
      {
        rookieGuide = obj.userRookieGuide;
      }
      if (rookieGuide != null) {
        global::lorlania.UserRookieGuide item = rookieGuide;
        {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
          Write(item, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateRookieGuideRequest, merging field 1 into any existing userRookieGuide.
  /// </summary>
  private static global::lorlania.UpdateRookieGuideRequest Read(global::lorlania.UpdateRookieGuideRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateRookieGuideRequest created = (obj = new global::lorlania.UpdateRookieGuideRequest());
            ProtoReader.NoteObject(created, reader);
          }
          global::lorlania.UserRookieGuide existing;
          {
            existing = obj.userRookieGuide;
          }
          global::lorlania.UserRookieGuide value;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          global::lorlania.UserRookieGuide result;
          // A null result from the nested Read never clears the field.
          result = Read(((global::lorlania.UserRookieGuide)existing), reader);
          ProtoReader.EndSubItem(token, reader);
          value = result;
          {
            if (value != null) obj.userRookieGuide = value;
          }
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateRookieGuideRequest created = (obj = new global::lorlania.UpdateRookieGuideRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateRookieGuideRequest created = (obj = new global::lorlania.UpdateRookieGuideRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateServerStateRequest: name is field 1 as a length-prefixed string.
  /// </summary>
  private static void Write(global::lorlania.UpdateServerStateRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateServerStateRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateServerStateRequest), ((object)obj).GetType());
    {
      string name = obj.name;
      // Both null and "" are skipped, so an empty name reads back as whatever default the instance
      // starts with, not necessarily "".
      if (name != default(string) && name != "") {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  private static global::lorlania.UpdateServerStateRequest Read(global::lorlania.UpdateServerStateRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateServerStateRequest created = (obj = new global::lorlania.UpdateServerStateRequest());
            ProtoReader.NoteObject(created, reader);
          }
          // The null check keeps the current name if the reader yields null; otherwise a later
          // occurrence replaces an earlier one.
          string value = reader.ReadString();
          if (value != null) obj.name = (string)value;
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateServerStateRequest created = (obj = new global::lorlania.UpdateServerStateRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateServerStateRequest created = (obj = new global::lorlania.UpdateServerStateRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateShopRequest: type is field 1 as an int32 varint and is omitted when zero.
  /// </summary>
  private static void Write(global::lorlania.UpdateShopRequest obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateShopRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateShopRequest), ((object)obj).GetType());
    {
      int type = obj.type;
      if (type != default(int)) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes UpdateShopRequest; a missing field 1 leaves type unchanged, and a repeated one keeps
  /// the last value.
  /// </summary>
  private static global::lorlania.UpdateShopRequest Read(global::lorlania.UpdateShopRequest obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while ((num = reader.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1: {  

          if (obj == null) {
            global::lorlania.UpdateShopRequest created = (obj = new global::lorlania.UpdateShopRequest());
            ProtoReader.NoteObject(created, reader);
          }
          int value = reader.ReadInt32();
          obj.type = (int)value;
          break;
        }
        default: {
          if (obj == null) {
            global::lorlania.UpdateShopRequest created = (obj = new global::lorlania.UpdateShopRequest());
            ProtoReader.NoteObject(created, reader);
          }
          reader.AppendExtensionData(obj);
          break;
        }
      }
    }
    if (obj == null) {
      global::lorlania.UpdateShopRequest created = (obj = new global::lorlania.UpdateShopRequest());
      ProtoReader.NoteObject(created, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes UpdateShopResponse in field order: shopUsers as repeated field 1, recourd as repeated
  /// field 2, userCurrency as field 3, each skipped when null.
  /// </summary>
  private static void Write(global::lorlania.UpdateShopResponse obj, ProtoWriter writer) {
    if (((object)obj).GetType() != typeof(global::lorlania.UpdateShopResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateShopResponse), ((object)obj).GetType());
    {
      List<global::lorlania.ActivityShopUser> shopUsers;
      {
        shopUsers = obj.shopUsers;
      }
      if (shopUsers != null) {
        List<global::lorlania.ActivityShopUser> userList = shopUsers;
          for (int i = 0; i < userList.Count; ++i) {
         global::lorlania.ActivityShopUser shopUser = userList[i];
         {
           // Each ActivityShopUser gets its own header and length block, so an empty list emits no
           // field-1 bytes.
           ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
           SubItemToken userToken = ProtoBuf.ProtoWriter.StartSubItem(shopUser, writer);
           Write(shopUser, writer);
           ProtoWriter.EndSubItem(userToken, writer);
         }
       }
     }
      List<global::lorlania.ActivityShopRecord> records;
      {
        // recourd is written as field 2 right after all the shop users; the two lists never
        // interleave on output.
        records = obj.recourd;
      }
      if (records != null) {
        List<global::lorlania.ActivityShopRecord> recordList = records;
          for (int j = 0; j < recordList.Count; ++j) {
         global::lorlania.ActivityShopRecord record = recordList[j];
         {
           // Every record is its own length-delimited sub-message, matching how the other repeated
           // message lists here are encoded.
           ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
           SubItemToken recordToken = ProtoBuf.ProtoWriter.StartSubItem(record, writer);
           Write(record, writer);
           ProtoWriter.EndSubItem(recordToken, writer);
         }
       }
     }
      global::lorlania.UserCurrency currency;
      {
        currency = obj.userCurrency;
      }
      if (currency != null) {
        global::lorlania.UserCurrency currencyItem = currency;
        {
          // userCurrency is a single sub-message in field 3, written only when present.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken currencyToken = ProtoBuf.ProtoWriter.StartSubItem(currencyItem, writer);
          Write(currencyItem, writer);
          ProtoWriter.EndSubItem(currencyToken, writer);
        }
      }
    }
    // Unknown fields kept from an earlier decode of this instance are re-emitted after the known
    // ones.
    ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
  }
}
