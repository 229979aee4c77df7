/*
 * Serializes and deserializes a set of alliance message types in the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter, as static Write and Read overloads on the partial
 * MessageCommand type model. Each Write rejects subclasses, then writes every non-default member
 * under a fixed field number, and finally writes any unknown fields stored on the object. Each
 * Read loops over field headers, creates the target object only when it first needs it, and
 * returns an empty instance for an empty message. The response type nests the task message and a
 * repeated backpack message, so its Write and Read call the task and backpack overloads inside
 * sub-item brackets. Field numbers in a Write and its matching Read must agree for data to
 * round-trip.
 */
using global::System;
using System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

using lorlania;

    public sealed partial class MessageCommand : TypeModel
    {
        /// <summary>
        /// Builds or fills an AlianceBusiness from the reader's current message. Fields 1 to 14 map
        /// to named members: fields 4, 8, 13 and 14 are read as strings and the rest as 32-bit
        /// ints. A non-null value passed in is filled in place, so members whose fields are absent
        /// from the stream keep their earlier contents.
        /// </summary>
        private static lorlania.AlianceBusiness Read(AlianceBusiness value, ProtoReader source)
            {
                // ReadFieldHeader returns 0 at the end of the current message or sub-item, which
                // ends the loop. Any positive result is the field number it just consumed.
                while (source.ReadFieldHeader() > 0)
                {
                    // Scratch variable shared by the int-valued cases. The string cases each
                    // declare their own block-scoped local instead.
                    int field;
                    // FieldNumber is the number from the header just consumed. Each case must then
                    // read exactly one value of the matching wire type before the next
                    // ReadFieldHeader.
                    switch (source.FieldNumber)
                    {
                        case 1:
                            field = source.ReadInt32();
                            // The object is created lazily, so a caller that passes null gets an
                            // instance only once a field arrives. NoteObject registers that new
                            // instance with the reader as soon as it exists.
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.id = field;
                            continue;
                        case 2:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.aid = field;
                            continue;
                        case 3:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.uid = field;
                            continue;
                        case 4:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            // A null from ReadString leaves any existing uname untouched. An empty
                            // string read here is stored as empty.
                            if (newValue != null) value.uname = newValue;
                            continue;
                            }
                        case 5:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.itemid = field;
                            continue;
                        case 6:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.itemtype = field;
                            continue;
                        case 7:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.bpid = field;
                            continue;
                        case 8:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.icon = newValue;
                            continue;
                            }
                        case 9:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.count = field;
                            continue;
                        case 10:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.dkp = field;
                            continue;
                        case 11:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.state = field;
                            continue;
                        case 12:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            value.busUid = field;
                            continue;
                        case 13:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.bus_uname = newValue;
                            continue;
                            }
                        case 14:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.remark = newValue;
                            continue;
                            }
                        // Unknown field numbers are not dropped. AppendExtensionData stores the
                        // raw field on the object so a Write can emit it again through
                        // ProtoWriter.AppendExtensionData. The break only leaves the switch, so
                        // the while loop goes on to the next header.
                        default:
                            if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                // The value can still be null here only when the message had no fields at all, for
                // example a zero-length sub-item. The caller then gets a new empty AlianceBusiness
                // rather than null.
                if (value == null) { value = new lorlania.AlianceBusiness(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes an AlianceHate as field 1, attackAid (varint), and field 2, attackName
        /// (length-delimited string).
        /// </summary>
        private static void Write(AlianceHate value, ProtoWriter dest)
            {
                // Only the exact type is accepted. A subclass may carry members this layout does
                // not write, so it fails through ThrowUnexpectedSubtype instead.
                if (value.GetType() != typeof(AlianceHate))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AlianceHate), value.GetType());
                }
                int num;
                string str;
                // Zero is the int default and is skipped entirely; Read then leaves a fresh
                // instance's member at 0, so the value still round-trips. For attackAid = 7 the
                // output is the header byte 0x08 (field 1 shifted left by 3, wire type 0) followed
                // by 0x07. A negative value takes ten bytes as a varint.
                num = value.attackAid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                str = value.attackName;
                // Null and empty strings are both omitted. After a round trip, an empty attackName
                // comes back as whatever a fresh AlianceHate holds for that member.
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                // Written last, so unknown fields captured by Read follow the known ones in the
                // output.
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Uses the same lazy-create pattern as the AlianceBusiness Read, but each case declares
        /// its own local inside a block instead of sharing one.
        /// </summary>
        private static lorlania.AlianceHate Read(AlianceHate value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    switch (source.FieldNumber)
                    {
                        case 1:
                            {
                            int newValue = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceHate(); ProtoReader.NoteObject(value, source); }
                            value.attackAid = newValue;
                            continue;
                            }
                        case 2:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceHate(); ProtoReader.NoteObject(value, source); }
                            // A null string leaves the member as it was, which matters when an
                            // existing AlianceHate is passed in to be filled.
                            if (newValue != null) value.attackName = newValue;
                            continue;
                            }
                        default:
                            if (value == null) { value = new lorlania.AlianceHate(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if (value == null) { value = new lorlania.AlianceHate(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes AliancePosition's eight ints as fields 1 to 8. aid is field 1, the six userid
        /// slots are fields 2 to 7, and id goes out last as field 8.
        /// </summary>
        private static void Write(AliancePosition value, ProtoWriter dest)
            {
                if (value.GetType() != typeof(AliancePosition))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AliancePosition), value.GetType());
                }
                int num;
                // The same num local is reused for each member, and each member whose value is
                // zero is left out of the output.
                num = value.aid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid1;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid2;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid3;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid4;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid5;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.userid6;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.id;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Mirror of the AliancePosition Write: fields 1 to 8 go back into aid, userid1 to userid6
        /// and id. A message with only field 8 yields an instance whose other members keep their
        /// defaults.
        /// </summary>
        private static lorlania.AliancePosition Read(AliancePosition value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    int field;
                    switch (source.FieldNumber)
                    {
                        case 1:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.aid = field;
                            continue;
                        case 2:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid1 = field;
                            continue;
                        case 3:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid2 = field;
                            continue;
                        case 4:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid3 = field;
                            continue;
                        case 5:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid4 = field;
                            continue;
                        case 6:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid5 = field;
                            continue;
                        case 7:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.userid6 = field;
                            continue;
                        case 8:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            value.id = field;
                            continue;
                        default:
                            if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if (value == null) { value = new lorlania.AliancePosition(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes AlianceSearch with id, total, fight and hate as varints in fields 1, 5, 6 and 7,
        /// and name, head and uname as strings in fields 2, 3 and 4.
        /// </summary>
        private static void Write(AlianceSearch value, ProtoWriter dest)
            {
                if (value.GetType() != typeof(AlianceSearch))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AlianceSearch), value.GetType());
                }
                int num;
                string str;
                // An id of 0 is treated as unset and omitted. Read leaves a new instance's id at 0
                // in that case, so the value still round-trips.
                num = value.id;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                str = value.name;
                // Each string member is written only when it has at least one character. The
                // header for field 2 with the length-delimited wire type is the byte 0x12.
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                str = value.head;
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                str = value.uname;
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                num = value.total;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.fight;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.hate;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Mirror of the AlianceSearch Write. Strings are matched by field number, so changing a
        /// number in Write without the same change here would put text into the wrong member.
        /// </summary>
        private static lorlania.AlianceSearch Read(AlianceSearch value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    int field;
                    switch (source.FieldNumber)
                    {
                        case 1:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            value.id = field;
                            continue;
                        case 2:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.name = newValue;
                            continue;
                            }
                        case 3:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.head = newValue;
                            continue;
                            }
                        case 4:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.uname = newValue;
                            continue;
                            }
                        case 5:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            value.total = field;
                            continue;
                        case 6:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            value.fight = field;
                            continue;
                        case 7:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            value.hate = field;
                            continue;
                        default:
                            if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if (value == null) { value = new lorlania.AlianceSearch(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes AlianceTask in ten fields. The response Write also calls it to fill its nested
        /// field 1, where the surrounding sub-item bracket supplies the length prefix.
        /// </summary>
        private static void Write(AlianceTask value, ProtoWriter dest)
            {
                if (value.GetType() != typeof(AlianceTask))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AlianceTask), value.GetType());
                }
                int num;
                string str;
                num = value.aid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.targetAid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                str = value.targetName;
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                num = value.targetFight;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.targetTotal;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                str = value.targetHead;
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                num = value.mode;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                // endtime is carried as a string, not an int, so its text passes through unchanged
                // and is skipped when empty.
                str = value.endtime;
                if (str == null) { } else if (str == "") {} else {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(str, dest);
                }
                num = value.id;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                // targetUid is field 10, so its header needs the byte 0x50 (10 shifted left by 3,
                // wire type 0).
                num = value.targetUid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Mirror of the AlianceTask Write. When the response Read passes in an existing
        /// alianceTask, fields in the stream overwrite that object's members and absent fields
        /// leave them as they were.
        /// </summary>
        private static lorlania.AlianceTask Read(AlianceTask value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    int field;
                    switch (source.FieldNumber)
                    {
                        case 1:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.aid = field;
                            continue;
                        case 2:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.targetAid = field;
                            continue;
                        case 3:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.targetName = newValue;
                            continue;
                            }
                        case 4:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.targetFight = field;
                            continue;
                        case 5:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.targetTotal = field;
                            continue;
                        case 6:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.targetHead = newValue;
                            continue;
                            }
                        case 7:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.mode = field;
                            continue;
                        case 8:
                            {
                            string newValue = source.ReadString();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            if (newValue != null) value.endtime = newValue;
                            continue;
                            }
                        case 9:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.id = field;
                            continue;
                        case 10:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            value.targetUid = field;
                            continue;
                        default:
                            if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if (value == null) { value = new lorlania.AlianceTask(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes the publish request, with aid as field 1 and mode as field 2, each skipped when
        /// zero. A request with both members at zero produces only the stored extension data, if
        /// there is any.
        /// </summary>
        private static void Write(AlianceTaskPublishRequest value, ProtoWriter dest)
            {
                if (value.GetType() != typeof(AlianceTaskPublishRequest))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AlianceTaskPublishRequest), value.GetType());
                }
                int num;
                num = value.aid;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                num = value.mode;
                if (num != default(int)) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
                }
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Reads the publish request. A message with neither field yields a new instance whose
        /// members hold a fresh instance's defaults.
        /// </summary>
        private static lorlania.AlianceTaskPublishRequest Read(AlianceTaskPublishRequest value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    int field;
                    switch (source.FieldNumber)
                    {
                        case 1:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTaskPublishRequest(); ProtoReader.NoteObject(value, source); }
                            value.aid = field;
                            continue;
                        case 2:
                            field = source.ReadInt32();
                            if (value == null) { value = new lorlania.AlianceTaskPublishRequest(); ProtoReader.NoteObject(value, source); }
                            value.mode = field;
                            continue;
                        default:
                            if (value == null) { value = new lorlania.AlianceTaskPublishRequest(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                if (value == null) { value = new lorlania.AlianceTaskPublishRequest(); ProtoReader.NoteObject(value, source); }
                return value;
            }
        /// <summary>
        /// Writes the publish response: field 1 holds the nested AlianceTask, and field 2 repeats
        /// once per AlianceBackpack, each as a length-delimited sub-message.
        /// </summary>
        private static void Write(AlianceTaskPublishResponse value, ProtoWriter dest)
            {
                if (value.GetType() != typeof(AlianceTaskPublishResponse))
                {
                    TypeModel.ThrowUnexpectedSubtype(typeof(AlianceTaskPublishResponse), value.GetType());
                }
                // One token variable serves every sub-item, because each StartSubItem is closed by
                // its EndSubItem before the next one begins.
                SubItemToken token;
                lorlania.AlianceTask task = value.alianceTask;
                // A null task writes no field 1 at all.
                if (task == null) { } else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem must pair. The nested Write runs between them, and
                // EndSubItem settles the length prefix for the bytes written in between.
                token = ProtoWriter.StartSubItem(task, dest);
                Write(task, dest);
                ProtoWriter.EndSubItem(token, dest);
                }
                // A null or empty list writes nothing. A list of three items writes three separate
                // field-2 entries, each with its own header and length, not one combined block.
                System.Collections.Generic.List<lorlania.AlianceBackpack> backpacks = value.alianceBackpacks;
                if (backpacks != null) {
                foreach (lorlania.AlianceBackpack item in backpacks) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
                }
                }
                // Any unknown fields stored on the response go out after the task and the
                // backpacks.
                ProtoWriter.AppendExtensionData(value, dest);
            }
        /// <summary>
        /// Reads the publish response: field 1 goes into the nested task, field 2 entries are read
        /// into AlianceBackpack instances, and unknown fields go to extension data.
        /// </summary>
        private static lorlania.AlianceTaskPublishResponse Read(AlianceTaskPublishResponse value, ProtoReader source)
            {
                while (source.ReadFieldHeader() > 0)
                {
                    SubItemToken token;
                    switch (source.FieldNumber)
                    {
                        case 1:
                            if (value == null) { value = new lorlania.AlianceTaskPublishResponse(); ProtoReader.NoteObject(value, source); }
                            // The current alianceTask is passed to the nested Read, so a second
                            // field-1 entry in the same stream merges into the existing task
                            // instead of replacing it.
                            lorlania.AlianceTask task = value.alianceTask;
                            // StartSubItem limits the nested Read to this field's length, so the
                            // nested ReadFieldHeader loop returns 0 at the end of the sub-message.
                            // EndSubItem then returns the reader to the outer message.
                            token = ProtoReader.StartSubItem(source);
                            lorlania.AlianceTask newValue1 = Read(task, source);
                            ProtoReader.EndSubItem(token, source);
                            lorlania.AlianceTask value2 = newValue1;
                            // The nested Read always returns an instance, so this assignment runs
                            // every time field 1 appears.
                            if (value2 != null) value.alianceTask = value2;
                            continue;
                        case 2:
                            if (value == null) { value = new lorlania.AlianceTaskPublishResponse(); ProtoReader.NoteObject(value, source); }
                            System.Collections.Generic.List<lorlania.AlianceBackpack> backpacks = value.alianceBackpacks;
                            backpacks = backpacks ?? new System.Collections.Generic.List<lorlania.AlianceBackpack>();
                            var list = backpacks;
                            // Saves the field number so the loop below consumes only entries with
                            // that same number that follow immediately.
                            int fieldNumber = source.FieldNumber;
                            do {
                            token = ProtoReader.StartSubItem(source);
                            // default(AlianceBackpack) is null, so the AlianceBackpack overload of
                            // Read builds each element as a fresh instance and never merges it
                            // into an earlier element.
                            lorlania.AlianceBackpack newValue2 = Read(default(lorlania.AlianceBackpack), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(newValue2);
                            } while (source.TryReadFieldHeader(fieldNumber));
                            continue;
                        default:
                            // Unknown fields in the response are kept on the response object
                            // itself, not on its nested task or backpacks.
                            if (value == null) { value = new lorlania.AlianceTaskPublishResponse(); ProtoReader.NoteObject(value, source); }
                            source.AppendExtensionData(value);
                            break;
                    }
                }
                // Returns an empty response for an empty message, as the other Read overloads do.
                if (value == null) { value = new lorlania.AlianceTaskPublishResponse(); ProtoReader.NoteObject(value, source); }
                return value;
            }
    }
