/*
 * Converts seven message classes to and from the protobuf wire format through protobuf-net's
 * low-level ProtoWriter and ProtoReader, as part of a TypeModel. Each class has a Write and Read
 * pair that must agree field by field on field number and wire type, or data written by one side
 * is misread by the other. Write emits only non-default members in ascending field order and then
 * any extension data kept from an earlier read. Read loops over field headers, creates the target
 * object only when it is first needed, and stores unknown fields as extension data, so fields the
 * model does not know survive a read followed by a write.
 */
using System;
        using ProtoBuf;
        using ProtoBuf.Meta;
        using lorlania;

public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Serializes one MafiaTask into dest as fields 1 to 9, all Variant ints except name (4) and
    /// award (8), which are length-prefixed strings.
    /// </summary>
    private static void Write(global::lorlania.MafiaTask obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, because this method writes only MafiaTask's own nine
        // members and a subclass's extra state would be dropped without notice; a subclass
        // instance throws instead.
        if (obj.GetType() != typeof(global::lorlania.MafiaTask)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaTask), obj.GetType());
        int val;
		// The int local is reused for each int member; a value of 0 is treated as the default and
		// not written, so a reader sees a missing field, not an explicit zero.
		val = obj.id;
		if (val != 0)
		{
			// Variant with WriteInt32 uses plain varint encoding: 300 becomes two bytes, but a
			// negative value such as -1 takes ten bytes on the wire, unlike the SignedVariant
			// fields further down.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.type;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.level;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		string sval;
		sval = obj.name;
		// Null and the empty string are both skipped, so after a round trip an empty name comes
		// back as whatever the target object already held, which is null for a freshly created
		// object.
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.count;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.key;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.time;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		sval = obj.award;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.state;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
        // Re-emits unknown fields that Read stored on this object, so data from a newer schema
        // passes through unchanged; it comes after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MafiaTask, merging into obj when a non-null instance is passed: members whose
/// fields are absent keep their current values. For example, if obj.level is 5 and the stream holds
/// only field 1, level stays 5, because a written 0 was never sent.
/// </summary>
private static global::lorlania.MafiaTask Read(global::lorlania.MafiaTask obj, ProtoReader source)
{
    // ReadFieldHeader returns 0 or less at the end of the current message or group, which ends the
    // loop; each pass handles exactly one field.
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				// The object is created lazily on the first field and registered with NoteObject
				// so the reader can track it for reference handling; each case repeats this
				// because any field may come first.
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.type = source.ReadInt32();
				break;
			case 3:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.level = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.name = source.ReadString();
				break;
			case 5:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.count = source.ReadInt32();
				break;
			case 6:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.key = source.ReadInt32();
				break;
			case 7:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.time = source.ReadInt32();
				break;
			case 8:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.award = source.ReadString();
				break;
			case 9:
				if(obj == null) {global::lorlania.MafiaTask newObj = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.state = source.ReadInt32();
				break;
            default:
                // Field numbers outside 1 to 9 are not skipped but stored below, keeping them for
                // a later Write.
                handled = false;
                break;
        }
        if (!handled)
        {
            // Unknown data needs a target object too, so one is created here if no known field has
            // arrived yet.
            if(obj == null) { var tmp = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    // An empty message never enters the switch, so this still returns a new, registered instance
    // with default members rather than null.
    if(obj == null) { var tmp = new global::lorlania.MafiaTask(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a MafiaTaskBox: id and count as Variant, name and award as strings, and state as
/// field 5 with SignedVariant.
/// </summary>
private static void Write(global::lorlania.MafiaTaskBox obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.MafiaTaskBox)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaTaskBox), obj.GetType());
        int val;
		val = obj.id;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		string sval;
		sval = obj.name;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.count;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		sval = obj.award;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.state;
		if (val != 0)
		{
			// SignedVariant applies zigzag encoding, mapping 0, -1, 1, -2 to 0, 1, 2, 3, so small
			// negative states stay one byte; Read must use the same encoding for field 5.
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MafiaTaskBox with the same lazy creation, merge and unknown-field rules as the
/// MafiaTask reader.
/// </summary>
private static global::lorlania.MafiaTaskBox Read(global::lorlania.MafiaTaskBox obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.MafiaTaskBox newObj = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.MafiaTaskBox newObj = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.name = source.ReadString();
				break;
			case 3:
				if(obj == null) {global::lorlania.MafiaTaskBox newObj = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.count = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.MafiaTaskBox newObj = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.award = source.ReadString();
				break;
			case 5:
				if(obj == null) {global::lorlania.MafiaTaskBox newObj = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				// The header only says Variant; Hint tells the reader to zigzag-decode it. Without
				// this a state written as -1 (encoded 1) would be read back as 1.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.state = source.ReadInt32();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    if(obj == null) { var tmp = new global::lorlania.MafiaTaskBox(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a MafiaTaskBoxRecord: four Variant ints in fields 1 to 4 and the createtime string in
/// field 5.
/// </summary>
private static void Write(global::lorlania.MafiaTaskBoxRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.MafiaTaskBoxRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaTaskBoxRecord), obj.GetType());
        int val;
		val = obj.id;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mafiaid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mtbid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.count;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		string sval;
		// createtime is carried as an opaque string; no parsing or format check happens in either
		// direction.
		sval = obj.createtime;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MafiaTaskBoxRecord; fields 1 to 4 are read as plain varints, matching the Variant
/// encoding used by its Write.
/// </summary>
private static global::lorlania.MafiaTaskBoxRecord Read(global::lorlania.MafiaTaskBoxRecord obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.MafiaTaskBoxRecord newObj = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.MafiaTaskBoxRecord newObj = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mafiaid = source.ReadInt32();
				break;
			case 3:
				if(obj == null) {global::lorlania.MafiaTaskBoxRecord newObj = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mtbid = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.MafiaTaskBoxRecord newObj = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.count = source.ReadInt32();
				break;
			case 5:
				if(obj == null) {global::lorlania.MafiaTaskBoxRecord newObj = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.createtime = source.ReadString();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    if(obj == null) { var tmp = new global::lorlania.MafiaTaskBoxRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a MafiaTaskRecord: id, mafiaid and mtid as Variant ints, then the uname and
/// createtime strings as fields 4 and 5.
/// </summary>
private static void Write(global::lorlania.MafiaTaskRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.MafiaTaskRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaTaskRecord), obj.GetType());
        int val;
		val = obj.id;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mafiaid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mtid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		// This sval local is shared by both string members; each value is checked for null or
		// empty before its header is written, so a header is never emitted without its value.
		string sval;
		sval = obj.uname;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		sval = obj.createtime;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MafiaTaskRecord; the field numbers in the switch must stay in step with the
/// headers written by its Write.
/// </summary>
private static global::lorlania.MafiaTaskRecord Read(global::lorlania.MafiaTaskRecord obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.MafiaTaskRecord newObj = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.MafiaTaskRecord newObj = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mafiaid = source.ReadInt32();
				break;
			case 3:
				if(obj == null) {global::lorlania.MafiaTaskRecord newObj = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mtid = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.MafiaTaskRecord newObj = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.uname = source.ReadString();
				break;
			case 5:
				if(obj == null) {global::lorlania.MafiaTaskRecord newObj = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.createtime = source.ReadString();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    if(obj == null) { var tmp = new global::lorlania.MafiaTaskRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a MafiaTaskUserRecord: five Variant ints (fields 1 to 4 and 6) and the createtime
/// string in field 5; fields are written in field-number order even though the string sits between
/// ints.
/// </summary>
private static void Write(global::lorlania.MafiaTaskUserRecord obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.MafiaTaskUserRecord)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaTaskUserRecord), obj.GetType());
        int val;
		val = obj.id;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mafiaid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.mtrid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		val = obj.uid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		string sval;
		sval = obj.createtime;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		// clean follows the same rule as the other ints: 0 is not written, so it cannot be told
		// apart from a missing field.
		val = obj.clean;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MafiaTaskUserRecord; fields may arrive in any order, since each case sets its
/// member independently.
/// </summary>
private static global::lorlania.MafiaTaskUserRecord Read(global::lorlania.MafiaTaskUserRecord obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mafiaid = source.ReadInt32();
				break;
			case 3:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.mtrid = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.uid = source.ReadInt32();
				break;
			case 5:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.createtime = source.ReadString();
				break;
			case 6:
				if(obj == null) {global::lorlania.MafiaTaskUserRecord newObj = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.clean = source.ReadInt32();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    if(obj == null) { var tmp = new global::lorlania.MafiaTaskUserRecord(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a Mail; the three int members id, senderid and receiveid use SignedVariant, and
/// everything else is written as a string.
/// </summary>
private static void Write(global::lorlania.Mail obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.Mail)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.Mail), obj.GetType());
        int val;
		val = obj.id;
		if (val != 0)
		{
			// Zigzag encoding here means a negative id costs a byte or two instead of ten; the
			// matching case in Read must hint SignedVariant as well.
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		string sval;
		sval = obj.title;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.senderid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		sval = obj.sendname;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		val = obj.receiveid;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.SignedVariant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		sval = obj.sendtime;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		// In Mail, state is a string member, unlike the int state of MafiaTask and MafiaTaskBox,
		// so it is skipped on null or empty, not on 0.
		sval = obj.state;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		sval = obj.reward;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
		sval = obj.remark;
		if (sval != null && sval != "")
		{
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(sval, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a Mail; cases 1, 3 and 5 call Hint before ReadInt32 so their zigzag values decode
/// correctly, and all string cases read length-prefixed UTF-8.
/// </summary>
private static global::lorlania.Mail Read(global::lorlania.Mail obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				// Must run before ReadInt32: the hint changes how the next value is decoded, so an
				// id written as -2 (zigzag 3) comes back as -2, not 3.
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.id = source.ReadInt32();
				break;
			case 2:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.title = source.ReadString();
				break;
			case 3:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.senderid = source.ReadInt32();
				break;
			case 4:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.sendname = source.ReadString();
				break;
			case 5:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				source.Hint(global::ProtoBuf.WireType.SignedVariant);
				obj.receiveid = source.ReadInt32();
				break;
			case 6:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.sendtime = source.ReadString();
				break;
			case 7:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.state = source.ReadString();
				break;
			case 8:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.reward = source.ReadString();
				break;
			case 9:
				if(obj == null) {global::lorlania.Mail newObj = new global::lorlania.Mail(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.remark = source.ReadString();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.Mail(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    if(obj == null) { var tmp = new global::lorlania.Mail(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
/// <summary>
/// Serializes a MakePartsRequest, which carries a single Variant int, type, in field 1; a type of 0
/// yields a message holding only extension data, or no bytes at all.
/// </summary>
private static void Write(global::lorlania.MakePartsRequest obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::lorlania.MakePartsRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MakePartsRequest), obj.GetType());
        int val;
		val = obj.type;
		if (val != 0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
        ProtoWriter.AppendExtensionData(obj, dest);
    }

/// <summary>
/// Deserializes a MakePartsRequest; any field other than 1 is kept as extension data.
/// </summary>
private static global::lorlania.MakePartsRequest Read(global::lorlania.MakePartsRequest obj, ProtoReader source)
{
    for(int fieldNumber; (fieldNumber = source.ReadFieldHeader()) > 0; )
    {
        bool handled = true;
        switch (fieldNumber)
        {
			case 1:
				if(obj == null) {global::lorlania.MakePartsRequest newObj = new global::lorlania.MakePartsRequest(); ProtoReader.NoteObject(newObj, source); obj = newObj; }
				obj.type = source.ReadInt32();
				break;
            default:
                handled = false;
                break;
        }
        if (!handled)
        {
            if(obj == null) { var tmp = new global::lorlania.MakePartsRequest(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
            source.AppendExtensionData(obj);
        }
    }
    // An empty stream still yields a usable request whose type is 0, matching what Write omits for
    // a zero type.
    if(obj == null) { var tmp = new global::lorlania.MakePartsRequest(); ProtoReader.NoteObject(tmp, source); obj = tmp; }
	return obj;
}
}
