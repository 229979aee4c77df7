/*
 * Serializes and deserializes a set of request and response messages in protocol buffer wire
 * format, as part of a protobuf-net TypeModel. Each message type has a Write overload that emits
 * its non-default fields in ascending field-number order, and most also have a Read overload that
 * fills a new or existing instance. Nested messages and repeated message elements are written as
 * length-delimited sub-items bracketed by StartSubItem and EndSubItem tokens. Their Write and Read
 * calls resolve by overload to the method for the nested type. Read loops over field headers until
 * the reader reports the end of the current message and creates its target lazily. Unrecognised
 * fields go to AppendExtensionData on the object, and Write appends the object's extension data
 * after its known fields.
 */
using System;
using System.Collections.Generic;

public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes field 1 as one nested message and field 2 as one nested message per list entry. A null
  /// reward or null list writes nothing for that field, so a reader sees it exactly as an absent
  /// field.
  /// </summary>
  private static void Write(lorlania.ReceivePartsResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The check compares the exact runtime type, so a subclass instance throws instead of being
    // written with only the base fields. Every Write in this file starts with the same guard.
    if(obj.GetType() != typeof(lorlania.ReceivePartsResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceivePartsResponse), obj.GetType());

    var reward = obj.reward;
    if(reward != null)
    {
      // Header for field 1 with the length-delimited wire type. The key is (1 << 3) | 2 = 10, and
      // it is followed by the nested message's length and bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      // The token from StartSubItem must be passed to EndSubItem after the nested Write finishes,
      // because the pair settles the length prefix. Keep the two calls balanced and in this order.
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
      // Resolves to the Write overload for the reward's declared type, which runs its own type
      // guard and field sequence inside the open sub-item.
      Write(reward, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    var shelterTimes = obj.userShelterTime;
    if(shelterTimes != null)
    {
      var list = shelterTimes;
      // Count is read once before the loop. Each element gets its own field-2 header and sub-item,
      // so a list of 3 entries produces three separate records rather than one packed block. An
      // empty list writes nothing, the same as a null one.
      for(int i = 0, count = list.Count; i < count; ++i)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        var itemToken = global::ProtoBuf.ProtoWriter.StartSubItem(list[i], writer);
        Write(list[i], writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
      }
    }
    // Appends unknown fields captured on this object by Read's default branch, so they follow the
    // known fields in the output.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads until ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
  /// obj may be an existing instance to merge into, since the nested calls below pass in the
  /// current field value.
  /// </summary>
  private static lorlania.ReceivePartsResponse Read(lorlania.ReceivePartsResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        // The instance is created only when the first field arrives and is registered with
        // NoteObject before its fields are filled. Every case repeats this because any field
        // number may come first on the wire.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceivePartsResponse(), reader);
        // The current reward is passed to the nested Read, so a second occurrence of field 1
        // merges into it instead of replacing it. The result is stored only when that Read returns
        // non-null.
        var reward = obj.reward; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readReward = Read(reward, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readReward != null) obj.reward = readReward;
        break;
      case 2:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceivePartsResponse(), reader);
        // When the object already holds a list, decoded entries are appended to it. Merging into
        // an existing object therefore extends the list instead of replacing it.
        var shelterTimes = obj.userShelterTime;
        if(shelterTimes == null) shelterTimes = new List<lorlania.UserShelterTime>();
        // FieldNumber is captured so the do-while keeps consuming adjacent field-2 records.
        // TryReadFieldHeader only consumes the next header when it matches; otherwise the outer
        // loop reads it. A field-2 record that arrives later re-enters this case.
        var fieldNumber = reader.FieldNumber; do
        {
          var list = shelterTimes; var itemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // Passing null makes each element a fresh instance, so elements never merge into one
          // another.
          var item = Read((lorlania.UserShelterTime)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber)); break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceivePartsResponse(), reader);
        // Unknown field numbers are stored on the object as extension data instead of being
        // discarded, which lets Write reproduce them.
        reader.AppendExtensionData(obj); break;
    }
    // Reached with obj still null only when the input had no fields at all. An empty message then
    // yields a new default instance, so the method never returns null.
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceivePartsResponse(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveTaskBoxRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveTaskBoxRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveTaskBoxRequest), obj.GetType());

    var tboxid = obj.tboxid;
    // Zero is the default and is not written. Read leaves tboxid at 0 when field 1 is absent, so
    // the value still round-trips. For tboxid = 5 the output is the two bytes 8 and 5: the key (1
    // << 3) | 0 = 8, then the varint.
    if(tboxid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // WriteInt32 with the Variant wire type uses plain varint encoding, as protobuf int32 does.
      // A negative value such as -1 therefore takes ten bytes after the key.
      global::ProtoBuf.ProtoWriter.WriteInt32(tboxid, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveTaskBoxRequest Read(lorlania.ReceiveTaskBoxRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxRequest(), reader);
        // If field 1 appears more than once, each occurrence overwrites the last, so the final
        // value on the wire wins.
        var tboxid = reader.ReadInt32();
        obj.tboxid = tboxid;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveTaskBoxResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveTaskBoxResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveTaskBoxResponse), obj.GetType());

    // Same single nested-message pattern as the reward field above: a null reward writes nothing,
    // and a non-null one becomes a field-1 sub-item.
    var reward = obj.reward;
    if(reward != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
      Write(reward, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveTaskBoxResponse Read(lorlania.ReceiveTaskBoxResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxResponse(), reader);
        // Passing the existing reward keeps the merge behaviour for repeated field-1 records.
        var reward = obj.reward; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readReward = Read(reward, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readReward != null) obj.reward = readReward;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxResponse(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskBoxResponse(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveTaskRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveTaskRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveTaskRequest), obj.GetType());

    // Field 1 of this request, written only when non-zero; an absent field reads back as 0.
    var tid = obj.tid;
    if(tid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(tid, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveTaskRequest Read(lorlania.ReceiveTaskRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskRequest(), reader);
        // The last occurrence of field 1 on the wire decides tid.
        var tid = reader.ReadInt32();
        obj.tid = tid;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveTaskResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveTaskResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveTaskResponse), obj.GetType());

    // A null reward is skipped, and a non-null one is written as a length-delimited sub-item on
    // field 1.
    var reward = obj.reward;
    if(reward != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
      Write(reward, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveTaskResponse Read(lorlania.ReceiveTaskResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskResponse(), reader);
        // The existing reward is merged into and replaced only by a non-null result.
        var reward = obj.reward; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readReward = Read(reward, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readReward != null) obj.reward = readReward;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskResponse(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveTaskResponse(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveWorldTaskRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveWorldTaskRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveWorldTaskRequest), obj.GetType());

    // taskid follows the same zero-is-omitted rule as the other int request fields.
    var taskid = obj.taskid;
    if(taskid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(taskid, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveWorldTaskRequest Read(lorlania.ReceiveWorldTaskRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskRequest(), reader);
        // A repeated field 1 overwrites taskid, so the final value wins.
        var taskid = reader.ReadInt32();
        obj.taskid = taskid;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.ReceiveWorldTaskResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReceiveWorldTaskResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveWorldTaskResponse), obj.GetType());

    // Single nested reward on field 1, written only when set.
    var reward = obj.reward;
    if(reward != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
      Write(reward, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReceiveWorldTaskResponse Read(lorlania.ReceiveWorldTaskResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskResponse(), reader);
        // Merges into any reward already present on the object.
        var reward = obj.reward; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readReward = Read(reward, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readReward != null) obj.reward = readReward;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskResponse(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReceiveWorldTaskResponse(), reader);
    return obj;
  }

  private static void Write(lorlania.ReleaseAlianceBusinessRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReleaseAlianceBusinessRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReleaseAlianceBusinessRequest), obj.GetType());

    // A single nested message on field 1. The overload called below is chosen by the declared type
    // of alianceBusiness.
    var business = obj.alianceBusiness;
    if(business != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(business, writer);
      Write(business, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReleaseAlianceBusinessRequest Read(lorlania.ReleaseAlianceBusinessRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessRequest(), reader);
        // The current value is passed in so repeated field-1 records merge, and the result is kept
        // only when non-null.
        var business = obj.alianceBusiness; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readBusiness = Read(business, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readBusiness != null) obj.alianceBusiness = readBusiness;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.ReleaseAlianceBusinessResponse obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.ReleaseAlianceBusinessResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReleaseAlianceBusinessResponse), obj.GetType());

    // Field 1 repeats one header and sub-item per list entry. The backpack sub-item follows on
    // field 2, keeping ascending field order.
    var businesses = obj.alianceBusinesss;
    if(businesses != null)
    {
      var list = businesses;
      for(int i = 0, count = list.Count; i < count; ++i)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        var itemToken = global::ProtoBuf.ProtoWriter.StartSubItem(list[i], writer);
        Write(list[i], writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(itemToken, writer);
      }
    }
    var backpack = obj.backpack;
    if(backpack != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      var token = global::ProtoBuf.ProtoWriter.StartSubItem(backpack, writer);
      Write(backpack, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.ReleaseAlianceBusinessResponse Read(lorlania.ReleaseAlianceBusinessResponse obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessResponse(), reader);
        var businesses = obj.alianceBusinesss;
        // An existing list on the object is extended rather than replaced, and each entry is read
        // into a fresh instance.
        if(businesses == null) businesses = new List<lorlania.AlianceBusiness>();
        // Adjacent field-1 records are drained in one pass of the do-while; later ones come back
        // through this case.
        var fieldNumber = reader.FieldNumber; do
        {
          var list = businesses; var itemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          var item = Read((lorlania.AlianceBusiness)null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
          list.Add(item);
        } while(reader.TryReadFieldHeader(fieldNumber)); break;
      case 2:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessResponse(), reader);
        // backpack merges into the current value, as the single nested fields above do.
        var backpack = obj.backpack; var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var readBackpack = Read(backpack, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
        if(readBackpack != null) obj.backpack = readBackpack;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessResponse(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.ReleaseAlianceBusinessResponse(), reader);
    return obj;
  }

  private static void Write(lorlania.RepairRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.RepairRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.RepairRequest), obj.GetType());

    // Three varint int fields are followed by a double. Each is skipped when it equals its
    // default, so a request with every value at zero writes no bytes apart from any extension
    // data.
    var bpid = obj.bpid;
    if(bpid != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(bpid, writer);
    }
    var quality = obj.quality;
    if(quality != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
    }
    var chipCount = obj.chipCount;
    if(chipCount != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(chipCount, writer);
    }
    var durable = obj.durable;
    // The comparison is on double values. -0.0 equals 0.0, so it is not written and reads back as
    // +0.0, while NaN compares unequal and is written.
    if(durable != default(double))
    {
      // Fixed64 stores the double as eight bytes after the key (4 << 3) | 1 = 33, not as a varint.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
      global::ProtoBuf.ProtoWriter.WriteDouble(durable, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.RepairRequest Read(lorlania.RepairRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
        var bpid = reader.ReadInt32();
        obj.bpid = bpid;
        break;
      case 2:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
        var quality = reader.ReadInt32();
        obj.quality = quality;
        break;
      case 3:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
        var chipCount = reader.ReadInt32();
        obj.chipCount = chipCount;
        break;
      case 4:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
        // ReadDouble matches the eight-byte Fixed64 form written for field 4.
        var durable = reader.ReadDouble();
        obj.durable = durable;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.RepairShelterPartsRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.RepairShelterPartsRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.RepairShelterPartsRequest), obj.GetType());

    // Each string gets its own field-1 header with the length-delimited wire type. No sub-item
    // token is needed because WriteString emits its own length prefix.
    var resources = obj.resources;
    if(resources != null)
    {
      var list = resources;
      for(int i = 0, count = list.Count; i < count; ++i)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(list[i], writer);
      }
    }
    // type sits on field 2 and hp on field 3 in this message. RepairShelterRequest below puts hp
    // on field 2.
    var type = obj.type;
    if(type != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
    }
    var hp = obj.hp;
    if(hp != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
    }
    var shelterhp = obj.shelterhp;
    if(shelterhp != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(shelterhp, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static lorlania.RepairShelterPartsRequest Read(lorlania.RepairShelterPartsRequest obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while((field = reader.ReadFieldHeader()) > 0) switch(field)
    {
      case 1:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
        // When the object already holds a list, strings are appended to it rather than replacing
        // it.
        var resources = obj.resources;
        if(resources == null) resources = new List<string>();
        var fieldNumber = reader.FieldNumber; do
        {
          // Adjacent field-1 strings are read in one pass, in wire order.
          resources.Add(reader.ReadString());
        } while(reader.TryReadFieldHeader(fieldNumber)); break;
      case 2:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
        // The last field-2 value on the wire wins.
        var type = reader.ReadInt32();
        obj.type = type;
        break;
      case 3:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
        var hp = reader.ReadInt32();
        obj.hp = hp;
        break;
      case 4:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
        // shelterhp comes from field 4, so this read matches the write order above.
        var shelterhp = reader.ReadInt32();
        obj.shelterhp = shelterhp;
        break;
      default:
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
        reader.AppendExtensionData(obj); break;
    }
    if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new lorlania.RepairShelterPartsRequest(), reader);
    return obj;
  }

  private static void Write(lorlania.RepairShelterRequest obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(lorlania.RepairShelterRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.RepairShelterRequest), obj.GetType());

    // Written the same way as the resources list above, with one length-delimited string per entry
    // on field 1.
    var resources = obj.resources;
    if(resources != null)
    {
      var list = resources;
      for(int i = 0, count = list.Count; i < count; ++i)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(list[i], writer);
      }
    }
    // Here hp is field 2 and is written only when non-zero. This does not match
    // RepairShelterPartsRequest, which uses field 2 for type.
    var hp = obj.hp;
    if(hp != default(int))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
