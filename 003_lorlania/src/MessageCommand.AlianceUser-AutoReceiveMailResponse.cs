/*
 * Serializes and deserializes a set of message types with the low-level ProtoWriter and
 * ProtoReader of protobuf-net, through static Write and Read overloads chosen by parameter type.
 * Write emits each populated member under a fixed field number. Nested messages and list elements
 * are framed by StartSubItem and EndSubItem so that the matching Read can step into them, and the
 * overloads call one another for nested types such as Attacker, AttackTarget and AlianceUser. Read
 * loops over field headers until the reader returns zero, creates the target object on its first
 * field, and falls back to an empty instance when no field arrives. Unrecognized fields are kept
 * as extension data and written out again, so field numbers and wire types must stay identical in
 * each Write and Read pair.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using lorlania;

    public sealed partial class MessageCommand : TypeModel {
        /// <summary>
        /// Writes an AlianceUser as fields 1 to 9. Ints equal to zero and strings that are null or
        /// empty are skipped, so such values never reach the wire and come back unset after
        /// reading. When this is a nested message, the caller wraps the call in StartSubItem and
        /// EndSubItem; this method only writes the body.
        /// </summary>
        static void Write(AlianceUser val, ProtoWriter dest) {
            // Only the exact AlianceUser type is accepted. A subclass instance throws through
            // ThrowUnexpectedSubtype instead of being written with its extra members silently
            // dropped.
            if(val.GetType() != typeof(global::lorlania.AlianceUser)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AlianceUser), val.GetType());
            // field is reused for every int member in turn, and each value is copied into it
            // before its zero check.
            int field;
            field = val.id;
            if (field != 0) {
                // A field-1 Variant header encodes as the single byte (1 << 3) | 0 = 0x08, and an
                // id of 150 then follows as the varint bytes 0x96 0x01. A negative int is written
                // as a ten-byte varint under the protobuf rules for int32.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                string field_ = val.name;
                // Null and empty strings are treated alike: neither is written, so after a round
                // trip an empty name reads back as the new object's initial value.
                if((field_ != null) && (field_ != "")) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(field_, dest);
                }
            }
            field = val.fight;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                string field_ = val.head;
                if((field_ != null) && (field_ != "")) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(field_, dest);
                }
            }
            field = val.level;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            field = val.pos;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                // Each skill type gets its own field-7 header, the byte (7 << 3) | 2 = 0x3A,
                // rather than being packed into one block. Three strings therefore produce three
                // header, length and text records. A null list and an empty list both write
                // nothing, so a reader cannot tell them apart.
                List<string> list = val.skillTypes;
                if(list != null) {
                    List<string>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        string field_ = en.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                        ProtoWriter.WriteString(field_, dest);
                    }
                    en.Dispose();
                }
            }
            field = val.aid;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            field = val.uid;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            // Re-emits any unrecognized fields that an earlier Read stored on val, placing them
            // after the known fields.
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Fills val, or a new AlianceUser when val is null, from the current message until
        /// ReadFieldHeader returns zero, which marks the end of the stream or of the enclosing
        /// sub-item. Fields may arrive in any order. A repeated scalar field overwrites the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        static global::lorlania.AlianceUser Read(AlianceUser val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    // The object is created on the first field that arrives and registered with
                    // NoteObject for the reader's reference tracking. Every case repeats this
                    // check because any field may come first.
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.id = source.ReadInt32();
                    break;
                }
                case 2: {
                    string field;
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    field = source.ReadString();
                    // A null result from ReadString leaves the current name untouched, so reading
                    // into an existing object keeps its name unless the stream supplies one.
                    if(field != null
                    ) val.name = field;
                    break;
                }
                case 3: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.fight = source.ReadInt32();
                    break;
                }
                case 4: {
                    string field;
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    field = source.ReadString();
                    if(field != null
                    ) val.head = field;
                    break;
                }
                case 5: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.level = source.ReadInt32();
                    break;
                }
                case 6: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.pos = source.ReadInt32();
                    break;
                }
                case 7: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    {
                        // Consecutive field-7 records are consumed in one pass. TryReadFieldHeader
                        // advances only when the next header carries the same field number; any
                        // other header is left for the outer loop. If field 7 turns up again
                        // later, after other fields, this case runs again for that later group.
                        List<string> list = (val.skillTypes ?? new List<string>());
                        int num2 = source.FieldNumber;
                        do {
                            list.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                case 8: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.aid = source.ReadInt32();
                    break;
                }
                case 9: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    val.uid = source.ReadInt32();
                    break;
                }
                // An unlisted field number is not discarded. Its data is copied into val's
                // extension data, where the Write overload for this type emits it again.
                default: {
                    if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            // A message with no fields still yields an object, so this method does not return
            // null.
            if(val == null) { val = new global::lorlania.AlianceUser();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes each UserFriend as its own length-delimited field-1 record. StartSubItem opens
        /// the nested scope, the UserFriend overload writes the body, and EndSubItem closes the
        /// scope and settles its length. The three calls must stay paired in this order, or the
        /// framing of every later field goes wrong.
        /// </summary>
        static void Write(AnotherBatchResponse val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AnotherBatchResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AnotherBatchResponse), val.GetType());
            {
                List<UserFriend> list = val.userFriends;
                if(list != null) {
                    List<UserFriend>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        UserFriend elem = en.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads field 1 as a run of UserFriend sub-messages. Each element is read starting from
        /// null, so the UserFriend reader builds a fresh object instead of merging into the
        /// previous element.
        /// </summary>
        static global::lorlania.AnotherBatchResponse Read(AnotherBatchResponse val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(val == null) { val = new global::lorlania.AnotherBatchResponse();ProtoReader.NoteObject(val, source); }
                    {
                        List<UserFriend> list = (val.userFriends ?? new List<UserFriend>());
                        int num2 = source.FieldNumber;
                        do {
                            // StartSubItem limits the reader to the element's length. The nested
                            // Read's header loop therefore stops at the element boundary, and
                            // control returns to this do-while loop.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            UserFriend elem = Read((UserFriend)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                default: {
                    if(val == null) { val = new global::lorlania.AnotherBatchResponse();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.AnotherBatchResponse();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Attacker carries a uid, a list of effect buff ids and a position. uid and pos are
        /// dropped when they are zero, but buff entries are written one field-2 varint record each,
        /// zeros included, so a buff of 0 survives the round trip.
        /// </summary>
        static void Write(Attacker val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.Attacker)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.Attacker), val.GetType());
            int field;
            field = val.uid;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                List<int> list = val.effectBuffs;
                if(list != null) {
                    List<int>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        int elem = en.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(elem, dest);
                    }
                    en.Dispose();
                }
            }
            field = val.pos;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads an Attacker with the same lazy creation and last-value-wins rule as the other
        /// readers. Only field 2 accepts more than one encoding.
        /// </summary>
        static global::lorlania.Attacker Read(Attacker val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(val == null) { val = new global::lorlania.Attacker();ProtoReader.NoteObject(val, source); }
                    val.uid = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(val == null) { val = new global::lorlania.Attacker();ProtoReader.NoteObject(val, source); }
                    {
                        List<int> list = (val.effectBuffs ?? new List<int>());
                        // Field 2 is accepted in both encodings. A String wire type means a packed
                        // block, whose varints are read until HasSubValue finds the block
                        // exhausted. A Variant wire type means one value per record. For example,
                        // buffs 3 and 5 arrive packed as 0x12 0x02 0x03 0x05 and unpacked as 0x10
                        // 0x03 0x10 0x05.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while(ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } else {
                            // In the unpacked form, the loop keeps reading while the next header
                            // repeats the same field number.
                            int num2 = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        break;
                    }
                }
                case 3: {
                    if(val == null) { val = new global::lorlania.Attacker();ProtoReader.NoteObject(val, source); }
                    val.pos = source.ReadInt32();
                    break;
                }
                default: {
                    if(val == null) { val = new global::lorlania.Attacker();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.Attacker();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes an AttackOrder: type and state as strings, skillid, armstype and round as ints,
        /// then attackers and targets as nested messages in fields 6 and 7. Their bodies come from
        /// the Attacker and AttackTarget overloads in this class. Changing those overloads changes
        /// the bytes inside fields 6 and 7 as well.
        /// </summary>
        static void Write(AttackOrder val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AttackOrder)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AttackOrder), val.GetType());
            int field;
            {
                string field_ = val.type;
                if((field_ != null) && (field_ != "")) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(field_, dest);
                }
            }
            field = val.skillid;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            field = val.armstype;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            field = val.round;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                string field_ = val.state;
                if((field_ != null) && (field_ != "")) {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(field_, dest);
                }
            }
            {
                List<Attacker> list = val.attacks;
                if(list != null) {
                    List<Attacker>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        Attacker elem = en.Current;
                        // Each attacker becomes a separate field-6 record with header byte (6 <<
                        // 3) | 2 = 0x32, followed by the body's length and then the body.
                        ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            {
                List<AttackTarget> list = val.targets;
                if(list != null) {
                    List<AttackTarget>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        AttackTarget elem = en.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads an AttackOrder. Fields 6 and 7 build a fresh Attacker or AttackTarget for each
        /// record through the matching Read overload, and fields 1 and 5 keep the current string
        /// when ReadString returns null.
        /// </summary>
        static global::lorlania.AttackOrder Read(AttackOrder val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    string field;
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    field = source.ReadString();
                    if(field != null
                    ) val.type = field;
                    break;
                }
                case 2: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    val.skillid = source.ReadInt32();
                    break;
                }
                case 3: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    val.armstype = source.ReadInt32();
                    break;
                }
                case 4: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    val.round = source.ReadInt32();
                    break;
                }
                case 5: {
                    string field;
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    field = source.ReadString();
                    if(field != null
                    ) val.state = field;
                    break;
                }
                case 6: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    {
                        // When val already holds an attacks list, the new elements are added after
                        // its entries, so reading into a populated AttackOrder appends rather than
                        // replaces.
                        List<Attacker> list = (val.attacks ?? new List<Attacker>());
                        int num2 = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Attacker elem = Read((Attacker)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                case 7: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    {
                        List<AttackTarget> list = (val.targets ?? new List<AttackTarget>());
                        int num2 = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            AttackTarget elem = Read((AttackTarget)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                default: {
                    if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.AttackOrder();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes an AttackTarget. It uses the same uid and unpacked buff layout as Attacker in
        /// fields 1 and 2, adds hurt records as field-3 sub-messages, and writes state as a field-4
        /// string only when it is non-empty.
        /// </summary>
        static void Write(AttackTarget val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AttackTarget)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AttackTarget), val.GetType());
            int field;
            field = val.uid;
            if (field != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(field, dest);
            }
            {
                List<int> list = val.effectBuffs;
                if(list != null) {
                    List<int>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        int elem = en.Current;
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                        ProtoWriter.WriteInt32(elem, dest);
                    }
                    en.Dispose();
                }
            }
            {
                List<Hurt> list = val.hurts;
                if(list != null) {
                    List<Hurt>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        Hurt elem = en.Current;
                        // Each Hurt is framed on its own, with header byte (3 << 3) | 2 = 0x1A, so
                        // an empty Hurt body still produces a record with length zero.
                        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            {
                string field_ = val.state;
                if((field_ != null) && (field_ != "")) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(field_, dest);
                }
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads an AttackTarget. Buffs accept packed or unpacked input, hurts are read as a run of
        /// sub-messages, and state keeps its current value when the stream gives null.
        /// </summary>
        static global::lorlania.AttackTarget Read(AttackTarget val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
                    val.uid = source.ReadInt32();
                    break;
                }
                case 2: {
                    if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
                    {
                        List<int> list = (val.effectBuffs ?? new List<int>());
                        // Uses the same dual handling as Attacker's field 2. The writer in this
                        // class only ever produces the unpacked form, but packed input from other
                        // encoders is still read.
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while(ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        } else {
                            int num2 = source.FieldNumber;
                            do {
                                list.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(num2));
                        }
                        break;
                    }
                }
                case 3: {
                    if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
                    {
                        List<Hurt> list = (val.hurts ?? new List<Hurt>());
                        int num2 = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each hurt is read from null inside its own sub-item scope, so one
                            // element's fields cannot spill into the next.
                            Hurt elem = Read((Hurt)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                case 4: {
                    string field;
                    if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
                    field = source.ReadString();
                    if(field != null
                    ) val.state = field;
                    break;
                }
                default: {
                    if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.AttackTarget();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes the alianceApplys list as repeated field-1 sub-messages, then the aliance as a
        /// single field-2 sub-message that is omitted when null. The AlianceApply and Aliance
        /// overloads write the nested bodies.
        /// </summary>
        static void Write(AutoCheckAlianceApplyResponse val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AutoCheckAlianceApplyResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AutoCheckAlianceApplyResponse), val.GetType());
            {
                List<AlianceApply> list = val.alianceApplys;
                if(list != null) {
                    List<AlianceApply>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        AlianceApply elem = en.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            {
                Aliance field_ = val.aliance;
                if(field_ != null) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(field_, dest);Write(field_, dest);ProtoWriter.EndSubItem(token, dest);
                }
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads an AutoCheckAlianceApplyResponse. List elements in field 1 start from null, but
        /// field 2 reads into the aliance object already present.
        /// </summary>
        static global::lorlania.AutoCheckAlianceApplyResponse Read(AutoCheckAlianceApplyResponse val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(val == null) { val = new global::lorlania.AutoCheckAlianceApplyResponse();ProtoReader.NoteObject(val, source); }
                    {
                        List<AlianceApply> list = (val.alianceApplys ?? new List<AlianceApply>());
                        int num2 = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            AlianceApply elem = Read((AlianceApply)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                case 2: {
                    Aliance field;
                    if(val == null) { val = new global::lorlania.AutoCheckAlianceApplyResponse();ProtoReader.NoteObject(val, source); }
                    // Unlike the list cases, the current aliance object is passed to the Aliance
                    // reader, which receives the existing instance to fill. If field 2 appears
                    // twice, the second occurrence is read into the object stored after the first
                    // one.
                    field = val.aliance;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    field = Read(field, source);
                    ProtoReader.EndSubItem(token, source);
                    // The reader's result is stored back on val whenever it is not null.
                    if(field != null
                    ) val.aliance = field;
                    break;
                }
                default: {
                    if(val == null) { val = new global::lorlania.AutoCheckAlianceApplyResponse();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.AutoCheckAlianceApplyResponse();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes each AlianceUser as a field-1 sub-message through the AlianceUser overload. A
        /// member whose ints are all zero, whose strings are empty and whose lists are empty, with
        /// no extension data, becomes the two bytes 0x0A 0x00: a header plus a zero length.
        /// </summary>
        static void Write(AutoEmbattleAliancePositionResponse val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AutoEmbattleAliancePositionResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AutoEmbattleAliancePositionResponse), val.GetType());
            {
                List<AlianceUser> list = val.alianceUsers;
                if(list != null) {
                    List<AlianceUser>.Enumerator en = list.GetEnumerator();
                    while(en.MoveNext()) {
                        AlianceUser elem = en.Current;
                        ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                        SubItemToken token = ProtoWriter.StartSubItem(elem, dest);Write(elem, dest);ProtoWriter.EndSubItem(token, dest);
                    }
                    en.Dispose();
                }
            }
            ProtoWriter.AppendExtensionData(val, dest);
        }
        /// <summary>
        /// Reads field 1 as AlianceUser sub-messages. Each element is created by the AlianceUser
        /// reader, which falls back to an empty instance, so a zero-length record still adds a
        /// non-null entry.
        /// </summary>
        static global::lorlania.AutoEmbattleAliancePositionResponse Read(AutoEmbattleAliancePositionResponse val, ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            switch (num) {
                case 1: {
                    if(val == null) { val = new global::lorlania.AutoEmbattleAliancePositionResponse();ProtoReader.NoteObject(val, source); }
                    {
                        List<AlianceUser> list = (val.alianceUsers ?? new List<AlianceUser>());
                        int num2 = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            AlianceUser elem = Read((AlianceUser)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(elem);
                        } while (source.TryReadFieldHeader(num2));
                        break;
                    }
                }
                default: {
                    if(val == null) { val = new global::lorlania.AutoEmbattleAliancePositionResponse();ProtoReader.NoteObject(val, source); }
                    source.AppendExtensionData(val);
                    break;
                }
            }
            if(val == null) { val = new global::lorlania.AutoEmbattleAliancePositionResponse();ProtoReader.NoteObject(val, source); }
            return val;
        }
        /// <summary>
        /// Writes the reward as a single field-1 sub-message, header byte 0x0A, through the Reward
        /// overload. A null reward leaves only stored extension data, if any, in the output.
        /// </summary>
        static void Write(AutoReceiveMailResponse val, ProtoWriter dest) {
            if(val.GetType() != typeof(global::lorlania.AutoReceiveMailResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.AutoReceiveMailResponse), val.GetType());
            {
                Reward field_ = val.reward;
                if(field_ != null) {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(field_, dest);Write(field_, dest);ProtoWriter.EndSubItem(token, dest);
                }
            }
            // Extension data follows the known field, matching the order used by every other Write
            // in this class.
            ProtoWriter.AppendExtensionData(val, dest);
        }
    }
#pragma warning restore 1591
