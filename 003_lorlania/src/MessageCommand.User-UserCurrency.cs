/*
 * Converts five message types to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter. Each Read method loops over field headers and switches on the tag
 * number. It creates the target object lazily, when the first field arrives or at the end of an
 * empty message, and sends any tag it does not recognise into the object's extension data. Each
 * Write method rejects subclasses, writes every non-default field in ascending tag order, and then
 * appends the stored extension data. The paired Read and Write methods for a type use the same tag
 * numbers and the same Int64, Int32 or string encoding for each member, so bytes written by one
 * can be read back by the other.
 */
using lorlania;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;
    using System;

    public sealed partial class MessageCommand : TypeModel
    {
        /// <summary>
        /// Fills a User from the reader, or builds one if obj is null, and returns it. Tags 1 to 20
        /// map to fixed members. Strings come from ReadString and every other field from ReadInt64.
        /// Fields missing from the stream keep whatever value obj already had, so passing an
        /// existing instance merges into it. If a tag appears twice, the later value wins because
        /// each case simply overwrites the member. The method never returns null.
        /// </summary>
        private static User Read(User obj, ProtoReader reader)
        {
            int tag;
            // A single pair of scratch locals serves every case. Each value is assigned straight
            // into the target before the loop moves on, so no value carries over from one field to
            // the next.
            long longValue = default(long);
            string stringValue = null;
            // ReadFieldHeader returns the next field number and returns zero or less when the
            // current message ends, which stops the loop. Every case ends with continue, so only a
            // tag that no case matches reaches the code below the switch.
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    // Every case repeats the same pattern. It uses the caller's instance if there
                    // is one and otherwise creates a User once, on the first field seen. It then
                    // reads one value and stores obj back so that later fields reach the same
                    // instance.
                    case 1:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            // The new instance is registered with the reader before any field is
                            // set, so protobuf-net's object tracking for this read refers to this
                            // exact object.
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.id = longValue;
                        obj = target;
                        continue;
                    }
                    case 2:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.uid = longValue;
                        obj = target;
                        continue;
                    }
                    case 3:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.roleid = longValue;
                        obj = target;
                        continue;
                    }
                    case 4:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        // The member is assigned only when ReadString gives a non-null value. A
                        // null result leaves whatever head already held, which is null on a fresh
                        // User.
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            target.head = stringValue;
                        }
                        obj = target;
                        continue;
                    }
                    case 5:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            target.name = stringValue;
                        }
                        obj = target;
                        continue;
                    }
                    case 6:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.experience = longValue;
                        obj = target;
                        continue;
                    }
                    case 7:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.tribeid = longValue;
                        obj = target;
                        continue;
                    }
                    case 8:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            // Follows the same rule as the other string tags (4, 5 and 20): a null
                            // read does not overwrite the existing member.
                            target.tribename = stringValue;
                        }
                        obj = target;
                        continue;
                    }
                    case 9:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.vip = longValue;
                        obj = target;
                        continue;
                    }
                    case 10:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.vipExperience = longValue;
                        obj = target;
                        continue;
                    }
                    case 11:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.transcriptid = longValue;
                        obj = target;
                        continue;
                    }
                    case 12:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.pveid = longValue;
                        obj = target;
                        continue;
                    }
                    case 13:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.pvpid = longValue;
                        obj = target;
                        continue;
                    }
                    case 14:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.level = longValue;
                        obj = target;
                        continue;
                    }
                    case 15:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.fight = longValue;
                        obj = target;
                        continue;
                    }
                    case 16:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.shelterlv = longValue;
                        obj = target;
                        continue;
                    }
                    case 17:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.warehouse = longValue;
                        obj = target;
                        continue;
                    }
                    case 18:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.heavy = longValue;
                        obj = target;
                        continue;
                    }
                    case 19:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.curHeavy = longValue;
                        obj = target;
                        continue;
                    }
                    case 20:
                    {
                        User target = obj;
                        if (obj == null)
                        {
                            target = new User();
                            ProtoReader.NoteObject(target, reader);
                        }
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            // Tag 20 is the highest tag this reader maps. For example, a header
                            // with tag 21 falls through to the extension-data code below.
                            target.state = stringValue;
                        }
                        obj = target;
                        continue;
                    }
                }
                // Only unmatched tags arrive here. The instance is still created lazily, so a
                // message made up only of unknown fields yields a new User that holds just that
                // extension data.
                User unknownTarget = obj;
                if (obj == null)
                {
                    unknownTarget = new User();
                    ProtoReader.NoteObject(unknownTarget, reader);
                }
                // AppendExtensionData consumes the unknown field's payload from the reader and
                // stores it on the object. This keeps the stream positioned at the next header and
                // lets a later Write emit the field again.
                reader.AppendExtensionData(unknownTarget);
                obj = unknownTarget;
            }
            // Handles an empty message, or one whose first header already ends the loop. No field
            // created an object, so a blank User is created and registered here, and the caller
            // always gets an instance.
            if (obj == null)
            {
                User created = new User();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a UserBusVersion as tags 1 to 4. Fields equal to zero, null or empty are left out
        /// entirely, matching the reader, which leaves absent fields at their defaults. obj must be
        /// non-null, since GetType is called on it first.
        /// </summary>
        private static void Write(UserBusVersion obj, ProtoWriter writer)
        {
            // The runtime type must be exactly UserBusVersion. A derived instance is rejected
            // through ThrowUnexpectedSubtype instead of being written with only the base members.
            if (((object)obj).GetType() != typeof(UserBusVersion))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(UserBusVersion), ((object)obj).GetType());
            }
            // A zero id produces no bytes at all. For example, id 5 writes the header byte 0x08,
            // which is (1 << 3) | 0 for field 1 as a varint, followed by 0x05.
            long id = obj.id;
            // Declared here but assigned inside the condition further down, so the member is read
            // only once.
            string busname;
            if (id != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(id, writer);
            }
            // For example, uid 300 writes header 0x10 and then the two varint bytes 0xAC 0x02. A
            // negative Int64 is sign-extended and takes ten varint bytes.
            long uid = obj.uid;
            if (uid != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(uid, writer);
            }
            // Both null and "" are skipped, so on the reading side an empty busname and a missing
            // one look the same. A non-empty value is written as length-delimited data behind
            // header byte 0x1A, which is (3 << 3) | 2.
            if ((busname = obj.busname) != null && busname != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(busname, writer);
            }
            long version = obj.version;
            if (version != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt64(version, writer);
            }
            // Any unknown fields kept from an earlier Read are written after the known tags, so
            // data this code does not model survives a read and write round trip.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirror of the UserBusVersion writer. Tags 1, 2 and 4 are read as Int64 and tag 3 as a
        /// string. The same lazy creation, merge into an existing instance and extension-data
        /// fallback apply as in the User reader.
        /// </summary>
        private static UserBusVersion Read(UserBusVersion obj, ProtoReader reader)
        {
            int tag;
            long longValue = default(long);
            string stringValue = null;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                    {
                        UserBusVersion target = obj;
                        if (obj == null)
                        {
                            target = new UserBusVersion();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.id = longValue;
                        obj = target;
                        continue;
                    }
                    case 2:
                    {
                        UserBusVersion target = obj;
                        if (obj == null)
                        {
                            target = new UserBusVersion();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.uid = longValue;
                        obj = target;
                        continue;
                    }
                    case 3:
                    {
                        UserBusVersion target = obj;
                        if (obj == null)
                        {
                            target = new UserBusVersion();
                            ProtoReader.NoteObject(target, reader);
                        }
                        // A null result leaves busname unchanged, just as the User reader does for
                        // its string tags.
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            target.busname = stringValue;
                        }
                        obj = target;
                        continue;
                    }
                    case 4:
                    {
                        UserBusVersion target = obj;
                        if (obj == null)
                        {
                            target = new UserBusVersion();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.version = longValue;
                        obj = target;
                        continue;
                    }
                }
                // Reached only for tags other than 1 to 4. The field goes into extension data
                // instead of being dropped.
                UserBusVersion unknownTarget = obj;
                if (obj == null)
                {
                    unknownTarget = new UserBusVersion();
                    ProtoReader.NoteObject(unknownTarget, reader);
                }
                reader.AppendExtensionData(unknownTarget);
                obj = unknownTarget;
            }
            // Guarantees a non-null result even for a message with no fields.
            if (obj == null)
            {
                UserBusVersion created = new UserBusVersion();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a UserChapter. id is encoded as Int64, userid and process as Int32, and result as
        /// a string. The reader must decode each tag with the same width, otherwise the values
        /// would not match.
        /// </summary>
        private static void Write(UserChapter obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(UserChapter))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(UserChapter), ((object)obj).GetType());
            }
            long id = obj.id;
            // Holds the result member, which the condition below assigns and tests.
            string result;
            if (id != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(id, writer);
            }
            // Tag 2 holds an Int32 here, unlike UserBusVersion, where tag 2 is an Int64. Tag
            // numbers belong to each message type separately.
            int userid = obj.userid;
            if (userid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(userid, writer);
            }
            int process = obj.process;
            if (process != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(process, writer);
            }
            // As with the other strings, null and "" are both left out. A value is written behind
            // header byte 0x22, which is (4 << 3) | 2.
            if ((result = obj.result) != null && result != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(result, writer);
            }
            // Appends stored unknown fields after tag 4, keeping them for the next reader.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a UserChapter. Unknown tags are handled in a default case here rather than after
        /// the switch, and each case ends with break. Since nothing follows the switch inside the
        /// loop, the control flow is the same as in the other readers.
        /// </summary>
        private static UserChapter Read(UserChapter obj, ProtoReader reader)
        {
            int tag;
            long longValue = default(long);
            string stringValue = null;
            // Used for tags 2 and 3, which are read with ReadInt32 to match the Int32 writes in
            // the writer above.
            int intValue;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                    {
                        UserChapter target = obj;
                        if (obj == null)
                        {
                            target = new UserChapter();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.id = longValue;
                        obj = target;
                        // The break leaves the switch, and because the loop body ends there,
                        // control goes straight back to the next ReadFieldHeader.
                        break;
                    }
                    case 2:
                    {
                        UserChapter target = obj;
                        if (obj == null)
                        {
                            target = new UserChapter();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.userid = intValue;
                        obj = target;
                        break;
                    }
                    case 3:
                    {
                        UserChapter target = obj;
                        if (obj == null)
                        {
                            target = new UserChapter();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.process = intValue;
                        obj = target;
                        break;
                    }
                    case 4:
                    {
                        UserChapter target = obj;
                        if (obj == null)
                        {
                            target = new UserChapter();
                            ProtoReader.NoteObject(target, reader);
                        }
                        stringValue = reader.ReadString();
                        if (stringValue != null)
                        {
                            // Assigned only when the read gives a non-null string.
                            target.result = stringValue;
                        }
                        obj = target;
                        break;
                    }
                    // Catches every tag outside 1 to 4. The instance is created if needed so the
                    // unknown field has an object to be stored on.
                    default:
                    {
                        UserChapter target = obj;
                        if (obj == null)
                        {
                            target = new UserChapter();
                            ProtoReader.NoteObject(target, reader);
                        }
                        // Consumes the unknown payload, keeping the reader aligned with the next
                        // header.
                        reader.AppendExtensionData(target);
                        obj = target;
                        break;
                    }
                }
            }
            // An empty message still produces a registered, blank UserChapter.
            if (obj == null)
            {
                UserChapter created = new UserChapter();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a UserChapterRecord. All four fields are Int32 varints, and zeros are left out. A
        /// negative value is sign-extended on the wire, so -1 takes ten bytes instead of one.
        /// </summary>
        private static void Write(UserChapterRecord obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(UserChapterRecord))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(UserChapterRecord), ((object)obj).GetType());
            }
            // A zero id produces no bytes. For example, id 7 writes 0x08 then 0x07.
            int id = obj.id;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(id, writer);
            }
            int userid = obj.userid;
            if (userid != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(userid, writer);
            }
            int raidcount = obj.raidcount;
            if (raidcount != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(raidcount, writer);
            }
            // Tag 4 is the last known field. The extension data written below follows it.
            int maxraidcount = obj.maxraidcount;
            if (maxraidcount != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(maxraidcount, writer);
            }
            // Writes back any unknown fields stored on obj.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a UserChapterRecord with ReadInt32 for all four tags. It merges into a given
        /// instance or lazily creates one, and routes other tags to extension data.
        /// </summary>
        private static UserChapterRecord Read(UserChapterRecord obj, ProtoReader reader)
        {
            int tag;
            // One Int32 local serves every case, since this type has no Int64 or string fields.
            int intValue;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                    {
                        UserChapterRecord target = obj;
                        if (obj == null)
                        {
                            target = new UserChapterRecord();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.id = intValue;
                        obj = target;
                        continue;
                    }
                    case 2:
                    {
                        UserChapterRecord target = obj;
                        if (obj == null)
                        {
                            target = new UserChapterRecord();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.userid = intValue;
                        obj = target;
                        continue;
                    }
                    case 3:
                    {
                        UserChapterRecord target = obj;
                        if (obj == null)
                        {
                            target = new UserChapterRecord();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.raidcount = intValue;
                        obj = target;
                        continue;
                    }
                    case 4:
                    {
                        UserChapterRecord target = obj;
                        if (obj == null)
                        {
                            target = new UserChapterRecord();
                            ProtoReader.NoteObject(target, reader);
                        }
                        intValue = reader.ReadInt32();
                        target.maxraidcount = intValue;
                        obj = target;
                        continue;
                    }
                }
                // Tags other than 1 to 4 land here and are kept as extension data.
                UserChapterRecord unknownTarget = obj;
                if (obj == null)
                {
                    unknownTarget = new UserChapterRecord();
                    ProtoReader.NoteObject(unknownTarget, reader);
                }
                reader.AppendExtensionData(unknownTarget);
                obj = unknownTarget;
            }
            // Ensures a non-null result when the message has no fields.
            if (obj == null)
            {
                UserChapterRecord created = new UserChapterRecord();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }

        /// <summary>
        /// Writes a UserCurrency as 18 Int64 fields with tags 1 to 18, in ascending order, each
        /// left out when zero. A message in which every member is zero and that has no extension
        /// data therefore serializes to zero bytes.
        /// </summary>
        private static void Write(UserCurrency obj, ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(UserCurrency))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(UserCurrency), ((object)obj).GetType());
            }
            // For example, id 5 and uid 0 write only 0x08 0x05, because uid is left out.
            long id = obj.id;
            if (id != 0L)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(id, writer);
            }
            long uid = obj.uid;
            if (uid != 0L)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt64(uid, writer);
            }
            // Tags 3 to 15 fit the field header in one byte: for example, tag 3 as a varint is
            // 0x18.
            long water = obj.water;
            if (water != 0L)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt64(water, writer);
            }
            long tin = obj.tin;
            if (tin != 0L)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt64(tin, writer);
            }
            long bumf = obj.bumf;
            if (bumf != 0L)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt64(bumf, writer);
            }
            long lockpick = obj.lockpick;
            if (lockpick != 0L)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt64(lockpick, writer);
            }
            long drillExtract = obj.drillExtract;
            if (drillExtract != 0L)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(drillExtract, writer);
            }
            long propExtract = obj.propExtract;
            if (propExtract != 0L)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt64(propExtract, writer);
            }
            long drillExtractCount = obj.drillExtractCount;
            if (drillExtractCount != 0L)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt64(drillExtractCount, writer);
            }
            long propExtractCount = obj.propExtractCount;
            if (propExtractCount != 0L)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt64(propExtractCount, writer);
            }
            long dkp = obj.dkp;
            if (dkp != 0L)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt64(dkp, writer);
            }
            long daydkp = obj.daydkp;
            if (daydkp != 0L)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt64(daydkp, writer);
            }
            long greenChip = obj.greenChip;
            if (greenChip != 0L)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt64(greenChip, writer);
            }
            long blueChip = obj.blueChip;
            if (blueChip != 0L)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
                ProtoWriter.WriteInt64(blueChip, writer);
            }
            long purpleChip = obj.purpleChip;
            if (purpleChip != 0L)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
                ProtoWriter.WriteInt64(purpleChip, writer);
            }
            long orangeChip = obj.orangeChip;
            if (orangeChip != 0L)
            {
                // From tag 16 on, the header needs two bytes, because (16 << 3) is 128 and does
                // not fit in one varint byte. Tag 16 is written as 0x80 0x01.
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
                ProtoWriter.WriteInt64(orangeChip, writer);
            }
            long achievementNum = obj.achievementNum;
            if (achievementNum != 0L)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                ProtoWriter.WriteInt64(achievementNum, writer);
            }
            // Tag 18, the last known field, has the header (18 << 3), which is 144, written as
            // 0x90 0x01.
            long taskIntegral = obj.taskIntegral;
            if (taskIntegral != 0L)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
                ProtoWriter.WriteInt64(taskIntegral, writer);
            }
            // Unknown fields stored on obj come last, after tag 18.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a UserCurrency, decoding each of tags 1 to 18 with ReadInt64 into the matching
        /// member. As in the other readers, fields absent from the stream keep the values of a
        /// passed-in instance, and repeated tags keep the last value.
        /// </summary>
        private static UserCurrency Read(UserCurrency obj, ProtoReader reader)
        {
            int tag;
            // Declared without an initializer. Every case assigns it before use, and it is read
            // nowhere else.
            long longValue;
            while ((tag = reader.ReadFieldHeader()) > 0)
            {
                switch (tag)
                {
                    case 1:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            // Created only on the first field seen, so each read creates and
                            // registers at most one object.
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.id = longValue;
                        obj = target;
                        continue;
                    }
                    case 2:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.uid = longValue;
                        obj = target;
                        continue;
                    }
                    case 3:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.water = longValue;
                        obj = target;
                        continue;
                    }
                    case 4:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.tin = longValue;
                        obj = target;
                        continue;
                    }
                    case 5:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.bumf = longValue;
                        obj = target;
                        continue;
                    }
                    case 6:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.lockpick = longValue;
                        obj = target;
                        continue;
                    }
                    case 7:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.drillExtract = longValue;
                        obj = target;
                        continue;
                    }
                    case 8:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.propExtract = longValue;
                        obj = target;
                        continue;
                    }
                    case 9:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.drillExtractCount = longValue;
                        obj = target;
                        continue;
                    }
                    case 10:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.propExtractCount = longValue;
                        obj = target;
                        continue;
                    }
                    case 11:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.dkp = longValue;
                        obj = target;
                        continue;
                    }
                    case 12:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.daydkp = longValue;
                        obj = target;
                        continue;
                    }
                    case 13:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.greenChip = longValue;
                        obj = target;
                        continue;
                    }
                    case 14:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.blueChip = longValue;
                        obj = target;
                        continue;
                    }
                    case 15:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.purpleChip = longValue;
                        obj = target;
                        continue;
                    }
                    case 16:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.orangeChip = longValue;
                        obj = target;
                        continue;
                    }
                    case 17:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.achievementNum = longValue;
                        obj = target;
                        continue;
                    }
                    case 18:
                    {
                        UserCurrency target = obj;
                        if (obj == null)
                        {
                            target = new UserCurrency();
                            ProtoReader.NoteObject(target, reader);
                        }
                        longValue = reader.ReadInt64();
                        target.taskIntegral = longValue;
                        obj = target;
                        continue;
                    }
                }
                // Reached only for tags outside 1 to 18. The same lazy creation applies before the
                // field is stored.
                UserCurrency unknownTarget = obj;
                if (obj == null)
                {
                    unknownTarget = new UserCurrency();
                    ProtoReader.NoteObject(unknownTarget, reader);
                }
                // Consumes the payload of the unknown field and attaches it to the object, so a
                // later Write can emit it again.
                reader.AppendExtensionData(unknownTarget);
                obj = unknownTarget;
            }
            // Covers an empty message. The result is a blank, registered UserCurrency rather than
            // null.
            if (obj == null)
            {
                UserCurrency created = new UserCurrency();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Returns either the caller's instance, now updated, or the one created during this
            // read.
            return obj;
        }
    }
