/*
 * Serializes and deserializes two protobuf-net message types, MakePartsResponse and MapMarch,
 * inside a partial TypeModel. Each Write checks the exact runtime type, emits only fields that
 * hold a non-default value, and then appends any extension data the object carries. Each Read
 * loops over field headers and creates the target object the first time any field arrives,
 * registering it with NoteObject. If no field arrives, it creates an empty instance at the end.
 * MakePartsResponse carries nested Reward and UserShelterTime messages, which it passes to this
 * class's Write and Read overloads for those types, wrapped in sub-item tokens.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MessageCommand : TypeModel {
  private static void Write(global::lorlania.MakePartsResponse a, ProtoWriter b) {
    // The comparison is exact, so an instance of a derived type is rejected here instead of being
    // written with only its base fields.
    if (((object)(a).GetType()) != ((object)typeof(global::lorlania.MakePartsResponse))) {
      ThrowUnexpectedSubtype(typeof(global::lorlania.MakePartsResponse), a.GetType());
    }
    global::lorlania.Reward c = (a).reward;
    // The token d is reused by the list loop below. A null reward writes nothing, so field 1 is
    // simply absent from the output.
    SubItemToken d; if ((c != null)) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, b);
      // Field 1 is length-delimited. StartSubItem and EndSubItem must stay paired around the
      // nested Write so the length prefix matches the bytes written.
      d = ProtoWriter.StartSubItem(c, b);
      Write(c, b);
      ProtoWriter.EndSubItem(d, b);
    }
    List<global::lorlania.UserShelterTime> e = (a).userShelterTime; if ((e != null)) {
      List<global::lorlania.UserShelterTime> f = (e);
      // Every element gets its own field-2 header, so the list goes out as repeated, non-packed
      // messages. An empty list writes nothing, exactly as a null list does.
      for (int g = 0, h = f.Count; (g) < (h); (g)++) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        d = ProtoWriter.StartSubItem(f[g], b);
        Write(f[g], b);
        ProtoWriter.EndSubItem(d, b);
      }
    }
    // Extension data is written after the known fields, so unknown fields captured by Read are
    // emitted again.
    ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(a), b);
  }
  private static global::lorlania.MakePartsResponse Read(global::lorlania.MakePartsResponse a, ProtoReader b) {
    int c;
    // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
    while ((((c = b.ReadFieldHeader()) > 0)&&(c != 0))) {
      switch (c) {
        default:
          // Unknown field numbers are kept as extension data on the object rather than dropped, so
          // the matching Write can emit them again.
          if (((a) == null)) {
            global::lorlania.MakePartsResponse d = new global::lorlania.MakePartsResponse();
            ProtoReader.NoteObject(d, b);
            a = d;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)(a));
          break;
        case 1:
          if (((a) == null)) {
            global::lorlania.MakePartsResponse e = new global::lorlania.MakePartsResponse();
            ProtoReader.NoteObject(e, b);
            a = e;
          }
          global::lorlania.Reward f = (a).reward;
          SubItemToken g;
          g = ProtoReader.StartSubItem(b);
          // The existing reward is passed in, so a second field 1 merges into the same Reward. The
          // result is stored only when it is non-null.
          global::lorlania.Reward h = Read(f, b);
          ProtoReader.EndSubItem(g, b);
          global::lorlania.Reward i = (h);
          if (((i) != null)) {
            (a).reward = i;
          }
          break;
        case 2:
          if (((a) == null)) {
            global::lorlania.MakePartsResponse j = new global::lorlania.MakePartsResponse();
            ProtoReader.NoteObject(j, b);
            a = j;
          }
          List<global::lorlania.UserShelterTime> k = (a).userShelterTime;
          if (((k) == null)) {
            k = new List<global::lorlania.UserShelterTime>();
          }
          // The current field number is saved so that TryReadFieldHeader keeps consuming
          // consecutive field-2 headers within this one do/while.
          int l = (b).FieldNumber;
          do {
            List<global::lorlania.UserShelterTime> m = k;
            g = ProtoReader.StartSubItem(b);
            // Each element is read starting from null, so every occurrence produces a new
            // UserShelterTime.
            global::lorlania.UserShelterTime n = Read((global::lorlania.UserShelterTime)null, b);
            ProtoReader.EndSubItem(g, b);
            m.Add(n);
          } while (b.TryReadFieldHeader(l));
          break;
      }
    }
    // When no object was supplied, an empty input still yields a fresh instance rather than null.
    if (((a) == null)) {
      global::lorlania.MakePartsResponse o = new global::lorlania.MakePartsResponse();
      ProtoReader.NoteObject(o, b);
      a = o;
    }
    return a;
  }
  private static void Write(global::lorlania.MapMarch a, ProtoWriter b) {
    if (((object)(a).GetType()) != ((object)typeof(global::lorlania.MapMarch))) {
      ThrowUnexpectedSubtype(typeof(global::lorlania.MapMarch), a.GetType());
    }
    // Zero is treated as the default and is not written. For example, startPos 0 emits nothing,
    // while startPos 5 emits the tag byte 0x08 followed by the varint 5.
    int c = (a).startPos; if (((c) != (0))) {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      ProtoWriter.WriteInt32((c), b);
    }
    int d = (a).endPos; if (((d) != (0))) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32((d), b);
    }
    int e = (a).uid; if (((e) != (0))) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
      ProtoWriter.WriteInt32((e), b);
    }
    int f = (a).targetId; if (((f) != (0))) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
      ProtoWriter.WriteInt32((f), b);
    }
    // Both null and empty strings are skipped, so a reader cannot tell the two apart.
    string g = (a).startTime; if ((!object.ReferenceEquals(g, null))) {
      if (((g) != ("")))
      {
        ProtoWriter.WriteFieldHeader(5, WireType.String, b);
        ProtoWriter.WriteString((g), b);
      }
    }
    string h = (a).endTime; if ((!object.ReferenceEquals(h, null))) {
      if (((h) != ("")))
      {
        ProtoWriter.WriteFieldHeader(6, WireType.String, b);
        ProtoWriter.WriteString((h), b);
      }
    }
    int i = (a).urole; if (((i) != (0))) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteInt32((i), b);
    }
    int j = (a).marchmin; if (((j) != (0))) {
      // marchmin and type use zigzag SignedVariant encoding, so -1 is sent as the single-byte
      // varint 1, whereas a plain Variant would take ten bytes.
      ProtoWriter.WriteFieldHeader(8, WireType.SignedVariant, b);
      ProtoWriter.WriteInt32((j), b);
    }
    int k = (a).type; if (((k) != (0))) {
      ProtoWriter.WriteFieldHeader(9, WireType.SignedVariant, b);
      ProtoWriter.WriteInt32((k), b);
    }
    ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(a), b);
  }
  /// <summary>
  /// This mirrors Write for MapMarch. A field that is absent leaves the property at whatever value
  /// the supplied object already holds.
  /// </summary>
  private static global::lorlania.MapMarch Read(global::lorlania.MapMarch a, ProtoReader b) {
    int c;
    while ((((c = b.ReadFieldHeader()) > 0)&&(c != 0))) {
      switch (c) {
        default:
          if (((a) == null)) {
            global::lorlania.MapMarch d = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(d, b);
            a = d;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)(a));
          break;
        case 1:
          if (((a) == null)) {
            global::lorlania.MapMarch e = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(e, b);
            a = e;
          }
          (a).startPos = b.ReadInt32();
          break;
        case 2:
          if (((a) == null)) {
            global::lorlania.MapMarch f = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(f, b);
            a = f;
          }
          (a).endPos = b.ReadInt32();
          break;
        case 3:
          if (((a) == null)) {
            global::lorlania.MapMarch g = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(g, b);
            a = g;
          }
          (a).uid = b.ReadInt32();
          break;
        case 4:
          if (((a) == null)) {
            global::lorlania.MapMarch h = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(h, b);
            a = h;
          }
          (a).targetId = b.ReadInt32();
          break;
        case 5:
          if (((a) == null)) {
            global::lorlania.MapMarch i = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(i, b);
            a = i;
          }
          // A null string leaves the existing startTime unchanged.
          string j = b.ReadString();
          if (((j) != null)) {
            (a).startTime = j;
          }
          break;
        case 6:
          if (((a) == null)) {
            global::lorlania.MapMarch k = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(k, b);
            a = k;
          }
          string l = b.ReadString();
          if (((l) != null)) {
            (a).endTime = l;
          }
          break;
        case 7:
          if (((a) == null)) {
            global::lorlania.MapMarch m = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(m, b);
            a = m;
          }
          (a).urole = b.ReadInt32();
          break;
        case 8:
          if (((a) == null)) {
            global::lorlania.MapMarch n = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(n, b);
            a = n;
          }
          // Hint tells ReadInt32 to zigzag-decode the value. Without it, a -1 written by Write
          // would come back as 1.
          b.Hint(WireType.SignedVariant);
          (a).marchmin = b.ReadInt32();
          break;
        case 9:
          if (((a) == null)) {
            global::lorlania.MapMarch o = new global::lorlania.MapMarch();
            ProtoReader.NoteObject(o, b);
            a = o;
          }
          b.Hint(WireType.SignedVariant);
          (a).type = b.ReadInt32();
          break;
      }
    }
    // The object is created here only if no field, known or unknown, was read.
    if (((a) == null)) {
      global::lorlania.MapMarch p = new global::lorlania.MapMarch();
      ProtoReader.NoteObject(p, b);
      a = p;
    }
    return a;
  }
}
