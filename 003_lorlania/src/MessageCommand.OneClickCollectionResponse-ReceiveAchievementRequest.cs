/*
 * Encodes and decodes a group of game message types in Protocol Buffers format, as static
 * Write/Read pairs on the partial MessageCommand type model. Each Write checks that the object is
 * exactly the expected type. It then emits only fields that differ from their default: non-zero
 * ints, non-empty strings and non-null sub-messages, each under a fixed field number. It finishes
 * by appending any unknown fields kept from an earlier read. Each Read loops over field headers
 * until the reader reports zero, dispatches on the field number, creates the target object lazily,
 * and stores unrecognised fields as extension data so they can be written back out. Nested
 * messages such as Reward, UserShelterProduce and UserShelterTime go through their own Write/Read
 * overloads between StartSubItem and EndSubItem, which frame them as length-prefixed blocks, so
 * field numbers and wire types must match on both sides.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{
  /// <summary>
  /// Writes reward as field 1 and each shelter-produce entry as field 2, both length-delimited
  /// sub-messages, then any retained unknown fields.
  /// </summary>
  private static void Write(OneClickCollectionResponse a, ProtoWriter b)
  {
    // Only the exact type is accepted; an instance of a subclass is rejected, because this method
    // writes only the fields listed here and would silently drop anything the subclass adds.
    if (a.GetType() != typeof (OneClickCollectionResponse))
      ThrowUnexpectedSubtype(typeof (OneClickCollectionResponse), a.GetType());
    Reward f1 = a.reward;
    SubItemToken c;
    // A null reward writes nothing at all, so on reading back field 1 never appears and the
    // receiving object keeps whatever reward it already had.
    if (f1 != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      // The token from StartSubItem is what EndSubItem uses to close the nested block and fix its
      // length, so every start must be paired with an end on the same token, with the nested Write
      // in between.
      c = ProtoWriter.StartSubItem((object) f1, b);
      MessageCommand.Write(f1, b);
      ProtoWriter.EndSubItem(c, b);
    }
    List<UserShelterProduce> g = a.userShelterProduces;
    if (g != null)
    {
      List<UserShelterProduce> d = g;
      // Each element gets its own field-2 header (tag byte 18, from 2 << 3 | 2), so a list of
      // three entries writes three separate sub-messages; an empty list writes nothing and looks
      // the same on the wire as a null one.
      foreach (UserShelterProduce h in d)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        c = ProtoWriter.StartSubItem((object) h, b);
        MessageCommand.Write(h, b);
        ProtoWriter.EndSubItem(c, b);
      }
    }
    // Unknown fields captured by an earlier Read are appended last, after the known fields, so
    // data from a newer message layout is passed through rather than lost.
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Reads fields until the end of the current message or sub-item. A may be null or an existing
  /// instance to merge into: fields present in the input overwrite it, absent fields keep their
  /// values.
  /// </summary>
  private static OneClickCollectionResponse Read(OneClickCollectionResponse a, ProtoReader b)
  {
    int num1;
    // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
    // loop; any positive value is a field number to dispatch on.
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (num1 != 2)
        {
          // Any field number other than 1 or 2 lands here and is kept as extension data instead of
          // being skipped, so a later Write can emit it again.
          if (a == null)
          {
            OneClickCollectionResponse collectionResponse = new OneClickCollectionResponse();
            // The new object is registered with the reader right after construction and before any
            // of its fields are filled.
            ProtoReader.NoteObject((object) collectionResponse, b);
            a = collectionResponse;
          }
          b.AppendExtensionData((IExtensible) a);
        }
        else
        {
          if (a == null)
          {
            OneClickCollectionResponse collectionResponse = new OneClickCollectionResponse();
            ProtoReader.NoteObject((object) collectionResponse, b);
            a = collectionResponse;
          }
          List<UserShelterProduce> shelterProduceList = a.userShelterProduces;
          if (shelterProduceList == null)
            shelterProduceList = new List<UserShelterProduce>();
          // The field number is remembered so TryReadFieldHeader only consumes the next header
          // when it is also field 2; consecutive entries are read in one pass, and anything else
          // falls back to the outer loop.
          int num2 = b.FieldNumber;
          do
          {
            List<UserShelterProduce> shelterProduces = shelterProduceList;
            SubItemToken st = ProtoReader.StartSubItem(b);
            // Each entry is read into a fresh object (null target), never merged with an existing
            // element.
            UserShelterProduce shelterProduce = MessageCommand.Read((UserShelterProduce) null, b);
            ProtoReader.EndSubItem(st, b);
            shelterProduces.Add(shelterProduce);
          }
          while (b.TryReadFieldHeader(num2));
        }
      }
      else
      {
        if (a == null)
        {
          OneClickCollectionResponse collectionResponse = new OneClickCollectionResponse();
          ProtoReader.NoteObject((object) collectionResponse, b);
          a = collectionResponse;
        }
        // The existing reward is passed in as the merge target, so a reward sent in several
        // field-1 chunks accumulates into one object instead of the last chunk replacing it.
        Reward reward1 = a.reward;
        SubItemToken st = ProtoReader.StartSubItem(b);
        Reward reward2 = MessageCommand.Read(reward1, b);
        ProtoReader.EndSubItem(st, b);
        Reward reward3 = reward2;
        // A null result leaves the current reward in place.
        if (reward3 != null)
          a.reward = reward3;
      }
    }
    // An empty message (no fields at all) still yields a new default instance, so callers never
    // get null back.
    if (a == null)
    {
      OneClickCollectionResponse collectionResponse = new OneClickCollectionResponse();
      ProtoReader.NoteObject((object) collectionResponse, b);
      a = collectionResponse;
    }
    return a;
  }

  /// <summary>
  /// Writes timeid as field 1 and type as field 2, both plain varints. For timeid 5 and type 0 the
  /// output is just tag 0x08 followed by 5; type is omitted and reads back as 0.
  /// </summary>
  private static void Write(QuickenTimeRequest a, ProtoWriter b)
  {
    if (a.GetType() != typeof (QuickenTimeRequest))
      ThrowUnexpectedSubtype(typeof (QuickenTimeRequest), a.GetType());
    int num1 = a.timeid;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num1, b);
    }
    int num2 = a.type;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(num2, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Both fields are scalars, so if the same field appears twice the later value overwrites the
  /// earlier one.
  /// </summary>
  private static QuickenTimeRequest Read(QuickenTimeRequest a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (num1 != 2)
        {
          if (a == null)
          {
            QuickenTimeRequest quickenTimeRequest = new QuickenTimeRequest();
            ProtoReader.NoteObject((object) quickenTimeRequest, b);
            a = quickenTimeRequest;
          }
          b.AppendExtensionData((IExtensible) a);
        }
        else
        {
          if (a == null)
          {
            QuickenTimeRequest quickenTimeRequest = new QuickenTimeRequest();
            ProtoReader.NoteObject((object) quickenTimeRequest, b);
            a = quickenTimeRequest;
          }
          int num2 = b.ReadInt32();
          a.type = num2;
        }
      }
      else
      {
        if (a == null)
        {
          QuickenTimeRequest quickenTimeRequest = new QuickenTimeRequest();
          ProtoReader.NoteObject((object) quickenTimeRequest, b);
          a = quickenTimeRequest;
        }
        int num2 = b.ReadInt32();
        a.timeid = num2;
      }
    }
    if (a == null)
    {
      QuickenTimeRequest quickenTimeRequest = new QuickenTimeRequest();
      ProtoReader.NoteObject((object) quickenTimeRequest, b);
      a = quickenTimeRequest;
    }
    return a;
  }

  private static void Write(QuickenTimeResponse a, ProtoWriter b)
  {
    if (a.GetType() != typeof (QuickenTimeResponse))
      ThrowUnexpectedSubtype(typeof (QuickenTimeResponse), a.GetType());
    // Here the list is field 1 and reward is field 2, the opposite of the order in
    // OneClickCollectionResponse, so the two layouts cannot be swapped for each other.
    List<UserShelterTime> f1 = a.userShelterTime;
    List<UserShelterTime> c;
    SubItemToken st;
    if (f1 != null)
    {
      c = f1;
      // One length-delimited field-1 entry is written per list element; a null or empty list
      // writes nothing.
      foreach (UserShelterTime g in c)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        st = ProtoWriter.StartSubItem((object) g, b);
        MessageCommand.Write(g, b);
        ProtoWriter.EndSubItem(st, b);
      }
    }
    Reward h = a.reward;
    if (h != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, b);
      st = ProtoWriter.StartSubItem((object) h, b);
      MessageCommand.Write(h, b);
      ProtoWriter.EndSubItem(st, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Same dispatch pattern as the other Read methods: field 1 collects shelter-time entries, field
  /// 2 merges into the existing reward, and any other field is kept as extension data.
  /// </summary>
  private static QuickenTimeResponse Read(QuickenTimeResponse a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (num1 != 2)
        {
          if (a == null)
          {
            QuickenTimeResponse quickenTimeResponse = new QuickenTimeResponse();
            ProtoReader.NoteObject((object) quickenTimeResponse, b);
            a = quickenTimeResponse;
          }
          b.AppendExtensionData((IExtensible) a);
        }
        else
        {
          if (a == null)
          {
            QuickenTimeResponse quickenTimeResponse = new QuickenTimeResponse();
            ProtoReader.NoteObject((object) quickenTimeResponse, b);
            a = quickenTimeResponse;
          }
          // The current reward is passed as the merge target, and a null result does not clear it.
          Reward reward1 = a.reward;
          SubItemToken st = ProtoReader.StartSubItem(b);
          Reward reward2 = MessageCommand.Read(reward1, b);
          ProtoReader.EndSubItem(st, b);
          Reward reward3 = reward2;
          if (reward3 != null)
            a.reward = reward3;
        }
      }
      else
      {
        if (a == null)
        {
          QuickenTimeResponse quickenTimeResponse = new QuickenTimeResponse();
          ProtoReader.NoteObject((object) quickenTimeResponse, b);
          a = quickenTimeResponse;
        }
        List<UserShelterTime> shelterTimeList = a.userShelterTime;
        if (shelterTimeList == null)
          shelterTimeList = new List<UserShelterTime>();
        // TryReadFieldHeader only advances past a header that repeats this field number, so a run
        // of consecutive field-1 entries is read in one inner loop.
        int num2 = b.FieldNumber;
        do
        {
          List<UserShelterTime> shelterTimes = shelterTimeList;
          SubItemToken st = ProtoReader.StartSubItem(b);
          // Every entry is decoded into a new UserShelterTime rather than into an existing one.
          UserShelterTime shelterTime = MessageCommand.Read((UserShelterTime) null, b);
          ProtoReader.EndSubItem(st, b);
          shelterTimes.Add(shelterTime);
        }
        while (b.TryReadFieldHeader(num2));
      }
    }
    if (a == null)
    {
      QuickenTimeResponse quickenTimeResponse = new QuickenTimeResponse();
      ProtoReader.NoteObject((object) quickenTimeResponse, b);
      a = quickenTimeResponse;
    }
    return a;
  }

  /// <summary>
  /// Writes headid as field 1 when it is non-zero; a zero headid produces a message holding only
  /// retained extension data.
  /// </summary>
  private static void Write(RandomNameRequest a, ProtoWriter b)
  {
    if (a.GetType() != typeof (RandomNameRequest))
      ThrowUnexpectedSubtype(typeof (RandomNameRequest), a.GetType());
    int num = a.headid;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 sets headid and every other field is kept as extension data; the object is created on
  /// the first field seen or at the end if none arrived.
  /// </summary>
  private static RandomNameRequest Read(RandomNameRequest a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (a == null)
        {
          RandomNameRequest randomNameRequest = new RandomNameRequest();
          ProtoReader.NoteObject((object) randomNameRequest, b);
          a = randomNameRequest;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          RandomNameRequest randomNameRequest = new RandomNameRequest();
          ProtoReader.NoteObject((object) randomNameRequest, b);
          a = randomNameRequest;
        }
        int num2 = b.ReadInt32();
        a.headid = num2;
      }
    }
    if (a == null)
    {
      RandomNameRequest randomNameRequest = new RandomNameRequest();
      ProtoReader.NoteObject((object) randomNameRequest, b);
      a = randomNameRequest;
    }
    return a;
  }

  /// <summary>
  /// Writes name as field 1, a length-prefixed string.
  /// </summary>
  private static void Write(RandomNameResponse a, ProtoWriter b)
  {
    if (a.GetType() != typeof (RandomNameResponse))
      ThrowUnexpectedSubtype(typeof (RandomNameResponse), a.GetType());
    string str = a.name;
    // Null and empty strings are both omitted, so a reader cannot tell which one the sender had.
    if (str != null && !(str == ""))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  private static RandomNameResponse Read(RandomNameResponse a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (a == null)
        {
          RandomNameResponse randomNameResponse = new RandomNameResponse();
          ProtoReader.NoteObject((object) randomNameResponse, b);
          a = randomNameResponse;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          RandomNameResponse randomNameResponse = new RandomNameResponse();
          ProtoReader.NoteObject((object) randomNameResponse, b);
          a = randomNameResponse;
        }
        string str = b.ReadString();
        // The null check means a read that returns null leaves the existing name untouched instead
        // of clearing it.
        if (str != null)
          a.name = str;
      }
    }
    if (a == null)
    {
      RandomNameResponse randomNameResponse = new RandomNameResponse();
      ProtoReader.NoteObject((object) randomNameResponse, b);
      a = randomNameResponse;
    }
    return a;
  }

  /// <summary>
  /// Writes rank rows of seven fields: ints rankID, id, fight and hate as plain varints (fields 1,
  /// 2, 6, 7) and strings name, head and uname (fields 3 to 5). A negative int written as a plain
  /// varint takes ten bytes, because it is sign-extended to 64 bits.
  /// </summary>
  private static void Write(RankTribe a, ProtoWriter b)
  {
    if (a.GetType() != typeof (RankTribe))
      ThrowUnexpectedSubtype(typeof (RankTribe), a.GetType());
    int num1 = a.rankID;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num1, b);
    }
    int num2 = a.id;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(num2, b);
    }
    string str1 = a.name;
    // Each string field is skipped when null or empty, so it reads back as whatever the receiving
    // object already held.
    if (str1 != null && !(str1 == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, b);
      ProtoWriter.WriteString(str1, b);
    }
    string str2 = a.head;
    if (str2 != null && !(str2 == ""))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, b);
      ProtoWriter.WriteString(str2, b);
    }
    string str3 = a.uname;
    if (str3 != null && !(str3 == ""))
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      ProtoWriter.WriteString(str3, b);
    }
    int num3 = a.fight;
    if (num3 != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.hate;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteInt32(num4, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// The nested checks amount to a switch on field numbers 1 through 7; each branch creates the
  /// object if needed and then assigns one member, and numbers outside that range go to extension
  /// data.
  /// </summary>
  private static RankTribe Read(RankTribe a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (num1 != 2)
        {
          if (num1 != 3)
          {
            if (num1 != 4)
            {
              if (num1 != 5)
              {
                if (num1 != 6)
                {
                  if (num1 != 7)
                  {
                    if (a == null)
                    {
                      RankTribe rankTribe = new RankTribe();
                      ProtoReader.NoteObject((object) rankTribe, b);
                      a = rankTribe;
                    }
                    b.AppendExtensionData((IExtensible) a);
                  }
                  else
                  {
                    if (a == null)
                    {
                      RankTribe rankTribe = new RankTribe();
                      ProtoReader.NoteObject((object) rankTribe, b);
                      a = rankTribe;
                    }
                    int num2 = b.ReadInt32();
                    a.hate = num2;
                  }
                }
                else
                {
                  if (a == null)
                  {
                    RankTribe rankTribe = new RankTribe();
                    ProtoReader.NoteObject((object) rankTribe, b);
                    a = rankTribe;
                  }
                  int num2 = b.ReadInt32();
                  a.fight = num2;
                }
              }
              else
              {
                if (a == null)
                {
                  RankTribe rankTribe = new RankTribe();
                  ProtoReader.NoteObject((object) rankTribe, b);
                  a = rankTribe;
                }
                string str = b.ReadString();
                // String fields are assigned only when the read value is non-null, so an existing
                // value is never overwritten with null.
                if (str != null)
                  a.uname = str;
              }
            }
            else
            {
              if (a == null)
              {
                RankTribe rankTribe = new RankTribe();
                ProtoReader.NoteObject((object) rankTribe, b);
                a = rankTribe;
              }
              string str = b.ReadString();
              if (str != null)
                a.head = str;
            }
          }
          else
          {
            if (a == null)
            {
              RankTribe rankTribe = new RankTribe();
              ProtoReader.NoteObject((object) rankTribe, b);
              a = rankTribe;
            }
            string str = b.ReadString();
            if (str != null)
              a.name = str;
          }
        }
        else
        {
          if (a == null)
          {
            RankTribe rankTribe = new RankTribe();
            ProtoReader.NoteObject((object) rankTribe, b);
            a = rankTribe;
          }
          int num2 = b.ReadInt32();
          a.id = num2;
        }
      }
      else
      {
        if (a == null)
        {
          RankTribe rankTribe = new RankTribe();
          ProtoReader.NoteObject((object) rankTribe, b);
          a = rankTribe;
        }
        int num2 = b.ReadInt32();
        a.rankID = num2;
      }
    }
    if (a == null)
    {
      RankTribe rankTribe = new RankTribe();
      ProtoReader.NoteObject((object) rankTribe, b);
      a = rankTribe;
    }
    return a;
  }

  /// <summary>
  /// Writes user rank rows. Here id is a string (field 2), not an int as in RankTribe, and level
  /// and fight (fields 7 and 8) use SignedVariant, which is zig-zag encoding.
  /// </summary>
  private static void Write(RankUser a, ProtoWriter b)
  {
    if (a.GetType() != typeof (RankUser))
      ThrowUnexpectedSubtype(typeof (RankUser), a.GetType());
    int num1 = a.rankID;
    if (num1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num1, b);
    }
    string str1 = a.id;
    if (str1 != null && !(str1 == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, b);
      ProtoWriter.WriteString(str1, b);
    }
    string str2 = a.head;
    if (str2 != null && !(str2 == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, b);
      ProtoWriter.WriteString(str2, b);
    }
    string str3 = a.name;
    if (str3 != null && !(str3 == ""))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, b);
      ProtoWriter.WriteString(str3, b);
    }
    int num2 = a.tribeid;
    if (num2 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
      ProtoWriter.WriteInt32(num2, b);
    }
    string str4 = a.tribename;
    if (str4 != null && !(str4 == ""))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, b);
      ProtoWriter.WriteString(str4, b);
    }
    int num3 = a.level;
    if (num3 != 0)
    {
      // Zig-zag maps 0, -1, 1, -2 to 0, 1, 2, 3, so a level of -1 costs one byte instead of ten;
      // the reader must decode these fields the same way.
      ProtoWriter.WriteFieldHeader(7, WireType.SignedVariant, b);
      ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.fight;
    if (num4 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, b);
      ProtoWriter.WriteInt32(num4, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Dispatches fields 1 to 8 onto the matching members; other numbers are kept as extension data,
  /// and an empty input yields a new default RankUser.
  /// </summary>
  private static RankUser Read(RankUser a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (num1 != 2)
        {
          if (num1 != 3)
          {
            if (num1 != 4)
            {
              if (num1 != 5)
              {
                if (num1 != 6)
                {
                  if (num1 != 7)
                  {
                    if (num1 != 8)
                    {
                      if (a == null)
                      {
                        RankUser rankUser = new RankUser();
                        ProtoReader.NoteObject((object) rankUser, b);
                        a = rankUser;
                      }
                      b.AppendExtensionData((IExtensible) a);
                    }
                    else
                    {
                      if (a == null)
                      {
                        RankUser rankUser = new RankUser();
                        ProtoReader.NoteObject((object) rankUser, b);
                        a = rankUser;
                      }
                      // The hint must come before ReadInt32 so the value is zig-zag decoded;
                      // without it a level of -1, sent as 1, would read back as 1.
                      b.Hint(WireType.SignedVariant);
                      int num2 = b.ReadInt32();
                      a.fight = num2;
                    }
                  }
                  else
                  {
                    if (a == null)
                    {
                      RankUser rankUser = new RankUser();
                      ProtoReader.NoteObject((object) rankUser, b);
                      a = rankUser;
                    }
                    b.Hint(WireType.SignedVariant);
                    int num2 = b.ReadInt32();
                    a.level = num2;
                  }
                }
                else
                {
                  if (a == null)
                  {
                    RankUser rankUser = new RankUser();
                    ProtoReader.NoteObject((object) rankUser, b);
                    a = rankUser;
                  }
                  string str = b.ReadString();
                  if (str != null)
                    a.tribename = str;
                }
              }
              else
              {
                // Tribeid is a plain varint, unlike level and fight, so it gets no hint.
                if (a == null)
                {
                  RankUser rankUser = new RankUser();
                  ProtoReader.NoteObject((object) rankUser, b);
                  a = rankUser;
                }
                int num2 = b.ReadInt32();
                a.tribeid = num2;
              }
            }
            else
            {
              if (a == null)
              {
                RankUser rankUser = new RankUser();
                ProtoReader.NoteObject((object) rankUser, b);
                a = rankUser;
              }
              string str = b.ReadString();
              if (str != null)
                a.name = str;
            }
          }
          else
          {
            if (a == null)
            {
              RankUser rankUser = new RankUser();
              ProtoReader.NoteObject((object) rankUser, b);
              a = rankUser;
            }
            string str = b.ReadString();
            if (str != null)
              a.head = str;
          }
        }
        else
        {
          if (a == null)
          {
            RankUser rankUser = new RankUser();
            ProtoReader.NoteObject((object) rankUser, b);
            a = rankUser;
          }
          string str = b.ReadString();
          if (str != null)
            a.id = str;
        }
      }
      else
      {
        if (a == null)
        {
          RankUser rankUser = new RankUser();
          ProtoReader.NoteObject((object) rankUser, b);
          a = rankUser;
        }
        int num2 = b.ReadInt32();
        a.rankID = num2;
      }
    }
    if (a == null)
    {
      RankUser rankUser = new RankUser();
      ProtoReader.NoteObject((object) rankUser, b);
      a = rankUser;
    }
    return a;
  }

  /// <summary>
  /// Writes each mail id as its own field-1 varint rather than as one packed block, so ids 3 and 4
  /// become 08 03 08 04; an empty or null list writes nothing.
  /// </summary>
  private static void Write(ReadMailRequest a, ProtoWriter b)
  {
    if (a.GetType() != typeof (ReadMailRequest))
      ThrowUnexpectedSubtype(typeof (ReadMailRequest), a.GetType());
    List<int> f1 = a.mid;
    if (f1 != null)
    {
      List<int> c = f1;
      foreach (int f2 in c)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(f2, b);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Collects mail ids from field 1 in either packed or unpacked form and keeps other fields as
  /// extension data.
  /// </summary>
  private static ReadMailRequest Read(ReadMailRequest a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (a == null)
        {
          ReadMailRequest readMailRequest = new ReadMailRequest();
          ProtoReader.NoteObject((object) readMailRequest, b);
          a = readMailRequest;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          ReadMailRequest readMailRequest = new ReadMailRequest();
          ProtoReader.NoteObject((object) readMailRequest, b);
          a = readMailRequest;
        }
        List<int> intList = a.mid;
        if (intList == null)
          intList = new List<int>();
        // The wire type tells the two forms apart. A Variant header is one id per header, read in
        // a loop while the next header repeats the same field. A String header is a packed block
        // of varints, such as 0A 02 03 04 for ids 3 and 4.
        if (b.WireType != WireType.String)
        {
          int num2 = b.FieldNumber;
          do
          {
            intList.Add(b.ReadInt32());
          }
          while (b.TryReadFieldHeader(num2));
        }
        else
        {
          SubItemToken st = ProtoReader.StartSubItem(b);
          // HasSubValue reports more data until the end of the length-prefixed block, so a packed
          // block of length 0 adds no ids.
          while (ProtoReader.HasSubValue(WireType.Variant, b))
            intList.Add(b.ReadInt32());
          // EndSubItem closes the packed block so the outer loop resumes just after it.
          ProtoReader.EndSubItem(st, b);
        }
      }
    }
    if (a == null)
    {
      ReadMailRequest readMailRequest = new ReadMailRequest();
      ProtoReader.NoteObject((object) readMailRequest, b);
      a = readMailRequest;
    }
    return a;
  }

  /// <summary>
  /// Writes acboxid as field 1 when it is non-zero; zero is left off the wire and reads back as 0
  /// on a fresh object.
  /// </summary>
  private static void Write(ReceiveAchievementBoxRequest a, ProtoWriter b)
  {
    if (a.GetType() != typeof (ReceiveAchievementBoxRequest))
      ThrowUnexpectedSubtype(typeof (ReceiveAchievementBoxRequest), a.GetType());
    int num = a.acboxid;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 sets acboxid and any other field is kept as extension data; a message with no fields
  /// still returns a new instance.
  /// </summary>
  private static ReceiveAchievementBoxRequest Read(ReceiveAchievementBoxRequest a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (a == null)
        {
          ReceiveAchievementBoxRequest achievementBoxRequest = new ReceiveAchievementBoxRequest();
          ProtoReader.NoteObject((object) achievementBoxRequest, b);
          a = achievementBoxRequest;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          ReceiveAchievementBoxRequest achievementBoxRequest = new ReceiveAchievementBoxRequest();
          ProtoReader.NoteObject((object) achievementBoxRequest, b);
          a = achievementBoxRequest;
        }
        int num2 = b.ReadInt32();
        a.acboxid = num2;
      }
    }
    if (a == null)
    {
      ReceiveAchievementBoxRequest achievementBoxRequest = new ReceiveAchievementBoxRequest();
      ProtoReader.NoteObject((object) achievementBoxRequest, b);
      a = achievementBoxRequest;
    }
    return a;
  }

  /// <summary>
  /// Writes the reward as a length-delimited field 1 when it is present, then any retained unknown
  /// fields.
  /// </summary>
  private static void Write(ReceiveAchievementBoxResponse a, ProtoWriter b)
  {
    if (a.GetType() != typeof (ReceiveAchievementBoxResponse))
      ThrowUnexpectedSubtype(typeof (ReceiveAchievementBoxResponse), a.GetType());
    Reward f = a.reward;
    if (f != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      SubItemToken st = ProtoWriter.StartSubItem((object) f, b);
      MessageCommand.Write(f, b);
      ProtoWriter.EndSubItem(st, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }

  /// <summary>
  /// Field 1 merges into the existing reward instead of replacing it, and a null result keeps the
  /// previous reward.
  /// </summary>
  private static ReceiveAchievementBoxResponse Read(ReceiveAchievementBoxResponse a, ProtoReader b)
  {
    int num1;
    while ((num1 = b.ReadFieldHeader()) > 0)
    {
      if (num1 != 1)
      {
        if (a == null)
        {
          ReceiveAchievementBoxResponse achievementBoxResponse = new ReceiveAchievementBoxResponse();
          ProtoReader.NoteObject((object) achievementBoxResponse, b);
          a = achievementBoxResponse;
        }
        b.AppendExtensionData((IExtensible) a);
      }
      else
      {
        if (a == null)
        {
          ReceiveAchievementBoxResponse achievementBoxResponse = new ReceiveAchievementBoxResponse();
          ProtoReader.NoteObject((object) achievementBoxResponse, b);
          a = achievementBoxResponse;
        }
        Reward reward1 = a.reward;
        SubItemToken st = ProtoReader.StartSubItem(b);
        Reward reward2 = MessageCommand.Read(reward1, b);
        ProtoReader.EndSubItem(st, b);
        Reward reward3 = reward2;
        if (reward3 != null)
          a.reward = reward3;
      }
    }
    if (a == null)
    {
      ReceiveAchievementBoxResponse achievementBoxResponse = new ReceiveAchievementBoxResponse();
      ProtoReader.NoteObject((object) achievementBoxResponse, b);
      a = achievementBoxResponse;
    }
    return a;
  }

  /// <summary>
  /// Writes acid as field 1 when it is non-zero, rejecting subclasses first and appending retained
  /// unknown fields last, the same pattern as the other single-int requests here.
  /// </summary>
  private static void Write(ReceiveAchievementRequest a, ProtoWriter b)
  {
    if (a.GetType() != typeof (ReceiveAchievementRequest))
      ThrowUnexpectedSubtype(typeof (ReceiveAchievementRequest), a.GetType());
    int num = a.acid;
    if (num != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32(num, b);
    }
    ProtoWriter.AppendExtensionData((IExtensible) a, b);
  }
}
