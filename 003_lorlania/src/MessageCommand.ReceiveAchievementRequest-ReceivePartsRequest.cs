/*
 * Converts the achievement, card, challenge, mafia task box, mafia task, mail and parts receive
 * messages to and from the protobuf wire format, using static overloads on the MessageCommand type
 * model. Each Write first checks that the instance is exactly the declared type. It then emits
 * non-zero integer fields and non-null nested messages under their field numbers, and finally
 * replays any unknown fields stored on the instance. Each Read loops over field headers until the
 * reader reports the end of the current message, creating and registering the instance on first
 * need and storing unrecognized fields as extension data. Nested messages are framed by
 * StartSubItem/EndSubItem tokens and decoded by the overload for their static type, so every start
 * must be matched by its end in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using lorlania;

public sealed partial class MessageCommand : TypeModel
{
  #region Read/Write methods
  /// <summary>
  /// Decodes one ReceiveAchievementRequest, merging into instance when the caller passes one, or
  /// allocating a new object otherwise. Field 1 is acid as a varint. Any other field number is kept
  /// as extension data instead of being dropped. Because of the final null check, the result is
  /// never null, even for an empty message.
  /// </summary>
  private static lorlania.ReceiveAchievementRequest Read(lorlania.ReceiveAchievementRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which ends
    // the loop. Inside a nested message it therefore stops at the length boundary set by
    // StartSubItem, not at the end of the whole buffer.
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            // The object is created lazily and passed to NoteObject before any field is assigned,
            // so that reference tracking in the reader sees it as soon as it exists. The same two
            // steps repeat in every case and after the loop.
            if(instance == null) { instance = new lorlania.ReceiveAchievementRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int acid = (int)source.ReadInt32();
            instance.acid = acid;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveAchievementRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          // Stores the raw bytes of the unrecognized field on the instance. The matching Write
          // overloads emit these bytes again through AppendExtensionData, so fields from a newer
          // schema survive a read-then-write round trip.
          source.AppendExtensionData(instance);
          break;
      }
    }
    // A message with no fields never enters the loop body. This line makes sure the caller still
    // receives a registered, empty object rather than null.
    if (instance == null) { instance = new lorlania.ReceiveAchievementRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveAchievementResponse, whose only declared field is the reward message under
  /// field number 1. A null reward produces no bytes for that field.
  /// </summary>
  private static void Write(lorlania.ReceiveAchievementResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted. A subclass instance throws here, because these writers know
    // nothing about fields a derived type might add.
    if (instance.GetType() != typeof(lorlania.ReceiveAchievementResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveAchievementResponse), instance.GetType());
    // Length-delimited field 1 uses tag byte 0x0A, which is (1 << 3) | 2. It is written only when
    // reward exists, so a response without a reward encodes as just its extension data.
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        // StartSubItem reserves the length prefix for the nested message. EndSubItem with the same
        // token fills that prefix in once the nested Write has finished. Reversing or skipping
        // either call would corrupt the framing of everything that follows.
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    // Written last, after all known fields, so unknown fields from an earlier Read follow the
    // known ones in the output.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveAchievementResponse. Field 1 is a length-delimited Reward, which is merged
  /// into any Reward the instance already holds.
  /// </summary>
  private static lorlania.ReceiveAchievementResponse Read(lorlania.ReceiveAchievementResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveAchievementResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing the current instance.reward lets the Reward overload merge into that
            // existing object. When it is null, the overload builds a fresh Reward instead.
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_reward, source);
            // The result is assigned only when the nested read produced an object, so an existing
            // reward is never replaced with null.
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveAchievementResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveAchievementResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveCardRequest with one varint field, id, under field number 1. For example, id
  /// = 150 is written as the bytes 08 96 01.
  /// </summary>
  private static void Write(lorlania.ReceiveCardRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveCardRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveCardRequest), instance.GetType());
    // A zero id is skipped entirely, matching the proto3 convention of omitting default scalars. A
    // reader therefore never assigns id from this field when it was zero.
    if(instance.id != 0)
    {
        // Variant is the varint wire type. A negative int32 is sign-extended to 64 bits under the
        // protobuf rules, so id = -1 takes ten bytes after the tag.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.id, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveCardRequest, reading field 1 as an int32 varint into id. If field 1 appears
  /// more than once, the last value wins because each occurrence simply overwrites id.
  /// </summary>
  private static lorlania.ReceiveCardRequest Read(lorlania.ReceiveCardRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveCardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int id = (int)source.ReadInt32();
            instance.id = id;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveCardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveCardRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveCardResponse whose single field 1 is an optional nested Reward. It is framed
  /// exactly like the achievement response above.
  /// </summary>
  private static void Write(lorlania.ReceiveCardResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveCardResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveCardResponse), instance.GetType());
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveCardResponse. A Reward found under field 1 is merged into the existing
  /// reward, and unknown fields go to extension data.
  /// </summary>
  private static lorlania.ReceiveCardResponse Read(lorlania.ReceiveCardResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveCardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(reward_token, source);
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveCardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveCardResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveChallengeRequest carrying one id under varint field 1. The id is omitted when
  /// it is zero.
  /// </summary>
  private static void Write(lorlania.ReceiveChallengeRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveChallengeRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveChallengeRequest), instance.GetType());
    if(instance.id != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.id, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveChallengeRequest. Field 1 overwrites id each time it appears, and other field
  /// numbers are preserved as extension data.
  /// </summary>
  private static lorlania.ReceiveChallengeRequest Read(lorlania.ReceiveChallengeRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveChallengeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int id = (int)source.ReadInt32();
            instance.id = id;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveChallengeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveChallengeRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveChallengeResponse with two optional nested messages: reward under field 1 and
  /// record under field 2. Each is written only when non-null, and each has its own length frame.
  /// </summary>
  private static void Write(lorlania.ReceiveChallengeResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveChallengeResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveChallengeResponse), instance.GetType());
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    // Field 2 uses tag byte 0x12, which is (2 << 3) | 2. Its token is separate from the reward
    // token, so the two sub-items are opened and closed one after the other, never interleaved.
    if(instance.record != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken record_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.record, dest);
        Write(instance.record, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(record_token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveChallengeResponse. Field 1 merges into reward and field 2 merges into record.
  /// Because each case is selected by its field number, the fields may arrive in any order.
  /// </summary>
  private static lorlania.ReceiveChallengeResponse Read(lorlania.ReceiveChallengeResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveChallengeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_reward, source);
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        case 2:
            if(instance == null) { instance = new lorlania.ReceiveChallengeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_record = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Overload resolution on the static type ChallengeUserReward picks the reader for that
            // message. The existing record, if any, is the merge target.
            lorlania.ChallengeUserReward newRef_record = Read(instance.record, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_record, source);
            if (newRef_record != null) instance.record = newRef_record;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveChallengeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveChallengeResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMafiaTaskBoxRequest with two varint fields: mafiaId as field 1 and taskBoxId
  /// as field 2. Each is omitted when zero. For example, mafiaId = 3 and taskBoxId = 7 encode as 08
  /// 03 10 07.
  /// </summary>
  private static void Write(lorlania.ReceiveMafiaTaskBoxRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMafiaTaskBoxRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMafiaTaskBoxRequest), instance.GetType());
    if(instance.mafiaId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.mafiaId, dest);
    }
    // Field 2 with the varint wire type gives tag byte 0x10. It is checked independently of
    // mafiaId, so either field may be present without the other.
    if(instance.taskBoxId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.taskBoxId, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMafiaTaskBoxRequest, assigning mafiaId from field 1 and taskBoxId from field
  /// 2. A field missing from the stream leaves the corresponding member as the object already held
  /// it.
  /// </summary>
  private static lorlania.ReceiveMafiaTaskBoxRequest Read(lorlania.ReceiveMafiaTaskBoxRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int mafiaId = (int)source.ReadInt32();
            instance.mafiaId = mafiaId;
            break;
          
        case 2:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int taskBoxId = (int)source.ReadInt32();
            instance.taskBoxId = taskBoxId;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMafiaTaskBoxResponse: an optional Reward under field 1, then each
  /// MafiaTaskBoxRecord as its own field 2 entry. A null list and an empty list both produce
  /// nothing for field 2.
  /// </summary>
  private static void Write(lorlania.ReceiveMafiaTaskBoxResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMafiaTaskBoxResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMafiaTaskBoxResponse), instance.GetType());
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    if(instance.mafiaTaskBoxRecords != null)
    {
      foreach (lorlania.MafiaTaskBoxRecord subItem in ((IEnumerable<lorlania.MafiaTaskBoxRecord>)instance.mafiaTaskBoxRecords))
      {
        // Each element gets its own header and length frame, which is the unpacked repeated
        // layout. Two records therefore appear as 12 len bytes 12 len bytes, and the reader's
        // do/while loop consumes them as one run.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_mafiaTaskBoxRecords = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
        Write(subItem, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_mafiaTaskBoxRecords, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMafiaTaskBoxResponse. Field 1 merges into reward. Field 2 is repeated and is
  /// read as a run of consecutive MafiaTaskBoxRecord sub-messages.
  /// </summary>
  private static lorlania.ReceiveMafiaTaskBoxResponse Read(lorlania.ReceiveMafiaTaskBoxResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_reward, source);
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        case 2:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // When the instance already holds a list, decoded records are appended to it. This
            // lets several separate runs of field 2 in one message accumulate rather than replace
            // one another.
            List<lorlania.MafiaTaskBoxRecord> local_mafiaTaskBoxRecords = instance.mafiaTaskBoxRecords;
            if (local_mafiaTaskBoxRecords == null)
            {
              local_mafiaTaskBoxRecords = new List<lorlania.MafiaTaskBoxRecord>();
            }
            // The field number is captured so the loop below can keep reading only while the next
            // header repeats that same number.
            int field = source.FieldNumber;
            // The first header was already consumed by the outer while, so the body runs at least
            // once. TryReadFieldHeader consumes the next header only if it matches the captured
            // number. Otherwise it leaves the header for the outer loop, which then dispatches
            // that different field normally.
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null target is passed so each element is decoded into a fresh MafiaTaskBoxRecord
              // rather than merged into an earlier one.
              lorlania.MafiaTaskBoxRecord item = Read(default(lorlania.MafiaTaskBoxRecord), source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              local_mafiaTaskBoxRecords.Add(item);
            } while (source.TryReadFieldHeader(field));
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMafiaTaskBoxResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMafiaTaskRequest with mafiaId as varint field 1 and taskRecordId as varint
  /// field 2. Both are skipped when zero.
  /// </summary>
  private static void Write(lorlania.ReceiveMafiaTaskRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMafiaTaskRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMafiaTaskRequest), instance.GetType());
    if(instance.mafiaId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.mafiaId, dest);
    }
    if(instance.taskRecordId != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.taskRecordId, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMafiaTaskRequest, filling mafiaId from field 1 and taskRecordId from field 2.
  /// Unknown fields are kept for re-emission by Write.
  /// </summary>
  private static lorlania.ReceiveMafiaTaskRequest Read(lorlania.ReceiveMafiaTaskRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int mafiaId = (int)source.ReadInt32();
            instance.mafiaId = mafiaId;
            break;
          
        case 2:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int taskRecordId = (int)source.ReadInt32();
            instance.taskRecordId = taskRecordId;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMafiaTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMafiaTaskRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMafiaTaskResponse: an optional Reward under field 1, followed by every
  /// MafiaTaskUserRecord as a separate length-delimited field 2 entry, in list order.
  /// </summary>
  private static void Write(lorlania.ReceiveMafiaTaskResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMafiaTaskResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMafiaTaskResponse), instance.GetType());
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    // The list is enumerated through IEnumerable, and each element is framed with its own token.
    // The record order in the output is the iteration order of the list.
    if(instance.mafiaTaskUserRecords != null)
    {
      foreach (lorlania.MafiaTaskUserRecord subItem in ((IEnumerable<lorlania.MafiaTaskUserRecord>)instance.mafiaTaskUserRecords))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token_mafiaTaskUserRecords = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
        Write(subItem, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token_mafiaTaskUserRecords, dest);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMafiaTaskResponse. It uses the same run-reading pattern for field 2 as the
  /// task box response, with MafiaTaskUserRecord elements.
  /// </summary>
  private static lorlania.ReceiveMafiaTaskResponse Read(lorlania.ReceiveMafiaTaskResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_reward, source);
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        case 2:
            if(instance == null) { instance = new lorlania.ReceiveMafiaTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // When present, the instance's existing list is the one appended to, so records from
            // repeated runs of field 2 add up.
            List<lorlania.MafiaTaskUserRecord> local_mafiaTaskUserRecords = instance.mafiaTaskUserRecords;
            if (local_mafiaTaskUserRecords == null)
            {
              local_mafiaTaskUserRecords = new List<lorlania.MafiaTaskUserRecord>();
            }
            // The captured number limits the do/while to consecutive headers for this field. A
            // header for any other field ends the run and returns control to the outer switch.
            int field = source.FieldNumber;
            do
            {
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each element starts from a null target, so every record in the run is a separate
              // object.
              lorlania.MafiaTaskUserRecord item = Read(default(lorlania.MafiaTaskUserRecord), source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              local_mafiaTaskUserRecords.Add(item);
            } while (source.TryReadFieldHeader(field));
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMafiaTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMafiaTaskResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMailRequest whose single field, mid, is written as varint field 1 when
  /// non-zero.
  /// </summary>
  private static void Write(lorlania.ReceiveMailRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMailRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMailRequest), instance.GetType());
    if(instance.mid != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.mid, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMailRequest. Field 1 sets mid, with the last occurrence winning, and
  /// everything else is retained as extension data.
  /// </summary>
  private static lorlania.ReceiveMailRequest Read(lorlania.ReceiveMailRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMailRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            int mid = (int)source.ReadInt32();
            instance.mid = mid;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMailRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMailRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceiveMailResponse, which carries an optional Reward under length-delimited field 1
  /// followed by any stored unknown fields.
  /// </summary>
  private static void Write(lorlania.ReceiveMailResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceiveMailResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceiveMailResponse), instance.GetType());
    if(instance.reward != null) 
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken reward_token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.reward, dest);
        Write(instance.reward, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(reward_token, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceiveMailResponse. The nested Reward from field 1 is merged into the existing
  /// reward, and a null result never clears it.
  /// </summary>
  private static lorlania.ReceiveMailResponse Read(lorlania.ReceiveMailResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceiveMailResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            global::ProtoBuf.SubItemToken token_reward = global::ProtoBuf.ProtoReader.StartSubItem(source);
            lorlania.Reward newRef_reward = Read(instance.reward, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token_reward, source);
            if (newRef_reward != null) instance.reward = newRef_reward;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceiveMailResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null) { instance = new lorlania.ReceiveMailResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }

  /// <summary>
  /// Encodes a ReceivePartsRequest with one varint field, type, under field number 1.
  /// </summary>
  private static void Write(lorlania.ReceivePartsRequest instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof(lorlania.ReceivePartsRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ReceivePartsRequest), instance.GetType());
    // A zero type is omitted, so zero cannot be told apart on the wire from a message that never
    // set the field.
    if(instance.type != 0)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The explicit int cast is what WriteInt32 expects for the varint encoding of this field.
        global::ProtoBuf.ProtoWriter.WriteInt32((int)instance.type, dest);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
  }
  /// <summary>
  /// Decodes a ReceivePartsRequest, reading field 1 as an int32 into type. Like every reader here,
  /// it returns a registered object even when the message holds no fields.
  /// </summary>
  private static lorlania.ReceivePartsRequest Read(lorlania.ReceivePartsRequest instance, global::ProtoBuf.ProtoReader source)
  {
    int num;
    while((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
            if(instance == null) { instance = new lorlania.ReceivePartsRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            // ReadInt32 reads a varint for this field. The value is stored directly, and each
            // later occurrence of field 1 overwrites it.
            int type = (int)source.ReadInt32();
            instance.type = type;
            break;
          
        default:
          if(instance == null) { instance = new lorlania.ReceivePartsRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
          source.AppendExtensionData(instance);
          break;
      }
    }
    // Guarantees a non-null, registered ReceivePartsRequest for an empty payload, matching the
    // other Read overloads.
    if (instance == null) { instance = new lorlania.ReceivePartsRequest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
    return instance;
  }
  #endregion
}
