/*
 * Converts a set of world-map, user, friend and partner-chip request and response messages to and
 * from the protobuf wire format, as private static Read and Write overloads on a partial
 * TypeModel. Each Read loops over field headers until the reader reports the end of the current
 * message, creates the target object only when it first needs one, and hands nested messages to
 * the matching overload for their type. Each Write checks that it has the exact type, emits only
 * fields that differ from their defaults, and wraps nested messages in StartSubItem/EndSubItem
 * frames. Unknown fields are kept as extension data on read and appended again on write, so they
 * survive a round trip.
 */
using lorlania;
 using System;
 using System.Collections.Generic;
 using ProtoBuf;
 using ProtoBuf.Meta;
 public sealed partial class MessageCommand : TypeModel
 {

  /// <summary>
  /// Rebuilds a GetUserHateResponse from the reader, filling the passed-in instance when there is
  /// one and otherwise creating one; it never returns null.
  /// </summary>
  private static lorlania.GetUserHateResponse Read(global::lorlania.GetUserHateResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   // ReadFieldHeader yields the next field number and returns 0 at the end of the message or
   // sub-item, which is what ends the loop.
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       // The instance is created lazily, on the first field seen, so a caller-supplied object is
       // filled in place rather than replaced.
       if (value == null)
       {
         GetUserHateResponse __newInstance = new GetUserHateResponse();
         // Registering the new object with the reader right after construction lets reference
         // tracking resolve later references to it; it must happen before any field is assigned.
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       // Field 1 is a varint: the bytes 0x08 0x05 give hate = 5, and a later duplicate field 1
       // simply overwrites the earlier value.
       value.hate = source.ReadInt32();
       continue;
     default:
       if(value == null)
       {
        GetUserHateResponse __newInstance = new GetUserHateResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       // Unrecognised field numbers are not dropped: their raw data goes into the object's
       // extension store so that Write can emit it again.
       source.AppendExtensionData(value);
       continue;
    }
   }
   // An empty message reaches here with value still null, so a fresh default instance is returned
   // instead of null.
   if(value == null)
   {
       GetUserHateResponse __newInstance = new GetUserHateResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Emits a GetUserHateResponse; Read above is its counterpart, and the two must agree on field
  /// numbers and wire types.
  /// </summary>
  private static void Write(global::lorlania.GetUserHateResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   // Only the exact declared type is accepted; a subclass instance throws here, because this
   // writer would silently drop any fields the subclass adds.
   if(value.GetType()!= typeof(global::lorlania.GetUserHateResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserHateResponse), value.GetType());
   // A zero hate is not written at all, so an instance with hate = 0 serialises to no bytes for
   // this field and reads back as 0 through the default.
   if(value.hate != default(int))
   {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value.hate, dest);
   }

   // Extension data captured by Read goes out after the known fields, so unknown fields from the
   // input reappear in the output.
   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Writes each entry of worldMapStates as its own length-delimited field 1; a null list writes
  /// nothing, and an empty list also writes nothing.
  /// </summary>
  private static void Write(global::lorlania.GetWorldMapStateResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetWorldMapStateResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetWorldMapStateResponse), value.GetType());
   if((value.worldMapStates != null))
   {
    // Protobuf repeated messages are not packed, so every element gets its own field header; three
    // states produce three field 1 entries in list order.
    foreach(WorldMapState item in value.worldMapStates)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      // The token returned by StartSubItem must be passed to the matching EndSubItem after the
      // nested Write, which closes the length-prefixed frame for this element.
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Fills a GetUserWorldMapRequest from the reader; its single string field 1 is stored in update.
  /// </summary>
  private static lorlania.GetUserWorldMapRequest Read(global::lorlania.GetUserWorldMapRequest value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserWorldMapRequest __newInstance = new GetUserWorldMapRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       string update = source.ReadString();
       // A null string from the reader leaves any existing update value in place instead of
       // clearing it.
       if(update != null){ value.update = update;}
       continue;
     default:
       if(value == null)
       {
        GetUserWorldMapRequest __newInstance = new GetUserWorldMapRequest();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserWorldMapRequest __newInstance = new GetUserWorldMapRequest();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// An update that is null or empty is omitted, so both read back as whatever the constructor
  /// leaves in update.
  /// </summary>
  private static void Write(global::lorlania.GetUserWorldMapRequest value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetUserWorldMapRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserWorldMapRequest), value.GetType());
   // The null check must come first, since it short-circuits the comparison with the empty string.
   if(value.update != null && value.update != "")
   {
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    ProtoWriter.WriteString(value.update, dest);
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Collects the repeated UserFriend entries of field 1, reading each as a nested message through
  /// the UserFriend overload of Read.
  /// </summary>
  private static lorlania.GetUserFriendResponse Read(global::lorlania.GetUserFriendResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserFriendResponse __newInstance = new GetUserFriendResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<UserFriend> userFriends = value.userFriends;
       if (userFriends == null)
       {
         userFriends = new List<UserFriend>();
       }
       // The current field number is captured so the inner loop can keep consuming consecutive
       // entries of the same repeated field without returning to the switch.
       int userFriendsField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         // The cast to UserFriend selects the right Read overload at compile time, and passing
         // null makes that overload create a new item for each entry.
         UserFriend item = Read((UserFriend)null, source);
         ProtoReader.EndSubItem(token, source);
         userFriends.Add(item);
       } while (source.TryReadFieldHeader(userFriendsField));
       continue;
     default:
       if(value == null)
       {
        GetUserFriendResponse __newInstance = new GetUserFriendResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserFriendResponse __newInstance = new GetUserFriendResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Writes the single nested worldMapResourceHold message as field 1; a null reference emits
  /// nothing, so the field is absent on the wire.
  /// </summary>
  private static void Write(global::lorlania.GetWorldMapResourceHoldResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetWorldMapResourceHoldResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetWorldMapResourceHoldResponse), value.GetType());
   if((value.worldMapResourceHold != null))
   {
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
     SubItemToken token = ProtoWriter.StartSubItem(value.worldMapResourceHold, dest);
      Write(value.worldMapResourceHold, dest);
     ProtoWriter.EndSubItem(token, dest);
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads a GetWorldMapResourceHoldResponse, whose only known field is one nested
  /// WorldMapResourceHold message.
  /// </summary>
  private static lorlania.GetWorldMapResourceHoldResponse Read(global::lorlania.GetWorldMapResourceHoldResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetWorldMapResourceHoldResponse __newInstance = new GetWorldMapResourceHoldResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       SubItemToken token = ProtoReader.StartSubItem(source);
       // The existing worldMapResourceHold is handed to the nested Read, so a repeated field 1
       // merges into the same object instead of starting a new one.
       WorldMapResourceHold worldMapResourceHold = Read(value.worldMapResourceHold, source);
       ProtoReader.EndSubItem(token, source);
       // The result is assigned only when the nested Read returns a non-null object, so a field
       // that yields null keeps whatever the property already held.
       if (worldMapResourceHold != null)
       {
         value.worldMapResourceHold = worldMapResourceHold;
       }
       continue;
     default:
       if(value == null)
       {
        GetWorldMapResourceHoldResponse __newInstance = new GetWorldMapResourceHoldResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetWorldMapResourceHoldResponse __newInstance = new GetWorldMapResourceHoldResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Writes the pos integer as field 1 using varint encoding.
  /// </summary>
  private static void Write(global::lorlania.GetWorldMapResourceHoldRequest value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetWorldMapResourceHoldRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetWorldMapResourceHoldRequest), value.GetType());
   // Position 0 is the default and is skipped; a negative pos is still written, because WriteInt32
   // encodes negative values as a full-width varint.
   if(value.pos != default(int))
   {
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(value.pos, dest);
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads a GetWorldMapResourceHoldRequest; if field 1 is absent, pos keeps the value set by the
  /// constructor.
  /// </summary>
  private static lorlania.GetWorldMapResourceHoldRequest Read(global::lorlania.GetWorldMapResourceHoldRequest value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetWorldMapResourceHoldRequest __newInstance = new GetWorldMapResourceHoldRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       value.pos = source.ReadInt32();
       continue;
     default:
       if(value == null)
       {
        GetWorldMapResourceHoldRequest __newInstance = new GetWorldMapResourceHoldRequest();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetWorldMapResourceHoldRequest __newInstance = new GetWorldMapResourceHoldRequest();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Gathers repeated UserPartnerChips messages from field 1, one nested Read per consecutive
  /// entry, using the same inner do/while pattern as the other list fields.
  /// </summary>
  private static lorlania.GetUserPartnerChipsResponse Read(global::lorlania.GetUserPartnerChipsResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserPartnerChipsResponse __newInstance = new GetUserPartnerChipsResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<UserPartnerChips> userPartnerChipses = value.userPartnerChipses;
       if (userPartnerChipses == null)
       {
         userPartnerChipses = new List<UserPartnerChips>();
       }
       int userPartnerChipsesField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         // Each entry starts from null, so every item in the list is a distinct new object, even
         // when two entries on the wire are identical.
         UserPartnerChips item = Read((UserPartnerChips)null, source);
         ProtoReader.EndSubItem(token, source);
         userPartnerChipses.Add(item);
       } while (source.TryReadFieldHeader(userPartnerChipsesField));
       continue;
     default:
       if(value == null)
       {
        GetUserPartnerChipsResponse __newInstance = new GetUserPartnerChipsResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserPartnerChipsResponse __newInstance = new GetUserPartnerChipsResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Counterpart of the Read above, emitting each UserPartnerChips in list order as a separate
  /// field 1 frame.
  /// </summary>
  private static void Write(global::lorlania.GetUserPartnerChipsResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetUserPartnerChipsResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserPartnerChipsResponse), value.GetType());
   if((value.userPartnerChipses != null))
   {
    foreach(UserPartnerChips item in value.userPartnerChipses)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Writes user as field 1 and then each Backpack as field 2; Read accepts the fields in any
  /// order, but this writer always emits field 1 first.
  /// </summary>
  private static void Write(global::lorlania.GetUserInfoResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetUserInfoResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserInfoResponse), value.GetType());
   if((value.user != null))
   {
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
     SubItemToken token = ProtoWriter.StartSubItem(value.user, dest);
      Write(value.user, dest);
     ProtoWriter.EndSubItem(token, dest);
   }
   // The backpacks list is written only when non-null; an instance with no user and no backpacks
   // emits nothing but its extension data.
   if((value.backpacks != null))
   {
    foreach(Backpack item in value.backpacks)
    {
     ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads the repeated WorldMap entries of field 1 in a GetUserWorldMapResponse.
  /// </summary>
  private static lorlania.GetUserWorldMapResponse Read(global::lorlania.GetUserWorldMapResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserWorldMapResponse __newInstance = new GetUserWorldMapResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<WorldMap> worldMaps = value.worldMaps;
       if (worldMaps == null)
       {
         worldMaps = new List<WorldMap>();
       }
       int worldMapsField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         WorldMap item = Read((WorldMap)null, source);
         ProtoReader.EndSubItem(token, source);
         worldMaps.Add(item);
       } while (source.TryReadFieldHeader(worldMapsField));
       continue;
     default:
       if(value == null)
       {
        GetUserWorldMapResponse __newInstance = new GetUserWorldMapResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserWorldMapResponse __newInstance = new GetUserWorldMapResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Emits every WorldMap in worldMaps as its own field 1 frame, each delegated to the WorldMap
  /// writer.
  /// </summary>
  private static void Write(global::lorlania.GetUserWorldMapResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetUserWorldMapResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserWorldMapResponse), value.GetType());
   if((value.worldMaps != null))
   {
    foreach(WorldMap item in value.worldMaps)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads the three string fields of GetWorldMapDataRequest; the switch dispatches on field
  /// number, so the fields may arrive in any order and a missing one keeps its prior value.
  /// </summary>
  private static lorlania.GetWorldMapDataRequest Read(global::lorlania.GetWorldMapDataRequest value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetWorldMapDataRequest __newInstance = new GetWorldMapDataRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       string monsterUpdateTime = source.ReadString();
       if(monsterUpdateTime != null){ value.monsterUpdateTime = monsterUpdateTime;}
       continue;
     // Field 2 maps to userUpdateTime; each case repeats the lazy creation because any of the
     // three may be the first field read.
     case 2:
       if (value == null)
       {
         GetWorldMapDataRequest __newInstance = new GetWorldMapDataRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       string userUpdateTime = source.ReadString();
       if(userUpdateTime != null){ value.userUpdateTime = userUpdateTime;}
       continue;
     case 3:
       if (value == null)
       {
         GetWorldMapDataRequest __newInstance = new GetWorldMapDataRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       string machineUpdateTime = source.ReadString();
       if(machineUpdateTime != null){ value.machineUpdateTime = machineUpdateTime;}
       continue;
     default:
       if(value == null)
       {
        GetWorldMapDataRequest __newInstance = new GetWorldMapDataRequest();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetWorldMapDataRequest __newInstance = new GetWorldMapDataRequest();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Writes the three string fields in order 1, 2, 3, each only when non-empty; for example, a
  /// request with only userUpdateTime set emits just the header byte 0x12, its length and its text.
  /// </summary>
  private static void Write(global::lorlania.GetWorldMapDataRequest value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetWorldMapDataRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetWorldMapDataRequest), value.GetType());
   if(value.monsterUpdateTime != null && value.monsterUpdateTime != "")
   {
    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    ProtoWriter.WriteString(value.monsterUpdateTime, dest);
   }
   if(value.userUpdateTime != null && value.userUpdateTime != "")
   {
    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
    ProtoWriter.WriteString(value.userUpdateTime, dest);
   }
   if(value.machineUpdateTime != null && value.machineUpdateTime != "")
   {
    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
    ProtoWriter.WriteString(value.machineUpdateTime, dest);
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Writes each User in users as a length-delimited field 1 entry, using the User writer for the
  /// nested content.
  /// </summary>
  private static void Write(global::lorlania.GetUserPartnerChipsRequest value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetUserPartnerChipsRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetUserPartnerChipsRequest), value.GetType());
   if((value.users != null))
   {
    foreach(User item in value.users)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads the repeated User entries of field 1 into a GetUserPartnerChipsRequest, each parsed by
  /// the User overload starting from null.
  /// </summary>
  private static lorlania.GetUserPartnerChipsRequest Read(global::lorlania.GetUserPartnerChipsRequest value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserPartnerChipsRequest __newInstance = new GetUserPartnerChipsRequest();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<User> users = value.users;
       if (users == null)
       {
         users = new List<User>();
       }
       int usersField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         User item = Read((User)null, source);
         ProtoReader.EndSubItem(token, source);
         users.Add(item);
       } while (source.TryReadFieldHeader(usersField));
       continue;
     default:
       if(value == null)
       {
        GetUserPartnerChipsRequest __newInstance = new GetUserPartnerChipsRequest();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserPartnerChipsRequest __newInstance = new GetUserPartnerChipsRequest();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Writes three repeated lists with distinct field numbers: monsters as 1, user maps as 2 and
  /// machine maps as 3, each element in its own frame.
  /// </summary>
  private static void Write(global::lorlania.GetWorldMapDataResponse value, global::ProtoBuf.ProtoWriter dest)
  {
   if(value.GetType()!= typeof(global::lorlania.GetWorldMapDataResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.GetWorldMapDataResponse), value.GetType());
   if((value.worldMapMonsters != null))
   {
    foreach(WorldMapMonster item in value.worldMapMonsters)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }
   // userWorldMaps and machineWorldMaps hold the same WorldMap type, so only their field numbers,
   // 2 and 3, tell them apart on the wire; swapping those numbers here would swap the lists when
   // they are read.
   if((value.userWorldMaps != null))
   {
    foreach(WorldMap item in value.userWorldMaps)
    {
     ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }
   if((value.machineWorldMaps != null))
   {
    foreach(WorldMap item in value.machineWorldMaps)
    {
     ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
       Write(item, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
   }

   ProtoWriter.AppendExtensionData(value, dest);

  }
  /// <summary>
  /// Reads the three repeated lists of GetWorldMapDataResponse; each case keeps reading while the
  /// next header repeats its own field number.
  /// </summary>
  private static lorlania.GetWorldMapDataResponse Read(global::lorlania.GetWorldMapDataResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetWorldMapDataResponse __newInstance = new GetWorldMapDataResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<WorldMapMonster> worldMapMonsters = value.worldMapMonsters;
       if (worldMapMonsters == null)
       {
         worldMapMonsters = new List<WorldMapMonster>();
       }
       int worldMapMonstersField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         WorldMapMonster item = Read((WorldMapMonster)null, source);
         ProtoReader.EndSubItem(token, source);
         worldMapMonsters.Add(item);
       } while (source.TryReadFieldHeader(worldMapMonstersField));
       continue;
     // Field 2 entries are parsed with the same WorldMap reader as field 3; only the case label
     // decides which list receives them.
     case 2:
       if (value == null)
       {
         GetWorldMapDataResponse __newInstance = new GetWorldMapDataResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<WorldMap> userWorldMaps = value.userWorldMaps;
       if (userWorldMaps == null)
       {
         userWorldMaps = new List<WorldMap>();
       }
       int userWorldMapsField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         WorldMap item = Read((WorldMap)null, source);
         ProtoReader.EndSubItem(token, source);
         userWorldMaps.Add(item);
       } while (source.TryReadFieldHeader(userWorldMapsField));
       continue;
     case 3:
       if (value == null)
       {
         GetWorldMapDataResponse __newInstance = new GetWorldMapDataResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<WorldMap> machineWorldMaps = value.machineWorldMaps;
       if (machineWorldMaps == null)
       {
         machineWorldMaps = new List<WorldMap>();
       }
       int machineWorldMapsField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         WorldMap item = Read((WorldMap)null, source);
         ProtoReader.EndSubItem(token, source);
         machineWorldMaps.Add(item);
       } while (source.TryReadFieldHeader(machineWorldMapsField));
       continue;
     default:
       if(value == null)
       {
        GetWorldMapDataResponse __newInstance = new GetWorldMapDataResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetWorldMapDataResponse __newInstance = new GetWorldMapDataResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
  /// <summary>
  /// Reads a GetUserInfoResponse: field 1 is one nested User merged into any existing user, and
  /// field 2 is the repeated Backpack list.
  /// </summary>
  private static lorlania.GetUserInfoResponse Read(global::lorlania.GetUserInfoResponse value, global::ProtoBuf.ProtoReader source)
  {
   int num;
   while ((num = source.ReadFieldHeader()) > 0)
   {
    switch (num)
    {
     case 1:
       if (value == null)
       {
         GetUserInfoResponse __newInstance = new GetUserInfoResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       // The token is named separately from the list loop's token because both are declared in the
       // one switch scope, where C# forbids a duplicate local name.
       SubItemToken userToken = ProtoReader.StartSubItem(source);
       User user = Read(value.user, source);
       ProtoReader.EndSubItem(userToken, source);
       if (user != null)
       {
         value.user = user;
       }
       continue;
     case 2:
       if (value == null)
       {
         GetUserInfoResponse __newInstance = new GetUserInfoResponse();
         ProtoReader.NoteObject(__newInstance, source);
         value = __newInstance;
       }
       List<Backpack> backpacks = value.backpacks;
       if (backpacks == null)
       {
         backpacks = new List<Backpack>();
       }
       // Backpack entries are read in a run while headers keep carrying field number 2, each as a
       // fresh nested message.
       int backpacksField = source.FieldNumber;
       do
       {
         SubItemToken token = ProtoReader.StartSubItem(source);
         Backpack item = Read((Backpack)null, source);
         ProtoReader.EndSubItem(token, source);
         backpacks.Add(item);
       } while (source.TryReadFieldHeader(backpacksField));
       continue;
     default:
       if(value == null)
       {
        GetUserInfoResponse __newInstance = new GetUserInfoResponse();
        ProtoReader.NoteObject(__newInstance, source);
        value = __newInstance;
       }
       source.AppendExtensionData(value);
       continue;
    }
   }
   if(value == null)
   {
       GetUserInfoResponse __newInstance = new GetUserInfoResponse();
       ProtoReader.NoteObject(__newInstance, source);
       value = __newInstance;
   }
   return value;

  }
 }
