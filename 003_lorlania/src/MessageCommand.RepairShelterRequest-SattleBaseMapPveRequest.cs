/*
 * Serializes and deserializes several lorlania message types with protobuf-net's ProtoReader and
 * ProtoWriter, as methods of the MessageCommand type model. Each Write method rejects subclasses,
 * emits only non-default scalars and one entry per element of repeated fields, nests child
 * messages between StartSubItem and EndSubItem around the matching Write overload, and appends
 * stored extension data last. Each Read method loops over field headers, creates the message on
 * the first field or at the end when the input has none, dispatches on the field number and hands
 * unknown numbers to extension data. Nested Read and Write calls resolve by overload on the
 * argument's static type, so the typed null casts choose which message is decoded.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel {

  /// <summary>
  /// Takes either an existing instance to merge into or null; the loop runs until ReadFieldHeader
  /// returns 0, which marks the end of the input or of the enclosing sub-item's length limit.
  /// </summary>
  private static lorlania.RepairShelterRequest Read(lorlania.RepairShelterRequest message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      // The message is created lazily, so an instance passed in by the caller is reused and merged
      // into; a newly built object is registered with the reader through NoteObject.
      if (message == null) {
        message = new lorlania.RepairShelterRequest();
        ProtoReader.NoteObject(message, reader);
      }
      switch (field) {
        case 1: {
          List<string> resources = message.resources;
          if (resources == null) {
            resources = new List<string>();
          }
          // Repeated strings arrive unpacked, with one header per element. Keeping the field
          // number lets TryReadFieldHeader consume each directly following entry with the same
          // number, so three adjacent field-1 strings are read in one pass of this loop, while a
          // later non-adjacent one re-enters this case.
          int fieldNumber = reader.FieldNumber;
          do {
            resources.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 2: {
          // hp is read as a plain varint, so a negative value takes ten bytes on the wire, unlike
          // the zigzag fields of RevivalRequest.
          message.hp = reader.ReadInt32();
          break;
        }
        default: {
          // Unknown field numbers are passed to the message's extension storage instead of being
          // skipped, which lets AppendExtensionData in Write emit them again.
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    // Input with no fields never enters the loop body, so a default instance is built here;
    // together with the lazy creation above, the method never returns null.
    if (message == null) {
      message = new lorlania.RepairShelterRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.ResetGeniusRequest message, ProtoWriter writer) {
    // An exact type match is required, and a subclass instance throws through
    // ThrowUnexpectedSubtype before any bytes are written, because only this type's fields are
    // handled here.
    if (message.GetType() != typeof(lorlania.ResetGeniusRequest)) {
      ThrowUnexpectedSubtype(typeof(lorlania.ResetGeniusRequest), message.GetType());
    }
    // Zero is skipped, so a partnerid of 0 is absent from the output and Read leaves that field
    // untouched on the target instance.
    if (message.partnerid != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.partnerid, writer);
    }
    if (message.type != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.type, writer);
    }
    // Extension data goes after all known fields, echoing any unknown fields that Read kept.
    ProtoWriter.AppendExtensionData(message, writer);
  }

  /// <summary>
  /// Each scalar case assigns directly, so if a field number appears twice in the stream the last
  /// value wins.
  /// </summary>
  private static lorlania.ResetGeniusRequest Read(lorlania.ResetGeniusRequest message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.ResetGeniusRequest();
        ProtoReader.NoteObject(message, reader);
      }
      switch (field) {
        case 1: {
          message.partnerid = reader.ReadInt32();
          break;
        }
        case 2: {
          message.type = reader.ReadInt32();
          break;
        }
        default: {
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    if (message == null) {
      message = new lorlania.ResetGeniusRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.ResetGeniusResponse message, ProtoWriter writer) {
    if (message.GetType() != typeof(lorlania.ResetGeniusResponse)) {
      ThrowUnexpectedSubtype(typeof(lorlania.ResetGeniusResponse), message.GetType());
    }
    // A null list writes nothing, and so does an empty one; the two cases look the same on the
    // wire.
    List<lorlania.UserShelterGenius> geniuses = message.userShelterGenius;
    if (geniuses != null) {
      foreach (lorlania.UserShelterGenius genius in geniuses) {
        // Each genius becomes its own length-delimited field-1 entry. StartSubItem reserves the
        // length prefix and EndSubItem fills it in after the nested Write, so every token has to
        // be ended before the next one is started.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(genius, writer);
        Write(genius, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static lorlania.ResetGeniusResponse Read(lorlania.ResetGeniusResponse message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.ResetGeniusResponse();
        ProtoReader.NoteObject(message, reader);
      }
      switch (field) {
        case 1: {
          List<lorlania.UserShelterGenius> geniuses = message.userShelterGenius;
          if (geniuses == null) {
            geniuses = new List<lorlania.UserShelterGenius>();
          }
          // Each element is decoded from a null UserShelterGenius, so every entry becomes a fresh
          // object. StartSubItem limits the reader to that element's length so the nested loop
          // stops at its end, and EndSubItem restores the outer limit.
          int fieldNumber = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            lorlania.UserShelterGenius genius = Read((lorlania.UserShelterGenius)null, reader);
            ProtoReader.EndSubItem(token, reader);
            geniuses.Add(genius);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default: {
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    if (message == null) {
      message = new lorlania.ResetGeniusResponse();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.ResolveRequest message, ProtoWriter writer) {
    if (message.GetType() != typeof(lorlania.ResolveRequest)) {
      ThrowUnexpectedSubtype(typeof(lorlania.ResolveRequest), message.GetType());
    }
    // Each of the three ints is skipped at zero; for example bpid 5, quality 0 and chipCount 2
    // write only fields 1 and 3.
    if (message.bpid != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.bpid, writer);
    }
    if (message.quality != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.quality, writer);
    }
    if (message.chipCount != 0) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.chipCount, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static lorlania.ResolveRequest Read(lorlania.ResolveRequest message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.ResolveRequest();
        ProtoReader.NoteObject(message, reader);
      }
      switch (field) {
        case 1: {
          // As with the other scalar reads, a repeated field number simply overwrites the earlier
          // value.
          message.bpid = reader.ReadInt32();
          break;
        }
        case 2: {
          message.quality = reader.ReadInt32();
          break;
        }
        case 3: {
          message.chipCount = reader.ReadInt32();
          break;
        }
        default: {
          // Unrecognised numbers are stored rather than skipped, keeping them for a later Write.
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    if (message == null) {
      message = new lorlania.ResolveRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.RevivalRequest message, ProtoWriter writer) {
    if (message.GetType() != typeof(lorlania.RevivalRequest)) {
      ThrowUnexpectedSubtype(typeof(lorlania.RevivalRequest), message.GetType());
    }
    // These fields use WireType.SignedVariant, a zigzag encoding that maps -1 to 1 and 1 to 2 so
    // that small negative numbers stay short. Read has to expect the same wire type, or the values
    // would decode differently.
    if (message.currencyType != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(message.currencyType, writer);
    }
    if (message.count != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
      ProtoWriter.WriteInt32(message.count, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static lorlania.RevivalRequest Read(lorlania.RevivalRequest message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.RevivalRequest();
        ProtoReader.NoteObject(message, reader);
      }
      switch (field) {
        case 1: {
          // The hint has to come before ReadInt32 so the reader treats the varint as
          // zigzag-encoded, matching the header Write uses.
          reader.Hint(WireType.SignedVariant);
          message.currencyType = reader.ReadInt32();
          break;
        }
        case 2: {
          reader.Hint(WireType.SignedVariant);
          message.count = reader.ReadInt32();
          break;
        }
        default: {
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    if (message == null) {
      message = new lorlania.RevivalRequest();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.Reward message, ProtoWriter writer) {
    if (message.GetType() != typeof(lorlania.Reward)) {
      ThrowUnexpectedSubtype(typeof(lorlania.Reward), message.GetType());
    }
    List<string> infos = message.infos;
    // Each info string gets its own field-1 header, so a list of two strings writes two separate
    // entries.
    if (infos != null) {
      foreach (string info in infos) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(info, writer);
      }
    }
    // A single token variable is shared by all sub-messages. This works only because each
    // StartSubItem is closed by its EndSubItem before the next one opens.
    SubItemToken token;
    List<lorlania.Backpack> backpacks = message.backpacks;
    if (backpacks != null) {
      foreach (lorlania.Backpack backpack in backpacks) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        token = ProtoWriter.StartSubItem(backpack, writer);
        Write(backpack, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    lorlania.UserCurrency userCurrency = message.userCurrency;
    // Fields 3 and 4 hold single child messages and are written at most once, only when non-null,
    // unlike the list fields that write one entry per element.
    if (userCurrency != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      token = ProtoWriter.StartSubItem(userCurrency, writer);
      Write(userCurrency, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    lorlania.User user = message.user;
    if (user != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      token = ProtoWriter.StartSubItem(user, writer);
      Write(user, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<lorlania.UserPartnerChips> partnerChips = message.userPartnerChips;
    if (partnerChips != null) {
      // Partner chips follow the same per-element length-delimited pattern as backpacks, under
      // field 5.
      foreach (lorlania.UserPartnerChips chips in partnerChips) {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        token = ProtoWriter.StartSubItem(chips, writer);
        Write(chips, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Extension data is appended after all five known fields.
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static lorlania.Reward Read(lorlania.Reward message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.Reward();
        ProtoReader.NoteObject(message, reader);
      }
      int fieldNumber;
      SubItemToken token;
      switch (field) {
        case 1: {
          // The same adjacent-entry loop as in RepairShelterRequest gathers consecutive field-1
          // strings.
          List<string> infos = message.infos;
          if (infos == null) {
            infos = new List<string>();
          }
          fieldNumber = reader.FieldNumber;
          do {
            infos.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 2: {
          List<lorlania.Backpack> backpacks = message.backpacks;
          if (backpacks == null) {
            backpacks = new List<lorlania.Backpack>();
          }
          fieldNumber = reader.FieldNumber;
          do {
            token = ProtoReader.StartSubItem(reader);
            // Each backpack is read from a null instance, so adjacent field-2 entries become
            // separate list items rather than merging.
            lorlania.Backpack backpack = Read((lorlania.Backpack)null, reader);
            ProtoReader.EndSubItem(token, reader);
            backpacks.Add(backpack);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        case 3: {
          // The current userCurrency is passed in, so a second field-3 entry merges into the
          // existing object instead of replacing it; the field is assigned only when the nested
          // Read returns a non-null result.
          lorlania.UserCurrency current = message.userCurrency;
          token = ProtoReader.StartSubItem(reader);
          lorlania.UserCurrency userCurrency = Read(current, reader);
          ProtoReader.EndSubItem(token, reader);
          if (userCurrency != null) {
            message.userCurrency = userCurrency;
          }
          break;
        }
        case 4: {
          // The user sub-message uses the same merge path as field 3: the existing value is read
          // into and then stored back.
          lorlania.User current = message.user;
          token = ProtoReader.StartSubItem(reader);
          lorlania.User user = Read(current, reader);
          ProtoReader.EndSubItem(token, reader);
          if (user != null) {
            message.user = user;
          }
          break;
        }
        case 5: {
          List<lorlania.UserPartnerChips> partnerChips = message.userPartnerChips;
          if (partnerChips == null) {
            partnerChips = new List<lorlania.UserPartnerChips>();
          }
          fieldNumber = reader.FieldNumber;
          do {
            token = ProtoReader.StartSubItem(reader);
            // Each chips element starts from null and is appended, so repeated field-5 entries add
            // to the list rather than merging.
            lorlania.UserPartnerChips chips = Read((lorlania.UserPartnerChips)null, reader);
            ProtoReader.EndSubItem(token, reader);
            partnerChips.Add(chips);
          } while (reader.TryReadFieldHeader(fieldNumber));
          break;
        }
        default: {
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    if (message == null) {
      message = new lorlania.Reward();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  /// <summary>
  /// Sixteen fields mix ints and strings. Strings are skipped when null or empty and ints when
  /// zero, so an empty uiWnd and a null one encode the same way, and Read leaves that field as it
  /// was on the target.
  /// </summary>
  private static void Write(lorlania.RookieGuide message, ProtoWriter writer) {
    if (message.GetType() != typeof(lorlania.RookieGuide)) {
      ThrowUnexpectedSubtype(typeof(lorlania.RookieGuide), message.GetType());
    }
    if (message.id != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.id, writer);
    }
    if (message.sceneName != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.sceneName, writer);
    }
    // Strings use WireType.String, which is length-delimited like the nested messages elsewhere in
    // this class.
    if (!string.IsNullOrEmpty(message.uiWnd)) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(message.uiWnd, writer);
    }
    if (!string.IsNullOrEmpty(message.conversation)) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(message.conversation, writer);
    }
    if (!string.IsNullOrEmpty(message.roleid)) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(message.roleid, writer);
    }
    if (message.lv != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.lv, writer);
    }
    if (message.process != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.process, writer);
    }
    if (!string.IsNullOrEmpty(message.btnNAME)) {
      ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
      ProtoWriter.WriteString(message.btnNAME, writer);
    }
    if (message.display != 0) {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.display, writer);
    }
    if (message.objType != 0) {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.objType, writer);
    }
    if (!string.IsNullOrEmpty(message.roleName)) {
      ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
      ProtoWriter.WriteString(message.roleName, writer);
    }
    if (!string.IsNullOrEmpty(message.btnEvent)) {
      ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
      ProtoWriter.WriteString(message.btnEvent, writer);
    }
    if (message.btnEventType != 0) {
      ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.btnEventType, writer);
    }
    if (!string.IsNullOrEmpty(message.btnParam)) {
      ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
      ProtoWriter.WriteString(message.btnParam, writer);
    }
    if (message.convasPos != 0) {
      ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.convasPos, writer);
    }
    // Field 16 is the first field whose tag needs two bytes: its tag value is 16 * 8 + 2 = 130,
    // which is above the one-byte varint limit of 127.
    if (!string.IsNullOrEmpty(message.NavigatePos)) {
      ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
      ProtoWriter.WriteString(message.NavigatePos, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }

  private static lorlania.RookieGuide Read(lorlania.RookieGuide message, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (message == null) {
        message = new lorlania.RookieGuide();
        ProtoReader.NoteObject(message, reader);
      }
      // text is shared by all string cases, and a null result from ReadString is never assigned,
      // so the field keeps its previous value.
      string text;
      switch (field) {
        case 1: {
          message.id = reader.ReadInt32();
          break;
        }
        case 2: {
          message.sceneName = reader.ReadInt32();
          break;
        }
        case 3: {
          text = reader.ReadString();
          if (text != null) {
            message.uiWnd = text;
          }
          break;
        }
        case 4: {
          text = reader.ReadString();
          if (text != null) {
            message.conversation = text;
          }
          break;
        }
        case 5: {
          text = reader.ReadString();
          if (text != null) {
            message.roleid = text;
          }
          break;
        }
        case 6: {
          message.lv = reader.ReadInt32();
          break;
        }
        case 7: {
          message.process = reader.ReadInt32();
          break;
        }
        case 8: {
          text = reader.ReadString();
          if (text != null) {
            message.btnNAME = text;
          }
          break;
        }
        case 9: {
          message.display = reader.ReadInt32();
          break;
        }
        case 10: {
          message.objType = reader.ReadInt32();
          break;
        }
        case 11: {
          text = reader.ReadString();
          if (text != null) {
            message.roleName = text;
          }
          break;
        }
        case 12: {
          text = reader.ReadString();
          if (text != null) {
            message.btnEvent = text;
          }
          break;
        }
        case 13: {
          message.btnEventType = reader.ReadInt32();
          break;
        }
        case 14: {
          text = reader.ReadString();
          if (text != null) {
            message.btnParam = text;
          }
          break;
        }
        case 15: {
          // convasPos is read as a plain varint, matching the Variant header that Write uses for
          // field 15.
          message.convasPos = reader.ReadInt32();
          break;
        }
        case 16: {
          text = reader.ReadString();
          if (text != null) {
            message.NavigatePos = text;
          }
          break;
        }
        default: {
          // Field numbers above 16 fall through to extension storage.
          reader.AppendExtensionData(message);
          break;
        }
      }
    }
    // If the input has no fields, an empty RookieGuide is still returned.
    if (message == null) {
      message = new lorlania.RookieGuide();
      ProtoReader.NoteObject(message, reader);
    }
    return message;
  }

  private static void Write(lorlania.SattleBaseMapPveRequest message, ProtoWriter writer) {
    // The exact-type check works as in the other Write methods and throws for derived instances.
    if (message.GetType() != typeof(lorlania.SattleBaseMapPveRequest)) {
      ThrowUnexpectedSubtype(typeof(lorlania.SattleBaseMapPveRequest), message.GetType());
    }
    // Zero values of bmpid and result are omitted, as with every other int scalar in this class.
    if (message.bmpid != 0) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.bmpid, writer);
    }
    if (message.result != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(message.result, writer);
    }
    SubItemToken token;
    // Fields 3 and 4 both hold a BaseMapPveRecord and use the same nested Write overload; only
    // their field numbers tell them apart on the wire.
    lorlania.BaseMapPveRecord record = message.baseMapPveRecord;
    if (record != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      token = ProtoWriter.StartSubItem(record, writer);
      Write(record, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    lorlania.BaseMapPveRecord nextRecord = message.nextbmpRecord;
    if (nextRecord != null) {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      token = ProtoWriter.StartSubItem(nextRecord, writer);
      Write(nextRecord, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<int> uids = message.uids;
    if (uids != null) {
      // Integer lists are written unpacked: uids of [5, 7] produce two separate field-5 varints,
      // each with its own header, rather than one length-prefixed block.
      foreach (int uid in uids) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(uid, writer);
      }
    }
    List<string> extendDrables = message.extendDrables;
    if (extendDrables != null) {
      // extendDrables strings follow the same per-element pattern, with one field-6 header for
      // each string.
      foreach (string drable in extendDrables) {
        ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
        ProtoWriter.WriteString(drable, writer);
      }
    }
    List<int> pids = message.pids;
    if (pids != null) {
      // pids are written the same way as uids, under field 7.
      foreach (int pid in pids) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pid, writer);
      }
    }
    // Any stored extension data follows the seven known fields.
    ProtoWriter.AppendExtensionData(message, writer);
  }
}
