/*
 * Serializes alliance request and response messages with protobuf-net, using static Read and Write
 * overloads that this partial TypeModel chooses by the message's static type. Each Read loops
 * until ReadFieldHeader returns 0. It creates the message on the first header, registers it with
 * NoteObject, decodes the known field numbers and sends every other field to the message's
 * extension data. If the input held no fields, it creates an empty message at the end. Each Write
 * rejects subclasses, writes only fields that are set, and ends by re-emitting stored extension
 * data, so unknown fields survive a read-then-write round trip. Nested messages are framed by
 * StartSubItem and EndSubItem around a call to another overload, and each Start must be closed by
 * its End before the next one starts.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{
  /// <summary>
  /// Decodes a request whose only known field is aid in field 1. A non-null message passed in is
  /// merged into, and otherwise a new one is built.
  /// </summary>
  private static GetAlianceBackpackRequest Read(GetAlianceBackpackRequest message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // The message is created only after a header has been read, so a caller-supplied message is
      // reused and a new object is noted before any nested read could refer to it.
      if (message == null)
      {
        message = new GetAlianceBackpackRequest();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // Field 1 is a varint. A repeated field 1 overwrites the earlier value, so the last
        // occurrence wins.
        message.aid = reader.ReadInt32();
      }
      else
      {
        // Any other field number, for example 7, is kept as raw extension data instead of being
        // dropped, which lets Write send it out again later.
        reader.AppendExtensionData(message);
      }
    }
    // Empty input, either zero bytes or an immediate end of the sub-item, still yields a non-null
    // message, so these readers never return null.
    if (message == null)
    {
      message = new GetAlianceBackpackRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Encodes the backpack list as repeated field 1, with one length-delimited entry per element. A
  /// null list and an empty list both write no entries.
  /// </summary>
  private static void Write(GetAlianceBackpackResponse message, ProtoWriter writer)
  {
    // Only the exact type is accepted. A derived instance could carry fields this overload cannot
    // encode, so it is rejected instead of being written in part.
    if (message.GetType() != typeof(GetAlianceBackpackResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceBackpackResponse), message.GetType());
    }
    List<AlianceBackpack> backpacks = message.alianceBackpacks;
    if (backpacks != null)
    {
      foreach (AlianceBackpack backpack in backpacks)
      {
        // Field 1 with wire type String gives the key byte (1 << 3) | 2 = 10 before each element.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        // StartSubItem reserves the length prefix and EndSubItem fills it in after the nested
        // Write, so the pair must wrap exactly one element.
        SubItemToken token = ProtoWriter.StartSubItem(backpack, writer);
        Write(backpack, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data is appended after all known fields.
    ProtoWriter.AppendExtensionData(message, writer);
  }

  /// <summary>
  /// Decodes repeated field 1 into AlianceBackpack elements, and each element is read inside its
  /// own length-limited window.
  /// </summary>
  private static GetAlianceBackpackResponse Read(GetAlianceBackpackResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceBackpackResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // An existing list is reused when present, so several separate runs of field 1 add to it
        // instead of replacing each other.
        List<AlianceBackpack> backpacks = message.alianceBackpacks ?? new List<AlianceBackpack>();
        // The field number is saved so the inner loop can keep consuming consecutive entries of
        // this same field without going back to the outer loop.
        int fieldNumber = reader.FieldNumber;
        do
        {
          // StartSubItem limits the reader to the element's length, so the nested Read stops when
          // its ReadFieldHeader returns 0. EndSubItem then restores the outer limit.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // The null cast selects the AlianceBackpack overload and makes it build a fresh element
          // instead of merging into an existing one.
          AlianceBackpack backpack = Read((AlianceBackpack)null, reader);
          ProtoReader.EndSubItem(token, reader);
          // Elements are added in wire order: three consecutive field-1 entries give three items
          // in that order.
          backpacks.Add(backpack);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceBackpackResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Uses the same repeated sub-message layout as the backpack response, here for the business list
  /// in field 1.
  /// </summary>
  private static void Write(GetAlianceBusinessResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceBusinessResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceBusinessResponse), message.GetType());
    }
    List<AlianceBusiness> businesses = message.alianceBusinesss;
    if (businesses != null)
    {
      foreach (AlianceBusiness business in businesses)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(business, writer);
        Write(business, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  /// <summary>
  /// A run of consecutive field-1 entries is consumed by the inner do-while. A later run that is
  /// not adjacent comes back in through the outer loop and reaches the same branch again.
  /// </summary>
  private static GetAlianceBusinessResponse Read(GetAlianceBusinessResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceBusinessResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        List<AlianceBusiness> businesses = message.alianceBusinesss ?? new List<AlianceBusiness>();
        int fieldNumber = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          AlianceBusiness business = Read((AlianceBusiness)null, reader);
          ProtoReader.EndSubItem(token, reader);
          businesses.Add(business);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceBusinessResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// The position response carries AlianceUser entries in field 1, each encoded by the AlianceUser
  /// Write overload inside its own length prefix.
  /// </summary>
  private static void Write(GetAliancePositionResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAliancePositionResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAliancePositionResponse), message.GetType());
    }
    List<AlianceUser> users = message.alianceUsers;
    if (users != null)
    {
      foreach (AlianceUser user in users)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(user, writer);
        Write(user, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAliancePositionResponse Read(GetAliancePositionResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAliancePositionResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        List<AlianceUser> users = message.alianceUsers ?? new List<AlianceUser>();
        int fieldNumber = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          AlianceUser user = Read((AlianceUser)null, reader);
          ProtoReader.EndSubItem(token, reader);
          users.Add(user);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAliancePositionResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Field 1 is a single optional sub-message written only when aliance is non-null, so a null
  /// alliance and a missing field look the same on the wire.
  /// </summary>
  private static void Write(GetAlianceResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceResponse), message.GetType());
    }
    Aliance aliance = message.aliance;
    if (aliance != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(aliance, writer);
      Write(aliance, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAlianceResponse Read(GetAlianceResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // Passing the current value makes a second field 1 merge into the same Aliance instead of
        // replacing it, which follows the protobuf rule for singular embedded messages.
        Aliance existing = message.aliance;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        Aliance aliance = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        // Only a non-null result is assigned, so an existing value is never cleared here.
        if (aliance != null)
        {
          message.aliance = aliance;
        }
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// The search request carries a single string, name, in field 1.
  /// </summary>
  private static void Write(GetAlianceSearchRequest message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceSearchRequest))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceSearchRequest), message.GetType());
    }
    string name = message.name;
    // Null and empty names are both skipped, so a reader cannot tell them apart and leaves name
    // unchanged in either case.
    if (!string.IsNullOrEmpty(name))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(name, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAlianceSearchRequest Read(GetAlianceSearchRequest message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceSearchRequest();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        string name = reader.ReadString();
        // A zero-length string on the wire is non-null, so it still replaces the current name.
        if (name != null)
        {
          message.name = name;
        }
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceSearchRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Search results are written as repeated field 1, one AlianceSearch sub-message each.
  /// </summary>
  private static void Write(GetAlianceSearchResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceSearchResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceSearchResponse), message.GetType());
    }
    List<AlianceSearch> searches = message.alianceSearchs;
    if (searches != null)
    {
      foreach (AlianceSearch search in searches)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(search, writer);
        Write(search, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  /// <summary>
  /// Reads the search results in the same way as the other list responses: consecutive field-1
  /// entries are read one element per sub-item.
  /// </summary>
  private static GetAlianceSearchResponse Read(GetAlianceSearchResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceSearchResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        List<AlianceSearch> searches = message.alianceSearchs ?? new List<AlianceSearch>();
        int fieldNumber = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          AlianceSearch search = Read((AlianceSearch)null, reader);
          ProtoReader.EndSubItem(token, reader);
          searches.Add(search);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceSearchResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes the state string in field 1 under the same null-or-empty skip rule as the search name.
  /// </summary>
  private static void Write(GetAliancesRequest message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAliancesRequest))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAliancesRequest), message.GetType());
    }
    string state = message.state;
    if (!string.IsNullOrEmpty(state))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(state, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAliancesRequest Read(GetAliancesRequest message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAliancesRequest();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        string state = reader.ReadString();
        // Only a non-null read replaces state, so the field keeps its current value when nothing
        // usable comes back.
        if (state != null)
        {
          message.state = state;
        }
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAliancesRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// The alliance list goes out as repeated field 1, with each Aliance encoded by the same overload
  /// that the single-alliance response uses.
  /// </summary>
  private static void Write(GetAliancesResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAliancesResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAliancesResponse), message.GetType());
    }
    List<Aliance> aliances = message.aliances;
    if (aliances != null)
    {
      foreach (Aliance aliance in aliances)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(aliance, writer);
        Write(aliance, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAliancesResponse Read(GetAliancesResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAliancesResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // A present list is reused, and consecutive field-1 entries are each read as a fresh
        // Aliance.
        List<Aliance> aliances = message.aliances ?? new List<Aliance>();
        int fieldNumber = reader.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          Aliance aliance = Read((Aliance)null, reader);
          ProtoReader.EndSubItem(token, reader);
          aliances.Add(aliance);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAliancesResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Encodes atid as a varint in field 1, with the key byte (1 &lt;&lt; 3) | 0 = 8.
  /// </summary>
  private static void Write(GetAlianceTaskFightRequest message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceTaskFightRequest))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceTaskFightRequest), message.GetType());
    }
    int atid = message.atid;
    // Zero is the skipped default. With atid = 0 no bytes are written and Read leaves atid as the
    // new message starts it. With atid = 5 the bytes 8 then 5 are written.
    if (atid != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(atid, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAlianceTaskFightRequest Read(GetAlianceTaskFightRequest message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceTaskFightRequest();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // ReadInt32 decodes the varint that WriteInt32 produces in the matching Write.
        message.atid = reader.ReadInt32();
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceTaskFightRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// The fight result is one optional sub-message in field 1, written only when fight is non-null.
  /// </summary>
  private static void Write(GetAlianceTaskFightResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceTaskFightResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceTaskFightResponse), message.GetType());
    }
    Fight fight = message.fight;
    if (fight != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(fight, writer);
      Write(fight, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAlianceTaskFightResponse Read(GetAlianceTaskFightResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceTaskFightResponse();
        ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
      {
        // A repeated field 1 merges into the current Fight instead of replacing it, because the
        // existing instance is passed down.
        Fight existing = message.fight;
        SubItemToken token = ProtoReader.StartSubItem(reader);
        Fight fight = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        if (fight != null)
        {
          message.fight = fight;
        }
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceTaskFightResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes two fields in field-number order: the task as field 1 and the backpacks as repeated
  /// field 2.
  /// </summary>
  private static void Write(GetAlianceTaskResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceTaskResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceTaskResponse), message.GetType());
    }
    // One token variable is enough because each Start/End pair finishes before the next one
    // begins.
    SubItemToken token;
    AlianceTask task = message.alianceTask;
    if (task != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      token = ProtoWriter.StartSubItem(task, writer);
      Write(task, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<AlianceBackpack> backpacks = message.alianceBackpacks;
    if (backpacks != null)
    {
      foreach (AlianceBackpack backpack in backpacks)
      {
        // Field 2 with wire type String gives the key byte (2 << 3) | 2 = 18 before each backpack.
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(backpack, writer);
        Write(backpack, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static GetAlianceTaskResponse Read(GetAlianceTaskResponse message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
        message = new GetAlianceTaskResponse();
        ProtoReader.NoteObject(message, reader);
      }
      // The shared token is used by whichever branch opens a sub-item in this pass.
      SubItemToken token;
      if (field == 1)
      {
        // The task is merged into any existing instance, as with the other singular sub-messages.
        AlianceTask existing = message.alianceTask;
        token = ProtoReader.StartSubItem(reader);
        AlianceTask task = Read(existing, reader);
        ProtoReader.EndSubItem(token, reader);
        if (task != null)
        {
          message.alianceTask = task;
        }
      }
      else if (field == 2)
      {
        // Backpacks arrive in field 2 here, not field 1, so the saved field number keeps the inner
        // loop to field 2 entries.
        List<AlianceBackpack> backpacks = message.alianceBackpacks ?? new List<AlianceBackpack>();
        int fieldNumber = reader.FieldNumber;
        do
        {
          token = ProtoReader.StartSubItem(reader);
          AlianceBackpack backpack = Read((AlianceBackpack)null, reader);
          ProtoReader.EndSubItem(token, reader);
          backpacks.Add(backpack);
        } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        reader.AppendExtensionData(message);
      }
    }
    if (message == null)
    {
      message = new GetAlianceTaskResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Writes members as repeated field 1 and hate entries as repeated field 2. Either list may be
  /// null and is then left out.
  /// </summary>
  private static void Write(GetAlianceUserEnemyResponse message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(GetAlianceUserEnemyResponse))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(GetAlianceUserEnemyResponse), message.GetType());
    }
    SubItemToken token;
    List<AlianceUser> users = message.alianceUsers;
    if (users != null)
    {
      foreach (AlianceUser user in users)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        token = ProtoWriter.StartSubItem(user, writer);
        Write(user, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // The hate entries follow every member entry on the wire, because the first loop finishes
    // before this one starts.
    List<AlianceHate> hates = message.alianceHates;
    if (hates != null)
    {
      foreach (AlianceHate hate in hates)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(hate, writer);
        Write(hate, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Stored unknown fields go out after both lists.
    ProtoWriter.AppendExtensionData(message, writer);
  }
}
