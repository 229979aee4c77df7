public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one ShopRecord message from the reader, merging into obj when one is passed in. It
    /// loops over field headers and assigns fields 1 to 5 as Int32 values and field 6 as a string.
    /// Fields absent from the stream keep whatever value obj already held, because the wire format
    /// leaves zero and empty values out. The result is never null: an instance is created on the
    /// first field, or at the end if the stream held none.
    /// </summary>
    private static lorlania.ShopRecord Read(lorlania.ShopRecord obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and returns zero at the end of the current
        // message or sub-item, which ends the loop. A field number that appears twice runs its
        // case again, so the later value overwrites the earlier one.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The instance is created lazily inside every case rather than once before the
                    // loop. A caller that passes an existing object therefore has that object
                    // filled in place and gets it back, and a caller that passes null gets a fresh
                    // one.
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        // NoteObject registers the new instance with the reader before any of its
                        // fields are read, so reference-tracking in protobuf-net can resolve a
                        // later reference to it while decoding is still in progress.
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    // The field is decoded as a plain varint Int32, matching the Variant wire type
                    // that Write uses for it. A negative value such as -1 arrives as a ten-byte
                    // sign-extended varint, and ReadInt32 narrows it back to -1.
                    val = reader.ReadInt32();
                    obj.id = val;
                    break;
                }
                case 2: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.userid = val;
                    break;
                }
                case 3: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.shopid = val;
                    break;
                }
                case 4: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.count = val;
                    break;
                }
                case 5: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.freecount = val;
                    break;
                }
                case 6: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    val = reader.ReadString();
                    // A null result is skipped so that an existing freetime value is not cleared.
                    // An empty string on the wire is still assigned, although Write never emits
                    // one.
                    if (val != default(string)) {
                        obj.freetime = val;
                    }
                    break;
                }
                // Any field number other than 1 to 6, for example a field 7 added by a newer peer,
                // is kept as raw extension data on obj. Write later emits it again after the known
                // fields, so the message round-trips without losing it.
                default: {
                    if (obj == null) {
                        global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // This covers a zero-length message, where the loop body never ran and obj may still be
        // null. Creating the instance here gives the caller an object with all fields at their
        // defaults instead of null.
        if (obj == null) {
            global::lorlania.ShopRecord _localobj = new global::lorlania.ShopRecord();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a ShopRecord, writing each field only when it differs from its type default, in
    /// field order 1 to 6, and then any extension data gathered by Read. Integers use the plain
    /// Variant wire type, and freetime is length-delimited.
    /// </summary>
    private static void Write(lorlania.ShopRecord obj, global::ProtoBuf.ProtoWriter writer) {
        {
            // obj must not be null, since GetType would throw. The exact-type comparison rejects
            // subclasses through ThrowUnexpectedSubtype, because this method only knows the
            // ShopRecord field layout and would silently drop a derived type's extra members.
            global::System.Type type = obj.GetType();
            if (type != typeof(global::lorlania.ShopRecord)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.ShopRecord), type);
            }
        }
        int tmp1 = obj.id;
        // Zero is not written. On decode the field is then absent and stays at zero for a fresh
        // object, so a count of 0 and a missing count read back the same.
        if (tmp1 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
        }
        int tmp2 = obj.userid;
        if (tmp2 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
        }
        int tmp3 = obj.shopid;
        if (tmp3 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
        }
        int tmp4 = obj.count;
        if (tmp4 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
        }
        int tmp5 = obj.freecount;
        if (tmp5 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
        }
        string tmp6 = obj.freetime;
        // Both null and "" are left out. Read therefore produces null for either case on a fresh
        // object, and an empty freetime does not survive a round trip as "".
        if (tmp6 != default(string) && tmp6 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp6, writer);
        }
        // Unknown fields captured by Read's default case are appended after the known ones. The
        // cast to IExtensible means ShopRecord must implement that interface, or this line throws
        // InvalidCastException.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a ShopReward in the same merge-or-create manner as the ShopRecord reader. It sets
    /// id, shopid, gear and state from varint Int32 fields 1, 2, 3 and 5, and reward from string
    /// field 4, and it stores every other field number as extension data.
    /// </summary>
    private static lorlania.ShopReward Read(lorlania.ShopReward obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    // Field 1 uses plain varint decoding with no zigzag hint, which must stay in
                    // step with the Variant wire type used for it in the ShopReward Write.
                    val = reader.ReadInt32();
                    obj.id = val;
                    break;
                }
                case 2: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.shopid = val;
                    break;
                }
                case 3: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.gear = val;
                    break;
                }
                case 4: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    // reward is carried as a length-prefixed UTF-8 string. Only a non-null result
                    // replaces the current value.
                    val = reader.ReadString();
                    if (val != default(string)) {
                        obj.reward = val;
                    }
                    break;
                }
                case 5: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.state = val;
                    break;
                }
                // An unrecognised field number is added to obj's extension data. The object is
                // created first so there is somewhere to keep those bytes even when the unknown
                // field comes before every known one.
                default: {
                    if (obj == null) {
                        global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A ShopReward with no fields on the wire still yields a non-null instance whose ints are
        // 0 and whose reward is at its default.
        if (obj == null) {
            global::lorlania.ShopReward _localobj = new global::lorlania.ShopReward();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a ShopReward in field order 1 to 5, skipping zero ints and null or empty reward,
    /// then appends extension data. The wire types chosen here must match what the reader above
    /// expects for each number.
    /// </summary>
    private static void Write(lorlania.ShopReward obj, global::ProtoBuf.ProtoWriter writer) {
        {
            // The exact-type check throws for subclasses of ShopReward. A null obj fails earlier
            // with a NullReferenceException from GetType.
            global::System.Type type = obj.GetType();
            if (type != typeof(global::lorlania.ShopReward)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.ShopReward), type);
            }
        }
        int tmp1 = obj.id;
        // A zero id is omitted entirely, so a decoder cannot tell an explicit 0 from a missing id.
        if (tmp1 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
        }
        int tmp2 = obj.shopid;
        if (tmp2 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
        }
        int tmp3 = obj.gear;
        if (tmp3 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
        }
        string tmp4 = obj.reward;
        // reward goes out as field 4 with the String wire type, which means a length prefix
        // followed by UTF-8 bytes. Empty text is skipped like null.
        if (tmp4 != default(string) && tmp4 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
        }
        int tmp5 = obj.state;
        // A state of 0 is not sent. Any non-zero state, negative ones included, is written as a
        // plain varint.
        if (tmp5 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a Skill, which mixes three encodings. The ints in fields 1, 5, 6, 7, 14, 15, 16 and
    /// 18 are zigzag-encoded, the floats in fields 8 to 13 are fixed 4-byte values, and the text in
    /// fields 2, 3, 4 and 17 is length-delimited. Fields that are absent leave the current values
    /// of a passed-in obj unchanged.
    /// </summary>
    private static lorlania.Skill Read(lorlania.Skill obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Hint marks the Variant read as zigzag (SignedVariant), matching what Write
                    // emits for this field. Without the hint, -1, sent as zigzag 1, would decode
                    // as 1, and 1, sent as 2, would decode as 2.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.id = val;
                    break;
                }
                case 2: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    // icon is read as a string. Only non-null results are stored, so an icon
                    // already on a merged-into obj is not wiped.
                    val = reader.ReadString();
                    if (val != default(string)) {
                        obj.icon = val;
                    }
                    break;
                }
                case 3: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    val = reader.ReadString();
                    if (val != default(string)) {
                        obj.type = val;
                    }
                    break;
                }
                case 4: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    val = reader.ReadString();
                    if (val != default(string)) {
                        obj.skillName = val;
                    }
                    break;
                }
                case 5: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // skillRange, like the other signed Skill ints, needs the SignedVariant hint
                    // before ReadInt32 so that its zigzag varint is mapped back to the right
                    // signed value.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.skillRange = val;
                    break;
                }
                case 6: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.skillCd = val;
                    break;
                }
                case 7: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.skillBufftime = val;
                    break;
                }
                case 8: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    // ReadSingle consumes the 4-byte little-endian IEEE float that Write sends
                    // with the Fixed32 wire type. Those four bytes are always used, whatever the
                    // value.
                    val = reader.ReadSingle();
                    obj.baseDamage1 = val;
                    break;
                }
                case 9: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    val = reader.ReadSingle();
                    obj.baseDamage2 = val;
                    break;
                }
                case 10: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    val = reader.ReadSingle();
                    obj.baseDamage3 = val;
                    break;
                }
                case 11: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    val = reader.ReadSingle();
                    obj.baseDamage4 = val;
                    break;
                }
                case 12: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    val = reader.ReadSingle();
                    // skillEffect1 is field 12. The floats take the contiguous field numbers 8 to
                    // 13, and the reader and writer must agree on each number.
                    obj.skillEffect1 = val;
                    break;
                }
                case 13: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    float val = default(float);
                    val = reader.ReadSingle();
                    obj.skillEffect2 = val;
                    break;
                }
                case 14: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // att_count is one of the zigzag fields. Small negative counts therefore stay
                    // short on the wire, e.g. -2 is sent as zigzag 3 in one byte.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.att_count = val;
                    break;
                }
                case 15: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.effectType1 = val;
                    break;
                }
                case 16: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.effectType2 = val;
                    break;
                }
                case 17: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    string val = default(string);
                    // describe, field 17, is a string decoded the same way as icon, type and
                    // skillName.
                    val = reader.ReadString();
                    if (val != default(string)) {
                        obj.describe = val;
                    }
                    break;
                }
                case 18: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // skillid at field 18 is a separate member from id at field 1. Both are read
                    // with the zigzag hint.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.skillid = val;
                    break;
                }
                // Field numbers outside 1 to 18 are kept as extension data, so a newer Skill
                // layout passes through this code without losing its extra fields.
                default: {
                    if (obj == null) {
                        global::lorlania.Skill _localobj = new global::lorlania.Skill();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty Skill message still returns a new Skill, with numbers at 0 and strings left at
        // their defaults.
        if (obj == null) {
            global::lorlania.Skill _localobj = new global::lorlania.Skill();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a Skill in field order 1 to 18, writing non-zero ints as SignedVariant, non-zero
    /// floats as Fixed32 and non-empty strings as String, then appends extension data. Changing a
    /// wire type here also requires changing the matching Hint or Read call above.
    /// </summary>
    private static void Write(lorlania.Skill obj, global::ProtoBuf.ProtoWriter writer) {
        {
            // Only an exact Skill is accepted. Derived types are rejected through
            // ThrowUnexpectedSubtype, and a null obj throws at GetType.
            global::System.Type type = obj.GetType();
            if (type != typeof(global::lorlania.Skill)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.Skill), type);
            }
        }
        int tmp1 = obj.id;
        if (tmp1 != default(int)) {
            // SignedVariant applies zigzag encoding. For example id = -5 becomes 9 and takes one
            // byte, whereas a plain varint of -5 would take ten.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
        }
        string tmp2 = obj.icon;
        // A string field is written only when it is neither null nor "", so empty text is never on
        // the wire.
        if (tmp2 != default(string) && tmp2 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
        }
        string tmp3 = obj.type;
        if (tmp3 != default(string) && tmp3 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
        }
        string tmp4 = obj.skillName;
        if (tmp4 != default(string) && tmp4 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
        }
        int tmp5 = obj.skillRange;
        if (tmp5 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
        }
        int tmp6 = obj.skillCd;
        if (tmp6 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
        }
        int tmp7 = obj.skillBufftime;
        if (tmp7 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
        }
        float tmp8 = obj.baseDamage1;
        // Comparison with 0f leaves out both 0 and -0 because they compare equal, so a stored -0
        // reads back as 0. NaN is not equal to 0, so it is written.
        if (tmp8 != default(float)) {
            // Fixed32 always costs four payload bytes plus the header. The reader's ReadSingle
            // relies on this wire type for fields 8 to 13.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp8, writer);
        }
        float tmp9 = obj.baseDamage2;
        if (tmp9 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp9, writer);
        }
        float tmp10 = obj.baseDamage3;
        if (tmp10 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp10, writer);
        }
        float tmp11 = obj.baseDamage4;
        if (tmp11 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp11, writer);
        }
        float tmp12 = obj.skillEffect1;
        if (tmp12 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp12, writer);
        }
        float tmp13 = obj.skillEffect2;
        if (tmp13 != default(float)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(tmp13, writer);
        }
        int tmp14 = obj.att_count;
        // att_count follows the same zigzag rule as the other Skill ints, and zero is skipped.
        if (tmp14 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, writer);
        }
        int tmp15 = obj.effectType1;
        if (tmp15 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp15, writer);
        }
        int tmp16 = obj.effectType2;
        if (tmp16 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, writer);
        }
        string tmp17 = obj.describe;
        // describe is field 17. Null and empty text are both omitted.
        if (tmp17 != default(string) && tmp17 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp17, writer);
        }
        int tmp18 = obj.skillid;
        if (tmp18 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp18, writer);
        }
        // Unknown fields held from a previous read are written after field 18, so they come last
        // in the encoded Skill.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a SubmitAlianceApplyRequest whose only known field, 1, is an embedded AlianceApply
    /// message. That message is read through the AlianceApply overload of Read inside its own
    /// length-delimited sub-item.
    /// </summary>
    private static lorlania.SubmitAlianceApplyRequest Read(lorlania.SubmitAlianceApplyRequest obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceApplyRequest _localobj = new global::lorlania.SubmitAlianceApplyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // The current alianceApply is handed to the nested reader so that a repeated
                    // field 1 merges into the existing object instead of replacing it, which is
                    // how protobuf treats repeated embedded messages.
                    global::lorlania.AlianceApply tmp = obj.alianceApply;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read's loop therefore stops at the end of the embedded
                    // message instead of running on into the parent's fields.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lorlania.AlianceApply newItem = default(global::lorlania.AlianceApply);
                    newItem = Read(tmp, reader);
                    // EndSubItem must be paired with the token from StartSubItem. It restores the
                    // parent's limit so the outer loop carries on after the embedded bytes.
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The field is replaced only by a non-null result. When a merge happened,
                    // newItem is the same instance that tmp refers to.
                    if (newItem != null) {
                        obj.alianceApply = newItem;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceApplyRequest _localobj = new global::lorlania.SubmitAlianceApplyRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Fields other than 1 are kept as extension data on the request.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A request with no fields decodes to a new instance whose alianceApply is left at its
        // default.
        if (obj == null) {
            global::lorlania.SubmitAlianceApplyRequest _localobj = new global::lorlania.SubmitAlianceApplyRequest();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes a SubmitAlianceApplyRequest. When alianceApply is set it goes out as
    /// length-delimited field 1, followed by any extension data.
    /// </summary>
    private static void Write(lorlania.SubmitAlianceApplyRequest obj, global::ProtoBuf.ProtoWriter writer) {
        {
            global::System.Type type = obj.GetType();
            // The exact-type check makes subclasses throw through ThrowUnexpectedSubtype, since
            // only the base layout is written.
            if (type != typeof(global::lorlania.SubmitAlianceApplyRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.SubmitAlianceApplyRequest), type);
            }
        }
        global::lorlania.AlianceApply tmp1 = obj.alianceApply;
        // A null alianceApply is left out entirely, so Read leaves the field as it was.
        if (tmp1 != default(global::lorlania.AlianceApply)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tmp1SubItemToken;
            // StartSubItem opens a length-prefixed region for the nested message. EndSubItem
            // closes it and fixes the length once the body has been written.
            tmp1SubItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, writer);
            // Overload resolution on tmp1's static type picks the AlianceApply Write.
            Write(tmp1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp1SubItemToken, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a SubmitAlianceApplyResponse, whose field 1 is an embedded User. It merges a
    /// repeated field 1 into any User already present, and keeps unknown fields as extension data.
    /// </summary>
    private static lorlania.SubmitAlianceApplyResponse Read(lorlania.SubmitAlianceApplyResponse obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceApplyResponse _localobj = new global::lorlania.SubmitAlianceApplyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Passing the existing user lets the nested User reader fill that object in
                    // place, and the StartSubItem and EndSubItem pair confines it to the embedded
                    // bytes.
                    global::lorlania.User tmp = obj.user;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lorlania.User newItem = default(global::lorlania.User);
                    newItem = Read(tmp, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // A null from the nested read leaves obj.user unchanged.
                    if (newItem != null) {
                        obj.user = newItem;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceApplyResponse _localobj = new global::lorlania.SubmitAlianceApplyResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty response message still yields a non-null response object.
        if (obj == null) {
            global::lorlania.SubmitAlianceApplyResponse _localobj = new global::lorlania.SubmitAlianceApplyResponse();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes the response by writing user as a length-delimited field 1 when it is not null, then
    /// appending extension data.
    /// </summary>
    private static void Write(lorlania.SubmitAlianceApplyResponse obj, global::ProtoBuf.ProtoWriter writer) {
        {
            global::System.Type type = obj.GetType();
            // The exact-type check throws for any subtype of SubmitAlianceApplyResponse.
            if (type != typeof(global::lorlania.SubmitAlianceApplyResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.SubmitAlianceApplyResponse), type);
            }
        }
        global::lorlania.User tmp1 = obj.user;
        if (tmp1 != default(global::lorlania.User)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tmp1SubItemToken;
            // The user body is written inside a sub-item so that the reader can find where it ends
            // from the length prefix.
            tmp1SubItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(tmp1, writer);
            Write(tmp1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp1SubItemToken, writer);
        }
        // Extension data from an earlier read comes after field 1.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a SubmitAlianceBusinessRequest that carries a single zigzag-encoded Int32 abid in
    /// field 1 and keeps other fields as extension data.
    /// </summary>
    private static lorlania.SubmitAlianceBusinessRequest Read(lorlania.SubmitAlianceBusinessRequest obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessRequest _localobj = new global::lorlania.SubmitAlianceBusinessRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // The SignedVariant hint must match the Write below, because a negative abid
                    // is sent in zigzag form, e.g. -3 as 5.
                    reader.Hint(global::ProtoBuf.WireType.SignedVariant);
                    int val = default(int);
                    val = reader.ReadInt32();
                    obj.abid = val;
                    break;
                }
                default: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessRequest _localobj = new global::lorlania.SubmitAlianceBusinessRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Unrecognised fields are kept on the request so that re-encoding it does not
                    // lose them.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // With no fields present, the result is a new request whose abid is 0.
        if (obj == null) {
            global::lorlania.SubmitAlianceBusinessRequest _localobj = new global::lorlania.SubmitAlianceBusinessRequest();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes the request as abid in zigzag form at field 1, left out when it is zero, followed by
    /// extension data.
    /// </summary>
    private static void Write(lorlania.SubmitAlianceBusinessRequest obj, global::ProtoBuf.ProtoWriter writer) {
        {
            global::System.Type type = obj.GetType();
            // Only an exact SubmitAlianceBusinessRequest is accepted; a subtype throws before
            // anything is written.
            if (type != typeof(global::lorlania.SubmitAlianceBusinessRequest)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.SubmitAlianceBusinessRequest), type);
            }
        }
        int tmp1 = obj.abid;
        if (tmp1 != default(int)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a SubmitAlianceBusinessResponse, which holds a repeated AlianceBusiness list in
    /// field 1, an embedded Backpack in field 2 and an embedded UserCurrency in field 3, plus
    /// extension data for anything else.
    /// </summary>
    private static lorlania.SubmitAlianceBusinessResponse Read(lorlania.SubmitAlianceBusinessResponse obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessResponse _localobj = new global::lorlania.SubmitAlianceBusinessResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // The list starts from whatever obj.alianceBusinesss currently holds, and each
                    // decoded element is added to it.
                    global::System.Collections.Generic.List<global::lorlania.AlianceBusiness> tmp = obj.alianceBusinesss;
                    if (tmp == null) {
                        tmp = new global::System.Collections.Generic.List<global::lorlania.AlianceBusiness>();
                    }
                    // The field number in effect is saved so that the loop below can check whether
                    // the next header repeats the same field.
                    var tmpfieldNumber = reader.FieldNumber;
                    // Each pass reads one length-delimited AlianceBusiness and adds it to the
                    // list. TryReadFieldHeader then consumes the next header only when it is field
                    // 1 again, so back-to-back elements are read in one go. A different header is
                    // left for the outer loop, and a field 1 that comes later starts this case
                    // again.
                    do {
                        global::System.Collections.Generic.List<global::lorlania.AlianceBusiness> __tmp = tmp;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::lorlania.AlianceBusiness newItem = default(lorlania.AlianceBusiness);
                        // null is passed, so every element is a new AlianceBusiness and never a
                        // merge into an earlier element.
                        newItem = Read((global::lorlania.AlianceBusiness)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        __tmp.Add(newItem);
                    } while (reader.TryReadFieldHeader(tmpfieldNumber));
                    break;
                }
                case 2: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessResponse _localobj = new global::lorlania.SubmitAlianceBusinessResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Backpack is merged into the existing value, if any, inside its own sub-item,
                    // the same way as the other embedded messages.
                    global::lorlania.Backpack tmp = obj.backpack;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lorlania.Backpack newItem = default(lorlania.Backpack);
                    newItem = Read(tmp, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (newItem != null) {
                        obj.backpack = newItem;
                    }
                    break;
                }
                case 3: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessResponse _localobj = new global::lorlania.SubmitAlianceBusinessResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // userCurrency, field 3, is handled like backpack: it is read inside a
                    // length-delimited sub-item, and a null result keeps the current value.
                    global::lorlania.UserCurrency tmp = obj.userCurrency;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::lorlania.UserCurrency newItem = default(lorlania.UserCurrency);
                    newItem = Read(tmp, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (newItem != null) {
                        obj.userCurrency = newItem;
                    }
                    break;
                }
                default: {
                    if (obj == null) {
                        global::lorlania.SubmitAlianceBusinessResponse _localobj = new global::lorlania.SubmitAlianceBusinessResponse();
                        global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
                        obj = _localobj;
                    }
                    // Field numbers other than 1 to 3 are kept as extension data.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message returns a new response with alianceBusinesss, backpack and userCurrency
        // left at their defaults.
        if (obj == null) {
            global::lorlania.SubmitAlianceBusinessResponse _localobj = new global::lorlania.SubmitAlianceBusinessResponse();
            global::ProtoBuf.ProtoReader.NoteObject(_localobj, reader);
            obj = _localobj;
        }
        return obj;
    }
    /// <summary>
    /// Encodes the response: every list element as its own field 1, then backpack as field 2 and
    /// userCurrency as field 3 when they are set, then extension data.
    /// </summary>
    private static void Write(lorlania.SubmitAlianceBusinessResponse obj, global::ProtoBuf.ProtoWriter writer) {
        {
            global::System.Type type = obj.GetType();
            // The exact-type check throws for subclasses of the response type.
            if (type != typeof(global::lorlania.SubmitAlianceBusinessResponse)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.SubmitAlianceBusinessResponse), type);
            }
        }
        global::System.Collections.Generic.List<global::lorlania.AlianceBusiness> tmp1 = obj.alianceBusinesss;
        // A null list writes nothing, and so does an empty list, because the foreach has no items.
        // Read cannot tell the two apart.
        if (tmp1 != default(global::System.Collections.Generic.List<global::lorlania.AlianceBusiness>)) {
            // Each element gets its own field 1 header and length prefix. The elements are not
            // packed, which is the form the do-while loop in Read expects. A null element passed
            // to StartSubItem or Write would fail.
            foreach (var item in (global::System.Collections.Generic.IEnumerable<global::lorlania.AlianceBusiness>)tmp1) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken tmp1ItemSubItemToken;
                tmp1ItemSubItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp1ItemSubItemToken, writer);
            }
        }
        global::lorlania.Backpack tmp2 = obj.backpack;
        // A null backpack is left out, so the reader keeps whatever backpack the target object
        // already had.
        if (tmp2 != default(global::lorlania.Backpack)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tmp2SubItemToken;
            // The backpack body goes into a length-delimited sub-item, and the Backpack overload
            // of Write produces it.
            tmp2SubItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, writer);
            Write(tmp2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp2SubItemToken, writer);
        }
        global::lorlania.UserCurrency tmp3 = obj.userCurrency;
        // userCurrency is written only when it is non-null, inside its own sub-item as field 3.
        if (tmp3 != default(global::lorlania.UserCurrency)) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tmp3SubItemToken;
            tmp3SubItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, writer);
            Write(tmp3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp3SubItemToken, writer);
        }
        // Extension data goes last, after all three known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
}
