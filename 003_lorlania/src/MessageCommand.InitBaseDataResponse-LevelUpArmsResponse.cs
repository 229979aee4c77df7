/*
 * Serializes and deserializes several message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write emits the known fields in ascending
 * field-number order and finishes with any retained extension data. Nested messages are framed as
 * length-delimited sub-items, with each element's own Write or Read overload in this partial class
 * called between a StartSubItem and EndSubItem pair. Each Read loops over field headers until the
 * reader reports none are left. It creates the target instance on first need, registers it with
 * NoteObject, and keeps unrecognised fields as extension data so a later Write can send them back
 * out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class MessageCommand : TypeModel
{

  /// <summary>
  /// Writes the fifteen repeated message fields of InitBaseDataResponse as fields 1 to 15, one
  /// after another in the order shown. Every list element becomes its own length-delimited record
  /// under that field's number, so a list of three entries produces three separate field-1 records
  /// rather than one combined block.
  /// </summary>
  private static void Write(lorlania.InitBaseDataResponse a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact declared type is accepted, because this writer knows only that type's fields.
    // A subclass instance is rejected through ThrowUnexpectedSubtype, so its extra members can't
    // be silently dropped.
    if (!object.ReferenceEquals((object) a.GetType(), typeof (lorlania.InitBaseDataResponse)))
      ThrowUnexpectedSubtype(typeof (lorlania.InitBaseDataResponse), a.GetType());
    List<lorlania.BaseEquipment> baseEquipments = a.baseEquipments;
    // A null list and an empty list both write nothing for this field, so the wire bytes cannot
    // tell the two apart.
    if (baseEquipments != null)
    {
      foreach (lorlania.BaseEquipment current in baseEquipments)
      {
        // The header packs the field number and wire type as (field << 3) | wireType. For field 1
        // with the length-delimited String type (2), that is (1 << 3) | 2 = 10, so a single byte
        // is written.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        // StartSubItem opens a nested, length-prefixed region for this element, and the returned
        // token must be handed to the matching EndSubItem. Writing anything between the two calls
        // other than the element's own fields would corrupt the length framing.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        // Overload resolution on the element's static type picks the matching Write in this class,
        // so the element's fields land inside the sub-item just opened.
        MessageCommand.Write(current, b);
        // Closing the sub-item completes the length prefix for the element. This must happen
        // before the next element's header is written.
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseArms> baseArmss = a.baseArmss;
    if (baseArmss != null)
    {
      foreach (lorlania.BaseArms current in baseArmss)
      {
        // Field 2 gets header byte (2 << 3) | 2 = 18. The pattern is the same for every list, with
        // only the field number changing.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BasePart> baseParts = a.baseParts;
    if (baseParts != null)
    {
      foreach (lorlania.BasePart current in baseParts)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseShelter> baseShelters = a.baseShelters;
    if (baseShelters != null)
    {
      foreach (lorlania.BaseShelter current in baseShelters)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.ErrorMessage> errorMessages = a.errorMessages;
    if (errorMessages != null)
    {
      foreach (lorlania.ErrorMessage current in errorMessages)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.Skill> skills = a.skills;
    if (skills != null)
    {
      foreach (lorlania.Skill current in skills)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseNumerical> baseNumericals = a.baseNumericals;
    if (baseNumericals != null)
    {
      foreach (lorlania.BaseNumerical current in baseNumericals)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.Achievement> achievements = a.achievements;
    if (achievements != null)
    {
      foreach (lorlania.Achievement current in achievements)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Field 9 uses header byte (9 << 3) | 2 = 74.
    List<lorlania.AchievementBox> achievementBoxs = a.achievementBoxs;
    if (achievementBoxs != null)
    {
      foreach (lorlania.AchievementBox current in achievementBoxs)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.Task> tasks = a.tasks;
    if (tasks != null)
    {
      foreach (lorlania.Task current in tasks)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.TaskBox> taskBoxs = a.taskBoxs;
    if (taskBoxs != null)
    {
      foreach (lorlania.TaskBox current in taskBoxs)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.LevelExp> levelExps = a.levelExps;
    if (levelExps != null)
    {
      foreach (lorlania.LevelExp current in levelExps)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseMapPve> baseMapPves = a.baseMapPves;
    if (baseMapPves != null)
    {
      foreach (lorlania.BaseMapPve current in baseMapPves)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseMapPveReward> baseMapPveRewards = a.baseMapPveRewards;
    if (baseMapPveRewards != null)
    {
      foreach (lorlania.BaseMapPveReward current in baseMapPveRewards)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    List<lorlania.BaseMonster> baseMonsters = a.baseMonsters;
    if (baseMonsters != null)
    {
      foreach (lorlania.BaseMonster current in baseMonsters)
      {
        // Field 15 gets header byte (15 << 3) | 2 = 122, the largest field number whose header
        // still fits in one varint byte. Field 16 would need two.
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // Extension data captured by an earlier Read is emitted after all the known fields. Fields
    // this code doesn't recognise therefore survive a read-then-write round trip, although they
    // end up at the end of the message.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads InitBaseDataResponse fields into the instance passed in, or into a new one when a is
  /// null, and returns the instance that was filled. Passing an existing object merges the input
  /// into it instead of replacing it.
  /// </summary>
  private static lorlania.InitBaseDataResponse Read(lorlania.InitBaseDataResponse a, ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader returns the next field number, or 0 once the message or the current sub-item
    // has no more data. That 0 is what ends this loop.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      int fieldNumber;
      ProtoBuf.SubItemToken token;
      switch (num)
      {
        case 1:
          // The instance is created only once the first field arrives. Every case repeats this
          // check because any field number can come first.
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            // The new object is registered with the reader before it is filled, so the reader's
            // object tracking knows about it while nested reads are still running.
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          // An existing list is used as is, so elements already in it are kept and the incoming
          // entries are appended after them.
          List<lorlania.BaseEquipment> baseEquipment1 = a.baseEquipments;
          if (baseEquipment1 == null)
            baseEquipment1 = new List<lorlania.BaseEquipment>();
          // The number of the field just read is kept so the do-while below can keep consuming
          // records only while the same field number repeats.
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseEquipment> baseEquipmentList = baseEquipment1;
            // StartSubItem reads the element's length prefix and limits the nested Read to that
            // many bytes. The nested ReadFieldHeader then returns 0 at the element's end rather
            // than at the end of the whole message.
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            // Passing null makes the nested Read create a fresh element for each record, so two
            // records never merge into one object.
            lorlania.BaseEquipment baseEquipment2 = MessageCommand.Read((lorlania.BaseEquipment) null, b);
            // EndSubItem checks that the reader stopped exactly at the element's boundary and
            // restores the outer message's limit.
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseEquipmentList.Add(baseEquipment2);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          // continue returns to the outer while, which reads the header that TryReadFieldHeader
          // did not consume.
          continue;
        case 2:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseArms> baseArms1 = a.baseArmss;
          if (baseArms1 == null)
            baseArms1 = new List<lorlania.BaseArms>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseArms> baseArmsList = baseArms1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BaseArms baseArms2 = MessageCommand.Read((lorlania.BaseArms) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseArmsList.Add(baseArms2);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 3:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BasePart> baseParts1 = a.baseParts;
          if (baseParts1 == null)
            baseParts1 = new List<lorlania.BasePart>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BasePart> basePartList = baseParts1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BasePart basePart = MessageCommand.Read((lorlania.BasePart) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            basePartList.Add(basePart);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 4:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseShelter> baseShelters1 = a.baseShelters;
          if (baseShelters1 == null)
            baseShelters1 = new List<lorlania.BaseShelter>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseShelter> baseShelterList = baseShelters1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BaseShelter baseShelter = MessageCommand.Read((lorlania.BaseShelter) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseShelterList.Add(baseShelter);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 5:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.ErrorMessage> errorMessage1 = a.errorMessages;
          if (errorMessage1 == null)
            errorMessage1 = new List<lorlania.ErrorMessage>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.ErrorMessage> errorMessageList = errorMessage1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            // Error entries follow the same element-by-element pattern as the other lists. A
            // nested Read is called once for each field-5 record.
            lorlania.ErrorMessage errorMessage2 = MessageCommand.Read((lorlania.ErrorMessage) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            errorMessageList.Add(errorMessage2);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 6:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.Skill> skills1 = a.skills;
          if (skills1 == null)
            skills1 = new List<lorlania.Skill>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.Skill> skillList = skills1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.Skill skill = MessageCommand.Read((lorlania.Skill) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            skillList.Add(skill);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 7:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseNumerical> baseNumericals1 = a.baseNumericals;
          if (baseNumericals1 == null)
            baseNumericals1 = new List<lorlania.BaseNumerical>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseNumerical> baseNumericalList = baseNumericals1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BaseNumerical baseNumerical = MessageCommand.Read((lorlania.BaseNumerical) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseNumericalList.Add(baseNumerical);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 8:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.Achievement> achievements1 = a.achievements;
          if (achievements1 == null)
            achievements1 = new List<lorlania.Achievement>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.Achievement> achievementList = achievements1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.Achievement achievement = MessageCommand.Read((lorlania.Achievement) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            achievementList.Add(achievement);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 9:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.AchievementBox> achievementBoxs1 = a.achievementBoxs;
          if (achievementBoxs1 == null)
            achievementBoxs1 = new List<lorlania.AchievementBox>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.AchievementBox> achievementBoxList = achievementBoxs1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.AchievementBox achievementBox = MessageCommand.Read((lorlania.AchievementBox) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            achievementBoxList.Add(achievementBox);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 10:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.Task> tasks1 = a.tasks;
          if (tasks1 == null)
            tasks1 = new List<lorlania.Task>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.Task> taskList = tasks1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            // Each field-10 record becomes one Task element decoded by its own Read overload, in
            // the order the records appear on the wire.
            lorlania.Task task = MessageCommand.Read((lorlania.Task) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            taskList.Add(task);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 11:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.TaskBox> taskBoxs1 = a.taskBoxs;
          if (taskBoxs1 == null)
            taskBoxs1 = new List<lorlania.TaskBox>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.TaskBox> taskBoxList = taskBoxs1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.TaskBox taskBox = MessageCommand.Read((lorlania.TaskBox) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            taskBoxList.Add(taskBox);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 12:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.LevelExp> levelExps1 = a.levelExps;
          if (levelExps1 == null)
            levelExps1 = new List<lorlania.LevelExp>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.LevelExp> levelExpList = levelExps1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.LevelExp levelExp = MessageCommand.Read((lorlania.LevelExp) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            levelExpList.Add(levelExp);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 13:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseMapPve> baseMapPves1 = a.baseMapPves;
          if (baseMapPves1 == null)
            baseMapPves1 = new List<lorlania.BaseMapPve>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseMapPve> baseMapPveList = baseMapPves1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BaseMapPve baseMapPve = MessageCommand.Read((lorlania.BaseMapPve) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseMapPveList.Add(baseMapPve);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 14:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseMapPveReward> baseMapPveRewards1 = a.baseMapPveRewards;
          if (baseMapPveRewards1 == null)
            baseMapPveRewards1 = new List<lorlania.BaseMapPveReward>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseMapPveReward> baseMapPveRewardList = baseMapPveRewards1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            lorlania.BaseMapPveReward baseMapPveReward = MessageCommand.Read((lorlania.BaseMapPveReward) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseMapPveRewardList.Add(baseMapPveReward);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        case 15:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          List<lorlania.BaseMonster> baseMonsters1 = a.baseMonsters;
          if (baseMonsters1 == null)
            baseMonsters1 = new List<lorlania.BaseMonster>();
          fieldNumber = b.FieldNumber;
          do
          {
            List<lorlania.BaseMonster> baseMonsterList = baseMonsters1;
            token = ProtoBuf.ProtoReader.StartSubItem(b);
            // Field 15 is the highest number handled here. Anything above it, or any gap in the
            // numbering, falls through to the default branch.
            lorlania.BaseMonster baseMonster = MessageCommand.Read((lorlania.BaseMonster) null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            baseMonsterList.Add(baseMonster);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          continue;
        // Unrecognised field numbers still force the instance to exist, because their raw bytes
        // are stored on it.
        default:
          if (a == null)
          {
            lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
            ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
            a = dataResponse;
          }
          // The unknown field's header and payload are stored in the instance's extension data.
          // Write later re-emits them through AppendExtensionData.
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    // An input with no fields at all, such as a zero-length sub-item, still yields a new,
    // registered instance. The method therefore returns a non-null object whenever it returns
    // normally.
    if (a == null)
    {
      lorlania.InitBaseDataResponse dataResponse = new lorlania.InitBaseDataResponse();
      ProtoBuf.ProtoReader.NoteObject((object) dataResponse, b);
      a = dataResponse;
    }
    return a;
  }

  /// <summary>
  /// Writes JoinAlianceTaskRequest, which has a single int field, atid, at field 1, followed by any
  /// retained extension data.
  /// </summary>
  private static void Write(lorlania.JoinAlianceTaskRequest a, ProtoBuf.ProtoWriter b)
  {
    if (!object.ReferenceEquals((object) a.GetType(), typeof (lorlania.JoinAlianceTaskRequest)))
      ThrowUnexpectedSubtype(typeof (lorlania.JoinAlianceTaskRequest), a.GetType());
    int atid = a.atid;
    // A zero atid writes no bytes at all. Reading that output back leaves atid at the instance's
    // current value, which is its default on a fresh instance.
    if (atid != 0)
    {
      // Variant is the varint wire type (0), so the header for field 1 is (1 << 3) | 0 = 8.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      // WriteInt32 with the varint wire type encodes small non-negative values compactly. For
      // example, 300 takes two bytes, but any negative atid sign-extends to the full ten-byte
      // varint.
      ProtoBuf.ProtoWriter.WriteInt32(atid, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads JoinAlianceTaskRequest fields in the same lazy-creation pattern, filling a or a newly
  /// created instance.
  /// </summary>
  private static lorlania.JoinAlianceTaskRequest Read(lorlania.JoinAlianceTaskRequest a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
          {
            lorlania.JoinAlianceTaskRequest inReq = new lorlania.JoinAlianceTaskRequest();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          // If field 1 appears more than once, each occurrence overwrites atid, so the last value
          // on the wire wins.
          int num1 = b.ReadInt32();
          a.atid = num1;
          continue;
        default:
          if (a == null)
          {
            lorlania.JoinAlianceTaskRequest inReq = new lorlania.JoinAlianceTaskRequest();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    if (a == null)
    {
      lorlania.JoinAlianceTaskRequest inReq = new lorlania.JoinAlianceTaskRequest();
      ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
      a = inReq;
    }
    return a;
  }

  /// <summary>
  /// Writes the four int fields of LevelExp as varints at fields 1 to 4, skipping zeros. For
  /// example, id 5, level 0, exp 120 and sumexp 0 produce only field 1 (value 5) and field 3 (value
  /// 120).
  /// </summary>
  private static void Write(lorlania.LevelExp a, ProtoBuf.ProtoWriter b)
  {
    if (!object.ReferenceEquals((object) a.GetType(), typeof (lorlania.LevelExp)))
      ThrowUnexpectedSubtype(typeof (lorlania.LevelExp), a.GetType());
    // Zero is skipped for each field independently, so a level of 0 and an absent level look the
    // same on the wire.
    int id = a.id;
    if (id != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(id, b);
    }
    int level = a.level;
    if (level != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(level, b);
    }
    int exp = a.exp;
    if (exp != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(exp, b);
    }
    int sumexp = a.sumexp;
    if (sumexp != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(sumexp, b);
    }
    // Retained unknown fields follow the four known ones.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads LevelExp fields by number into a or a new instance. Fields missing from the input keep
  /// whatever value the instance already held, which matters when an existing object is passed in.
  /// </summary>
  private static lorlania.LevelExp Read(lorlania.LevelExp a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
          {
            lorlania.LevelExp inReq = new lorlania.LevelExp();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          // The varint is read as a 32-bit int and assigned to id. A repeated field-1 value
          // replaces the earlier one.
          int num1 = b.ReadInt32();
          a.id = num1;
          continue;
        case 2:
          if (a == null)
          {
            lorlania.LevelExp inReq = new lorlania.LevelExp();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          int num2 = b.ReadInt32();
          a.level = num2;
          continue;
        case 3:
          if (a == null)
          {
            lorlania.LevelExp inReq = new lorlania.LevelExp();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          // exp is taken straight from the wire, and nothing here relates it to level or sumexp.
          int num3 = b.ReadInt32();
          a.exp = num3;
          continue;
        case 4:
          if (a == null)
          {
            lorlania.LevelExp inReq = new lorlania.LevelExp();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          // sumexp is read the same way, with no check against the other fields.
          int num4 = b.ReadInt32();
          a.sumexp = num4;
          continue;
        default:
          if (a == null)
          {
            lorlania.LevelExp inReq = new lorlania.LevelExp();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    // An empty LevelExp record still produces an instance whose fields are all at their defaults.
    if (a == null)
    {
      lorlania.LevelExp inReq = new lorlania.LevelExp();
      ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
      a = inReq;
    }
    return a;
  }

  /// <summary>
  /// Writes LevelUpArmsRequest with backpackid at field 1 and basearmsid at field 2, as varints.
  /// Each field is omitted when it is zero.
  /// </summary>
  private static void Write(lorlania.LevelUpArmsRequest a, ProtoBuf.ProtoWriter b)
  {
    if (!object.ReferenceEquals((object) a.GetType(), typeof (lorlania.LevelUpArmsRequest)))
      ThrowUnexpectedSubtype(typeof (lorlania.LevelUpArmsRequest), a.GetType());
    int backpackid = a.backpackid;
    if (backpackid != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(backpackid, b);
    }
    // basearmsid is checked separately from backpackid, so either one can be written without the
    // other.
    int basearmsid = a.basearmsid;
    if (basearmsid != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(basearmsid, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Reads LevelUpArmsRequest, filling backpackid from field 1 and basearmsid from field 2 and
  /// keeping any other field as extension data.
  /// </summary>
  private static lorlania.LevelUpArmsRequest Read(lorlania.LevelUpArmsRequest a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (a == null)
          {
            lorlania.LevelUpArmsRequest inReq = new lorlania.LevelUpArmsRequest();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          int num1 = b.ReadInt32();
          a.backpackid = num1;
          continue;
        case 2:
          if (a == null)
          {
            lorlania.LevelUpArmsRequest inReq = new lorlania.LevelUpArmsRequest();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          // basearmsid is set from field 2. If field 2 occurs more than once, only its last value
          // is kept.
          int num2 = b.ReadInt32();
          a.basearmsid = num2;
          continue;
        default:
          if (a == null)
          {
            lorlania.LevelUpArmsRequest inReq = new lorlania.LevelUpArmsRequest();
            ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
            a = inReq;
          }
          b.AppendExtensionData((ProtoBuf.IExtensible) a);
          continue;
      }
    }
    // An input with neither field present still returns an instance, with both ids left at their
    // defaults.
    if (a == null)
    {
      lorlania.LevelUpArmsRequest inReq = new lorlania.LevelUpArmsRequest();
      ProtoBuf.ProtoReader.NoteObject((object) inReq, b);
      a = inReq;
    }
    return a;
  }

  /// <summary>
  /// Writes LevelUpArmsResponse: a repeated UserShelterTime list at field 1, then at most one
  /// Reward at field 2, both as length-delimited sub-items.
  /// </summary>
  private static void Write(lorlania.LevelUpArmsResponse a, ProtoBuf.ProtoWriter b)
  {
    if (!object.ReferenceEquals((object) a.GetType(), typeof (lorlania.LevelUpArmsResponse)))
      ThrowUnexpectedSubtype(typeof (lorlania.LevelUpArmsResponse), a.GetType());
    List<lorlania.UserShelterTime> userShelterTime = a.userShelterTime;
    // Each UserShelterTime element gets its own field-1 header and sub-item, as with the lists in
    // InitBaseDataResponse.
    if (userShelterTime != null)
    {
      foreach (lorlania.UserShelterTime current in userShelterTime)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, b);
        MessageCommand.Write(current, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // reward is a single nested message, not a list. It is written once when present and omitted
    // entirely when null.
    lorlania.Reward reward = a.reward;
    if (reward != null)
    {
      // Field 2 with the length-delimited type gives header byte (2 << 3) | 2 = 18. The Reward's
      // fields are then framed inside the sub-item opened next.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) reward, b);
      MessageCommand.Write(reward, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // Extension data goes last here too, after the reward record.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }
}
