/*
 * Hand-written protobuf-net serializers turn map, reward, resource and monster table rows into
 * protobuf wire data and back. Each Write method first rejects derived instances, then emits
 * fields in ascending field-number order, skipping any int or double that is zero and any string
 * that is null or empty, and finally appends captured extension data. The Read methods loop over
 * field headers, create the target object lazily, assign each known field by number and keep
 * unknown fields as extension data for a later Write. Field numbers and wire types must match
 * between a type's Write and Read, or values land in the wrong member or end up in extension data.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The record must not be null, because the GetType call in the next check would throw a
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(global::lorlania.BaseMapPveRecord record, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance is passed to ThrowUnexpectedSubtype,
        // because this method would write only the base members and any extra subclass state would
        // be silently dropped.
        if (record.GetType() != typeof(global::lorlania.BaseMapPveRecord))
        {
            ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMapPveRecord), record.GetType());
        }

        // Zero is treated as the default and is not written, so the reader keeps whatever value
        // the new object starts with. For example, id = 5 writes the tag byte 0x08 (field 1
        // shifted left by three, wire type 0) and then 0x05, while id = 0 writes no bytes.
        // Negative values are sign-extended as varints and take ten bytes.
        int number = record.id;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = record.uid;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = record.chapterNum;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = record.singleLv;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // A null string and an empty string are both omitted, so after a round trip the two cannot
        // be told apart. A value such as "ab" writes tag 0x2A (field 5, wire type 2), then the
        // length 2, then the UTF-8 bytes.
        string text = record.doubleLv;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        text = record.result;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = record.process;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        text = record.rewardIcon;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // Writes back, after all known fields, any fields that a Read stored on this object under
        // numbers it did not recognise. This lets unknown data survive a read-then-write round
        // trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(record, writer);
    }

    /// <summary>
    /// Merges fields into the instance that is passed in, or into a new one if it is null. The loop
    /// ends when ReadFieldHeader returns zero or less, which marks the end of this message. If a
    /// field number repeats, the later value overwrites the earlier one: id sent as 3 and then as 7
    /// leaves id = 7.
    /// </summary>
    private static global::lorlania.BaseMapPveRecord Read(global::lorlania.BaseMapPveRecord record, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only once the first field header has been read. NoteObject
            // registers it with the reader straight after construction, before any member is
            // assigned.
            if (record == null)
            {
                record = new global::lorlania.BaseMapPveRecord();
                global::ProtoBuf.ProtoReader.NoteObject(record, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    record.id = reader.ReadInt32();
                    break;
                case 2:
                    record.uid = reader.ReadInt32();
                    break;
                case 3:
                    record.chapterNum = reader.ReadInt32();
                    break;
                case 4:
                    record.singleLv = reader.ReadInt32();
                    break;
                case 5:
                    // An empty string on the wire is assigned. Only a null result leaves the
                    // current value in place.
                    text = reader.ReadString();
                    if (text != null) record.doubleLv = text;
                    break;
                case 6:
                    text = reader.ReadString();
                    if (text != null) record.result = text;
                    break;
                case 7:
                    record.process = reader.ReadInt32();
                    break;
                case 8:
                    text = reader.ReadString();
                    if (text != null) record.rewardIcon = text;
                    break;
                // Any field number other than 1 to 8 is copied into the object's extension data
                // instead of being discarded. The Write method appends it again.
                default:
                    reader.AppendExtensionData(record);
                    break;
            }
        }
        // An empty payload never enters the loop. A null argument therefore still produces a new
        // object with constructor defaults, so the caller never receives null. A non-null argument
        // is returned unchanged.
        if (record == null)
        {
            record = new global::lorlania.BaseMapPveRecord();
            global::ProtoBuf.ProtoReader.NoteObject(record, reader);
        }
        return record;
    }

    /// <summary>
    /// Uses the same skip-defaults scheme across fields 1 to 14, mixing varint ints with
    /// length-prefixed strings. Each star tier's exp and items use separate field numbers, so the
    /// numbering is not grouped by type.
    /// </summary>
    private static void Write(global::lorlania.BaseMapPveReward reward, global::ProtoBuf.ProtoWriter writer)
    {
        if (reward.GetType() != typeof(global::lorlania.BaseMapPveReward))
        {
            ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMapPveReward), reward.GetType());
        }

        int number = reward.id;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = reward.mapId;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = reward.star0Exp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = reward.star1Exp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // The string fields here carry field numbers 5, 7, 9, 10, 11 and 13, each with wire type
        // 2. For example, field 10 produces the tag byte 0x52 (10 shifted left by three, plus 2).
        string text = reward.star1Items;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = reward.star2Exp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        text = reward.star2Items;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = reward.star3Exp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        text = reward.star3Items;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        text = reward.alianceItems;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        text = reward.resItems;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // Field 12 as a varint gives the tag 12 shifted left by three, which is 96 (0x60). That is
        // still below 128, so every tag in this method fits in a single byte.
        number = reward.dkp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        text = reward.durable;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = reward.water;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(reward, writer);
    }

    /// <summary>
    /// Mirrors the BaseMapPveReward Write numbering from 1 to 14. Any change to a number on one
    /// side must be made on the other side too.
    /// </summary>
    private static global::lorlania.BaseMapPveReward Read(global::lorlania.BaseMapPveReward reward, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily and registered with NoteObject, exactly as in the
            // record reader.
            if (reward == null)
            {
                reward = new global::lorlania.BaseMapPveReward();
                global::ProtoBuf.ProtoReader.NoteObject(reward, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    reward.id = reader.ReadInt32();
                    break;
                case 2:
                    reward.mapId = reader.ReadInt32();
                    break;
                case 3:
                    reward.star0Exp = reader.ReadInt32();
                    break;
                case 4:
                    reward.star1Exp = reader.ReadInt32();
                    break;
                case 5:
                    // A null read keeps the previous star1Items value. An empty string replaces
                    // it.
                    text = reader.ReadString();
                    if (text != null) reward.star1Items = text;
                    break;
                case 6:
                    reward.star2Exp = reader.ReadInt32();
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null) reward.star2Items = text;
                    break;
                case 8:
                    reward.star3Exp = reader.ReadInt32();
                    break;
                case 9:
                    text = reader.ReadString();
                    if (text != null) reward.star3Items = text;
                    break;
                case 10:
                    text = reader.ReadString();
                    if (text != null) reward.alianceItems = text;
                    break;
                case 11:
                    text = reader.ReadString();
                    if (text != null) reward.resItems = text;
                    break;
                case 12:
                    reward.dkp = reader.ReadInt32();
                    break;
                case 13:
                    text = reader.ReadString();
                    if (text != null) reward.durable = text;
                    break;
                case 14:
                    reward.water = reader.ReadInt32();
                    break;
                // Numbers outside 1 to 14 are preserved as extension data on the reward.
                default:
                    reader.AppendExtensionData(reward);
                    break;
            }
        }
        // A message with no fields still yields a non-null reward, either a new one or the
        // instance passed in.
        if (reward == null)
        {
            reward = new global::lorlania.BaseMapPveReward();
            global::ProtoBuf.ProtoReader.NoteObject(reward, reader);
        }
        return reward;
    }

    /// <summary>
    /// Six fields, with zero ints and null or empty strings skipped. Type and level are plain
    /// varints, so any negative value costs ten bytes on the wire.
    /// </summary>
    private static void Write(global::lorlania.BaseMapResources resources, global::ProtoBuf.ProtoWriter writer)
    {
        if (resources.GetType() != typeof(global::lorlania.BaseMapResources))
        {
            ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMapResources), resources.GetType());
        }

        int number = resources.id;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = resources.type;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = resources.level;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // The reward text is field 4 and rewardMsg is field 5, both length-prefixed. The reader
        // must use ReadString for exactly these two numbers.
        string text = resources.reward;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        text = resources.rewardMsg;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = resources.time;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Re-emits unknown fields that an earlier Read stored on this resources object.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(resources, writer);
    }

    /// <summary>
    /// Same merge loop as the other readers. Repeated fields keep the last value, and unknown
    /// numbers go to extension data.
    /// </summary>
    private static global::lorlania.BaseMapResources Read(global::lorlania.BaseMapResources resources, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (resources == null)
            {
                resources = new global::lorlania.BaseMapResources();
                global::ProtoBuf.ProtoReader.NoteObject(resources, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    resources.id = reader.ReadInt32();
                    break;
                case 2:
                    resources.type = reader.ReadInt32();
                    break;
                case 3:
                    resources.level = reader.ReadInt32();
                    break;
                case 4:
                    text = reader.ReadString();
                    if (text != null) resources.reward = text;
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null) resources.rewardMsg = text;
                    break;
                case 6:
                    // Time is read as a plain Int32 varint, matching the Variant wire type that
                    // Write uses for field 6.
                    resources.time = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(resources);
                    break;
            }
        }
        // Guarantees a non-null return even when the payload holds no fields.
        if (resources == null)
        {
            resources = new global::lorlania.BaseMapResources();
            global::ProtoBuf.ProtoReader.NoteObject(resources, reader);
        }
        return resources;
    }

    /// <summary>
    /// Adds double members, which are written as Fixed64: eight little-endian bytes after the tag,
    /// whatever the magnitude. Field numbers run up to 24, so tags for fields 16 and above need two
    /// varint bytes.
    /// </summary>
    private static void Write(global::lorlania.BaseMonster monster, global::ProtoBuf.ProtoWriter writer)
    {
        if (monster.GetType() != typeof(global::lorlania.BaseMonster))
        {
            ThrowUnexpectedSubtype(typeof(global::lorlania.BaseMonster), monster.GetType());
        }

        int number = monster.id;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = monster.roleid;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        string text = monster.name;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = monster.level;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = monster.hp;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // The != 0d check skips both 0.0 and -0.0, because they compare equal. A negative zero
        // therefore comes back as the reader's default. NaN compares unequal to zero, so it is
        // written. Speed = 1.5 writes tag 0x31 (field 6, wire type 1) and then eight bytes.
        double fraction = monster.speed;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        fraction = monster.defense;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        fraction = monster.dodge;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        fraction = monster.attack;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        // attackRange is an int between the double fields, so its field 10 uses Variant while
        // fields 9 and 11 use Fixed64. Each member's wire type is chosen individually.
        number = monster.attackRange;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        fraction = monster.crit;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        fraction = monster.hit;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        text = monster.normalAttAnimname;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        text = monster.skillAttAnimname;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        number = monster.skillId;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Field 16 is the first two-byte tag: 16 shifted left by three is 128, which encodes as
        // 0x80 0x01.
        number = monster.armsType;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // On this type, durable is a double in field 17, and its tag encodes as 0x89 0x01. It is
        // unrelated to the string member of the same name on BaseMapPveReward.
        fraction = monster.durable;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        number = monster.pos;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = monster.specialMonster;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = monster.monsterType;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        number = monster.buffType;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        fraction = monster.buffValue;
        if (fraction != 0d)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed64, writer);
            global::ProtoBuf.ProtoWriter.WriteDouble(fraction, writer);
        }
        // forwardType is the only string after field 14. It is skipped when null or empty, like
        // the other strings.
        text = monster.forwardType;
        if (text != null && text != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(text, writer);
        }
        // telnet_type is the highest field number written, 24, as a varint with a two-byte tag.
        number = monster.telnet_type;
        if (number != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(number, writer);
        }
        // Unknown fields held on the monster are appended after field 24.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(monster, writer);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
