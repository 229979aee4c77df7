/*
 * Converts a set of lorlania request and response messages to and from the protobuf wire format,
 * using static Write overloads and, for most of the messages, matching Read overloads on the
 * partial MessageCommand type model. Write emits each set field as a field header and a payload.
 * It recurses into other Write overloads for nested messages, wrapping each one in a
 * StartSubItem/EndSubItem pair, and finishes by appending any unknown fields the object carries.
 * Read loops over field headers until the current message or sub-item ends, creates the target
 * object when it first needs one, and registers that object with the reader. Fields it does not
 * recognise are kept as extension data, so a later Write can emit them again. Nested Read calls
 * sit between ProtoReader.StartSubItem and EndSubItem, which bound how far the child may read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel {

  /// <summary>
  /// Serializes GetInitBaseDataVersionResponse as repeated field 1, with one length-delimited
  /// BaseBusVersion sub-message per list element. Elements are written in list order.
  /// </summary>
  private static void Write(global::lorlania.GetInitBaseDataVersionResponse obj, ProtoWriter writer) {
    // The runtime type must match exactly. A subclass instance throws instead of being written
    // with only the base fields, because this overload knows only this type's field layout.
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetInitBaseDataVersionResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetInitBaseDataVersionResponse), obj.GetType());
    List<global::lorlania.BaseBusVersion> baseBusVersions = obj.baseBusVersions;
    // A null list writes nothing. An empty list also writes nothing, so after a round trip a
    // reader cannot tell the two apart.
    if(baseBusVersions != null) {
      List<global::lorlania.BaseBusVersion> items = baseBusVersions;
      foreach (global::lorlania.BaseBusVersion item in items) {
        // Field 1 with wire type 2 (length-delimited) encodes as the tag byte (1 << 3) | 2 = 0x0A.
        // Every list element repeats this header.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem opens a length-delimited scope for the nested message, and EndSubItem
        // closes it with the same token. Each Start must be matched by its End in nesting order,
        // or the enclosing lengths no longer line up.
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        // Overload resolution on the static type BaseBusVersion picks that message's own Write.
        // The element's fields are therefore written inside the sub-item opened just above.
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Runs after all known fields. It re-emits any unknown fields that a previous Read stored on
    // this object, so data this model does not understand survives a read-then-write pass.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Deserializes a GetInitBaseDataVersionResponse. The obj parameter may be null, in which case a
  /// new instance is created, or an existing instance whose fields are merged with what is read.
  /// The method returns the resulting object.
  /// </summary>
  private static global::lorlania.GetInitBaseDataVersionResponse Read(global::lorlania.GetInitBaseDataVersionResponse obj, ProtoReader reader) {
    int fieldNumber;
    // ReadFieldHeader returns 0 when the current message or sub-item has no more data. That value
    // ends the loop, and a nested call therefore stops at its own sub-item boundary rather than at
    // the end of the stream.
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          // The object is created only once a field actually arrives, and NoteObject registers it
          // with the reader. Each case and the default branch repeat this guard, because any field
          // may be the first one seen.
          if(obj == null) { obj = new global::lorlania.GetInitBaseDataVersionResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.BaseBusVersion> baseBusVersions = obj.baseBusVersions;
          if(baseBusVersions == null) baseBusVersions = new List<global::lorlania.BaseBusVersion>();
          // Saves the field number so the do-while below can keep consuming consecutive elements
          // of the same repeated field without going back through the outer switch.
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.BaseBusVersion> list = baseBusVersions;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes each element a fresh BaseBusVersion instead of merging into an
            // earlier one.
            global::lorlania.BaseBusVersion item = Read((global::lorlania.BaseBusVersion)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        // Covers any field number this overload does not recognise, so messages with newer fields
        // can still be read.
        default: {
          if(obj == null) { obj = new global::lorlania.GetInitBaseDataVersionResponse(); ProtoReader.NoteObject(obj, reader); }
          // Stores the raw bytes of the unknown field on obj, so the matching Write can append
          // them again through AppendExtensionData.
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // An empty message with no fields still yields a new, registered instance, so callers get an
    // object rather than null.
    if((object)obj == null) { obj = new global::lorlania.GetInitBaseDataVersionResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Field 1 is an optional MachineUser sub-message, written only when non-null. Field 2 is a
  /// repeated MachineBackpack list. Fields are emitted in ascending number order.
  /// </summary>
  private static void Write(global::lorlania.GetMachineUserInfoResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMachineUserInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMachineUserInfoResponse), obj.GetType());
    global::lorlania.MachineUser machineUser = obj.machineUser;
    if(machineUser != null) {
      // Tag byte 0x0A, which is field 1 with the length-delimited wire type.
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(machineUser, writer);
      Write(machineUser, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<global::lorlania.MachineBackpack> machineBackpacks = obj.machineBackpacks;
    if(machineBackpacks != null) {
      List<global::lorlania.MachineBackpack> items = machineBackpacks;
      foreach (global::lorlania.MachineBackpack item in items) {
        // Tag byte 0x12 = (2 << 3) | 2, repeated once for every backpack element.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a GetMachineUserInfoResponse by handling the single sub-message in field 1 and the
  /// repeated backpack elements in field 2. Unknown fields go to extension data.
  /// </summary>
  private static global::lorlania.GetMachineUserInfoResponse Read(global::lorlania.GetMachineUserInfoResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserInfoResponse(); ProtoReader.NoteObject(obj, reader); }
          global::lorlania.MachineUser machineUser = obj.machineUser;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The current machineUser is passed in, so if field 1 occurs more than once, later
          // occurrences merge into the same instance instead of replacing it.
          global::lorlania.MachineUser result = Read(machineUser, reader);
          ProtoReader.EndSubItem(token, reader);
          global::lorlania.MachineUser value = result;
          // Only a non-null result is assigned, so an earlier value is never overwritten with
          // null.
          if(value != null) obj.machineUser = value;
          continue;
        }
        case 2: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserInfoResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MachineBackpack> machineBackpacks = obj.machineBackpacks;
          // A missing list is replaced by a new local list before the elements are read, so the
          // Add calls below always have a target.
          if(machineBackpacks == null) machineBackpacks = new List<global::lorlania.MachineBackpack>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MachineBackpack> list = machineBackpacks;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each backpack element starts from null and becomes a new instance.
            global::lorlania.MachineBackpack item = Read((global::lorlania.MachineBackpack)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserInfoResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMachineUserInfoResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// The update string is field 1. Both null and the empty string are skipped, so reading such a
  /// message back leaves update at whatever a newly constructed object holds.
  /// </summary>
  private static void Write(global::lorlania.GetMachineUserWorldMapRequest obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMachineUserWorldMapRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMachineUserWorldMapRequest), obj.GetType());
    string update = obj.update;
    if(update != null) {
      if (update != "") {
        // A non-empty string is written as tag 0x0A followed by a length prefix and its UTF-8
        // bytes. For example, "abc" gives 0A 03 61 62 63.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(update, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a GetMachineUserWorldMapRequest, whose only known field is the update string in field 1.
  /// </summary>
  private static global::lorlania.GetMachineUserWorldMapRequest Read(global::lorlania.GetMachineUserWorldMapRequest obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserWorldMapRequest(); ProtoReader.NoteObject(obj, reader); }
          string text = reader.ReadString();
          // A later occurrence of field 1 overwrites an earlier one, so the last value in the
          // stream wins.
          if(text != null) obj.update = text;
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserWorldMapRequest(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMachineUserWorldMapRequest(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes the worldMaps list as repeated field 1, with one length-delimited WorldMap sub-message
  /// per element.
  /// </summary>
  private static void Write(global::lorlania.GetMachineUserWorldMapResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMachineUserWorldMapResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMachineUserWorldMapResponse), obj.GetType());
    List<global::lorlania.WorldMap> worldMaps = obj.worldMaps;
    if(worldMaps != null) {
      List<global::lorlania.WorldMap> items = worldMaps;
      foreach (global::lorlania.WorldMap item in items) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads repeated field 1 as WorldMap sub-messages, running the same consecutive-element loop as
  /// the other list fields.
  /// </summary>
  private static global::lorlania.GetMachineUserWorldMapResponse Read(global::lorlania.GetMachineUserWorldMapResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserWorldMapResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.WorldMap> worldMaps = obj.worldMaps;
          if(worldMaps == null) worldMaps = new List<global::lorlania.WorldMap>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.WorldMap> list = worldMaps;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Null input means each WorldMap is built fresh.
            global::lorlania.WorldMap item = Read((global::lorlania.WorldMap)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMachineUserWorldMapResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMachineUserWorldMapResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes mafiaSignRecords as repeated field 1 of length-delimited MafiaSignRecord sub-messages.
  /// A null list emits no field.
  /// </summary>
  private static void Write(global::lorlania.GetMafiaSignResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMafiaSignResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMafiaSignResponse), obj.GetType());
    List<global::lorlania.MafiaSignRecord> mafiaSignRecords = obj.mafiaSignRecords;
    if(mafiaSignRecords != null) {
      List<global::lorlania.MafiaSignRecord> items = mafiaSignRecords;
      foreach (global::lorlania.MafiaSignRecord item in items) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a GetMafiaSignResponse. Consecutive field 1 entries are consumed in one pass of the
  /// inner loop.
  /// </summary>
  private static global::lorlania.GetMafiaSignResponse Read(global::lorlania.GetMafiaSignResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMafiaSignResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaSignRecord> mafiaSignRecords = obj.mafiaSignRecords;
          if(mafiaSignRecords == null) mafiaSignRecords = new List<global::lorlania.MafiaSignRecord>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaSignRecord> list = mafiaSignRecords;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaSignRecord item = Read((global::lorlania.MafiaSignRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMafiaSignResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMafiaSignResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Two repeated fields are written in order: the MafiaSkillUserRecord list as field 1 (tag 0x0A),
  /// then the MafiaSkillRecord list as field 2 (tag 0x12). Either list is skipped when null.
  /// </summary>
  private static void Write(global::lorlania.GetMafiaSkillResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMafiaSkillResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMafiaSkillResponse), obj.GetType());
    List<global::lorlania.MafiaSkillUserRecord> mafiaSkillUserRecord = obj.mafiaSkillUserRecord;
    if(mafiaSkillUserRecord != null) {
      List<global::lorlania.MafiaSkillUserRecord> items = mafiaSkillUserRecord;
      foreach (global::lorlania.MafiaSkillUserRecord item in items) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<global::lorlania.MafiaSkillRecord> mafiaSkillRecord = obj.mafiaSkillRecord;
    if(mafiaSkillRecord != null) {
      List<global::lorlania.MafiaSkillRecord> items = mafiaSkillRecord;
      foreach (global::lorlania.MafiaSkillRecord item in items) {
        // The field number here must match case 2 in the Read below, or the skill records would be
        // read into the wrong list or treated as unknown data.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads both repeated skill fields. The input may interleave them, and each switch to the other
  /// field number goes back through the outer loop into the matching case.
  /// </summary>
  private static global::lorlania.GetMafiaSkillResponse Read(global::lorlania.GetMafiaSkillResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMafiaSkillResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaSkillUserRecord> mafiaSkillUserRecord = obj.mafiaSkillUserRecord;
          if(mafiaSkillUserRecord == null) mafiaSkillUserRecord = new List<global::lorlania.MafiaSkillUserRecord>();
          // The inner loop for field 1 stops as soon as a field 2 header, or any other header,
          // comes next.
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaSkillUserRecord> list = mafiaSkillUserRecord;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaSkillUserRecord item = Read((global::lorlania.MafiaSkillUserRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        case 2: {
          if(obj == null) { obj = new global::lorlania.GetMafiaSkillResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaSkillRecord> mafiaSkillRecord = obj.mafiaSkillRecord;
          if(mafiaSkillRecord == null) mafiaSkillRecord = new List<global::lorlania.MafiaSkillRecord>();
          // Field 2 uses the same consecutive-read pattern, keyed on its own field number.
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaSkillRecord> list = mafiaSkillRecord;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaSkillRecord item = Read((global::lorlania.MafiaSkillRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMafiaSkillResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMafiaSkillResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a GetMafiaStoreResponse as a repeated MafiaStoreRecord list in field 1, then an
  /// optional MafiaStoreUser sub-message in field 2.
  /// </summary>
  private static void Write(global::lorlania.GetMafiaStoreResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMafiaStoreResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMafiaStoreResponse), obj.GetType());
    List<global::lorlania.MafiaStoreRecord> mafiaStoreRecords = obj.mafiaStoreRecords;
    if(mafiaStoreRecords != null) {
      List<global::lorlania.MafiaStoreRecord> items = mafiaStoreRecords;
      foreach (global::lorlania.MafiaStoreRecord item in items) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    global::lorlania.MafiaStoreUser mafiaStoreUser = obj.mafiaStoreUser;
    if(mafiaStoreUser != null) {
      // Tag byte 0x12 for the single user sub-message, written only when mafiaStoreUser is
      // non-null.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(mafiaStoreUser, writer);
      Write(mafiaStoreUser, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads the store records list from field 1 and the store user sub-message from field 2. Other
  /// field numbers are kept as extension data.
  /// </summary>
  private static global::lorlania.GetMafiaStoreResponse Read(global::lorlania.GetMafiaStoreResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMafiaStoreResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaStoreRecord> mafiaStoreRecords = obj.mafiaStoreRecords;
          if(mafiaStoreRecords == null) mafiaStoreRecords = new List<global::lorlania.MafiaStoreRecord>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaStoreRecord> list = mafiaStoreRecords;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaStoreRecord item = Read((global::lorlania.MafiaStoreRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        case 2: {
          if(obj == null) { obj = new global::lorlania.GetMafiaStoreResponse(); ProtoReader.NoteObject(obj, reader); }
          global::lorlania.MafiaStoreUser mafiaStoreUser = obj.mafiaStoreUser;
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Passing the existing mafiaStoreUser lets a repeated field 2 merge into one instance.
          global::lorlania.MafiaStoreUser result = Read(mafiaStoreUser, reader);
          ProtoReader.EndSubItem(token, reader);
          global::lorlania.MafiaStoreUser value = result;
          // A null result leaves the current mafiaStoreUser unchanged.
          if(value != null) obj.mafiaStoreUser = value;
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMafiaStoreResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMafiaStoreResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// mafiaId is written as a varint in field 1 and omitted when it equals 0. For example, mafiaId
  /// 150 encodes as 08 96 01.
  /// </summary>
  private static void Write(global::lorlania.GetMafiaTaskRecordRequest obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMafiaTaskRecordRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMafiaTaskRecordRequest), obj.GetType());
    int mafiaId = obj.mafiaId;
    if(mafiaId != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Non-negative values take one to five bytes. A negative value is sign-extended and takes
      // ten bytes under standard protobuf int32 varint encoding.
      ProtoWriter.WriteInt32(mafiaId, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a GetMafiaTaskRecordRequest, whose only known field is mafiaId in field 1.
  /// </summary>
  private static global::lorlania.GetMafiaTaskRecordRequest Read(global::lorlania.GetMafiaTaskRecordRequest obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordRequest(); ProtoReader.NoteObject(obj, reader); }
          int number = reader.ReadInt32();
          // The value is assigned unconditionally, so a zero read from the wire is stored as-is,
          // and the last occurrence of field 1 wins.
          obj.mafiaId = number;
          continue;
        }
        default: {
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordRequest(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    if((object)obj == null) { obj = new global::lorlania.GetMafiaTaskRecordRequest(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes three repeated sub-message lists in field order: MafiaTaskRecord as field 1 (tag 0x0A),
  /// MafiaTaskUserRecord as field 2 (tag 0x12), and MafiaTaskBoxRecord as field 3 (tag 0x1A). A
  /// null list contributes no bytes.
  /// </summary>
  private static void Write(global::lorlania.GetMafiaTaskRecordResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMafiaTaskRecordResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMafiaTaskRecordResponse), obj.GetType());
    List<global::lorlania.MafiaTaskRecord> mafiaTaskRecords = obj.mafiaTaskRecords;
    if(mafiaTaskRecords != null) {
      List<global::lorlania.MafiaTaskRecord> items = mafiaTaskRecords;
      foreach (global::lorlania.MafiaTaskRecord item in items) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<global::lorlania.MafiaTaskUserRecord> mafiaTaskUserRecords = obj.mafiaTaskUserRecords;
    if(mafiaTaskUserRecords != null) {
      List<global::lorlania.MafiaTaskUserRecord> items = mafiaTaskUserRecords;
      foreach (global::lorlania.MafiaTaskUserRecord item in items) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    List<global::lorlania.MafiaTaskBoxRecord> mafiaTaskBoxRecords = obj.mafiaTaskBoxRecords;
    if(mafiaTaskBoxRecords != null) {
      List<global::lorlania.MafiaTaskBoxRecord> items = mafiaTaskBoxRecords;
      foreach (global::lorlania.MafiaTaskBoxRecord item in items) {
        // Field 3 with the length-delimited wire type gives tag (3 << 3) | 2 = 0x1A.
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads all three repeated fields of GetMafiaTaskRecordResponse. Each case handles one field
  /// number, and the cases can be entered in any order and more than once.
  /// </summary>
  private static global::lorlania.GetMafiaTaskRecordResponse Read(global::lorlania.GetMafiaTaskRecordResponse obj, ProtoReader reader) {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0) {
      switch(fieldNumber) {
        case 1: {
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaTaskRecord> mafiaTaskRecords = obj.mafiaTaskRecords;
          if(mafiaTaskRecords == null) mafiaTaskRecords = new List<global::lorlania.MafiaTaskRecord>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaTaskRecord> list = mafiaTaskRecords;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaTaskRecord item = Read((global::lorlania.MafiaTaskRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        case 2: {
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaTaskUserRecord> mafiaTaskUserRecords = obj.mafiaTaskUserRecords;
          if(mafiaTaskUserRecords == null) mafiaTaskUserRecords = new List<global::lorlania.MafiaTaskUserRecord>();
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaTaskUserRecord> list = mafiaTaskUserRecords;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaTaskUserRecord item = Read((global::lorlania.MafiaTaskUserRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        case 3: {
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordResponse(); ProtoReader.NoteObject(obj, reader); }
          List<global::lorlania.MafiaTaskBoxRecord> mafiaTaskBoxRecords = obj.mafiaTaskBoxRecords;
          if(mafiaTaskBoxRecords == null) mafiaTaskBoxRecords = new List<global::lorlania.MafiaTaskBoxRecord>();
          // As in the other list cases, the loop keeps reading box records only while the next
          // header is also field 3.
          int subFieldNumber = reader.FieldNumber;
          do {
            List<global::lorlania.MafiaTaskBoxRecord> list = mafiaTaskBoxRecords;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            global::lorlania.MafiaTaskBoxRecord item = Read((global::lorlania.MafiaTaskBoxRecord)null, reader);
            ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(subFieldNumber));
          continue;
        }
        default: {
          // Field numbers other than 1 to 3 land here and are kept for re-emission.
          if(obj == null) { obj = new global::lorlania.GetMafiaTaskRecordResponse(); ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          continue;
        }
      }
    }
    // A message with no fields still returns a new instance rather than null.
    if((object)obj == null) { obj = new global::lorlania.GetMafiaTaskRecordResponse(); ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes GetMailResponse as repeated field 1, with each Mail element emitted as a
  /// length-delimited sub-message in list order.
  /// </summary>
  private static void Write(global::lorlania.GetMailResponse obj, ProtoWriter writer) {
    if((object) obj.GetType() != (object)typeof(global::lorlania.GetMailResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetMailResponse), obj.GetType());
    List<global::lorlania.Mail> mails = obj.mails;
    if(mails != null) {
      List<global::lorlania.Mail> items = mails;
      foreach (global::lorlania.Mail item in items) {
        // Tag 0x0A is repeated before every Mail element. A null mails list writes nothing.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(item, writer);
        Write(item, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields attached to this object are appended after the mail list.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
}
