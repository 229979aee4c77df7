/*
 * Serializes a set of achievement and activity record types to and from the protocol buffers
 * binary format through protobuf-net's ProtoWriter and ProtoReader. Each Write method emits the
 * members of one exact type as numbered fields in ascending order, leaves out zero numbers and
 * null or empty strings, and then re-emits any unknown fields stored on the object. Each Read
 * method loops over field headers until none remain, picks the member by field number, creates the
 * target only when first needed, and returns it. A Write and its matching Read must agree on every
 * field number and wire type.
 */
using System;
using System.Collections.Generic;
using System.Security;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class MessageCommand : TypeModel
{
    private static readonly Dictionary<Type, int> knownTypes;
    /// <summary>
    /// Writes an Achievement as up to ten fields: numbers 1, 2, 3, 7 and 8 as plain varints, 4, 5,
    /// 6 and 9 as length-prefixed strings, and 10 as a zigzag varint. The argument must not be
    /// null, since its GetType call comes first and would throw on a null reference. Nothing here
    /// opens or closes a sub-message, so the caller owns the framing around these fields.
    /// </summary>
    private static void Write(lorlania.Achievement a, ProtoWriter b)
    {
        // Only the exact type passes this check: an instance of any class derived from Achievement
        // is rejected, because the fields below cover only the members of this type and a
        // subtype's extra state would be lost without notice.
        if ((object) a.GetType() != (object)typeof(lorlania.Achievement)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Achievement), a.GetType());
        int num1 = a.id;
        // A zero id is not written at all, so the reader sees no field 1 and keeps whatever id the
        // target already holds. On a fresh object that is the default zero, but when Read merges
        // into an existing instance whose id is 5, the 5 survives.
        if (num1 != 0)
        {
            // The header encodes field number and wire type together as (field << 3) | type; for
            // field 1 with varint type 0 this is the single byte 8, followed by the value itself.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // With the plain varint wire type a positive value takes one to five bytes (300
            // becomes two bytes), while any negative value is sign-extended to 64 bits and takes
            // ten bytes.
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.type;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        int num3 = a.acid;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }

        string str1 = a.name;
        // Both null and empty strings are skipped, so on the reading side an empty name and a
        // missing name look the same and the target keeps its previous name.
        if (str1 != null && str1 != "")
        {
            // Field 4 with wire type 2 (length-delimited) gives the header byte (4 << 3) | 2 = 34;
            // the string follows as a byte length and then its UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(str1, b);
        }
        else
        {
        }

        string str2 = a.message;
        if (str2 != null && str2 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(str2, b);
        }
        else
        {
        }

        string str3 = a.icon;
        if (str3 != null && str3 != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            ProtoWriter.WriteString(str3, b);
        }
        else
        {
        }

        int num4 = a.count;
        // Like the other integers, count follows the zero-skip rule, so a count of zero is carried
        // only by the absence of field 7.
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
        }
        else
        {
        }

        int num5 = a.number;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(num5, b);
        }
        else
        {
        }

        string str4 = a.reward;
        if (str4 != null && str4 != "")
        {
            // Field 9 with the length-delimited type gives the header byte (9 << 3) | 2 = 74, the
            // last string field of this record.
            ProtoWriter.WriteFieldHeader(9, WireType.String, b);
            ProtoWriter.WriteString(str4, b);
        }
        else
        {
        }

        int num6 = a.state;
        // state is the one member of Achievement written with zigzag encoding, which maps small
        // negative values to small codes: 0, -1, 1, -2, 2 become 0, 1, 2, 3, 4, so -1 takes one
        // byte instead of ten.
        if (num6 != 0)
        {
            // SignedVariant still goes on the wire as varint type 0, so the header byte is (10 <<
            // 3) | 0 = 80; only the value bytes differ from a plain varint, which is why the
            // reader must be told to expect zigzag.
            ProtoWriter.WriteFieldHeader(10, WireType.SignedVariant, b);
            ProtoWriter.WriteInt32(num6, b);
        }
        else
        {
        }

        // Comes after all known fields, so unknown fields that Read stored on this object are
        // written back out and a record passed through this code keeps fields it does not
        // understand.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Fills the Achievement passed in, or a new one when it is null, from the fields of the
    /// current message and returns the instance actually filled. Callers must use the returned
    /// reference, since with a null argument the object exists only there. Fields may arrive in any
    /// order, and when a field number repeats, the last value read wins because each case simply
    /// assigns.
    /// </summary>
    private static lorlania.Achievement Read(lorlania.Achievement a, ProtoReader b)
    {
        int num1;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // stream has no more fields, which ends the loop; the wire type it reads along with the
        // number is kept by the reader for the value read that follows.
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            string str;
            // This nested chain acts as a switch on the field number: each level peels off one
            // number from 1 upward, and any number not in 1 to 10, such as 11, falls through to
            // the innermost branch.
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (num1 != 4)
                        {
                            if (num1 != 5)
                            {
                                if (num1 != 6)
                                {
                                    if (num1 != 7)
                                    {
                                        if (num1 != 8)
                                        {
                                            if (num1 != 9)
                                            {
                                                if (num1 != 10)
                                                {
                                                    // Unknown field numbers are not dropped: the raw
                                                    // field is handed to AppendExtensionData, which
                                                    // stores it on the object so that Write can emit it
                                                    // again. The object must exist first, hence the
                                                    // creation here as in every other branch.
                                                    if (a == null)
                                                    {
                                                        // Creation is lazy: an instance is made only when a
                                                        // field is about to be stored and none was passed
                                                        // in, and it is registered with the reader via
                                                        // NoteObject right after construction, before any
                                                        // member is set.
                                                        lorlania.Achievement achievement = new lorlania.Achievement();
                                                        ProtoReader.NoteObject(achievement, b);
                                                        a = achievement;
                                                    }
                                                    b.AppendExtensionData(a);
                                                }
                                                else
                                                {
                                                    if (a == null)
                                                    {
                                                        lorlania.Achievement achievement = new lorlania.Achievement();
                                                        ProtoReader.NoteObject(achievement, b);
                                                        a = achievement;
                                                    }
                                                    // The hint makes the next ReadInt32 undo zigzag
                                                    // encoding, matching how Write sends field 10.
                                                    // Without it the raw code would be taken as is, so a
                                                    // stored -1 (code 1) would read back as 1 and a
                                                    // stored 2 (code 4) as 4.
                                                    b.Hint(WireType.SignedVariant);
                                                    num2 = b.ReadInt32();
                                                    a.state = num2;
                                                }
                                            }
                                            else
                                            {
                                                if (a == null)
                                                {
                                                    lorlania.Achievement achievement = new lorlania.Achievement();
                                                    ProtoReader.NoteObject(achievement, b);
                                                    a = achievement;
                                                }
                                                // A string on the wire is assigned even when it is
                                                // empty; only a null result leaves the existing
                                                // reward in place.
                                                str = b.ReadString();
                                                if (str != null)
                                                    a.reward = str;
                                            }
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                lorlania.Achievement achievement = new lorlania.Achievement();
                                                ProtoReader.NoteObject(achievement, b);
                                                a = achievement;
                                            }
                                            // Fields 7 and 8 both use plain varints, so ReadInt32
                                            // takes the value as written, including ten-byte
                                            // negative values, which fold back to the original
                                            // int.
                                            num2 = b.ReadInt32();
                                            a.number = num2;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            lorlania.Achievement achievement = new lorlania.Achievement();
                                            ProtoReader.NoteObject(achievement, b);
                                            a = achievement;
                                        }
                                        num2 = b.ReadInt32();
                                        a.count = num2;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        lorlania.Achievement achievement = new lorlania.Achievement();
                                        ProtoReader.NoteObject(achievement, b);
                                        a = achievement;
                                    }
                                    str = b.ReadString();
                                    if (str != null)
                                        a.icon = str;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lorlania.Achievement achievement = new lorlania.Achievement();
                                    ProtoReader.NoteObject(achievement, b);
                                    a = achievement;
                                }
                                str = b.ReadString();
                                if (str != null)
                                    a.message = str;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lorlania.Achievement achievement = new lorlania.Achievement();
                                ProtoReader.NoteObject(achievement, b);
                                a = achievement;
                            }
                            str = b.ReadString();
                            if (str != null)
                                a.name = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.Achievement achievement = new lorlania.Achievement();
                            ProtoReader.NoteObject(achievement, b);
                            a = achievement;
                        }
                        num2 = b.ReadInt32();
                        a.acid = num2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.Achievement achievement = new lorlania.Achievement();
                        ProtoReader.NoteObject(achievement, b);
                        a = achievement;
                    }
                    num2 = b.ReadInt32();
                    a.type = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.Achievement achievement = new lorlania.Achievement();
                    ProtoReader.NoteObject(achievement, b);
                    a = achievement;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        // Reached when the message had no fields at all, for example an empty byte run: the caller
        // still gets a new Achievement with default members instead of null.
        if (a == null)
        {
            lorlania.Achievement achievement = new lorlania.Achievement();
            ProtoReader.NoteObject(achievement, b);
            a = achievement;
        }
        return a;
    }
    /// <summary>
    /// Writes an AchievementBox as field 1 (id) and 2 (number) as plain varints and field 3
    /// (reward) as a string, each skipped when zero, null or empty, followed by any stored unknown
    /// fields.
    /// </summary>
    private static void Write(lorlania.AchievementBox a, ProtoWriter b)
    {
        // As with the other record types, only an exact AchievementBox is accepted; a derived
        // instance throws before any byte is written.
        if ((object) a.GetType() != (object)typeof(lorlania.AchievementBox)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.AchievementBox), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.number;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        string str = a.reward;
        // A null or empty reward produces no field 3, so a reader keeps any reward already present
        // on its target.
        if (str != null && str != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(str, b);
        }
        else
        {
        }

        // Unknown fields that a previous Read collected on this box are appended after the three
        // known ones.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields 1 to 3 into a given or lazily created AchievementBox; all other field numbers
    /// are kept as extension data. The same merge rule applies: members whose fields are absent
    /// keep their current values.
    /// </summary>
    private static lorlania.AchievementBox Read(lorlania.AchievementBox a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            string str;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    // Any field number other than 1, 2 or 3 ends up here and is stored for later
                    // re-emission rather than causing a failure.
                    if (num1 != 3)
                    {
                        if (a == null)
                        {
                            lorlania.AchievementBox achievementBox = new lorlania.AchievementBox();
                            ProtoReader.NoteObject(achievementBox, b);
                            a = achievementBox;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.AchievementBox achievementBox = new lorlania.AchievementBox();
                            ProtoReader.NoteObject(achievementBox, b);
                            a = achievementBox;
                        }
                        // A zero-length string read for field 3 replaces the current reward with
                        // an empty string.
                        str = b.ReadString();
                        if (str != null)
                            a.reward = str;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.AchievementBox achievementBox = new lorlania.AchievementBox();
                        ProtoReader.NoteObject(achievementBox, b);
                        a = achievementBox;
                    }
                    num2 = b.ReadInt32();
                    a.number = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.AchievementBox achievementBox = new lorlania.AchievementBox();
                    ProtoReader.NoteObject(achievementBox, b);
                    a = achievementBox;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        // Guarantees a non-null return even when no field header was found before the reader
        // reported the end of the message.
        if (a == null)
        {
            lorlania.AchievementBox achievementBox = new lorlania.AchievementBox();
            ProtoReader.NoteObject(achievementBox, b);
            a = achievementBox;
        }
        return a;
    }
    /// <summary>
    /// Writes an AchievementBoxRecord as three plain varint fields: id as 1, uid as 2 and acboxid
    /// as 3, each left out when zero.
    /// </summary>
    private static void Write(lorlania.AchievementBoxRecord a, ProtoWriter b)
    {
        // Rejects any subtype of AchievementBoxRecord so that only the three known members are
        // ever written for this type.
        if ((object) a.GetType() != (object)typeof(lorlania.AchievementBoxRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.AchievementBoxRecord), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.uid;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        int num3 = a.acboxid;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            // A negative acboxid would be written as a ten-byte varint here, since this field is
            // not zigzag encoded.
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the three integer fields of an AchievementBoxRecord into a given or newly created
    /// instance and returns it; each case overwrites the member, so a repeated field leaves the
    /// last value.
    /// </summary>
    private static lorlania.AchievementBoxRecord Read(lorlania.AchievementBoxRecord a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (a == null)
                        {
                            lorlania.AchievementBoxRecord achievementBoxRecord = new lorlania.AchievementBoxRecord();
                            ProtoReader.NoteObject(achievementBoxRecord, b);
                            a = achievementBoxRecord;
                        }
                        // Unknown field numbers are stored on the record for Write to pass on.
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.AchievementBoxRecord achievementBoxRecord = new lorlania.AchievementBoxRecord();
                            ProtoReader.NoteObject(achievementBoxRecord, b);
                            a = achievementBoxRecord;
                        }
                        num2 = b.ReadInt32();
                        a.acboxid = num2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.AchievementBoxRecord achievementBoxRecord = new lorlania.AchievementBoxRecord();
                        ProtoReader.NoteObject(achievementBoxRecord, b);
                        a = achievementBoxRecord;
                    }
                    num2 = b.ReadInt32();
                    a.uid = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.AchievementBoxRecord achievementBoxRecord = new lorlania.AchievementBoxRecord();
                    ProtoReader.NoteObject(achievementBoxRecord, b);
                    a = achievementBoxRecord;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            lorlania.AchievementBoxRecord achievementBoxRecord = new lorlania.AchievementBoxRecord();
            ProtoReader.NoteObject(achievementBoxRecord, b);
            a = achievementBoxRecord;
        }
        return a;
    }
    /// <summary>
    /// Writes an AchievementUser as five plain varint fields in order: id 1, uid 2, actype 3, acid
    /// 4 and count 5, skipping any that are zero, then appends stored unknown fields.
    /// </summary>
    private static void Write(lorlania.AchievementUser a, ProtoWriter b)
    {
        if ((object) a.GetType() != (object)typeof(lorlania.AchievementUser)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.AchievementUser), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.uid;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        int num3 = a.actype;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }

        int num4 = a.acid;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
        }
        else
        {
        }

        int num5 = a.count;
        // A count of zero is expressed only by the missing field 5, so a reader merging into an
        // existing object with a non-zero count keeps that count.
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num5, b);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads up to five integer fields into an AchievementUser, creating it on the first field if
    /// none was given; numbers above 5 go to extension data.
    /// </summary>
    private static lorlania.AchievementUser Read(lorlania.AchievementUser a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (num1 != 4)
                        {
                            if (num1 != 5)
                            {
                                if (a == null)
                                {
                                    lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                                    ProtoReader.NoteObject(achievementUser, b);
                                    a = achievementUser;
                                }
                                // Field numbers outside 1 to 5 take this branch and are stored for
                                // later re-emission.
                                b.AppendExtensionData(a);
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                                    ProtoReader.NoteObject(achievementUser, b);
                                    a = achievementUser;
                                }
                                num2 = b.ReadInt32();
                                a.count = num2;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                                ProtoReader.NoteObject(achievementUser, b);
                                a = achievementUser;
                            }
                            num2 = b.ReadInt32();
                            a.acid = num2;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                            ProtoReader.NoteObject(achievementUser, b);
                            a = achievementUser;
                        }
                        num2 = b.ReadInt32();
                        a.actype = num2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                        ProtoReader.NoteObject(achievementUser, b);
                        a = achievementUser;
                    }
                    num2 = b.ReadInt32();
                    a.uid = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
                    ProtoReader.NoteObject(achievementUser, b);
                    a = achievementUser;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            lorlania.AchievementUser achievementUser = new lorlania.AchievementUser();
            ProtoReader.NoteObject(achievementUser, b);
            a = achievementUser;
        }
        return a;
    }
    /// <summary>
    /// Writes an Activity as seven fields: id, type, actype and state as plain varints (1, 3, 6, 7)
    /// and name, starttime and endtime as strings (2, 4, 5). The times are written as the strings
    /// they hold; nothing here parses or checks them.
    /// </summary>
    private static void Write(lorlania.Activity a, ProtoWriter b)
    {
        if ((object) a.GetType() != (object)typeof(lorlania.Activity)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Activity), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        string str1 = a.name;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(str1, b);
        }
        else
        {
        }

        int num2 = a.type;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        string str2 = a.starttime;
        // An empty or null starttime is not sent, which a reader cannot tell apart from a
        // starttime never set.
        if (str2 != null && str2 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(str2, b);
        }
        else
        {
        }

        string str3 = a.endtime;
        if (str3 != null && str3 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(str3, b);
        }
        else
        {
        }

        int num3 = a.actype;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }

        int num4 = a.state;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            // Unlike Achievement's state, this state is a plain varint, so the two record types
            // encode the same member name differently and a negative value here costs ten bytes.
            ProtoWriter.WriteInt32(num4, b);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an Activity's seven fields in any order into a given or lazily created instance,
    /// sending unknown numbers to extension data, and always returns a non-null object.
    /// </summary>
    private static lorlania.Activity Read(lorlania.Activity a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            string str;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (num1 != 4)
                        {
                            if (num1 != 5)
                            {
                                if (num1 != 6)
                                {
                                    if (num1 != 7)
                                    {
                                        if (a == null)
                                        {
                                            lorlania.Activity activity = new lorlania.Activity();
                                            ProtoReader.NoteObject(activity, b);
                                            a = activity;
                                        }
                                        b.AppendExtensionData(a);
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            lorlania.Activity activity = new lorlania.Activity();
                                            ProtoReader.NoteObject(activity, b);
                                            a = activity;
                                        }
                                        num2 = b.ReadInt32();
                                        a.state = num2;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        lorlania.Activity activity = new lorlania.Activity();
                                        ProtoReader.NoteObject(activity, b);
                                        a = activity;
                                    }
                                    num2 = b.ReadInt32();
                                    a.actype = num2;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lorlania.Activity activity = new lorlania.Activity();
                                    ProtoReader.NoteObject(activity, b);
                                    a = activity;
                                }
                                // Only a null string leaves endtime untouched; an empty string
                                // from the wire replaces it.
                                str = b.ReadString();
                                if (str != null)
                                    a.endtime = str;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lorlania.Activity activity = new lorlania.Activity();
                                ProtoReader.NoteObject(activity, b);
                                a = activity;
                            }
                            str = b.ReadString();
                            if (str != null)
                                a.starttime = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.Activity activity = new lorlania.Activity();
                            ProtoReader.NoteObject(activity, b);
                            a = activity;
                        }
                        num2 = b.ReadInt32();
                        a.type = num2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.Activity activity = new lorlania.Activity();
                        ProtoReader.NoteObject(activity, b);
                        a = activity;
                    }
                    str = b.ReadString();
                    if (str != null)
                        a.name = str;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.Activity activity = new lorlania.Activity();
                    ProtoReader.NoteObject(activity, b);
                    a = activity;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            lorlania.Activity activity = new lorlania.Activity();
            ProtoReader.NoteObject(activity, b);
            a = activity;
        }
        return a;
    }
    /// <summary>
    /// Writes an ActivityAccount: id and uid as varints 1 and 2, weekcard and monthcard as strings
    /// 3 and 4, rmb and timermb as eight-byte doubles 5 and 6, and firstcharge and growthtype as
    /// varints 7 and 8, each skipped at its default.
    /// </summary>
    private static void Write(lorlania.ActivityAccount a, ProtoWriter b)
    {
        if ((object) a.GetType() != (object)typeof(lorlania.ActivityAccount)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityAccount), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.uid;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        string str1 = a.weekcard;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(str1, b);
        }
        else
        {
        }

        string str2 = a.monthcard;
        if (str2 != null && str2 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(str2, b);
        }
        else
        {
        }

        double num3 = a.rmb;
        // The comparison with 0.0 follows IEEE rules: a negative zero equals 0.0 and is not
        // written, so it reads back as whatever the target already holds, while NaN is unequal to
        // everything and is always written.
        if (num3 != 0.0)
        {
            // Fixed64 is wire type 1, so the header for field 5 is (5 << 3) | 1 = 41, followed by
            // exactly eight bytes holding the double, with no length prefix.
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, b);
            ProtoWriter.WriteDouble(num3, b);
        }
        else
        {
        }

        double num4 = a.timermb;
        if (num4 != 0.0)
        {
            // Field 6 with the same wire type gives the header byte (6 << 3) | 1 = 49, also
            // followed by eight value bytes.
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, b);
            ProtoWriter.WriteDouble(num4, b);
        }
        else
        {
        }

        int num5 = a.firstcharge;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(num5, b);
        }
        else
        {
        }

        int num6 = a.growthtype;
        if (num6 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(num6, b);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads an ActivityAccount, dispatching on field numbers 1 to 8: integers via ReadInt32,
    /// strings via ReadString, and the two doubles via ReadDouble. Missing fields keep the target's
    /// current values, and the instance filled is returned.
    /// </summary>
    private static lorlania.ActivityAccount Read(lorlania.ActivityAccount a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            string str;
            // Holds the value read for either double field, 5 or 6; each case reads into it and
            // then copies it into the matching member.
            double num3;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (num1 != 4)
                        {
                            if (num1 != 5)
                            {
                                if (num1 != 6)
                                {
                                    if (num1 != 7)
                                    {
                                        if (num1 != 8)
                                        {
                                            if (a == null)
                                            {
                                                lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                                ProtoReader.NoteObject(activityAccount, b);
                                                a = activityAccount;
                                            }
                                            // Field numbers above 8 are stored as extension data
                                            // so that a later Write re-emits them after the known
                                            // fields.
                                            b.AppendExtensionData(a);
                                        }
                                        else
                                        {
                                            if (a == null)
                                            {
                                                lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                                ProtoReader.NoteObject(activityAccount, b);
                                                a = activityAccount;
                                            }
                                            num2 = b.ReadInt32();
                                            a.growthtype = num2;
                                        }
                                    }
                                    else
                                    {
                                        if (a == null)
                                        {
                                            lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                            ProtoReader.NoteObject(activityAccount, b);
                                            a = activityAccount;
                                        }
                                        num2 = b.ReadInt32();
                                        a.firstcharge = num2;
                                    }
                                }
                                else
                                {
                                    if (a == null)
                                    {
                                        lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                        ProtoReader.NoteObject(activityAccount, b);
                                        a = activityAccount;
                                    }
                                    // ReadDouble consumes the eight bytes that Write produced for
                                    // field 6, so the value comes back bit for bit, NaN included.
                                    num3 = b.ReadDouble();
                                    a.timermb = num3;
                                }
                            }
                            else
                            {
                                if (a == null)
                                {
                                    lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                    ProtoReader.NoteObject(activityAccount, b);
                                    a = activityAccount;
                                }
                                num3 = b.ReadDouble();
                                a.rmb = num3;
                            }
                        }
                        else
                        {
                            if (a == null)
                            {
                                lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                                ProtoReader.NoteObject(activityAccount, b);
                                a = activityAccount;
                            }
                            // An empty monthcard string from the wire overwrites the current
                            // value; only null is ignored.
                            str = b.ReadString();
                            if (str != null)
                                a.monthcard = str;
                        }
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                            ProtoReader.NoteObject(activityAccount, b);
                            a = activityAccount;
                        }
                        str = b.ReadString();
                        if (str != null)
                            a.weekcard = str;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                        ProtoReader.NoteObject(activityAccount, b);
                        a = activityAccount;
                    }
                    num2 = b.ReadInt32();
                    a.uid = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
                    ProtoReader.NoteObject(activityAccount, b);
                    a = activityAccount;
                }
                num2 = b.ReadInt32();
                a.id = num2;
            }
        }
        if (a == null)
        {
            lorlania.ActivityAccount activityAccount = new lorlania.ActivityAccount();
            ProtoReader.NoteObject(activityAccount, b);
            a = activityAccount;
        }
        return a;
    }
    /// <summary>
    /// Writes an ActivityCodeUser as three plain varints: Id as field 1, userid as 2 and acodetype
    /// as 3, omitting any that are zero, then any stored unknown fields.
    /// </summary>
    private static void Write(lorlania.ActivityCodeUser a, ProtoWriter b)
    {
        // Only an exact ActivityCodeUser passes; a derived type throws ThrowUnexpectedSubtype
        // before anything is written.
        if ((object) a.GetType() != (object)typeof(lorlania.ActivityCodeUser)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityCodeUser), a.GetType());
        int num1 = a.Id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        int num2 = a.userid;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
        }
        else
        {
        }

        int num3 = a.acodetype;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
        }
        else
        {
        }

        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads up to three integer fields into an ActivityCodeUser, building one on demand when none
    /// was passed, and returns it even for an empty message.
    /// </summary>
    private static lorlania.ActivityCodeUser Read(lorlania.ActivityCodeUser a, ProtoReader b)
    {
        int num1;
        while ((num1 = b.ReadFieldHeader()) > 0)
        {
            int num2;
            if (num1 != 1)
            {
                if (num1 != 2)
                {
                    if (num1 != 3)
                    {
                        if (a == null)
                        {
                            lorlania.ActivityCodeUser activityCodeUser = new lorlania.ActivityCodeUser();
                            ProtoReader.NoteObject(activityCodeUser, b);
                            a = activityCodeUser;
                        }
                        // Any field number other than 1, 2 or 3 is kept on the object for
                        // re-emission.
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            lorlania.ActivityCodeUser activityCodeUser = new lorlania.ActivityCodeUser();
                            ProtoReader.NoteObject(activityCodeUser, b);
                            a = activityCodeUser;
                        }
                        num2 = b.ReadInt32();
                        a.acodetype = num2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        lorlania.ActivityCodeUser activityCodeUser = new lorlania.ActivityCodeUser();
                        ProtoReader.NoteObject(activityCodeUser, b);
                        a = activityCodeUser;
                    }
                    num2 = b.ReadInt32();
                    a.userid = num2;
                }
            }
            else
            {
                if (a == null)
                {
                    lorlania.ActivityCodeUser activityCodeUser = new lorlania.ActivityCodeUser();
                    ProtoReader.NoteObject(activityCodeUser, b);
                    a = activityCodeUser;
                }
                num2 = b.ReadInt32();
                // Field 1 fills the member Id, the same member that Write reads for field 1.
                a.Id = num2;
            }
        }
        if (a == null)
        {
            lorlania.ActivityCodeUser activityCodeUser = new lorlania.ActivityCodeUser();
            ProtoReader.NoteObject(activityCodeUser, b);
            a = activityCodeUser;
        }
        return a;
    }
    /// <summary>
    /// Writes an ActivityCumulativeRecharge as id (varint field 1), message (string field 2), RMB
    /// (eight-byte double field 3), reward (string field 4) and rewardMsg (string field 5), each
    /// skipped at zero, null or empty, then stored unknown fields.
    /// </summary>
    private static void Write(lorlania.ActivityCumulativeRecharge a, ProtoWriter b)
    {
        if ((object) a.GetType() != (object)typeof(lorlania.ActivityCumulativeRecharge)) TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.ActivityCumulativeRecharge), a.GetType());
        int num1 = a.id;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
        }
        else
        {
        }

        string str1 = a.message;
        if (str1 != null && str1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(str1, b);
        }
        else
        {
        }

        double num2 = a.RMB;
        // A zero or negative-zero RMB is left out; any other value, NaN included, is written as
        // eight bytes after the header byte (3 << 3) | 1 = 25.
        if (num2 != 0.0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, b);
            ProtoWriter.WriteDouble(num2, b);
        }
        else
        {
        }

        string str2 = a.reward;
        if (str2 != null && str2 != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(str2, b);
        }
        else
        {
        }

        string str3 = a.rewardMsg;
        // rewardMsg is the highest field number of this record; an empty one is left out like the
        // other strings.
        if (str3 != null && str3 != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(str3, b);
        }
        else
        {
        }

        // The stored unknown fields come last, after field 5, so known fields always precede
        // re-emitted ones in the output.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
