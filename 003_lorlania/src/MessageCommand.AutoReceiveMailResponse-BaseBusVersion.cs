/*
 * Reads four lorlania message types from protobuf wire format and writes three of them, using
 * protobuf-net's ProtoReader and ProtoWriter by hand inside the MessageCommand type model. Each
 * Write method rejects subclasses, emits fields in ascending field-number order, skips any field
 * still at its default value, and ends by re-emitting unknown fields kept from an earlier read.
 * Each Read method loops over field headers until the reader reports the end of the current
 * message, creates the target object on the first field it sees, and merges values into it, so a
 * caller can pass an existing instance to be updated. Field numbers and wire types must match
 * exactly between the Write and Read of a type, or data lands in the wrong member or is kept only
 * as extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class MessageCommand : TypeModel
{
    #region Read AutoReceiveMailResponse
    /// <summary>
    /// Builds or updates an AutoReceiveMailResponse from the reader's current message. Its one
    /// known field, 1, is a nested Reward that is decoded by the Reward overload of Read in this
    /// class. Every other field number is kept as extension data rather than dropped. When instance
    /// is non-null the incoming fields are merged into it, and that same object is returned.
    /// </summary>
    private static lorlania.AutoReceiveMailResponse Read(lorlania.AutoReceiveMailResponse instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or length-bounded sub-item has no
        // more fields, which ends the loop. A positive value is the field number of the next
        // field, and its wire type stays in the reader for the typed read that follows.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when a first field arrives, and NoteObject
                    // registers it with the reader, which protobuf-net uses for its reference
                    // tracking. The same guard is repeated in every case because any field may be
                    // the first one in the stream.
                    if (instance == null) { instance = new lorlania.AutoReceiveMailResponse(); ProtoReader.NoteObject(instance, source); }
                    lorlania.Reward value;
                    // The current reward is passed in so that the nested read merges into it
                    // rather than replacing it. If field 1 appears twice, the second occurrence
                    // adds to the object built from the first.
                    value = instance.reward;
                    // StartSubItem reads the length prefix of the nested message and limits the
                    // reader to that many bytes, so the nested Read sees its own end of fields.
                    // EndSubItem must be called with the same token to restore the outer limit
                    // before the outer loop reads its next header.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(source);
                    object obj = Read(value, source);
                    ProtoReader.EndSubItem(subItemToken, source);
                    lorlania.Reward value1 = (lorlania.Reward)obj;
                    // Only a non-null result replaces the member, so an existing reward is never
                    // cleared by this step.
                    if (value1 != null)
                    {
                        instance.reward = value1;
                    }
                    break;
                default:
                    if (instance == null) { instance = new lorlania.AutoReceiveMailResponse(); ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers are stored on the instance so that a later Write of
                    // the same type can append them again and they survive a round trip.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, with no fields at all, still yields a new, registered instance rather
        // than null, so callers always get an object back.
        if (instance == null) { instance = new lorlania.AutoReceiveMailResponse(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    #endregion
    #region Write Backpack
    /// <summary>
    /// Writes a Backpack as protobuf fields 1 to 20 in order: most are int64 varints, durable is a
    /// 64-bit double and icon, name, remark and state are strings. A field equal to 0, 0.0, null or
    /// the empty string is left out entirely, so a reader sees it as absent and keeps whatever
    /// value its target object already had. Unknown fields captured by Read are appended at the
    /// end.
    /// </summary>
    private static void Write(lorlania.Backpack instance, ProtoWriter dest)
    {
        Type tType = instance.GetType();
        // Only the exact Backpack type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype throw before any bytes are written, because this routine knows
        // nothing about members that a subclass adds.
        if (tType != typeof(lorlania.Backpack))
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Backpack), instance.GetType());
        long fieldValue = instance.id;
        // A zero id writes nothing at all. When the reader merges into an existing object whose id
        // is, say, 7, that 7 is kept, because an absent field cannot reset it to 0.
        if (fieldValue != default(long))
        {
            // The header is a varint of (field << 3) | wire type. For field 1 as a Variant (type
            // 0) that is 1 << 3 = 8, a single byte 0x08, followed by the value. An id of 300
            // follows it as 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // As a plain int64 varint, a negative value is written in ten bytes because its sign
            // bits fill the top of the 64-bit value. A value of -1 costs ten bytes, while 1 costs
            // one.
            ProtoWriter.WriteInt64(fieldValue, dest);
        }
        long fieldValue1 = instance.uid;
        if (fieldValue1 != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue1, dest);
        }
        long fieldValue2 = instance.shopid;
        if (fieldValue2 != default(long))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue2, dest);
        }
        long fieldValue3 = instance.itemtype;
        if (fieldValue3 != default(long))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue3, dest);
        }
        long fieldValue4 = instance.quality;
        if (fieldValue4 != default(long))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue4, dest);
        }
        string fieldValue5 = instance.icon;
        // Strings are skipped when they are null or empty, so a reader cannot tell those two cases
        // apart. Both arrive as an absent field 6, and the target's icon is left untouched.
        if (fieldValue5 != null && fieldValue5 != "")
        {
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue5, dest);
        }
        string fieldValue6 = instance.name;
        if (fieldValue6 != null && fieldValue6 != "")
        {
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue6, dest);
        }
        long fieldValue7 = instance.level;
        if (fieldValue7 != default(long))
        {
            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue7, dest);
        }
        long fieldValue8 = instance.fitid;
        if (fieldValue8 != default(long))
        {
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue8, dest);
        }
        long fieldValue9 = instance.equipmenttype;
        if (fieldValue9 != default(long))
        {
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue9, dest);
        }
        long fieldValue10 = instance.weaponpos;
        if (fieldValue10 != default(long))
        {
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue10, dest);
        }
        double fieldValue11 = instance.durable;
        // The check uses the == rules for double: -0.0 equals 0.0 and is skipped, while NaN never
        // equals 0.0 and is therefore written.
        if (fieldValue11 != default(double))
        {
            // The Fixed64 wire type stores the double as eight bytes, whatever its value. For
            // example, 100.0 costs the same eight bytes plus its one-byte header as 0.5 does.
            ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue11, dest);
        }
        long fieldValue12 = instance.armsid;
        if (fieldValue12 != default(long))
        {
            ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue12, dest);
        }
        long fieldValue13 = instance.pos;
        if (fieldValue13 != default(long))
        {
            ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue13, dest);
        }
        long fieldValue14 = instance.count;
        if (fieldValue14 != default(long))
        {
            // Field 15 is the last field number whose header fits in one byte: 15 << 3 = 120
            // (0x78), which is below 128.
            ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue14, dest);
        }
        long fieldValue15 = instance.hp;
        if (fieldValue15 != default(long))
        {
            // From field 16 on, the header needs two varint bytes: 16 << 3 = 128, which is encoded
            // as 0x80 0x01. Fields 16 to 20 therefore cost one byte more each than fields 1 to 15.
            ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue15, dest);
        }
        string fieldValue16 = instance.remark;
        if (fieldValue16 != null && fieldValue16 != "")
        {
            ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue16, dest);
        }
        long fieldValue17 = instance.isused;
        if (fieldValue17 != default(long))
        {
            ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue17, dest);
        }
        long fieldValue18 = instance.heavy;
        if (fieldValue18 != default(long))
        {

            ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue18, dest);
        }
        string fieldValue19 = instance.state;
        if (fieldValue19 != null && fieldValue19 != "")
        {
            ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue19, dest);
        }
        // Extension data collected when this object was read is appended after the known fields,
        // so unknown fields come out last, whatever their field numbers are.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read Backpack
    /// <summary>
    /// Fills a Backpack from the current message, field by field. Each field number maps to the
    /// member with the same number in Write, and field 12 is read as a double to match the writer's
    /// Fixed64. A repeated field number simply overwrites the member with the later value.
    /// </summary>
    private static lorlania.Backpack Read(lorlania.Backpack instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    // num and value are declared in the first case that uses them and then reused
                    // by the later cases, because all case labels of one switch share a single
                    // scope.
                    long num = source.ReadInt64();
                    instance.id = num;
                    break;
                case 2:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.uid = num;
                    break;
                case 3:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.shopid = num;
                    break;
                case 4:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.itemtype = num;
                    break;
                case 5:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.quality = num;
                    break;
                case 6:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    string value = source.ReadString();
                    // The member is assigned only when the read yields a non-null string, so the
                    // previous icon is kept otherwise.
                    if (value != null)
                    {
                        instance.icon = value;
                    }
                    break;
                case 7:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    value = source.ReadString();
                    if (value != null)
                    {
                        instance.name = value;
                    }
                    break;
                case 8:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.level = num;
                    break;
                case 9:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.fitid = num;
                    break;
                case 10:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.equipmenttype = num;
                    break;
                case 11:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.weaponpos = num;
                    break;
                case 12:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    // This must stay a double read: the writer sends field 12 as Fixed64, so
                    // reading it as an int64 varint would decode different bytes.
                    double num1 = source.ReadDouble();
                    instance.durable = num1;
                    break;
                case 13:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.armsid = num;
                    break;
                case 14:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.pos = num;
                    break;
                case 15:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.count = num;
                    break;
                case 16:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.hp = num;
                    break;
                case 17:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    value = source.ReadString();
                    if (value != null)
                    {
                        instance.remark = value;
                    }
                    break;
                case 18:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.isused = num;
                    break;
                case 19:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt64();
                    instance.heavy = num;
                    break;
                case 20:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    value = source.ReadString();
                    if (value != null)
                    {
                        instance.state = value;
                    }
                    break;
                default:
                    if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
                    // Any field number outside 1 to 20 is kept as extension data on the instance
                    // rather than discarded.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields still returns a new, registered Backpack instead of null.
        if (instance == null) { instance = new lorlania.Backpack(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    #endregion

    #region Write BaseArms
    private static void Write(lorlania.BaseArms instance, ProtoWriter dest)
    {
        Type tType = instance.GetType();
        if (tType != typeof(lorlania.BaseArms))
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BaseArms), instance.GetType());
        long fieldValue = instance.id;
        if (fieldValue != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // id is the only 64-bit integer in this type. Read must use ReadInt64 for field 1,
            // while the other integer fields use the 32-bit calls.
            ProtoWriter.WriteInt64(fieldValue, dest);
        }
        string fieldValue1 = instance.name;
        if (fieldValue1 != null && fieldValue1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue1, dest);
        }
        // Fields 3 to 11 all use the same Fixed64 encoding, so each non-zero double adds nine
        // bytes: one header byte and eight bytes of data.
        double fieldValue2 = instance.attack;
        if (fieldValue2 != default(double))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue2, dest);
        }
        double fieldValue3 = instance.speed;
        if (fieldValue3 != default(double))
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue3, dest);
        }
        double fieldValue4 = instance.durable;
        if (fieldValue4 != default(double))
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue4, dest);
        }
        double fieldValue5 = instance.hit;
        if (fieldValue5 != default(double))
        {
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue5, dest);
        }
        double fieldValue6 = instance.siegeDamage;
        if (fieldValue6 != default(double))
        {
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue6, dest);
        }
        double fieldValue7 = instance.attackRange;
        if (fieldValue7 != default(double))
        {
            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue7, dest);
        }
        double fieldValue8 = instance.blast;
        if (fieldValue8 != default(double))
        {
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue8, dest);
        }
        double fieldValue9 = instance.weight;
        if (fieldValue9 != default(double))
        {
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue9, dest);
        }
        double fieldValue10 = instance.crit;
        if (fieldValue10 != default(double))
        {
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed64, dest);
            ProtoWriter.WriteDouble(fieldValue10, dest);
        }
        string fieldValue11 = instance.type;
        if (fieldValue11 != null && fieldValue11 != "")
        {
            ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue11, dest);
        }
        int fieldValue12 = instance.skillid;
        if (fieldValue12 != default(int))
        {
            ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            // WriteInt32 emits a standard int32 varint, in which a negative value is sign-extended
            // to ten bytes. A skillid of -1 therefore costs eleven bytes including its header.
            ProtoWriter.WriteInt32(fieldValue12, dest);
        }
        int fieldValue13 = instance.defSkillid;
        if (fieldValue13 != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue13, dest);
        }
        int fieldValue14 = instance.skillgl;
        if (fieldValue14 != default(int))
        {
            ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue14, dest);
        }
        int fieldValue15 = instance.quality;
        if (fieldValue15 != default(int))
        {
            // quality is field 16, the first field in this type whose header needs two bytes.
            ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue15, dest);
        }
        string fieldValue16 = instance.icon;
        if (fieldValue16 != null && fieldValue16 != "")
        {
            ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue16, dest);
        }
        int fieldValue17 = instance.chip;
        if (fieldValue17 != default(int))
        {
            ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue17, dest);
        }
        int fieldValue18 = instance.resolveChip;
        if (fieldValue18 != default(int))
        {
            ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue18, dest);
        }
        int fieldValue19 = instance.dkp;
        if (fieldValue19 != default(int))
        {
            ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue19, dest);
        }
        int fieldValue20 = instance.armsid;
        if (fieldValue20 != default(int))
        {
            ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue20, dest);
        }
        int fieldValue21 = instance.armsLevel;
        if (fieldValue21 != default(int))
        {
            ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue21, dest);
        }
        string fieldValue22 = instance.fixmessage;
        if (fieldValue22 != null && fieldValue22 != "")
        {
            ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue22, dest);
        }
        int fieldValue23 = instance.time;
        if (fieldValue23 != default(int))
        {
            ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue23, dest);
        }
        // Unknown fields kept from reading a BaseArms follow field 24 on the wire.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read BaseArms
    /// <summary>
    /// Fills a BaseArms from the current message, using the same numbers and wire types as its
    /// Write: field 1 as int64, fields 3 to 11 as doubles, fields 13 to 16, 18 to 22 and 24 as
    /// int32, and the rest as strings.
    /// </summary>
    private static lorlania.BaseArms Read(lorlania.BaseArms instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    // The locals num, num1 and num2 are declared inside the first case that needs
                    // them and are shared with the later cases, as the whole switch has one scope.
                    long num;
                    num = source.ReadInt64();
                    instance.id = num;
                    break;
                case 2:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    string value = source.ReadString();
                    if (value != null)
                    {
                        instance.name = value;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    double num1;
                    num1 = source.ReadDouble();
                    instance.attack = num1;
                    break;
                case 4:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.speed = num1;
                    break;
                case 5:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.durable = num1;
                    break;
                case 6:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.hit = num1;
                    break;
                case 7:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.siegeDamage = num1;
                    break;
                case 8:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.attackRange = num1;
                    break;
                case 9:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.blast = num1;
                    break;
                case 10:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.weight = num1;
                    break;
                case 11:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num1 = source.ReadDouble();
                    instance.crit = num1;
                    break;
                case 12:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    string value1 = source.ReadString();
                    if (value1 != null)
                    {
                        instance.type = value1;
                    }
                    break;
                case 13:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    int num2;
                    // An int32 read here pairs with WriteInt32 on the writer side, so negative
                    // values written as ten-byte varints decode back to the same int.
                    num2 = source.ReadInt32();
                    instance.skillid = num2;
                    break;
                case 14:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.defSkillid = num2;
                    break;
                case 15:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.skillgl = num2;
                    break;
                case 16:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.quality = num2;
                    break;
                case 17:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    string value2 = source.ReadString();
                    if (value2 != null)
                    {
                        instance.icon = value2;
                    }
                    break;
                case 18:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.chip = num2;
                    break;
                case 19:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.resolveChip = num2;
                    break;
                case 20:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.dkp = num2;
                    break;
                case 21:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.armsid = num2;
                    break;
                case 22:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.armsLevel = num2;
                    break;
                case 23:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    string value3 = source.ReadString();
                    if (value3 != null)
                    {
                        instance.fixmessage = value3;
                    }
                    break;
                case 24:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    num2 = source.ReadInt32();
                    instance.time = num2;
                    break;
                default:
                    if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
                    // Field numbers above 24, or any others not listed, are kept as extension
                    // data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still produces a new BaseBusVersion-style default object of this type,
        // here a BaseArms, rather than null.
        if (instance == null) { instance = new lorlania.BaseArms(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    #endregion

    #region Write BaseBusVersion
    /// <summary>
    /// Writes a BaseBusVersion as four fields: id and version as int32 varints, and busname and
    /// address as strings. Each is skipped at its default value, and unknown fields are appended at
    /// the end.
    /// </summary>
    private static void Write(lorlania.BaseBusVersion instance, ProtoWriter dest)
    {
        Type tType = instance.GetType();
        if (tType != typeof(lorlania.BaseBusVersion))
            TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.BaseBusVersion), instance.GetType());
        int fieldValue = instance.id;
        if (fieldValue != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        string fieldValue1 = instance.busname;
        // A null or empty busname writes nothing, so on reading both come back as whatever value
        // the target object already held.
        if (fieldValue1 != null && fieldValue1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue1, dest);
        }
        int fieldValue2 = instance.version;
        if (fieldValue2 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue2, dest);
        }
        string fieldValue3 = instance.address;
        if (fieldValue3 != null && fieldValue3 != "")
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(fieldValue3, dest);
        }
        // Re-emits any unknown fields kept from an earlier read, after field 4.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
    #region Read BaseBusVersion
    /// <summary>
    /// Fills a BaseBusVersion from fields 1 to 4, reading ints for 1 and 3 and strings for 2 and 4.
    /// Any other field number becomes extension data on the instance.
    /// </summary>
    private static lorlania.BaseBusVersion Read(lorlania.BaseBusVersion instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
                    int num;
                    num = source.ReadInt32();
                    instance.id = num;
                    break;
                case 2:
                    if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
                    string value = source.ReadString();
                    if (value != null)
                    {
                        instance.busname = value;
                    }
                    break;
                case 3:
                    if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
                    num = source.ReadInt32();
                    instance.version = num;
                    break;
                case 4:
                    if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
                    string value1 = source.ReadString();
                    if (value1 != null)
                    {
                        instance.address = value1;
                    }
                    break;
                default:
                    if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Returns a new, registered instance even when the message held no fields, so the result
        // is never null.
        if (instance == null) { instance = new lorlania.BaseBusVersion(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
#endregion
}
