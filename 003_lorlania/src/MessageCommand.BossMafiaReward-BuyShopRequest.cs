/*
 * Reads and writes protobuf wire data for boss reward messages, boss record messages, a world boss
 * challenge response and a shop purchase request. Each type gets its own static overload on this
 * TypeModel subclass, and the compiler picks the overload from the static type of the argument.
 * Each Write checks for the exact type, then emits every field whose value is not zero, null or
 * empty under a fixed field number and wire type, then appends any stored unknown fields. Each
 * Read loops over field headers, creates and registers its target only when needed, assigns known
 * fields by number and keeps unknown ones as extension data. Nested messages and the repeated
 * record list are framed by StartSubItem and EndSubItem, so a Write and the Read for the same type
 * must keep the field numbers shown here in step.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;
using System;
using System.Collections.Generic;

public sealed partial class MessageCommand : TypeModel
{

  /// <summary>
  /// Fills a BossMafiaReward from the current message: 1 id, 2 message, 3 rankmin, 4 rankmax, 5
  /// award, 6 state, the same layout that BossWorldReward uses below. When instance is non-null,
  /// fields found in the data overwrite its values, and fields absent from the data keep their
  /// current values.
  /// </summary>
  private static lorlania.BossMafiaReward Read(lorlania.BossMafiaReward instance, ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns the next field number, or 0 at the end of the message or the
    // enclosing sub-item, and that 0 ends the loop. If a field number appears twice, it is read
    // twice and the later value wins.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            // The object is created only once a field actually arrives. NoteObject registers the
            // new object with the reader before any value is stored on it.
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Field 1 is a varint decoded by ReadInt32. For example, the bytes 0x96 0x01 give 22 +
            // 1 × 128 = 150.
            int tmpValue = source.ReadInt32();
            instance.id = tmpValue;
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            // Only a non-null result replaces message, so a null read leaves an existing
            // instance's text in place.
            if(tmpValue != null) {
                instance.message = tmpValue;
            }
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // rankmin and rankmax arrive as separate fields. Either one can be missing when its
            // value was 0 on the writing side.
            int tmpValue = source.ReadInt32();
            instance.rankmin = tmpValue;
            continue;
        }
        if (num == 4)
        {
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rankmax = tmpValue;
            continue;
        }
        if (num == 5)
        {
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // award follows the same null guard as message.
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.award = tmpValue;
            }
            continue;
        }
        if (num == 6)
        {
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.state = tmpValue;
            continue;
        }
        
            // Any field number other than 1 to 6 reaches this point. The object must exist first
            // because the unknown field's bytes are stored on it.
            if(instance == null) {
                lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        // Keeps the unrecognised field with the object, so ProtoWriter.AppendExtensionData in a
        // later Write can emit it again.
        source.AppendExtensionData(instance);
    }
    // This runs when the data held no fields at all, for example a reward whose values were all
    // zero or empty and so were all skipped on write. The caller still gets a non-null object
    // holding defaults.
    if(instance == null) {
        lorlania.BossMafiaReward tmp = new lorlania.BossMafiaReward();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a BossMafiaUserRecord as up to nine fields: 1 id, 2 userid, 3 username, 4 mafiaid, 5
  /// mafianame, 6 hurt, 7 rank, 8 count, 9 time. The Read that follows uses the same numbers.
  /// </summary>
  private static void Write(lorlania.BossMafiaUserRecord instance, ProtoWriter dest)
  {
    // The type must match exactly. A subclass instance goes to ThrowUnexpectedSubtype, because
    // this writer knows only the declared type's members.
    if(instance.GetType() != typeof(lorlania.BossMafiaUserRecord)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BossMafiaUserRecord), instance.GetType());
    }
    {
        int tmpValue = instance.id;
        // Zero counts as the default and is left out entirely. A reader then sees no field 1 and
        // keeps whatever id its target already holds, which is 0 for a fresh object.
        if(tmpValue != 0) {
            // A header is the field number shifted left three bits plus the wire type: (1 << 3) |
            // 0 = 0x08. The varint value follows it.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // A negative value is sign-extended to 64 bits in varint form and so takes ten bytes,
            // while 150 takes two.
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.userid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.username;
        // Null and empty text are both skipped, so an empty username reads back as whatever the
        // reader's target held.
        if(tmpValue != null && tmpValue != "") {
            // WireType.String is the length-delimited type. The header is (3 << 3) | 2 = 0x1A,
            // followed by the UTF-8 byte length and then the bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.mafiaid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.mafianame;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        // hurt, rank and count follow the same skip-on-zero rule as id.
        int tmpValue = instance.hurt;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.rank;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // count sits at field 8 in this layout. BossWorldRecord has no count and uses field 8 for
        // time instead.
        int tmpValue = instance.count;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // time is field 9 here but field 8 in BossWorldRecord, so the two record layouts are not
        // interchangeable even though they share fields 1 to 7.
        string tmpValue = instance.time;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    // This comes after all known fields, so unknown fields captured by Read are written back out
    // at the end of the message.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads the layout that the Write above produces. A field missing from the data leaves the
  /// target's current value unchanged instead of resetting it to zero.
  /// </summary>
  private static lorlania.BossMafiaUserRecord Read(lorlania.BossMafiaUserRecord instance, ProtoReader source)
  {
    int num;
    // The loop ends when ReadFieldHeader returns 0, which happens at the end of the message or the
    // sub-item.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            // Each field branch repeats the lazy creation, so whichever field comes first creates
            // and registers the object.
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.id = tmpValue;
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.userid = tmpValue;
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Strings arrive length-delimited. Only a non-null result overwrites username.
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.username = tmpValue;
            }
            continue;
        }
        if (num == 4)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.mafiaid = tmpValue;
            continue;
        }
        if (num == 5)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.mafianame = tmpValue;
            }
            continue;
        }
        if (num == 6)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.hurt = tmpValue;
            continue;
        }
        if (num == 7)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rank = tmpValue;
            continue;
        }
        if (num == 8)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Field 8 is read as an int here. It matches the Write above, where count is written
            // as a varint.
            int tmpValue = source.ReadInt32();
            instance.count = tmpValue;
            continue;
        }
        if (num == 9)
        {
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // time arrives at field 9 and is assigned only when the read yields a non-null string.
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.time = tmpValue;
            }
            continue;
        }
        
            // Field numbers outside 1 to 9 come here and are stored as extension data on the
            // object.
            if(instance == null) {
                lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        source.AppendExtensionData(instance);
    }
    // An empty sub-message or empty data still produces a default BossMafiaUserRecord, never null.
    if(instance == null) {
        lorlania.BossMafiaUserRecord tmp = new lorlania.BossMafiaUserRecord();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a challenge response with two optional nested messages, 1 reward and 2
  /// bossWorldUserRecord, and a repeated field 3 of BossWorldRecord. Each nested value is written
  /// by its own Write overload inside a length-delimited sub-item.
  /// </summary>
  private static void Write(lorlania.BossWorldChallengeResponse instance, ProtoWriter dest)
  {
    if(instance.GetType() != typeof(lorlania.BossWorldChallengeResponse)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BossWorldChallengeResponse), instance.GetType());
    }
    {
        lorlania.Reward tmpValue = instance.reward;
        // A null reward writes nothing. A non-null reward whose fields are all defaults still
        // writes a header and a zero length (0x0A 0x00), so the reader sees it as present.
        if(tmpValue != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken tmpToken;
            // StartSubItem returns a token that EndSubItem uses to finish the length prefix after
            // the nested Write. Each pair must wrap exactly one nested Write, with the same token.
            tmpToken = (ProtoWriter.StartSubItem(tmpValue, dest));
            // Overload resolution on the static type lorlania.Reward selects the Write for Reward.
            Write(tmpValue, dest);
            ProtoWriter.EndSubItem(tmpToken, dest);
        }
    }
    {
        lorlania.BossWorldUserRecord tmpValue = instance.bossWorldUserRecord;
        if(tmpValue != null) {
            // Field 2 is framed like field 1. Its contents come from the BossWorldUserRecord
            // writer below.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken tmpToken;
            tmpToken = (ProtoWriter.StartSubItem(tmpValue, dest));
            Write(tmpValue, dest);
            ProtoWriter.EndSubItem(tmpToken, dest);
        }
    }
    {
        // A null list and an empty list both write nothing for field 3.
        List<lorlania.BossWorldRecord> tmpValue = instance.bossWorldRecords;
        if(tmpValue != null)
        {
            foreach(lorlania.BossWorldRecord item in tmpValue)
            {
                // Each item gets its own field 3 header and sub-item, which is the unpacked
                // repeated form. Three records give three consecutive 0x1A-headed entries.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken tmpToken;
                tmpToken = (ProtoWriter.StartSubItem(item, dest));
                Write(item, dest);
                ProtoWriter.EndSubItem(tmpToken, dest);
            }
        }
    }
    // Any extension data goes after the list, so it ends up as the final bytes of the response.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads a challenge response. The nested reward and bossWorldUserRecord are read into their
  /// current values, so a repeated field 1 or 2 updates the same object instead of replacing it.
  /// </summary>
  private static lorlania.BossWorldChallengeResponse Read(lorlania.BossWorldChallengeResponse instance, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if(instance == null) {
                lorlania.BossWorldChallengeResponse tmp = new lorlania.BossWorldChallengeResponse();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            lorlania.Reward prop;
            SubItemToken tmpToken;
            // prop holds the current reward, which may be null, and it is passed to the Read for
            // Reward.
            prop = (instance.reward);
            // StartSubItem reads the length prefix and limits the reader to that many bytes. The
            // nested loop's ReadFieldHeader therefore returns 0 at the sub-message end instead of
            // reading into the response's own fields.
            tmpToken = (ProtoReader.StartSubItem(source));
            lorlania.Reward tmpValue = Read(prop, source);
            // EndSubItem restores the outer limit. It must be called with the token from the
            // matching StartSubItem before the next field is read.
            ProtoReader.EndSubItem(tmpToken, source);
            // Only a non-null result replaces reward.
            if(tmpValue != null) {
                instance.reward = tmpValue;
            }
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossWorldChallengeResponse tmp = new lorlania.BossWorldChallengeResponse();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            lorlania.BossWorldUserRecord prop;
            SubItemToken tmpToken;
            // The BossWorldUserRecord Read below updates prop in place when it is non-null and
            // creates a new record only when prop is null.
            prop = (instance.bossWorldUserRecord);
            tmpToken = (ProtoReader.StartSubItem(source));
            lorlania.BossWorldUserRecord tmpValue = Read(prop, source);
            ProtoReader.EndSubItem(tmpToken, source);
            if(tmpValue != null) {
                instance.bossWorldUserRecord = tmpValue;
            }
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossWorldChallengeResponse tmp = new lorlania.BossWorldChallengeResponse();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // The records are read into the response's existing list when it has one. Otherwise a
            // new list is made for this run of entries.
            List<lorlania.BossWorldRecord> tmpValue = instance.bossWorldRecords;
            if(tmpValue == null) {
                tmpValue = new List<lorlania.BossWorldRecord>();
            }
            // The current field number, 3, is saved so the loop can keep consuming entries while
            // the next header carries the same number.
            var tmpField = source.FieldNumber;
            do {
                List<lorlania.BossWorldRecord> tmpInstance = tmpValue;
                lorlania.BossWorldRecord prop;
                SubItemToken tmpToken;
                // Each entry starts from null, so every sub-message becomes a new BossWorldRecord
                // instead of merging into a record already in the list.
                prop = (null);
                tmpToken = (ProtoReader.StartSubItem(source));
                lorlania.BossWorldRecord tmp = Read(prop, source);
                ProtoReader.EndSubItem(tmpToken, source);
                // Entries are appended after any records the list already held.
                tmpInstance.Add(tmp);
            } while (source.TryReadFieldHeader(tmpField));
            continue;
        }
        
            // Fields other than 1 to 3 are kept as extension data on the response.
            if(instance == null) {
                lorlania.BossWorldChallengeResponse tmp = new lorlania.BossWorldChallengeResponse();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        source.AppendExtensionData(instance);
    }
    // Empty input still yields a response object, with its nested values left as they were and no
    // records read.
    if(instance == null) {
        lorlania.BossWorldChallengeResponse tmp = new lorlania.BossWorldChallengeResponse();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a BossWorldRecord as up to eight fields. Fields 1 to 7 use the same numbers as
  /// BossWorldUserRecord, field 8 is time and there is no count.
  /// </summary>
  private static void Write(lorlania.BossWorldRecord instance, ProtoWriter dest)
  {
    // A subclass instance is handed to ThrowUnexpectedSubtype, the same as in the other writers.
    if(instance.GetType() != typeof(lorlania.BossWorldRecord)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BossWorldRecord), instance.GetType());
    }
    {
        int tmpValue = instance.id;
        // id, userid, mafiaid, hurt and rank are each omitted when 0.
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.userid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.username;
        // username and mafianame are each omitted when null or empty.
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.mafiaid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.mafianame;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.hurt;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.rank;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // time goes to field 8 here, with header (8 << 3) | 2 = 0x42.
        string tmpValue = instance.time;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    // Unknown fields read earlier into this record are written back out after its known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads one BossWorldRecord. The challenge response reader calls it once per field 3 entry,
  /// always with a null instance.
  /// </summary>
  private static lorlania.BossWorldRecord Read(lorlania.BossWorldRecord instance, ProtoReader source)
  {
    int num;
    // Inside a sub-item, the loop stops at the sub-message's length limit set by StartSubItem.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.id = tmpValue;
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.userid = tmpValue;
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.username = tmpValue;
            }
            continue;
        }
        if (num == 4)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.mafiaid = tmpValue;
            continue;
        }
        if (num == 5)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.mafianame = tmpValue;
            }
            continue;
        }
        if (num == 6)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // hurt and rank are plain varint ints. As everywhere in this file, a value the writer
            // omitted leaves the field at its current value.
            int tmpValue = source.ReadInt32();
            instance.hurt = tmpValue;
            continue;
        }
        if (num == 7)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rank = tmpValue;
            continue;
        }
        if (num == 8)
        {
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Field 8 is read as a string here, matching this type's Write.
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.time = tmpValue;
            }
            continue;
        }
        
            // Field numbers outside 1 to 8, including a count that some other layout might send,
            // are kept as extension data.
            if(instance == null) {
                lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        source.AppendExtensionData(instance);
    }
    // A zero-length field 3 entry in a challenge response reaches this point without reading a
    // field. The record is created here, so the list still gains one default entry.
    if(instance == null) {
        lorlania.BossWorldRecord tmp = new lorlania.BossWorldRecord();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a BossWorldReward as up to six fields: 1 id, 2 message, 3 rankmin, 4 rankmax, 5 award,
  /// 6 state.
  /// </summary>
  private static void Write(lorlania.BossWorldReward instance, ProtoWriter dest)
  {
    if(instance.GetType() != typeof(lorlania.BossWorldReward)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BossWorldReward), instance.GetType());
    }
    {
        int tmpValue = instance.id;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // A null or empty message writes no field 2.
        string tmpValue = instance.message;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        // rankmin and rankmax are written independently. A range starting at 0 sends no field 3,
        // and the reader then keeps its current rankmin.
        int tmpValue = instance.rankmin;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.rankmax;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.award;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        // state is omitted when 0, so a reader cannot tell a 0 state from an absent one.
        int tmpValue = instance.state;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    // Extension data comes last, after field 6.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads the layout written just above, merging into instance when one is given.
  /// </summary>
  private static lorlania.BossWorldReward Read(lorlania.BossWorldReward instance, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // ReadInt32 decodes the varint. A ten-byte negative value reads back as the same
            // negative int.
            int tmpValue = source.ReadInt32();
            instance.id = tmpValue;
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.message = tmpValue;
            }
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rankmin = tmpValue;
            continue;
        }
        if (num == 4)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rankmax = tmpValue;
            continue;
        }
        if (num == 5)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // award is assigned only when the read string is non-null.
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.award = tmpValue;
            }
            continue;
        }
        if (num == 6)
        {
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.state = tmpValue;
            continue;
        }
        
            // Unknown field numbers are kept as extension data on the reward.
            if(instance == null) {
                lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        source.AppendExtensionData(instance);
    }
    // A reward with no fields in the data comes back as a new default object.
    if(instance == null) {
        lorlania.BossWorldReward tmp = new lorlania.BossWorldReward();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a BossWorldUserRecord with the same nine-field layout as BossMafiaUserRecord. The
  /// challenge response writes its field 2 through this method.
  /// </summary>
  private static void Write(lorlania.BossWorldUserRecord instance, ProtoWriter dest)
  {
    // An exact type match is required before any field is written.
    if(instance.GetType() != typeof(lorlania.BossWorldUserRecord)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BossWorldUserRecord), instance.GetType());
    }
    {
        int tmpValue = instance.id;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.userid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.username;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.mafiaid;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        string tmpValue = instance.mafianame;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.hurt;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.rank;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // count is field 8 in this layout and is omitted when 0.
        int tmpValue = instance.count;
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        // time is field 9 here, with header (9 << 3) | 2 = 0x4A.
        string tmpValue = instance.time;
        if(tmpValue != null && tmpValue != "") {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(tmpValue, dest);
        }
    }
    // Extension data follows the nine known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads a BossWorldUserRecord. When the challenge response passes its current record as
  /// instance, that object is updated in place and no new one is created.
  /// </summary>
  private static lorlania.BossWorldUserRecord Read(lorlania.BossWorldUserRecord instance, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        if (num == 1)
        {
            // Only a null instance leads to creating and registering a new record.
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.id = tmpValue;
            continue;
        }
        if (num == 2)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.userid = tmpValue;
            continue;
        }
        if (num == 3)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.username = tmpValue;
            }
            continue;
        }
        if (num == 4)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.mafiaid = tmpValue;
            continue;
        }
        if (num == 5)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.mafianame = tmpValue;
            }
            continue;
        }
        if (num == 6)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.hurt = tmpValue;
            continue;
        }
        if (num == 7)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            int tmpValue = source.ReadInt32();
            instance.rank = tmpValue;
            continue;
        }
        if (num == 8)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            // Field 8 is read as count here, unlike BossWorldRecord, where field 8 is time.
            int tmpValue = source.ReadInt32();
            instance.count = tmpValue;
            continue;
        }
        if (num == 9)
        {
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
            string tmpValue = source.ReadString();
            if(tmpValue != null) {
                instance.time = tmpValue;
            }
            continue;
        }
        
            // Field numbers outside 1 to 9 are kept as extension data.
            if(instance == null) {
                lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
                ProtoReader.NoteObject(tmp, source);
                instance = tmp;
            }
        source.AppendExtensionData(instance);
    }
    // With a non-null instance and no fields in the data, the instance comes back unchanged.
    if(instance == null) {
        lorlania.BossWorldUserRecord tmp = new lorlania.BossWorldUserRecord();
        ProtoReader.NoteObject(tmp, source);
        instance = tmp;
    }
    return instance;
  }

  /// <summary>
  /// Writes a shop purchase request as two varint fields, 1 type and 2 id. For example, type 2 and
  /// id 5 give the bytes 0x08 0x02 0x10 0x05.
  /// </summary>
  private static void Write(lorlania.BuyShopRequest instance, ProtoWriter dest)
  {
    // A subclass instance goes to ThrowUnexpectedSubtype before anything is written.
    if(instance.GetType() != typeof(lorlania.BuyShopRequest)) {
        ThrowUnexpectedSubtype(typeof(lorlania.BuyShopRequest), instance.GetType());
    }
    {
        int tmpValue = instance.type;
        // A type of 0 is omitted. A request with both values 0 writes only its stored extension
        // data, if any.
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    {
        int tmpValue = instance.id;
        // The header for field 2 is (2 << 3) | 0 = 0x10.
        if(tmpValue != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmpValue, dest);
        }
    }
    // Unknown fields held on the request are written after type and id.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}
