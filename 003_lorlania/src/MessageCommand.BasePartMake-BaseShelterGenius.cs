public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    #pragma warning disable CS0162, CS0219, CS1573
    /// <summary>
    /// Serializes a BasePartMake into dest as protobuf fields 1 to 11 in ascending order. A value
    /// equal to its type's default is not written at all: 0 for ints, and null or "" for strings. A
    /// reader therefore cannot tell "0" from "absent", and it gets whatever value its target object
    /// already had. The object must be non-null, because GetType is called on it before anything
    /// else.
    /// </summary>
    private static void Write(lorlania.BasePartMake obj, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        // Only the exact type is accepted, and a subclass instance makes ThrowUnexpectedSubtype
        // throw. Without this check, a derived object would be written as a plain BasePartMake and
        // silently lose its extra members and its real type.
        if ((object) type != (object)typeof(global::lorlania.BasePartMake))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BasePartMake), type);
        }
        int num;
        // The int fields share num, and each one is written only when it is non-zero. For example,
        // id = 0 emits nothing for field 1, while id = 7 emits a header for field 1 followed by a
        // one-byte value.
        if ((num = obj.id) != default(int))
        {
            // SignedVariant is the ZigZag encoding, which maps 0, -1, 1, -2 to 0, 1, 2, 3. A small
            // negative such as -1 then takes one byte instead of the ten that a plain varint
            // needs. Read must hint the same wire type, or the value comes back wrong.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.type) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.shelterlevel) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        // A string is written only when it is neither null nor empty. The "" check matters because
        // an empty string would otherwise still cost a header and a zero length byte.
        if ((str = obj.fixmessage) != null && str != "")
        {
            // WireType.String is the length-prefixed wire type. WriteString emits the UTF-8 byte
            // count and then the bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.qualitychance) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.reward1) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.reward2) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.reward3) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.reward4) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.reward5) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // buildtime goes out last, as field 11, even though it is an int. It comes after the seven
        // string fields so that field numbers stay in ascending order.
        if ((num = obj.buildtime) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Fields that an earlier Read kept because it did not recognize their numbers (its default
        // branch) are appended after the known fields. This lets unknown data survive a
        // read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields into obj until the reader reports no further field header, then returns the
    /// filled object. If obj is non-null, it is merged into rather than replaced. Any field missing
    /// from the input keeps its current value. Since Write omits zeros and empty strings, a zero
    /// that was written cannot reset a non-zero value already held by obj. When a field number
    /// appears twice, the later value wins, because every case simply assigns.
    /// </summary>
    private static global::lorlania.BasePartMake Read(global::lorlania.BasePartMake obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 or less at the end of the message or
        // sub-message. That result ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: {
                    // The object is created lazily when the first field arrives, so a
                    // caller-supplied instance is used as-is. NoteObject registers the new
                    // instance with the reader. This check is repeated in every case because any
                    // field number may come first.
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    // The hint tells the reader to decode the varint as ZigZag, matching the
                    // SignedVariant used by Write. Without it, a stored -1 (encoded as 1) would be
                    // read as -1 only by luck. Any other value would come out wrong, for example 2
                    // would be read instead of 1.
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    // ReadInt32 follows the wire type in the header just read, as adjusted by the
                    // hint. The value is assigned directly, so an explicit 0 on the wire does
                    // overwrite the field.
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.id = tmp;
                    continue;
                }
                case 2: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.type = tmp;
                    continue;
                }
                case 3: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.shelterlevel = tmp;
                    continue;
                }
                case 4: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    // A null result leaves the field unchanged. A present but empty string is
                    // assigned as "", even though Write itself never emits one.
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.fixmessage = tmp;
                    }
                    continue;
                }
                case 5: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.qualitychance = tmp;
                    }
                    continue;
                }
                case 6: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.reward1 = tmp;
                    }
                    continue;
                }
                case 7: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.reward2 = tmp;
                    }
                    continue;
                }
                case 8: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.reward3 = tmp;
                    }
                    continue;
                }
                case 9: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.reward4 = tmp;
                    }
                    continue;
                }
                case 10: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.reward5 = tmp;
                    }
                    continue;
                }
                case 11: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    source.Hint(ProtoBuf.WireType.SignedVariant);
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.buildtime = tmp;
                    continue;
                }
                // An unrecognized field number is not skipped. The object is created if needed,
                // and the raw field is kept on it as extension data, which is the data that Write
                // later re-emits through AppendExtensionData.
                default: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An input with no fields at all still produces a fresh BasePartMake with only constructor
        // defaults, so this method never returns null.
        if (obj is null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePartMake(), source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a BasePlot as fields 1 to 6. It uses the same rules as the other writers: exact
    /// type required, zero ints and null or empty strings omitted, extension data appended last.
    /// </summary>
    private static void Write(lorlania.BasePlot obj, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if ((object) type != (object)typeof(global::lorlania.BasePlot))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BasePlot), type);
        }
        int num;
        if ((num = obj.id) != default(int))
        {
            // Unlike BasePartMake, these ints use plain Variant rather than ZigZag. A negative
            // value is sign-extended to 64 bits and takes ten bytes. For example, role = -1 costs
            // ten value bytes here, against one byte under SignedVariant.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.chaptter) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.level) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.role) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        // Field 5 is written after the four int fields, so field numbers stay in ascending order.
        if ((str = obj.roleName) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.dialogue) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads BasePlot fields into obj, creating it on the first field or at the end if no field
    /// arrived. Missing fields keep existing values, unknown numbers become extension data, and
    /// repeated numbers are resolved last-wins.
    /// </summary>
    private static global::lorlania.BasePlot Read(global::lorlania.BasePlot obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    // No SignedVariant hint is given here, so the varint is read as plain two's
                    // complement, which matches the Variant used by Write. Changing the wire type
                    // on only one of the two sides would corrupt these numbers.
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.id = tmp;
                    continue;
                }
                case 2: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.chaptter = tmp;
                    continue;
                }
                case 3: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.level = tmp;
                    continue;
                }
                case 4: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.role = tmp;
                    continue;
                }
                case 5: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    // ReadString consumes the length prefix and then that many UTF-8 bytes. Only a
                    // non-null result replaces the existing value.
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.roleName = tmp;
                    }
                    continue;
                }
                case 6: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.dialogue = tmp;
                    }
                    continue;
                }
                // Unknown field numbers are kept on the object as extension data, so they can be
                // written back out by Write.
                default: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty message still yields a new, noted BasePlot instead of null.
        if (obj is null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BasePlot(), source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a BaseShelter as fields 1 to 17, mixing a long id, ints, doubles and strings.
    /// Every field is omitted when it equals its default, and any extension data is appended at the
    /// end.
    /// </summary>
    private static void Write(lorlania.BaseShelter obj, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        if ((object) type != (object)typeof(global::lorlania.BaseShelter))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseShelter), type);
        }
        long l;
        // id is a long and is written with WriteInt64 as a plain varint. It is skipped only when
        // it is exactly 0, and a negative id takes ten bytes.
        if ((l = obj.id) != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(l, dest);
        }
        // name is copied into str once here. The later string fields reuse the same local through
        // assignment inside their conditions.
        string str = obj.name;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        int num;
        if ((num = obj.type) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.level) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        double dbl;
        // Doubles are compared with default(double), which is 0.0. Because -0.0 == 0.0 is true, a
        // negative zero is dropped and is read back as whatever value the target already held. NaN
        // is never equal to 0.0, so NaN is always written.
        if ((dbl = obj.attack) != default(double))
        {
            // Fixed64 means each written double takes exactly eight bytes after its header,
            // whatever its value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed64, dest);
            ProtoBuf.ProtoWriter.WriteDouble(dbl, dest);
        }
        if ((dbl = obj.def) != default(double))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed64, dest);
            ProtoBuf.ProtoWriter.WriteDouble(dbl, dest);
        }
        if ((dbl = obj.durable) != default(double))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed64, dest);
            ProtoBuf.ProtoWriter.WriteDouble(dbl, dest);
        }
        if ((str = obj.message) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.icon) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // The int fields from 10 onward sit after the two strings on fields 8 and 9. Writes follow
        // field-number order rather than grouping by type.
        if ((num = obj.chip) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.resolveChip) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.dkp) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.heavy) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((str = obj.fixmessage) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((num = obj.armsid) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((str = obj.des) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((num = obj.buildtime) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data that Read kept in its default branch is appended after field 17.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads BaseShelter fields into obj, merging into an existing instance or creating one lazily.
    /// Each case uses the reader method for that field's declared type: Int64 for field 1, Double
    /// for fields 5 to 7, String for the text fields and Int32 for the rest.
    /// </summary>
    private static global::lorlania.BaseShelter Read(global::lorlania.BaseShelter obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    // ReadInt64 returns the full 64-bit value, so ids beyond the int range survive
                    // a round trip with Write.
                    global::System.Int64 tmp = source.ReadInt64();
                    obj.id = tmp;
                    continue;
                }
                case 2: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.name = tmp;
                    }
                    continue;
                }
                case 3: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.type = tmp;
                    continue;
                }
                case 4: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.level = tmp;
                    continue;
                }
                case 5: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    // ReadDouble decodes the eight-byte Fixed64 value written by Write. The value
                    // is assigned unconditionally, so an explicit 0.0 on the wire does overwrite
                    // the field.
                    global::System.Double tmp = source.ReadDouble();
                    obj.attack = tmp;
                    continue;
                }
                case 6: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Double tmp = source.ReadDouble();
                    obj.def = tmp;
                    continue;
                }
                case 7: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Double tmp = source.ReadDouble();
                    obj.durable = tmp;
                    continue;
                }
                case 8: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    // Strings are assigned only when non-null, so a field absent from the input
                    // leaves the existing text in place.
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.message = tmp;
                    }
                    continue;
                }
                case 9: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.icon = tmp;
                    }
                    continue;
                }
                case 10: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.chip = tmp;
                    continue;
                }
                case 11: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.resolveChip = tmp;
                    continue;
                }
                case 12: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.dkp = tmp;
                    continue;
                }
                case 13: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.heavy = tmp;
                    continue;
                }
                case 14: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.fixmessage = tmp;
                    }
                    continue;
                }
                case 15: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.armsid = tmp;
                    continue;
                }
                case 16: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.String tmp = source.ReadString();
                    if (tmp != default(string))
                    {
                        obj.des = tmp;
                    }
                    continue;
                }
                case 17: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    global::System.Int32 tmp = source.ReadInt32();
                    obj.buildtime = tmp;
                    continue;
                }
                // A field number outside 1 to 17 is kept as extension data instead of being
                // dropped.
                default: {
                    if (obj is null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
                }
            }
        }
        // An empty input returns a new, noted BaseShelter with constructor defaults, never null.
        if (obj is null)
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.BaseShelter(), source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a BaseShelterGenius as fields 1 to 18, with ints as plain Variant and strings
    /// length-prefixed. Zero ints and null or empty strings are omitted, and any extension data
    /// follows at the end.
    /// </summary>
    private static void Write(lorlania.BaseShelterGenius obj, ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = obj.GetType();
        // Only the exact type passes, and a subclass instance causes ThrowUnexpectedSubtype to
        // throw before anything is written.
        if ((object) type != (object)typeof(global::lorlania.BaseShelterGenius))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.BaseShelterGenius), type);
        }
        int num;
        if ((num = obj.id) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.geniusid) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.geniustype) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        string str;
        // name is field 4, placed between the int fields 3 and 5, so string and int writes
        // interleave to keep field numbers ascending.
        if ((str = obj.name) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((num = obj.geniuslevel) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.geniuscount) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((str = obj.icon) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((str = obj.message) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // preid is a string on field 9, so it is written only when non-empty. Its value is not
        // interpreted here.
        if ((str = obj.preid) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        if ((num = obj.Injred) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.defense) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.hp) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // attack is an int on field 13 here, whereas BaseShelter stores a double attack on field 5
        // with Fixed64. The two types are not interchangeable on the wire.
        if ((num = obj.attack) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.crit) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.dodge) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.treat) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = obj.skillid) != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        // nextmessage is the highest field number, 18, and is the last known field written.
        if ((str = obj.nextmessage) != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        // Extension data carried on the object is written after field 18, so unknown fields kept
        // from earlier input are emitted again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    #pragma warning restore CS0162, CS0219, CS1573
}
