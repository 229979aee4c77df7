/*
 * Serializes and deserializes the message types ActivityTimeLimitedRecharge, AddMarchRequest,
 * Aliance, AlianceApply, AlianceBackpack and AlianceBusiness in protobuf wire format with
 * protobuf-net's ProtoWriter and ProtoReader. Each Write checks the exact runtime type, emits only
 * fields that differ from their default (zero, null or empty string) as tag plus wire type plus
 * value, and then appends any stored extension data. Each Read loops over field headers until the
 * reader reports no more, creates the target on first need, registers it with NoteObject, assigns
 * each known tag, and keeps unknown tags as extension data. AddMarchRequest nests a MapMarch
 * through the overloaded Write and Read for that type, bracketed by sub-item tokens.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using lorlania;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
  
  public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Writes tags 1 to 5 in ascending order: id as a varint, message, reward and rewardMsg as
    /// length-prefixed strings, and RMB as a fixed 64-bit double. A field left at its default
    /// produces no bytes, so an instance with every field at default writes only its extension
    /// data.
    /// </summary>
    private static void Write(ActivityTimeLimitedRecharge a, ProtoWriter b) {
      // Only the exact ActivityTimeLimitedRecharge type is accepted; a derived instance throws
      // here. GetType is called on a before any other check, so a must not be null.
      if((object) ((object) a).GetType() != (object) typeof (ActivityTimeLimitedRecharge)) TypeModel.ThrowUnexpectedSubtype(typeof (ActivityTimeLimitedRecharge), ((object) a).GetType());
      int num1 = a.id;
      // Zero is skipped because it is the proto3 default. If Read merges into an instance whose id
      // is 5, an id of 0 in the source is never written, and the target keeps 5.
      if(num1 != 0) {
        // A varint holds non-negative ints in one to five bytes. WriteInt32 sign-extends a
        // negative value, so -1 takes ten bytes on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
      }
      string message = a.message;
      // A null string and an empty string are both omitted. A reader therefore cannot tell them
      // apart and leaves the target field unchanged.
      if(message == null) {
      }
      else {
        if(!(message == "")) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(message, b);
        }
      }
      double num2 = a.RMB;
      // The comparison is numeric: -0.0 equals 0.0 and is skipped, while NaN is not equal to 0.0
      // and is written.
      if(num2 != 0.0) {
        // Fixed64 always uses eight bytes for the IEEE 754 double, whatever its value. For
        // example, 6.0 takes eight bytes after the one-byte tag.
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
        ProtoWriter.WriteDouble(num2, b);
      }
      string str1 = a.reward;
      if(str1 == null) {
      }
      else {
        if(!(str1 == "")) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, b);
          ProtoWriter.WriteString(str1, b);
        }
      }
      string rewardMsg = a.rewardMsg;
      if(rewardMsg == null) {
      }
      else {
        if(!(rewardMsg == "")) {
          ProtoWriter.WriteFieldHeader(5, WireType.String, b);
          ProtoWriter.WriteString(rewardMsg, b);
        }
      }
      // Extension data is written last, after the known tags. Unknown fields that an earlier Read
      // stored on this instance go back out unchanged, so the message survives a round trip.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    
    /// <summary>
    /// Deserializes into a if it is given, merging into its current values, or into a new instance
    /// when a is null. A tag that appears more than once overwrites the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    private static ActivityTimeLimitedRecharge Read(ActivityTimeLimitedRecharge a, ProtoReader b) {
      int num;
      // ReadFieldHeader returns 0 at the end of the stream or at the end of the current sub-item,
      // which ends the loop. Each pass consumes exactly one field.
      while((num = b.ReadFieldHeader()) > 0) {
        if(num == 1) {
          // id
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          int num2 = b.ReadInt32();
          a.id = num2;
        }
        else if(num == 2) {
          // message
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          string message = b.ReadString();
          // The result is assigned only when it is non-null. An existing value is never cleared to
          // null by a read.
          if(message != null)
            a.message = message;
        }
        else if(num == 3) {
          // RMB
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          // ReadDouble expects the Fixed64 encoding that Write uses for tag 3.
          double num3 = b.ReadDouble();
          a.RMB = num3;
        }
        else if(num == 4) {
          // reward
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          string str = b.ReadString();
          if(str != null)
            a.reward = str;
        }
        else if(num == 5) {
          // rewardMsg
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          string str = b.ReadString();
          if(str != null)
            a.rewardMsg = str;
        }
        else {
          // Any tag other than 1 to 5 lands here. AppendExtensionData stores the raw field on the
          // instance so that Write can emit it again.
          if((object) a == null) {
            ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
            ProtoReader.NoteObject((object) timeLimitedRecharge, b);
            a = timeLimitedRecharge;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      // When the input holds no fields and a was null, a default instance is still returned, so
      // the caller never receives null.
      if((object) a == null) {
        ActivityTimeLimitedRecharge timeLimitedRecharge = new ActivityTimeLimitedRecharge();
        ProtoReader.NoteObject((object) timeLimitedRecharge, b);
        a = timeLimitedRecharge;
      }
      return a;
    }
    
    /// <summary>
    /// Writes at most one field, the nested mapMarch at tag 1, and skips it when it is null.
    /// Extension data follows.
    /// </summary>
    private static void Write(AddMarchRequest a, ProtoWriter b) {
      // The exact-type check rejects subclasses; a null a fails at GetType.
      if((object) ((object) a).GetType() != (object) typeof (AddMarchRequest)) TypeModel.ThrowUnexpectedSubtype(typeof (AddMarchRequest), ((object) a).GetType());
      MapMarch mapMarch = a.mapMarch;
      if(mapMarch == null) {
      }
      else {
        // A nested message uses the length-delimited String wire type. Its byte length is not
        // known until the sub-message has been written.
        ProtoWriter.WriteFieldHeader(1, WireType.String, b);
        // StartSubItem opens a length-prefixed region and returns a token. The EndSubItem below
        // must get that same token to close the region and fill in the length.
        SubItemToken token = ProtoWriter.StartSubItem((object) mapMarch, b);
        // Overload resolution picks the MapMarch writer, which writes the sub-message's fields
        // inside the open region.
        MessageCommand.Write(mapMarch, b);
        ProtoWriter.EndSubItem(token, b);
      }
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    
    /// <summary>
    /// Reads AddMarchRequest. Its single known tag holds a nested MapMarch; all other tags become
    /// extension data.
    /// </summary>
    private static AddMarchRequest Read(AddMarchRequest a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num == 1) {
          // mapMarch
          if((object) a == null) {
            AddMarchRequest addMarchRequest = new AddMarchRequest();
            ProtoReader.NoteObject((object) addMarchRequest, b);
            a = addMarchRequest;
          }
          // The current mapMarch is passed into the nested Read. If tag 1 repeats, later data
          // merges into the same MapMarch instead of replacing it.
          MapMarch mapMarch = a.mapMarch;
          // StartSubItem limits the reader to the nested message's length. Inside the nested Read,
          // ReadFieldHeader returns 0 at that limit, and EndSubItem then moves back to the outer
          // message.
          SubItemToken token = ProtoReader.StartSubItem(b);
          MapMarch marchRefactor = MessageCommand.Read(mapMarch, b);
          ProtoReader.EndSubItem(token, b);
          MapMarch mapMarch2 = marchRefactor;
          // The field is assigned only when the nested read returned non-null, so an existing
          // MapMarch is never cleared.
          if(mapMarch2 != null)
            a.mapMarch = mapMarch2;
        }
        else {
          if((object) a == null) {
            AddMarchRequest addMarchRequest = new AddMarchRequest();
            ProtoReader.NoteObject((object) addMarchRequest, b);
            a = addMarchRequest;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      // An empty input still yields a new AddMarchRequest, whose mapMarch keeps its default.
      if((object) a == null) {
        AddMarchRequest addMarchRequest = new AddMarchRequest();
        ProtoReader.NoteObject((object) addMarchRequest, b);
        a = addMarchRequest;
      }
      return a;
    }
    
    /// <summary>
    /// Writes tags 1 to 8 in order. id, total and fight are varints; name, head, uname, slogan and
    /// approval are strings. Zero ints and null or empty strings are skipped.
    /// </summary>
    private static void Write(Aliance a, ProtoWriter b) {
      // Only the exact Aliance type passes; subclasses throw, and a must be non-null.
      if((object) ((object) a).GetType() != (object) typeof (Aliance)) TypeModel.ThrowUnexpectedSubtype(typeof (Aliance), ((object) a).GetType());
      int num1 = a.id;
      if(num1 != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
      }
      string name = a.name;
      if(name == null) {
      }
      else {
        if(!(name == "")) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(name, b);
        }
      }
      string head = a.head;
      if(head == null) {
      }
      else {
        if(!(head == "")) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, b);
          ProtoWriter.WriteString(head, b);
        }
      }
      string uname = a.uname;
      if(uname == null) {
      }
      else {
        if(!(uname == "")) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, b);
          ProtoWriter.WriteString(uname, b);
        }
      }
      // For total and fight, a negative value is sign-extended to a ten-byte varint, and zero is
      // omitted.
      int num2 = a.total;
      if(num2 != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
      }
      int num3 = a.fight;
      if(num3 != 0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(num3, b);
      }
      string slogan = a.slogan;
      if(slogan == null) {
      }
      else {
        if(!(slogan == "")) {
          ProtoWriter.WriteFieldHeader(7, WireType.String, b);
          ProtoWriter.WriteString(slogan, b);
        }
      }
      string approval = a.approval;
      if(approval == null) {
      }
      else {
        if(!(approval == "")) {
          ProtoWriter.WriteFieldHeader(8, WireType.String, b);
          ProtoWriter.WriteString(approval, b);
        }
      }
      // Unknown fields that Read kept on this Aliance are written back after tag 8.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    
    /// <summary>
    /// Reads Aliance into a, or into a new instance when a is null, until the end of the message.
    /// Tags 1 to 8 map to fields, and a repeated tag overwrites the earlier value.
    /// </summary>
    private static Aliance Read(Aliance a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num == 1) {
          // id
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          // ReadInt32 decodes the varint. A ten-byte negative value written by Write comes back as
          // the same negative int.
          int num2 = b.ReadInt32();
          a.id = num2;
        }
        else if(num == 2) {
          // name
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          // Only non-null strings replace the stored name, which matches Write's rule of never
          // emitting null.
          string name = b.ReadString();
          if(name != null)
            a.name = name;
        }
        else if(num == 3) {
          // head
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          string head = b.ReadString();
          if(head != null)
            a.head = head;
        }
        else if(num == 4) {
          // uname
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          string uname = b.ReadString();
          if(uname != null)
            a.uname = uname;
        }
        else if(num == 5) {
          // total
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          int num2 = b.ReadInt32();
          a.total = num2;
        }
        else if(num == 6) {
          // fight
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          int num2 = b.ReadInt32();
          a.fight = num2;
        }
        else if(num == 7) {
          // slogan
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          string slogan = b.ReadString();
          if(slogan != null)
            a.slogan = slogan;
        }
        else if(num == 8) {
          // approval
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          string approval = b.ReadString();
          if(approval != null)
            a.approval = approval;
        }
        else {
          // Tags outside 1 to 8 are stored as extension data on the instance, which is created
          // first if needed.
          if((object) a == null) {
            Aliance aliance = new Aliance();
            ProtoReader.NoteObject((object) aliance, b);
            a = aliance;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      // With no fields in the input, a default Aliance is returned rather than null.
      if((object) a == null) {
        Aliance aliance = new Aliance();
        ProtoReader.NoteObject((object) aliance, b);
        a = aliance;
      }
      return a;
    }
    
    /// <summary>
    /// Writes eleven tags in ascending order. Tags 1, 2, 4 to 8 and 10 are int varints, and tags 3,
    /// 9 and 11 are strings. Each is skipped at its default.
    /// </summary>
    private static void Write(AlianceApply a, ProtoWriter b) {
      // The exact-type check rejects derived types; a null argument fails at GetType.
      if((object) ((object) a).GetType() != (object) typeof (AlianceApply)) TypeModel.ThrowUnexpectedSubtype(typeof (AlianceApply), ((object) a).GetType());
      int num1 = a.id;
      if(num1 != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
      }
      int num2 = a.uid;
      if(num2 != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
      }
      string uname = a.uname;
      if(uname == null) {
      }
      else {
        if(!(uname == "")) {
          ProtoWriter.WriteFieldHeader(3, WireType.String, b);
          ProtoWriter.WriteString(uname, b);
        }
      }
      int ulevel = a.ulevel;
      if(ulevel != 0) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(ulevel, b);
      }
      int num3 = a.slevel;
      if(num3 != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(num3, b);
      }
      int orangeCount = a.orangeCount;
      if(orangeCount != 0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(orangeCount, b);
      }
      int purpleCount = a.purpleCount;
      if(purpleCount != 0) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(purpleCount, b);
      }
      int num4 = a.fight;
      if(num4 != 0) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt32(num4, b);
      }
      // state is a string here and is written only when non-null and non-empty.
      string state = a.state;
      if(state == null) {
      }
      else {
        if(!(state == "")) {
          ProtoWriter.WriteFieldHeader(9, WireType.String, b);
          ProtoWriter.WriteString(state, b);
        }
      }
      int num5 = a.aid;
      if(num5 != 0) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteInt32(num5, b);
      }
      string aname = a.aname;
      if(aname == null) {
      }
      else {
        if(!(aname == "")) {
          ProtoWriter.WriteFieldHeader(11, WireType.String, b);
          ProtoWriter.WriteString(aname, b);
        }
      }
      // Stored unknown fields are appended after tag 11.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    
    /// <summary>
    /// Reads AlianceApply field by field into a, or into a lazily created instance, merging over
    /// existing values. Strings are assigned only when non-null.
    /// </summary>
    private static AlianceApply Read(AlianceApply a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num == 1) {
          // id
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.id = num2;
        }
        else if(num == 2) {
          // uid
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.uid = num2;
        }
        else if(num == 3) {
          // uname
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          string uname = b.ReadString();
          if(uname != null)
            a.uname = uname;
        }
        else if(num == 4) {
          // ulevel
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.ulevel = num2;
        }
        else if(num == 5) {
          // slevel
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.slevel = num2;
        }
        else if(num == 6) {
          // orangeCount
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.orangeCount = num2;
        }
        else if(num == 7) {
          // purpleCount
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.purpleCount = num2;
        }
        else if(num == 8) {
          // fight
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.fight = num2;
        }
        else if(num == 9) {
          // state
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          // A null read result leaves the previous state untouched.
          string state = b.ReadString();
          if(state != null)
            a.state = state;
        }
        else if(num == 10) {
          // aid
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          int num2 = b.ReadInt32();
          a.aid = num2;
        }
        else if(num == 11) {
          // aname
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          string aname = b.ReadString();
          if(aname != null)
            a.aname = aname;
        }
        else {
          // Tags above 11, or any tag not listed, become extension data on the instance.
          if((object) a == null) {
            AlianceApply alianceApply = new AlianceApply();
            ProtoReader.NoteObject((object) alianceApply, b);
            a = alianceApply;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      // An input without fields still produces a default AlianceApply.
      if((object) a == null) {
        AlianceApply alianceApply = new AlianceApply();
        ProtoReader.NoteObject((object) alianceApply, b);
        a = alianceApply;
      }
      return a;
    }
    
    /// <summary>
    /// Writes twelve fields, all long varints or strings, with tags 1 to 8 and 10 to 13. No tag 9
    /// is written, and each field is omitted at 0L, null or "".
    /// </summary>
    private static void Write(AlianceBackpack a, ProtoWriter b) {
      // Subclasses of AlianceBackpack throw here, and a must be non-null.
      if((object) ((object) a).GetType() != (object) typeof (AlianceBackpack)) TypeModel.ThrowUnexpectedSubtype(typeof (AlianceBackpack), ((object) a).GetType());
      long num1 = a.id;
      // WriteInt64 uses up to ten bytes. A value such as 300 takes two bytes, and a negative long
      // takes ten.
      if(num1 != 0L) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(num1, b);
      }
      long num2 = a.aid;
      if(num2 != 0L) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(num2, b);
      }
      long shopid = a.shopid;
      if(shopid != 0L) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt64(shopid, b);
      }
      long itemtype = a.itemtype;
      if(itemtype != 0L) {
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt64(itemtype, b);
      }
      long quality = a.quality;
      if(quality != 0L) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt64(quality, b);
      }
      string icon = a.icon;
      if(icon == null) {
      }
      else {
        if(!(icon == "")) {
          ProtoWriter.WriteFieldHeader(6, WireType.String, b);
          ProtoWriter.WriteString(icon, b);
        }
      }
      string name = a.name;
      if(name == null) {
      }
      else {
        if(!(name == "")) {
          ProtoWriter.WriteFieldHeader(7, WireType.String, b);
          ProtoWriter.WriteString(name, b);
        }
      }
      long num3 = a.level;
      if(num3 != 0L) {
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
        ProtoWriter.WriteInt64(num3, b);
      }
      // Tag numbering jumps from 8 to 10 here, so equipmenttype is tag 10, not tag 9.
      long equipmenttype = a.equipmenttype;
      if(equipmenttype != 0L) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteInt64(equipmenttype, b);
      }
      long count = a.count;
      if(count != 0L) {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoWriter.WriteInt64(count, b);
      }
      string remark = a.remark;
      if(remark == null) {
      }
      else {
        if(!(remark == "")) {
          ProtoWriter.WriteFieldHeader(12, WireType.String, b);
          ProtoWriter.WriteString(remark, b);
        }
      }
      // isused is a long and is written only when it is non-zero.
      long isused = a.isused;
      if(isused != 0L) {
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
        ProtoWriter.WriteInt64(isused, b);
      }
      // Extension data goes after tag 13, keeping unknown fields, including any tag 9 read
      // earlier.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
    
    /// <summary>
    /// Reads AlianceBackpack into a, or into a new instance when a is null. Long fields use
    /// ReadInt64 and strings are assigned only when non-null. A repeated tag keeps the last value.
    /// </summary>
    private static AlianceBackpack Read(AlianceBackpack a, ProtoReader b) {
      int num;
      while((num = b.ReadFieldHeader()) > 0) {
        if(num == 1) {
          // id
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          // ReadInt64 reverses WriteInt64's varint, including ten-byte negative values.
          long num2 = b.ReadInt64();
          a.id = num2;
        }
        else if(num == 2) {
          // aid
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.aid = num2;
        }
        else if(num == 3) {
          // shopid
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.shopid = num2;
        }
        else if(num == 4) {
          // itemtype
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.itemtype = num2;
        }
        else if(num == 5) {
          // quality
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.quality = num2;
        }
        else if(num == 6) {
          // icon
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          string icon = b.ReadString();
          if(icon != null)
            a.icon = icon;
        }
        else if(num == 7) {
          // name
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          string name = b.ReadString();
          if(name != null)
            a.name = name;
        }
        else if(num == 8) {
          // level
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.level = num2;
        }
        else if(num == 10) {
          // equipmenttype
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.equipmenttype = num2;
        }
        else if(num == 11) {
          // count
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.count = num2;
        }
        else if(num == 12) {
          // remark
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          string remark = b.ReadString();
          if(remark != null)
            a.remark = remark;
        }
        else if(num == 13) {
          // isused
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          long num2 = b.ReadInt64();
          a.isused = num2;
        }
        else {
          // Tag 9 has no branch of its own, so it falls through here with every other unlisted tag
          // and is kept as extension data.
          if((object) a == null) {
            AlianceBackpack allianceBackpack = new AlianceBackpack();
            ProtoReader.NoteObject((object) allianceBackpack, b);
            a = allianceBackpack;
          }
          b.AppendExtensionData((IExtensible) a);
        }
      }
      // Empty input returns a default AlianceBackpack instead of null.
      if((object) a == null) {
        AlianceBackpack allianceBackpack = new AlianceBackpack();
        ProtoReader.NoteObject((object) allianceBackpack, b);
        a = allianceBackpack;
      }
      return a;
    }
    
    /// <summary>
    /// Writes fourteen tags in ascending order. uname, icon, bus_uname and remark are strings and
    /// the other ten are int varints. A zero or empty value is omitted.
    /// </summary>
    private static void Write(AlianceBusiness a, ProtoWriter b) {
      // The exact-type check rejects subclasses; GetType requires a non-null a.
      if((object) ((object) a).GetType() != (object) typeof (AlianceBusiness)) TypeModel.ThrowUnexpectedSubtype(typeof (AlianceBusiness), ((object) a).GetType());
      int num1 = a.id;
      if(num1 != 0) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(num1, b);
      }
      int num2 = a.aid;
      if(num2 != 0) {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(num2, b);
      }
      int num3 = a.uid;
      if(num3 != 0) {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(num3, b);
      }
      string uname = a.uname;
      if(uname == null) {
      }
      else {
        if(!(uname == "")) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, b);
          ProtoWriter.WriteString(uname, b);
        }
      }
      int itemid = a.itemid;
      if(itemid != 0) {
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(itemid, b);
      }
      int itemtype = a.itemtype;
      if(itemtype != 0) {
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(itemtype, b);
      }
      int bpid = a.bpid;
      if(bpid != 0) {
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(bpid, b);
      }
      string icon = a.icon;
      if(icon == null) {
      }
      else {
        if(!(icon == "")) {
          ProtoWriter.WriteFieldHeader(8, WireType.String, b);
          ProtoWriter.WriteString(icon, b);
        }
      }
      int count = a.count;
      if(count != 0) {
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
        ProtoWriter.WriteInt32(count, b);
      }
      int dkp = a.dkp;
      if(dkp != 0) {
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
        ProtoWriter.WriteInt32(dkp, b);
      }
      // Unlike AlianceApply, this state is an int, so it goes out as a varint and is omitted when
      // zero.
      int state = a.state;
      if(state != 0) {
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
        ProtoWriter.WriteInt32(state, b);
      }
      int busUid = a.busUid;
      if(busUid != 0) {
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
        ProtoWriter.WriteInt32(busUid, b);
      }
      // The property bus_uname is written at tag 13, right after busUid at tag 12.
      string busUname = a.bus_uname;
      if(busUname == null) {
      }
      else {
        if(!(busUname == "")) {
          ProtoWriter.WriteFieldHeader(13, WireType.String, b);
          ProtoWriter.WriteString(busUname, b);
        }
      }
      string remark = a.remark;
      if(remark == null) {
      }
      else {
        if(!(remark == "")) {
          ProtoWriter.WriteFieldHeader(14, WireType.String, b);
          ProtoWriter.WriteString(remark, b);
        }
      }
      // Unknown fields stored on the instance are appended after tag 14.
      ProtoWriter.AppendExtensionData((IExtensible) a, b);
    }
  }
  
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
