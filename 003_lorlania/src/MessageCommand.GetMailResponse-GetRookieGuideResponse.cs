/*
 * Converts several lorlania request and response messages to and from the protocol buffer wire
 * format, as Write and Read overloads of the shared MessageCommand model chosen by parameter type.
 * Each Write emits only non-empty fields, in field-number order. Nested messages are wrapped in
 * length-prefixed sub-items and passed to the element type's own Write, and any unknown fields
 * kept on the object are appended at the end. Each Read loops over field headers until the current
 * message ends, creates its target lazily, dispatches on field number and stores unrecognised
 * fields as extension data. A Write and Read of the same type must therefore agree on field
 * numbers and wire types.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{

  /// <summary>
  /// Decodes a GetMailResponse whose only known field, 1, is a repeated Mail message; when the
  /// caller passes an object whose mails already holds a list, decoded items are appended to that
  /// list rather than replacing it.
  /// </summary>
  private static lorlania.GetMailResponse Read(lorlania.GetMailResponse value, ProtoReader source)
  {
    // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends the
    // loop; each positive result is a field number for the switch.
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          // The instance is created on the first field seen rather than up front, so an object
          // passed in by the caller is reused and decoded fields are merged into it; NoteObject
          // registers a new instance with the reader before any nested item is read.
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetMailResponse(), source);
          List<Mail> tmpmails = value.mails;
          if (tmpmails == null)
            tmpmails = new List<Mail>();
          // Keeping the field number lets the loop below go on consuming items while the next
          // header repeats field 1; a later field 1 that is not adjacent re-enters this case and
          // appends more items.
          int listNum1 = source.FieldNumber;
          // A do-while is used because ReadFieldHeader has already consumed the first item's
          // header, so at least one item is always read here.
          do
          {
            // Each Mail is length-prefixed: StartSubItem limits reading to that length so the
            // nested Read stops at the item's end, and EndSubItem checks that the reader sits
            // exactly there before the outer loop resumes.
            SubItemToken tk = ProtoReader.StartSubItem(source);
            // Passing null makes the Mail overload build a fresh object for every element instead
            // of merging into an earlier one.
            Mail item = Read((Mail) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmpmails.Add(item);
          }
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetMailResponse(), source);
          // Unrecognised field numbers are kept rather than dropped: the raw field is stored on
          // the object through IExtensible, so a later Write can emit it again.
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    // An empty message has no fields and never enters the loop, so this fallback guarantees a
    // non-null result whose fields are all at their defaults.
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetMailResponse(), source);
    return value;
  }

  /// <summary>
  /// Encodes each MapMarch in mapMarchs as a separate field 1 entry, which the matching Read
  /// collects back into a list; a null or empty list writes nothing for the field.
  /// </summary>
  private static void Write(lorlania.GetMarchResponse obj, ProtoWriter dest)
  {
    // Only the exact type is accepted; a derived instance could carry members this writer does not
    // encode, so it throws instead of silently losing them.
    if (obj.GetType() != typeof (lorlania.GetMarchResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetMarchResponse), obj.GetType());
    List<MapMarch> tmpmapMarchs = obj.mapMarchs;
    IList<MapMarch> list;
    if (tmpmapMarchs != null)
    {
      list = (IList<MapMarch>) tmpmapMarchs;
      using (IEnumerator<MapMarch> enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          MapMarch elem = enumerator.Current;
          // Field 1 with wire type String (length-delimited) gives the tag byte (1 << 3) | 2 = 10
          // ahead of each element.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem opens a length-prefixed block and EndSubItem closes it, writing the
          // element's byte length once the nested Write has finished, so the two calls must always
          // be paired around that Write.
          SubItemToken tok = ProtoWriter.StartSubItem((object) elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    // Unknown fields captured by an earlier Read are written after all known fields, preserving
    // data this model does not recognise.
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a GetMarchResponse; field 1 holds the repeated MapMarch entries and every other field
  /// number goes to extension data.
  /// </summary>
  private static lorlania.GetMarchResponse Read(lorlania.GetMarchResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetMarchResponse(), source);
          List<MapMarch> tmpmapMarchs = value.mapMarchs;
          if (tmpmapMarchs == null)
            tmpmapMarchs = new List<MapMarch>();
          // The loop below keeps reading while headers repeat field 1, so a run of consecutive
          // marches is read without going back through the switch.
          int listNum1 = source.FieldNumber;
          do
          {
            SubItemToken tk = ProtoReader.StartSubItem(source);
            // Each element is read into a new MapMarch and appended, so element order on the wire
            // becomes list order.
            MapMarch item = Read((MapMarch) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmpmapMarchs.Add(item);
          }
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetMarchResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetMarchResponse(), source);
    return value;
  }

  /// <summary>
  /// Writes userChapter entries as repeated field 1 in list order, which is the order Read
  /// reproduces when it appends.
  /// </summary>
  private static void Write(lorlania.GetPartnerResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPartnerResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPartnerResponse), obj.GetType());
    List<UserChapter> tmpuserChapter = obj.userChapter;
    IList<UserChapter> list;
    if (tmpuserChapter != null)
    {
      list = (IList<UserChapter>) tmpuserChapter;
      // The enumerator is disposed by the using block even if a nested Write throws partway
      // through the list.
      using (IEnumerator<UserChapter> enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          UserChapter elem = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken tok = ProtoWriter.StartSubItem((object) elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a GetPartnerResponse, appending each field 1 UserChapter to the list already in
  /// userChapter when one exists.
  /// </summary>
  private static lorlania.GetPartnerResponse Read(lorlania.GetPartnerResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPartnerResponse(), source);
          List<UserChapter> tmpuserChapter = value.userChapter;
          if (tmpuserChapter == null)
            tmpuserChapter = new List<UserChapter>();
          int listNum1 = source.FieldNumber;
          do
          {
            SubItemToken tk = ProtoReader.StartSubItem(source);
            // A null seed means each UserChapter is built fresh by its own Read overload.
            UserChapter item = Read((UserChapter) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmpuserChapter.Add(item);
          }
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPartnerResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPartnerResponse(), source);
    return value;
  }

  /// <summary>
  /// Writes three int fields and skips any that are zero, so a zero value produces no bytes and
  /// Read leaves that field untouched.
  /// </summary>
  private static void Write(lorlania.GetPvpFightPartnerRequest obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpFightPartnerRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpFightPartnerRequest), obj.GetType());
    int tmptype = obj.type;
    if (tmptype != 0)
    {
      // type and startpos use plain Variant; a negative int32 is sign-extended and takes ten
      // bytes, so -1 costs ten bytes while 300 costs two.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmptype, dest);
    }
    int tmpstartpos = obj.startpos;
    if (tmpstartpos != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmpstartpos, dest);
    }
    int tmpendpos = obj.endpos;
    if (tmpendpos != 0)
    {
      // endpos uses SignedVariant (zigzag), mapping -1 to 1, 1 to 2 and -2 to 3 so small negatives
      // stay short; the tag is (3 << 3) | 0 = 24, and Read must hint the same encoding.
      ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
      ProtoWriter.WriteInt32(tmpendpos, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Each case assigns the decoded int directly, so if one field number occurs twice in the input
  /// the later value wins.
  /// </summary>
  private static lorlania.GetPvpFightPartnerRequest Read(lorlania.GetPvpFightPartnerRequest value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerRequest(), source);
          num = source.ReadInt32();
          value.type = num;
          continue;
        }
        case 2:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerRequest(), source);
          num = source.ReadInt32();
          value.startpos = num;
          continue;
        }
        case 3:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerRequest(), source);
          // Without this hint the zigzag value would be decoded as a plain varint: an endpos of
          // -1, carried as 1, would come back as 1.
          source.Hint(WireType.SignedVariant);
          num = source.ReadInt32();
          value.endpos = num;
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerRequest(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerRequest(), source);
    return value;
  }

  /// <summary>
  /// Writes the users list as repeated field 1, one length-prefixed User message per element; a
  /// null list writes no field 1 entries.
  /// </summary>
  private static void Write(lorlania.GetPvpFightPartnerResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpFightPartnerResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpFightPartnerResponse), obj.GetType());
    List<User> tmpusers = obj.users;
    IList<User> list;
    if (tmpusers != null)
    {
      list = (IList<User>) tmpusers;
      using (IEnumerator<User> enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          User elem = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken tok = ProtoWriter.StartSubItem((object) elem, dest);
          Write(elem, dest);
          ProtoWriter.EndSubItem(tok, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a GetPvpFightPartnerResponse, reading each run of consecutive field 1 headers as User
  /// sub-messages.
  /// </summary>
  private static lorlania.GetPvpFightPartnerResponse Read(lorlania.GetPvpFightPartnerResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerResponse(), source);
          List<User> tmpusers = value.users;
          if (tmpusers == null)
            tmpusers = new List<User>();
          int listNum1 = source.FieldNumber;
          do
          {
            SubItemToken tk = ProtoReader.StartSubItem(source);
            // The User overload receives null, so every element is a new object and none share
            // state with earlier ones.
            User item = Read((User) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmpusers.Add(item);
          }
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpFightPartnerResponse(), source);
    return value;
  }

  /// <summary>
  /// Uses the same three-field layout and encodings as GetPvpFightPartnerRequest, so field 3 here
  /// also needs SignedVariant on write and the matching hint on read.
  /// </summary>
  private static void Write(lorlania.GetPvpFightRequest obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpFightRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpFightRequest), obj.GetType());
    int tmptype = obj.type;
    if (tmptype != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // Written as plain Variant, so Read takes field 1 with ReadInt32 and no hint.
      ProtoWriter.WriteInt32(tmptype, dest);
    }
    int tmpstartpos = obj.startpos;
    if (tmpstartpos != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmpstartpos, dest);
    }
    int tmpendpos = obj.endpos;
    if (tmpendpos != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
      ProtoWriter.WriteInt32(tmpendpos, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a GetPvpFightRequest; a field missing from the input leaves the object's existing
  /// value in place.
  /// </summary>
  private static lorlania.GetPvpFightRequest Read(lorlania.GetPvpFightRequest value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightRequest(), source);
          num = source.ReadInt32();
          value.type = num;
          continue;
        }
        case 2:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightRequest(), source);
          num = source.ReadInt32();
          value.startpos = num;
          continue;
        }
        case 3:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightRequest(), source);
          // The hint must come before ReadInt32 so the zigzag form written for endpos is undone.
          source.Hint(WireType.SignedVariant);
          num = source.ReadInt32();
          value.endpos = num;
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightRequest(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpFightRequest(), source);
    return value;
  }

  /// <summary>
  /// The single fight message is written only when it is non-null; absence has no marker, so a
  /// missing field 1 leaves fight unchanged on Read.
  /// </summary>
  private static void Write(lorlania.GetPvpFightResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpFightResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpFightResponse), obj.GetType());
    lorlania.Fight tmpfight = obj.fight;
    if (tmpfight != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken tok = ProtoWriter.StartSubItem((object) tmpfight, dest);
      Write(tmpfight, dest);
      ProtoWriter.EndSubItem(tok, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  private static lorlania.GetPvpFightResponse Read(lorlania.GetPvpFightResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightResponse(), source);
          // The current fight is passed to the nested Read, so a caller-supplied object or a
          // repeated field 1 is merged into the existing Fight instead of replacing it.
          lorlania.Fight tmpfight = value.fight;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          lorlania.Fight fight = Read(tmpfight, source);
          ProtoReader.EndSubItem(tk, source);
          lorlania.Fight local = fight;
          // The result is assigned back so that a Fight newly created by the nested Read is stored
          // when fight was null.
          if (local != null)
          {
            value.fight = local;
            continue;
          }
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpFightResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpFightResponse(), source);
    return value;
  }

  /// <summary>
  /// Same layout as the other request writers: type and startpos as Variant, endpos as
  /// SignedVariant, each skipped when zero.
  /// </summary>
  private static void Write(lorlania.GetPvpSettleRequest obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpSettleRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpSettleRequest), obj.GetType());
    int tmptype = obj.type;
    if (tmptype != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmptype, dest);
    }
    int tmpstartpos = obj.startpos;
    if (tmpstartpos != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(tmpstartpos, dest);
    }
    int tmpendpos = obj.endpos;
    if (tmpendpos != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, dest);
      ProtoWriter.WriteInt32(tmpendpos, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Decodes a GetPvpSettleRequest; field 3 carries the zigzag hint that pairs with its writer.
  /// </summary>
  private static lorlania.GetPvpSettleRequest Read(lorlania.GetPvpSettleRequest value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleRequest(), source);
          num = source.ReadInt32();
          value.type = num;
          continue;
        }
        case 2:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleRequest(), source);
          num = source.ReadInt32();
          value.startpos = num;
          continue;
        }
        case 3:
        {
          int num;
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleRequest(), source);
          // As with the other requests, dropping this hint would turn a written endpos of -2
          // (carried as 3) into 3 on read.
          source.Hint(WireType.SignedVariant);
          num = source.ReadInt32();
          value.endpos = num;
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleRequest(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpSettleRequest(), source);
    return value;
  }

  /// <summary>
  /// Writes settle as a length-prefixed field 1 only when it is non-null, followed by any stored
  /// extension data.
  /// </summary>
  private static void Write(lorlania.GetPvpSettleResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetPvpSettleResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetPvpSettleResponse), obj.GetType());
    lorlania.Settle tmpsettle = obj.settle;
    if (tmpsettle != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken tok = ProtoWriter.StartSubItem((object) tmpsettle, dest);
      Write(tmpsettle, dest);
      ProtoWriter.EndSubItem(tok, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  private static lorlania.GetPvpSettleResponse Read(lorlania.GetPvpSettleResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleResponse(), source);
          // Passing the existing settle lets its Read merge new field values into it, matching how
          // embedded messages combine when repeated.
          lorlania.Settle tmpsettle = value.settle;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          lorlania.Settle settle = Read(tmpsettle, source);
          ProtoReader.EndSubItem(tk, source);
          lorlania.Settle local = settle;
          if (local != null)
          {
            value.settle = local;
            continue;
          }
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetPvpSettleResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetPvpSettleResponse(), source);
    return value;
  }

  /// <summary>
  /// Writes two repeated fields in order, all rankTribes as field 1 and then all rankUsers as field
  /// 2, each with its own enumerator and sub-item token.
  /// </summary>
  private static void Write(lorlania.GetRankListResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetRankListResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetRankListResponse), obj.GetType());
    List<RankTribe> tmprankTribes = obj.rankTribes;
    IList<RankTribe> list;
    if (tmprankTribes != null)
    {
      list = (IList<RankTribe>) tmprankTribes;
      using (IEnumerator<RankTribe> enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          RankTribe elem1 = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken tok1 = ProtoWriter.StartSubItem((object) elem1, dest);
          Write(elem1, dest);
          ProtoWriter.EndSubItem(tok1, dest);
        }
      }
    }
    List<RankUser> tmprankUsers = obj.rankUsers;
    IList<RankUser> list1;
    if (tmprankUsers != null)
    {
      list1 = (IList<RankUser>) tmprankUsers;
      using (IEnumerator<RankUser> enumerator = list1.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          RankUser elem2 = enumerator.Current;
          // Field 2 with length-delimited wire type gives the tag (2 << 3) | 2 = 18 before each
          // RankUser.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken tok2 = ProtoWriter.StartSubItem((object) elem2, dest);
          Write(elem2, dest);
          ProtoWriter.EndSubItem(tok2, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  /// <summary>
  /// Fields 1 and 2 may arrive interleaved; each inner loop stops when the next header belongs to
  /// another field number, and the outer switch routes that header to the right case.
  /// </summary>
  private static lorlania.GetRankListResponse Read(lorlania.GetRankListResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRankListResponse(), source);
          List<RankTribe> tmprankTribes = value.rankTribes;
          if (tmprankTribes == null)
            tmprankTribes = new List<RankTribe>();
          int listNum1 = source.FieldNumber;
          do
          {
            SubItemToken tk = ProtoReader.StartSubItem(source);
            RankTribe item = Read((RankTribe) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmprankTribes.Add(item);
          }
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        case 2:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRankListResponse(), source);
          List<RankUser> tmprankUsers = value.rankUsers;
          if (tmprankUsers == null)
            tmprankUsers = new List<RankUser>();
          // listNum2 holds 2 here, so this loop only keeps going while RankUser entries are
          // adjacent.
          int listNum2 = source.FieldNumber;
          do
          {
            SubItemToken tk = ProtoReader.StartSubItem(source);
            RankUser item = Read((RankUser) null, source);
            ProtoReader.EndSubItem(tk, source);
            tmprankUsers.Add(item);
          }
          while (source.TryReadFieldHeader(listNum2));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRankListResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetRankListResponse(), source);
    return value;
  }

  /// <summary>
  /// redpoints are plain strings, so each is written straight after its field 1 header with no
  /// sub-item; WriteString supplies its own length prefix.
  /// </summary>
  private static void Write(lorlania.GetRedPointResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetRedPointResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetRedPointResponse), obj.GetType());
    List<string> tmpredpoints = obj.redpoints;
    IList<string> list;
    if (tmpredpoints != null)
    {
      list = (IList<string>) tmpredpoints;
      using (IEnumerator<string> enumerator = list.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          string elem = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          ProtoWriter.WriteString(elem, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  private static lorlania.GetRedPointResponse Read(lorlania.GetRedPointResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRedPointResponse(), source);
          List<string> tmpredpoints = value.redpoints;
          if (tmpredpoints == null)
            tmpredpoints = new List<string>();
          // Strings are read inline with ReadString, which consumes the length prefix itself, so
          // no sub-item token is needed.
          int listNum1 = source.FieldNumber;
          do
            tmpredpoints.Add(source.ReadString());
          while (source.TryReadFieldHeader(listNum1));
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRedPointResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetRedPointResponse(), source);
    return value;
  }

  /// <summary>
  /// Writes userRookieGuide as a single length-prefixed field 1 when non-null, then any stored
  /// extension data.
  /// </summary>
  private static void Write(lorlania.GetRookieGuideResponse obj, ProtoWriter dest)
  {
    if (obj.GetType() != typeof (lorlania.GetRookieGuideResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (lorlania.GetRookieGuideResponse), obj.GetType());
    lorlania.UserRookieGuide tmpuserRookieGuide = obj.userRookieGuide;
    if (tmpuserRookieGuide != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken tok = ProtoWriter.StartSubItem((object) tmpuserRookieGuide, dest);
      Write(tmpuserRookieGuide, dest);
      ProtoWriter.EndSubItem(tok, dest);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
  }

  private static lorlania.GetRookieGuideResponse Read(lorlania.GetRookieGuideResponse value, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRookieGuideResponse(), source);
          // The existing guide is handed to the nested Read so decoded fields merge into it; a
          // null result is not stored, leaving the property as it was.
          lorlania.UserRookieGuide tmpuserRookieGuide = value.userRookieGuide;
          SubItemToken tk = ProtoReader.StartSubItem(source);
          lorlania.UserRookieGuide userRookieGuide = Read(tmpuserRookieGuide, source);
          ProtoReader.EndSubItem(tk, source);
          lorlania.UserRookieGuide local = userRookieGuide;
          if (local != null)
          {
            value.userRookieGuide = local;
            continue;
          }
          continue;
        }
        default:
        {
          if (value == null)
            ProtoReader.NoteObject(value = new lorlania.GetRookieGuideResponse(), source);
          source.AppendExtensionData((IExtensible) value);
          continue;
        }
      }
    if (value == null)
      ProtoReader.NoteObject(value = new lorlania.GetRookieGuideResponse(), source);
    return value;
  }
}
