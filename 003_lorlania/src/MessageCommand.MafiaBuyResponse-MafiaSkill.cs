/*
 * Converts a set of message types to and from protocol buffer wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write first requires the object's exact runtime type. It then
 * emits each member that is set as a field header followed by its value, skips zero, null and
 * empty values, and finally appends any unknown field data it kept. Each Read loops over field
 * headers, creates its instance at the first field it meets, stores known fields by number and
 * keeps unknown ones as extension data. Nested messages and list entries go through the overload
 * for their type, each inside a StartSubItem/EndSubItem pair.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Encodes a MafiaBuyResponse as three length-delimited nested-message fields: 1 for each
        /// store record, 2 for the store user and 3 for the reward. A member that is null produces
        /// no bytes, so an object with all three null writes only its extension data.
        /// </summary>
        private static void Write(global::lorlania.MafiaBuyResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact type comparison, rather than an is-check, rejects derived instances. Only
            // the declared type's fields would be written, so any data a subtype adds would
            // otherwise be lost without notice.
            if (obj.GetType() != typeof(global::lorlania.MafiaBuyResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaBuyResponse), obj.GetType());
            // A null list is skipped. An empty list also writes nothing, so a reader cannot tell
            // the two apart.
            if(obj.mafiaStoreRecords != null)
            {
                foreach(var item in obj.mafiaStoreRecords)
                {
                    // Every element gets its own header. A list of three records produces three
                    // field-1 occurrences, each starting with tag byte (1<<3)|2 = 10.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-delimited scope. The returned token must go to
                    // the matching EndSubItem, which finishes the length prefix, so the scopes
                    // must close in the reverse order of opening.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution on the element's static type picks the Write for that
                    // record type, which writes the record's own fields inside the open scope.
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            if(obj.mafiaStoreUser != null)
            {
                // The header for field 2 with wire type 2 is the single tag byte (2<<3)|2 = 18.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.mafiaStoreUser, writer);
                Write(obj.mafiaStoreUser, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            if(obj.reward != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
                // The reward is written through its type's own Write overload, exactly as the
                // store user is at field 2.
                Write(obj.reward, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            // Appends unknown field data that the object kept from an earlier Read, after the
            // known fields. This lets a read-then-write round trip carry fields that none of the
            // switches here recognise.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes into obj when a caller passes one, or into a new instance created at the first
        /// field. The loop ends when ReadFieldHeader returns 0, which marks the end of the input or
        /// of the current sub-item.
        /// </summary>
        private static global::lorlania.MafiaBuyResponse Read(global::lorlania.MafiaBuyResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                // Every known case ends with continue. Any other field number drops out of the
                // switch to the unknown-field handling below.
                switch(num)
                {
                    case 1:
                    {
                        // The instance is made only when a field actually arrives, and NoteObject
                        // registers it with the reader before any nested read runs.
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaBuyResponse(), reader);
                        // Works on the member's existing list, or on a new List when the member is
                        // null.
                        var list = obj.mafiaStoreRecords;
                        if(list == null)
                            list = new global::System.Collections.Generic.List<global::lorlania.MafiaStoreRecord>();
                        // Saves the current field number so the loop below can collect a run of
                        // adjacent entries with the same number.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each entry sits in its own length-delimited scope. Passing null
                            // makes the nested Read build a new record for every entry rather than
                            // reusing one.
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            list.Add(Read((global::lorlania.MafiaStoreRecord)null, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaBuyResponse(), reader);
                        // The token from StartSubItem limits the nested Read to this field's
                        // bytes, and EndSubItem checks that exactly those bytes were consumed.
                        var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the current member lets new data merge into an existing store
                        // user. A second field-2 occurrence therefore merges into the first
                        // instead of replacing it.
                        var obj2 = Read(obj.mafiaStoreUser, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        // The member is assigned only when a result comes back, so a null result
                        // keeps the earlier value.
                        if(obj2 != null)
                            obj.mafiaStoreUser = obj2;
                        continue;
                    }
                    case 3:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaBuyResponse(), reader);
                        var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with the store user, the reward decodes into the existing instance
                        // when there is one.
                        var obj2 = Read(obj.reward, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        if(obj2 != null)
                            obj.reward = obj2;
                        continue;
                    }
                }

                // An unknown field still causes the instance to be created, so its data has an
                // object to be kept on.
                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaBuyResponse(), reader);
                // AppendExtensionData reads the current field's payload and keeps it on obj, which
                // also moves the reader past it. The matching Write call later emits these bytes
                // again.
                reader.AppendExtensionData(obj);
            }

            // Input with no fields at all still returns a new instance, so a call with a null obj
            // never returns null.
            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaBuyResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaContributeRequest with skilltype and skilllevel as Int32 varints at
        /// fields 1 and 2, and consume as a string at field 3.
        /// </summary>
        private static void Write(global::lorlania.MafiaContributeRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaContributeRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaContributeRequest), obj.GetType());
            {
                // The cast is to Int32, so the value goes through protobuf's int32 varint
                // encoding. A negative number is sign-extended and takes ten bytes.
                var value = (global::System.Int32)obj.skilltype;
                // Zero is the default and is not written. A skilltype of 0 is therefore absent on
                // the wire, and the reader leaves the member as the new instance holds it.
                if(value != default)
                {
                    // A varint header for field 1 is the tag byte (1<<3)|0 = 8. For example, a
                    // skilltype of 5 is written as bytes 08 05.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.skilllevel;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.consume;
                // Both null and the empty string are left out, so after a round trip the reader
                // cannot tell which one was sent.
                if(value != default(global::System.String) && value != "")
                {
                    // Wire type String means a varint byte length followed by the UTF-8 bytes of
                    // the text.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each scalar case overwrites its member. If a field appears more than once in the input,
        /// the last value wins.
        /// </summary>
        private static global::lorlania.MafiaContributeRequest Read(global::lorlania.MafiaContributeRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeRequest(), reader);
                        // ReadInt32 decodes the varint. The bytes 10 03 give field 2 (tag (2<<3)|0
                        // = 16, which is 0x10) and set skilllevel to 3.
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.skilltype = value;
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeRequest(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.skilllevel = value;
                        continue;
                    }
                    case 3:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeRequest(), reader);
                        var value = (global::System.String)reader.ReadString();
                        // The assignment only happens for a non-null string. A zero-length field
                        // arrives as "" and is stored as such.
                        if(value != null)
                            obj.consume = value;
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeRequest(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeRequest(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaContributeResponse: skill-user records repeated at field 1, skill records
        /// repeated at field 2, and an optional reward at field 3, written in that order.
        /// </summary>
        private static void Write(global::lorlania.MafiaContributeResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaContributeResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaContributeResponse), obj.GetType());
            if(obj.mafiaSkillUserRecord != null)
            {
                // Each user record is a separate field-1 occurrence with its own length prefix.
                foreach(var item in obj.mafiaSkillUserRecord)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            if(obj.mafiaSkillRecord != null)
            {
                // All field-2 entries come after every field-1 entry on output. The Read below
                // accepts them in any order.
                foreach(var item in obj.mafiaSkillRecord)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            if(obj.reward != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
                // The reward goes through its type's Write overload, the same as at field 3 of the
                // buy response.
                Write(obj.reward, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MafiaContributeResponse. Both list cases use the same adjacent-run loop, so
        /// input ordered 1, 2, 1 enters case 1 twice and case 2 once.
        /// </summary>
        private static global::lorlania.MafiaContributeResponse Read(global::lorlania.MafiaContributeResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeResponse(), reader);
                        // Works on the user-record list held by the member, or on a new List when
                        // the member is null.
                        var list = obj.mafiaSkillUserRecord;
                        if(list == null)
                            list = new global::System.Collections.Generic.List<global::lorlania.MafiaSkillUserRecord>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null seed makes each entry a new MafiaSkillUserRecord built by
                            // that type's Read.
                            list.Add(Read((global::lorlania.MafiaSkillUserRecord)null, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeResponse(), reader);
                        // Same pattern as field 1, for the skill-record list.
                        var list = obj.mafiaSkillRecord;
                        if(list == null)
                            list = new global::System.Collections.Generic.List<global::lorlania.MafiaSkillRecord>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            list.Add(Read((global::lorlania.MafiaSkillRecord)null, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    case 3:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeResponse(), reader);
                        var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Merges into an existing reward when there is one, the same as in the
                        // other responses.
                        var obj2 = Read(obj.reward, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        if(obj2 != null)
                            obj.reward = obj2;
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeResponse(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaContributeResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaSign as eight fields: seven Int32 varints and award as a string at field
        /// 7. Every field that is zero, null or empty is left out, so a sign whose members all hold
        /// defaults writes only its extension data.
        /// </summary>
        private static void Write(global::lorlania.MafiaSign obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaSign))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaSign), obj.GetType());
            {
                var value = (global::System.Int32)obj.id;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // month and days are plain int32 varints. No range is checked here, so any Int32
                // value passes through unchanged.
                var value = (global::System.Int32)obj.month;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.days;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // isdouble is encoded like any other int. Only a nonzero value appears on the
                // wire.
                var value = (global::System.Int32)obj.isdouble;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.vip;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // israre follows the same rule: a value of 0 is left out, and any other value is
                // written as an int32 varint at field 6.
                var value = (global::System.Int32)obj.israre;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.award;
                // award uses field 7, so its header is the tag byte (7<<3)|2 = 58, followed by the
                // length and the text.
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.state;
                if(value != default)
                {
                    // state uses field 8, header byte (8<<3)|0 = 64.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MafiaSign. Fields may arrive in any order, and each case sets one member. A
        /// field missing from the input leaves that member as the instance already had it.
        /// </summary>
        private static global::lorlania.MafiaSign Read(global::lorlania.MafiaSign obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        // Each ReadInt32 returns the decoded varint, which goes straight into the
                        // matching member without checks.
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.id = value;
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.month = value;
                        continue;
                    }
                    case 3:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.days = value;
                        continue;
                    }
                    case 4:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.isdouble = value;
                        continue;
                    }
                    case 5:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.vip = value;
                        continue;
                    }
                    case 6:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.israre = value;
                        continue;
                    }
                    case 7:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        // Only a non-null string is stored. A zero-length award is stored as "".
                        var value = (global::System.String)reader.ReadString();
                        if(value != null)
                            obj.award = value;
                        continue;
                    }
                    case 8:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.state = value;
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSign(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaSignRecord: id and uid as Int32 varints at fields 1 and 2, and createtime
        /// as a string at field 3.
        /// </summary>
        private static void Write(global::lorlania.MafiaSignRecord obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaSignRecord))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaSignRecord), obj.GetType());
            {
                var value = (global::System.Int32)obj.id;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.uid;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // createtime is passed through as an opaque string. It is neither parsed nor
                // checked here.
                var value = (global::System.String)obj.createtime;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MafiaSignRecord. The instance is created at the first field, or at the end if
        /// the input had none.
        /// </summary>
        private static global::lorlania.MafiaSignRecord Read(global::lorlania.MafiaSignRecord obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRecord(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.id = value;
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRecord(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.uid = value;
                        continue;
                    }
                    case 3:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRecord(), reader);
                        // Here the string is stored as read, without any conversion.
                        var value = (global::System.String)reader.ReadString();
                        if(value != null)
                            obj.createtime = value;
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRecord(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRecord(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaSignRequest holding only signid at field 1. A signid of 0 writes no
        /// field, leaving only extension data.
        /// </summary>
        private static void Write(global::lorlania.MafiaSignRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaSignRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaSignRequest), obj.GetType());
            {
                var value = (global::System.Int32)obj.signid;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    // A signid of 7, for example, produces bytes 08 07.
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MafiaSignRequest. Any field other than 1 is kept as extension data instead of
        /// being dropped.
        /// </summary>
        private static global::lorlania.MafiaSignRequest Read(global::lorlania.MafiaSignRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRequest(), reader);
                        var value = (global::System.Int32)reader.ReadInt32();
                        obj.signid = value;
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRequest(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignRequest(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaSignResponse with the reward at field 1, written before the sign-record
        /// list at field 2.
        /// </summary>
        private static void Write(global::lorlania.MafiaSignResponse obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaSignResponse))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaSignResponse), obj.GetType());
            if(obj.reward != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
                Write(obj.reward, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            if(obj.mafiaSignRecords != null)
            {
                // Each sign record becomes its own field-2 occurrence, tag byte (2<<3)|2 = 18,
                // written through the MafiaSignRecord overload above.
                foreach(var item in obj.mafiaSignRecords)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Decodes a MafiaSignResponse: field 1 merges the reward, and field 2 collects sign
        /// records in adjacent runs.
        /// </summary>
        private static global::lorlania.MafiaSignResponse Read(global::lorlania.MafiaSignResponse obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignResponse(), reader);
                        var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing the existing reward lets a repeated field 1 merge into it rather
                        // than replace it.
                        var obj2 = Read(obj.reward, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        if(obj2 != null)
                            obj.reward = obj2;
                        continue;
                    }
                    case 2:
                    {
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignResponse(), reader);
                        // Works on the member's record list, or on a new List when the member is
                        // null.
                        var list = obj.mafiaSignRecords;
                        if(list == null)
                            list = new global::System.Collections.Generic.List<global::lorlania.MafiaSignRecord>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is built by the MafiaSignRecord Read above, starting from
                            // null.
                            list.Add(Read((global::lorlania.MafiaSignRecord)null, reader));
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                        }
                        while(reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }

                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignResponse(), reader);
                reader.AppendExtensionData(obj);
            }

            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.MafiaSignResponse(), reader);
            return obj;
        }

        /// <summary>
        /// Encodes a MafiaSkill as seventeen fields. count and pretype are strings (wire type 2),
        /// prelevel is an Int32 varint, and effect is the only floating-point field.
        /// </summary>
        private static void Write(global::lorlania.MafiaSkill obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::lorlania.MafiaSkill))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.MafiaSkill), obj.GetType());
            {
                var value = (global::System.Int32)obj.id;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // type, level and the Int32 fields after them all follow the rule of leaving out
                // zero values.
                var value = (global::System.Int32)obj.type;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.level;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.name;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.icon;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                // maxexp and exp are written as separate fields (6 and 8), and this code does not
                // compare one with the other.
                var value = (global::System.Int32)obj.maxexp;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.dkp;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.exp;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.message;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.consume;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                // count is written as text like the other string members, so the wire carries
                // whatever characters it holds.
                var value = (global::System.String)obj.count;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.pretype;
                if(value != default(global::System.String) && value != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                // prelevel, at field 13, is a varint int like level, while pretype just above it
                // is a string.
                var value = (global::System.Int32)obj.prelevel;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                // effect is a Single written as Fixed32, always four bytes after the tag byte
                // (14<<3)|5 = 117. Both 0.0f and -0.0f compare equal to default and are left out,
                // while NaN compares unequal and is written.
                var value = (global::System.Single)obj.effect;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Fixed32, writer);
                    global::ProtoBuf.ProtoWriter.WriteSingle(value, writer);
                }
            }

            {
                // effecttype is written as an ordinary int32 varint at field 15.
                var value = (global::System.Int32)obj.effecttype;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            {
                var value = (global::System.String)obj.effectmessage;
                if(value != default(global::System.String) && value != "")
                {
                    // Field 16 is above 15, so its tag (16<<3)|2 = 130 needs two varint bytes,
                    // 0x82 0x01.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(value, writer);
                }
            }

            {
                var value = (global::System.Int32)obj.state;
                if(value != default)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
                    // state is the last known field, at 17, with tag 136 written as two varint
                    // bytes, 0x88 0x01.
                    global::ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                }
            }

            // Extension data is appended after all seventeen known fields, the same as in every
            // Write here.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
