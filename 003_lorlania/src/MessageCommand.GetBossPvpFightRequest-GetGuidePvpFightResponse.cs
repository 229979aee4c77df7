/*
 * Serializes and deserializes a set of boss, challenge, chat, depart-record, fight-partner,
 * fight-ready and guide fight messages in the protobuf wire format, as one part of the partial
 * MessageCommand type model. Each message type has a Write and a Read overload. Write emits the
 * fields that are set, in field-number order, and then any stored extension data. Read loops over
 * field headers until the current message ends, filling an instance that it creates on first need.
 * Nested messages and list elements go to the Write or Read overload for their own type, inside
 * length-prefixed sub-items whose tokens must be closed in the order they were opened. Unknown
 * field numbers are kept as extension data, so writing the object again emits them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;
using System;
using System.Collections.Generic;
public sealed partial class MessageCommand:TypeModel
{
  /// <summary>
  /// Emits the single int32 field as field 1. A value of zero writes nothing, so a request with
  /// type 0 encodes as its extension data alone, which may be zero bytes.
  /// </summary>
  private static void Write(GetBossPvpFightRequest obj,ProtoWriter writer)
  {
    // Requires an exact type match. A derived instance throws here instead of being written with
    // only the base fields.
    if(obj.GetType()!=typeof(GetBossPvpFightRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetBossPvpFightRequest),obj.GetType());
    if(obj.type!=0)
    {
      // Field 1 with wire type Variant gives the key byte 0x08, so type 5 encodes as 08 05. Under
      // this wire type a negative value is sign-extended to 64 bits and takes ten bytes.
      ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
      ProtoWriter.WriteInt32(obj.type,writer);
    }
    // Writes back any unknown fields that Read captured, after the known fields.
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Decodes into obj, or into a new instance when obj is null. It reads until ReadFieldHeader
  /// returns 0, which happens at the end of the message or sub-item the reader is limited to.
  /// </summary>
  private static GetBossPvpFightRequest Read(GetBossPvpFightRequest obj,ProtoReader reader)
  {
    int num;
    // ReadFieldHeader returns the field number of the next key, and 0 when no data remains in the
    // current scope.
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          // The instance is created only when the first field arrives. NoteObject registers it
          // with the reader's object tracking before any of its content is read.
          if(obj==null)
          {
            GetBossPvpFightRequest getBossPvpFightRequest=new GetBossPvpFightRequest();
            ProtoReader.NoteObject(getBossPvpFightRequest,reader);
            obj=getBossPvpFightRequest;
          }
          // Reads a plain varint, matching the Variant wire type that Write uses. If field 1
          // appears again, the later value overwrites the earlier one.
          int num1=reader.ReadInt32();
          obj.type=num1;
          continue;
        // Any other field number is stored on the instance as extension data instead of being
        // dropped.
        default:
          if(obj==null)
          {
            GetBossPvpFightRequest getBossPvpFightRequest=new GetBossPvpFightRequest();
            ProtoReader.NoteObject(getBossPvpFightRequest,reader);
            obj=getBossPvpFightRequest;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    // Reached when the message had no fields at all, for example an empty byte sequence or a
    // request written with type 0. An instance is still returned, so the result is never null.
    if(obj==null)
    {
      GetBossPvpFightRequest getBossPvpFightRequest=new GetBossPvpFightRequest();
      ProtoReader.NoteObject(getBossPvpFightRequest,reader);
      obj=getBossPvpFightRequest;
    }
    return obj;
  }
  /// <summary>
  /// Writes fight as field 1 and reward as field 2, each as a length-delimited nested message with
  /// key byte 0x0A or 0x12. A null field is omitted.
  /// </summary>
  private static void Write(GetBossPvpFightResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetBossPvpFightResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetBossPvpFightResponse),obj.GetType());
    if(obj.fight!=null)
    {
      ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
      // StartSubItem opens a length-prefixed region and returns a token. The nested Write must run
      // between this call and EndSubItem, which uses the token to finalize the length of the
      // region.
      SubItemToken token=ProtoWriter.StartSubItem(obj.fight,writer);
      MessageCommand.Write(obj.fight,writer);
      ProtoWriter.EndSubItem(token,writer);
    }
    if(obj.reward!=null)
    {
      ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
      SubItemToken token=ProtoWriter.StartSubItem(obj.reward,writer);
      MessageCommand.Write(obj.reward,writer);
      ProtoWriter.EndSubItem(token,writer);
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Each nested message is read inside a sub-item, so the inner Read stops at the nested length
  /// instead of running on into the outer message.
  /// </summary>
  private static GetBossPvpFightResponse Read(GetBossPvpFightResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetBossPvpFightResponse bossPvpFightResponse=new GetBossPvpFightResponse();
            ProtoReader.NoteObject(bossPvpFightResponse,reader);
            obj=bossPvpFightResponse;
          }
          SubItemToken source1=ProtoReader.StartSubItem(reader);
          // Passes the current obj.fight to the nested Read, following the pattern of the Read
          // overloads here: a non-null argument is filled, and null makes the callee create a new
          // object.
          Fight fight=Read(obj.fight,reader);
          ProtoReader.EndSubItem(source1,reader);
          Fight fight1=fight;
          // Assigns the result only when it is non-null, so a null return leaves the field as it
          // was.
          if(fight1!=null)
          {
            obj.fight=fight1;
            continue;
          }
          continue;
        case 2:
          if(obj==null)
          {
            GetBossPvpFightResponse bossPvpFightResponse=new GetBossPvpFightResponse();
            ProtoReader.NoteObject(bossPvpFightResponse,reader);
            obj=bossPvpFightResponse;
          }
          // Same flow as field 1, for the reward sub-message.
          SubItemToken source2=ProtoReader.StartSubItem(reader);
          Reward reward1=Read(obj.reward,reader);
          ProtoReader.EndSubItem(source2,reader);
          Reward reward2=reward1;
          if(reward2!=null)
          {
            obj.reward=reward2;
            continue;
          }
          continue;
        default:
          if(obj==null)
          {
            GetBossPvpFightResponse bossPvpFightResponse=new GetBossPvpFightResponse();
            ProtoReader.NoteObject(bossPvpFightResponse,reader);
            obj=bossPvpFightResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetBossPvpFightResponse bossPvpFightResponse=new GetBossPvpFightResponse();
      ProtoReader.NoteObject(bossPvpFightResponse,reader);
      obj=bossPvpFightResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes the user record as field 1, then each element of bossWorldRecords as its own field 2
  /// entry. Repeated messages are never packed, so three records give three 0x12 keys, each
  /// followed by its own length prefix.
  /// </summary>
  private static void Write(GetBossWorldResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetBossWorldResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetBossWorldResponse),obj.GetType());
    if(obj.bossWorldUserRecord!=null)
    {
      ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
      SubItemToken token=ProtoWriter.StartSubItem(obj.bossWorldUserRecord,writer);
      MessageCommand.Write(obj.bossWorldUserRecord,writer);
      ProtoWriter.EndSubItem(token,writer);
    }
    if(obj.bossWorldRecords!=null)
    {
      List<BossWorldRecord> bossWorldRecords=obj.bossWorldRecords;
      SubItemToken token;
      // A null list and an empty list both write nothing for field 2.
      foreach(BossWorldRecord bossWorldRecord in bossWorldRecords)
      {
        ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
        token=ProtoWriter.StartSubItem(bossWorldRecord,writer);
        MessageCommand.Write(bossWorldRecord,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// The single record is handled like the nested fields of GetBossPvpFightResponse. The repeated
  /// records are read in runs of consecutive field 2 keys.
  /// </summary>
  private static GetBossWorldResponse Read(GetBossWorldResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetBossWorldResponse worldResponse=new GetBossWorldResponse();
            ProtoReader.NoteObject(worldResponse,reader);
            obj=worldResponse;
          }
          SubItemToken source1=ProtoReader.StartSubItem(reader);
          BossWorldUserRecord worldUserRecord1=Read(obj.bossWorldUserRecord,reader);
          ProtoReader.EndSubItem(source1,reader);
          BossWorldUserRecord worldUserRecord2=worldUserRecord1;
          if(worldUserRecord2!=null)
          {
            obj.bossWorldUserRecord=worldUserRecord2;
            continue;
          }
          continue;
        case 2:
          if(obj==null)
          {
            GetBossWorldResponse worldResponse=new GetBossWorldResponse();
            ProtoReader.NoteObject(worldResponse,reader);
            obj=worldResponse;
          }
          // Starts from the list already on obj, so a later run of field 2 entries appends to the
          // same collection.
          List<BossWorldRecord> bossWorldRecordList=obj.bossWorldRecords;
          if(bossWorldRecordList==null)
            bossWorldRecordList=new List<BossWorldRecord>();
          // Saves the current field number so the loop can consume adjacent entries of the same
          // field without going back through the switch.
          int fieldNumber=reader.FieldNumber;
          // TryReadFieldHeader advances only when the next key has this same field number.
          // Otherwise it leaves the key for the outer ReadFieldHeader, so an interleaved field
          // still reaches its own case.
          do
          {
            List<BossWorldRecord> bossWorldRecordList1=bossWorldRecordList;
            SubItemToken source2=ProtoReader.StartSubItem(reader);
            // Each element is decoded from null into a new object rather than merged into an
            // existing one.
            BossWorldRecord bossWorldRecord=Read((BossWorldRecord) null,reader);
            ProtoReader.EndSubItem(source2,reader);
            bossWorldRecordList1.Add(bossWorldRecord);
          }
          while(reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if(obj==null)
          {
            GetBossWorldResponse worldResponse=new GetBossWorldResponse();
            ProtoReader.NoteObject(worldResponse,reader);
            obj=worldResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetBossWorldResponse worldResponse=new GetBossWorldResponse();
      ProtoReader.NoteObject(worldResponse,reader);
      obj=worldResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes records as repeated field 1 and challengeUser as repeated field 2. All field 1 entries
  /// come before any field 2 entry, and either list may be null or empty.
  /// </summary>
  private static void Write(GetChallengeRecordResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetChallengeRecordResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetChallengeRecordResponse),obj.GetType());
    if(obj.records!=null)
    {
      List<ChallengeUserReward> records=obj.records;
      SubItemToken token;
      foreach(ChallengeUserReward challengeUserReward in records)
      {
        ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
        token=ProtoWriter.StartSubItem(challengeUserReward,writer);
        MessageCommand.Write(challengeUserReward,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    if(obj.challengeUser!=null)
    {
      List<ChallengeUser> challengeUser=obj.challengeUser;
      SubItemToken token;
      foreach(ChallengeUser challengeUser1 in challengeUser)
      {
        ProtoWriter.WriteFieldHeader(2,WireType.String,writer);
        token=ProtoWriter.StartSubItem(challengeUser1,writer);
        MessageCommand.Write(challengeUser1,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Field 1 and field 2 entries may arrive interleaved. Each run of one field is consumed by its
  /// do-while loop, and a later run of the same field enters its case again and appends.
  /// </summary>
  private static GetChallengeRecordResponse Read(GetChallengeRecordResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetChallengeRecordResponse challengeRecordResponse=new GetChallengeRecordResponse();
            ProtoReader.NoteObject(challengeRecordResponse,reader);
            obj=challengeRecordResponse;
          }
          List<ChallengeUserReward> challengeUserRewardList=obj.records;
          if(challengeUserRewardList==null)
            challengeUserRewardList=new List<ChallengeUserReward>();
          // Field number of the current run, used by TryReadFieldHeader to keep reading
          // ChallengeUserReward entries while the keys stay the same.
          int fieldNumber1=reader.FieldNumber;
          do
          {
            List<ChallengeUserReward> challengeUserRewardList1=challengeUserRewardList;
            SubItemToken source=ProtoReader.StartSubItem(reader);
            // Every reward entry has its own length prefix, so each StartSubItem and EndSubItem
            // pair wraps exactly one element.
            ChallengeUserReward challengeUserReward=Read((ChallengeUserReward) null,reader);
            ProtoReader.EndSubItem(source,reader);
            challengeUserRewardList1.Add(challengeUserReward);
          }
          while(reader.TryReadFieldHeader(fieldNumber1));
          continue;
        case 2:
          if(obj==null)
          {
            GetChallengeRecordResponse challengeRecordResponse=new GetChallengeRecordResponse();
            ProtoReader.NoteObject(challengeRecordResponse,reader);
            obj=challengeRecordResponse;
          }
          // Same append pattern as field 1, with ChallengeUser elements.
          List<ChallengeUser> challengeUserList=obj.challengeUser;
          if(challengeUserList==null)
            challengeUserList=new List<ChallengeUser>();
          int fieldNumber2=reader.FieldNumber;
          do
          {
            List<ChallengeUser> challengeUserList1=challengeUserList;
            SubItemToken source=ProtoReader.StartSubItem(reader);
            ChallengeUser challengeUser=Read((ChallengeUser) null,reader);
            ProtoReader.EndSubItem(source,reader);
            challengeUserList1.Add(challengeUser);
          }
          while(reader.TryReadFieldHeader(fieldNumber2));
          continue;
        default:
          if(obj==null)
          {
            GetChallengeRecordResponse challengeRecordResponse=new GetChallengeRecordResponse();
            ProtoReader.NoteObject(challengeRecordResponse,reader);
            obj=challengeRecordResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetChallengeRecordResponse challengeRecordResponse=new GetChallengeRecordResponse();
      ProtoReader.NoteObject(challengeRecordResponse,reader);
      obj=challengeRecordResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes each chat room as a separate field 1 entry. An empty or null list writes nothing.
  /// </summary>
  private static void Write(GetChatRoomResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetChatRoomResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetChatRoomResponse),obj.GetType());
    if(obj.chatRooms!=null)
    {
      List<ChatRoom> chatRooms=obj.chatRooms;
      foreach(ChatRoom chatRoom in chatRooms)
      {
        ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
        // Uses a new token for each element, so each chat room gets its own length prefix.
        SubItemToken token=ProtoWriter.StartSubItem(chatRoom,writer);
        MessageCommand.Write(chatRoom,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Collects chat rooms in runs of consecutive field 1 keys. Unknown fields in between go to
  /// extension data.
  /// </summary>
  private static GetChatRoomResponse Read(GetChatRoomResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetChatRoomResponse chatRoomResponse=new GetChatRoomResponse();
            ProtoReader.NoteObject(chatRoomResponse,reader);
            obj=chatRoomResponse;
          }
          List<ChatRoom> chatRoomList=obj.chatRooms;
          if(chatRoomList==null)
            chatRoomList=new List<ChatRoom>();
          int fieldNumber=reader.FieldNumber;
          do
          {
            List<ChatRoom> chatRoomList1=chatRoomList;
            SubItemToken source=ProtoReader.StartSubItem(reader);
            // Each room is read as a new object within its own length limit.
            ChatRoom chatRoom=Read((ChatRoom) null,reader);
            ProtoReader.EndSubItem(source,reader);
            chatRoomList1.Add(chatRoom);
          }
          while(reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if(obj==null)
          {
            GetChatRoomResponse chatRoomResponse=new GetChatRoomResponse();
            ProtoReader.NoteObject(chatRoomResponse,reader);
            obj=chatRoomResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetChatRoomResponse chatRoomResponse=new GetChatRoomResponse();
      ProtoReader.NoteObject(chatRoomResponse,reader);
      obj=chatRoomResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes record, a UserChapterRecord, as nested field 1 (key byte 0x0A), or nothing when it is
  /// null.
  /// </summary>
  private static void Write(GetDepartRecordResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetDepartRecordResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetDepartRecordResponse),obj.GetType());
    if(obj.record!=null)
    {
      ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
      SubItemToken token=ProtoWriter.StartSubItem(obj.record,writer);
      MessageCommand.Write(obj.record,writer);
      ProtoWriter.EndSubItem(token,writer);
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Reads the single nested record. When field 1 is absent, a new response with its record
  /// untouched is returned.
  /// </summary>
  private static GetDepartRecordResponse Read(GetDepartRecordResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetDepartRecordResponse departRecordResponse=new GetDepartRecordResponse();
            ProtoReader.NoteObject(departRecordResponse,reader);
            obj=departRecordResponse;
          }
          SubItemToken source=ProtoReader.StartSubItem(reader);
          // The existing record is passed in, as for the other single nested fields in this type
          // model.
          UserChapterRecord userChapterRecord1=Read(obj.record,reader);
          ProtoReader.EndSubItem(source,reader);
          UserChapterRecord userChapterRecord2=userChapterRecord1;
          if(userChapterRecord2!=null)
          {
            obj.record=userChapterRecord2;
            continue;
          }
          continue;
        default:
          if(obj==null)
          {
            GetDepartRecordResponse departRecordResponse=new GetDepartRecordResponse();
            ProtoReader.NoteObject(departRecordResponse,reader);
            obj=departRecordResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetDepartRecordResponse departRecordResponse=new GetDepartRecordResponse();
      ProtoReader.NoteObject(departRecordResponse,reader);
      obj=departRecordResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes count as a zigzag varint: -1 becomes 1, 1 becomes 2 and -3 becomes 5, so small negative
  /// values stay one byte long. Zero is omitted.
  /// </summary>
  private static void Write(GetFightPartnerRequest obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetFightPartnerRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFightPartnerRequest),obj.GetType());
    if(obj.count!=0)
    {
      // The key byte is still 0x08 (varint wire type 0). Zigzag only changes how the value is
      // encoded, so count 3 encodes as 08 06.
      ProtoWriter.WriteFieldHeader(1,WireType.SignedVariant,writer);
      ProtoWriter.WriteInt32(obj.count,writer);
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Read must decode zigzag to match Write. A peer that sends field 1 as a plain varint gets its
  /// values misread.
  /// </summary>
  private static GetFightPartnerRequest Read(GetFightPartnerRequest obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetFightPartnerRequest fightPartnerRequest=new GetFightPartnerRequest();
            ProtoReader.NoteObject(fightPartnerRequest,reader);
            obj=fightPartnerRequest;
          }
          // The hint tells the reader to undo zigzag for the next varint. Without it, ReadInt32
          // would return the raw 5 for a count written as -3.
          reader.Hint(WireType.SignedVariant);
          int num1=reader.ReadInt32();
          obj.count=num1;
          continue;
        default:
          if(obj==null)
          {
            GetFightPartnerRequest fightPartnerRequest=new GetFightPartnerRequest();
            ProtoReader.NoteObject(fightPartnerRequest,reader);
            obj=fightPartnerRequest;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetFightPartnerRequest fightPartnerRequest=new GetFightPartnerRequest();
      ProtoReader.NoteObject(fightPartnerRequest,reader);
      obj=fightPartnerRequest;
    }
    return obj;
  }
  /// <summary>
  /// Writes each AlianceUser as a length-delimited field 1 entry, in list order.
  /// </summary>
  private static void Write(GetFightPartnerResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetFightPartnerResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFightPartnerResponse),obj.GetType());
    if(obj.alianceUsers!=null)
    {
      List<AlianceUser> alianceUsers=obj.alianceUsers;
      foreach(AlianceUser alianceUser in alianceUsers)
      {
        ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
        SubItemToken token=ProtoWriter.StartSubItem(alianceUser,writer);
        MessageCommand.Write(alianceUser,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Reads field 1 entries in runs, appending each decoded AlianceUser.
  /// </summary>
  private static GetFightPartnerResponse Read(GetFightPartnerResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetFightPartnerResponse partnerResponse=new GetFightPartnerResponse();
            ProtoReader.NoteObject(partnerResponse,reader);
            obj=partnerResponse;
          }
          List<AlianceUser> alianceUserList=obj.alianceUsers;
          if(alianceUserList==null)
            alianceUserList=new List<AlianceUser>();
          int fieldNumber=reader.FieldNumber;
          do
          {
            List<AlianceUser> alianceUserList1=alianceUserList;
            SubItemToken source=ProtoReader.StartSubItem(reader);
            // Each entry starts from null and gets a new object.
            AlianceUser alianceUser=Read((AlianceUser) null,reader);
            ProtoReader.EndSubItem(source,reader);
            alianceUserList1.Add(alianceUser);
          }
          while(reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if(obj==null)
          {
            GetFightPartnerResponse partnerResponse=new GetFightPartnerResponse();
            ProtoReader.NoteObject(partnerResponse,reader);
            obj=partnerResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetFightPartnerResponse partnerResponse=new GetFightPartnerResponse();
      ProtoReader.NoteObject(partnerResponse,reader);
      obj=partnerResponse;
    }
    return obj;
  }
  /// <summary>
  /// Writes every element of uids under field 1 and every element of pids under field 2 as separate
  /// zigzag varints, each with its own key, not packed. For example, uids [1, -1] gives 08 02 08
  /// 01.
  /// </summary>
  private static void Write(GetFightReadyDataRequest obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetFightReadyDataRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFightReadyDataRequest),obj.GetType());
    if(obj.uids!=null)
    {
      List<int> uids=obj.uids;
      foreach(int num in uids)
      {
        ProtoWriter.WriteFieldHeader(1,WireType.SignedVariant,writer);
        ProtoWriter.WriteInt32(num,writer);
      }
    }
    if(obj.pids!=null)
    {
      List<int> pids=obj.pids;
      foreach(int num in pids)
      {
        ProtoWriter.WriteFieldHeader(2,WireType.SignedVariant,writer);
        ProtoWriter.WriteInt32(num,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Accepts two layouts for each int list: one key per value, as Write produces, or a packed block
  /// with wire type String.
  /// </summary>
  private static GetFightReadyDataRequest Read(GetFightReadyDataRequest obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetFightReadyDataRequest fightReadyDataRequest=new GetFightReadyDataRequest();
            ProtoReader.NoteObject(fightReadyDataRequest,reader);
            obj=fightReadyDataRequest;
          }
          List<int> intList1=obj.uids;
          if(intList1==null)
            intList1=new List<int>();
          // Any wire type other than String means the unpacked layout. Each value has its own key,
          // and consecutive values are taken through TryReadFieldHeader.
          if(reader.WireType!=WireType.String)
          {
            int fieldNumber=reader.FieldNumber;
            do
            {
              List<int> intList2=intList1;
              // Zigzag decoding is needed here too, so 02 reads as 1 and 01 as -1.
              reader.Hint(WireType.SignedVariant);
              int num1=reader.ReadInt32();
              intList2.Add(num1);
            }
            while(reader.TryReadFieldHeader(fieldNumber));
            continue;
          }
          // Packed layout: one length-delimited block holding bare zigzag varints, for example 0A
          // 02 02 01 for [1, -1]. HasSubValue keeps the loop going until the block's length is
          // used up.
          SubItemToken source1=ProtoReader.StartSubItem(reader);
          while(ProtoReader.HasSubValue(WireType.SignedVariant,reader))
          {
            List<int> intList2=intList1;
            reader.Hint(WireType.SignedVariant);
            int num1=reader.ReadInt32();
            intList2.Add(num1);
          }
          // Returns the reader to the enclosing message, so the outer loop continues after the
          // packed block.
          ProtoReader.EndSubItem(source1,reader);
          continue;
        case 2:
          if(obj==null)
          {
            GetFightReadyDataRequest fightReadyDataRequest=new GetFightReadyDataRequest();
            ProtoReader.NoteObject(fightReadyDataRequest,reader);
            obj=fightReadyDataRequest;
          }
          List<int> intList3=obj.pids;
          if(intList3==null)
            intList3=new List<int>();
          // pids follow the same two-layout rule as uids: separate keys or one packed block.
          if(reader.WireType!=WireType.String)
          {
            int fieldNumber=reader.FieldNumber;
            do
            {
              List<int> intList2=intList3;
              reader.Hint(WireType.SignedVariant);
              int num1=reader.ReadInt32();
              intList2.Add(num1);
            }
            while(reader.TryReadFieldHeader(fieldNumber));
            continue;
          }
          SubItemToken source2=ProtoReader.StartSubItem(reader);
          while(ProtoReader.HasSubValue(WireType.SignedVariant,reader))
          {
            List<int> intList2=intList3;
            reader.Hint(WireType.SignedVariant);
            int num1=reader.ReadInt32();
            intList2.Add(num1);
          }
          ProtoReader.EndSubItem(source2,reader);
          continue;
        default:
          if(obj==null)
          {
            GetFightReadyDataRequest fightReadyDataRequest=new GetFightReadyDataRequest();
            ProtoReader.NoteObject(fightReadyDataRequest,reader);
            obj=fightReadyDataRequest;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetFightReadyDataRequest fightReadyDataRequest=new GetFightReadyDataRequest();
      ProtoReader.NoteObject(fightReadyDataRequest,reader);
      obj=fightReadyDataRequest;
    }
    return obj;
  }
  /// <summary>
  /// Writes each FightReadyUser as a length-delimited field 1 entry. A null list writes nothing.
  /// </summary>
  private static void Write(GetFightReadyDataResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetFightReadyDataResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetFightReadyDataResponse),obj.GetType());
    if(obj.fightReadyUsers!=null)
    {
      List<FightReadyUser> fightReadyUsers=obj.fightReadyUsers;
      foreach(FightReadyUser fightReadyUser in fightReadyUsers)
      {
        ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
        SubItemToken token=ProtoWriter.StartSubItem(fightReadyUser,writer);
        MessageCommand.Write(fightReadyUser,writer);
        ProtoWriter.EndSubItem(token,writer);
      }
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Reads consecutive field 1 entries into the list taken from obj.
  /// </summary>
  private static GetFightReadyDataResponse Read(GetFightReadyDataResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetFightReadyDataResponse fightReadyDataResponse=new GetFightReadyDataResponse();
            ProtoReader.NoteObject(fightReadyDataResponse,reader);
            obj=fightReadyDataResponse;
          }
          List<FightReadyUser> fightReadyUserList=obj.fightReadyUsers;
          if(fightReadyUserList==null)
            fightReadyUserList=new List<FightReadyUser>();
          int fieldNumber=reader.FieldNumber;
          do
          {
            List<FightReadyUser> fightReadyUserList1=fightReadyUserList;
            SubItemToken source=ProtoReader.StartSubItem(reader);
            // Each ready user is decoded as a new object within its own sub-item.
            FightReadyUser fightReadyUser=Read((FightReadyUser) null,reader);
            ProtoReader.EndSubItem(source,reader);
            fightReadyUserList1.Add(fightReadyUser);
          }
          while(reader.TryReadFieldHeader(fieldNumber));
          continue;
        default:
          if(obj==null)
          {
            GetFightReadyDataResponse fightReadyDataResponse=new GetFightReadyDataResponse();
            ProtoReader.NoteObject(fightReadyDataResponse,reader);
            obj=fightReadyDataResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetFightReadyDataResponse fightReadyDataResponse=new GetFightReadyDataResponse();
      ProtoReader.NoteObject(fightReadyDataResponse,reader);
      obj=fightReadyDataResponse;
    }
    return obj;
  }
  /// <summary>
  /// Same shape as the Write for GetBossPvpFightResponse, but with only the fight field.
  /// </summary>
  private static void Write(GetGuidePvpFightResponse obj,ProtoWriter writer)
  {
    if(obj.GetType()!=typeof(GetGuidePvpFightResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof(GetGuidePvpFightResponse),obj.GetType());
    if(obj.fight!=null)
    {
      ProtoWriter.WriteFieldHeader(1,WireType.String,writer);
      SubItemToken token=ProtoWriter.StartSubItem(obj.fight,writer);
      MessageCommand.Write(obj.fight,writer);
      ProtoWriter.EndSubItem(token,writer);
    }
    ProtoWriter.AppendExtensionData(obj,writer);
  }
  /// <summary>
  /// Reads the optional nested fight. Other fields are stored as extension data.
  /// </summary>
  private static GetGuidePvpFightResponse Read(GetGuidePvpFightResponse obj,ProtoReader reader)
  {
    int num;
    while((num=reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            GetGuidePvpFightResponse pvpFightResponse=new GetGuidePvpFightResponse();
            ProtoReader.NoteObject(pvpFightResponse,reader);
            obj=pvpFightResponse;
          }
          SubItemToken source=ProtoReader.StartSubItem(reader);
          // The existing fight is passed in, so a repeated field 1 goes to the same nested Read
          // with that instance.
          Fight fight1=Read(obj.fight,reader);
          ProtoReader.EndSubItem(source,reader);
          Fight fight2=fight1;
          // A null result leaves obj.fight unchanged.
          if(fight2!=null)
          {
            obj.fight=fight2;
            continue;
          }
          continue;
        default:
          if(obj==null)
          {
            GetGuidePvpFightResponse pvpFightResponse=new GetGuidePvpFightResponse();
            ProtoReader.NoteObject(pvpFightResponse,reader);
            obj=pvpFightResponse;
          }
          reader.AppendExtensionData(obj);
          continue;
      }
    if(obj==null)
    {
      GetGuidePvpFightResponse pvpFightResponse=new GetGuidePvpFightResponse();
      ProtoReader.NoteObject(pvpFightResponse,reader);
      obj=pvpFightResponse;
    }
    return obj;
  }
}
