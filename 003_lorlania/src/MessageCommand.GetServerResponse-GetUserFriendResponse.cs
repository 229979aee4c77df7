/*
 * Serializes and deserializes a set of request and response messages with protobuf-net. Each Write
 * overload sends a message's known fields to a ProtoWriter in field-number order, and each Read
 * overload rebuilds an instance from a ProtoReader by switching on field numbers. Nested messages
 * are length-delimited sub-items: StartSubItem and EndSubItem wrap a call to the Write or Read
 * overload that the element's static type selects. Read stores fields it does not recognise as
 * extension data, and every Write ends by appending that data, so unknown fields survive a
 * read-then-write round trip. A Read given null creates its instance lazily and still returns one
 * when the stream holds no fields.
 */
using lorlania;

public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel{

	/// <summary>
	/// Each element of servers is written as its own field-1 entry, not as a packed block. Each
	/// entry starts with tag byte 10, which is (1 &lt;&lt; 3) | 2 for field 1 with the
	/// length-delimited wire type. A null list and an empty list both write no bytes, so a reader
	/// cannot tell them apart.
	/// </summary>
	private static void Write(lorlania.GetServerResponse obj, global::ProtoBuf.ProtoWriter writer){
		// The exact-type check rejects subclasses, because this method writes only the fields of
		// GetServerResponse itself. obj must not be null, since GetType is called on it before
		// anything is written.
		if(obj.GetType() != typeof(lorlania.GetServerResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetServerResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.Server> list = obj.servers;
			if (list != null) {
				System.Collections.Generic.List<lorlania.Server> items = list;
				foreach(lorlania.Server item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem frame the nested Write so the element's bytes
					// get a length prefix. The token returned here must go back to EndSubItem on
					// the same writer before the next element starts.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					// Overload resolution on the static type Server picks the Server serializer;
					// no runtime type dispatch happens here.
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Written after the known fields, this re-emits whatever an earlier Read kept as extension
		// data on obj.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns zero or less, which marks the end of the current message
	/// or sub-item. A caller may pass an existing instance to merge into, or null to have one
	/// created when the first field arrives.
	/// </summary>
	private static lorlania.GetServerResponse Read(lorlania.GetServerResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					// The instance is created only once a field is actually read. NoteObject
					// registers it with the reader right after construction, before any of its
					// fields are filled.
					if (obj == null) {
						lorlania.GetServerResponse instance = new lorlania.GetServerResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.Server> list = obj.servers;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.Server>();
						}
					// Stores the current field number so the do-while keeps taking consecutive
					// field-1 entries. TryReadFieldHeader moves forward only when the next header
					// has this number; otherwise it leaves that header for the outer loop. For
					// headers 1, 1, 2 the loop reads two servers, and the switch then sees field
					// 2.
					int field = reader.FieldNumber;
						do {
							lorlania.Server item;
							System.Collections.Generic.List<lorlania.Server> target = list;
							// Confines the nested Read to the bytes of this one length-delimited
							// element. EndSubItem must be called with the same token before the
							// next header is read.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes the nested Read build a new Server for each entry
							// instead of merging into a previous one.
							lorlania.Server value = Read((lorlania.Server)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				// Any field number other than 1 is kept on obj as extension data instead of being
				// dropped, and the matching Write emits it again.
				default:{
					if (obj == null) {
						lorlania.GetServerResponse instance = new lorlania.GetServerResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		// Reached when the stream held no fields at all. Because of this step the method never
		// returns null, even for an empty message.
		if (obj == null) {
			lorlania.GetServerResponse instance = new lorlania.GetServerResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Same layout as the servers writer: each entry of userShelterGenius goes out as a separate
	/// field-1 sub-message, and a null list is skipped.
	/// </summary>
	private static void Write(lorlania.GetShelterGeniusResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetShelterGeniusResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetShelterGeniusResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.UserShelterGenius> list = obj.userShelterGenius;
			if (list != null) {
				System.Collections.Generic.List<lorlania.UserShelterGenius> items = list;
				foreach(lorlania.UserShelterGenius item in items){
					// Tag byte 10 again, because the field number and wire type match the other
					// single-list responses.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Consecutive field-1 entries are read in one pass, each into a new UserShelterGenius. If
	/// another field comes between two runs of field 1, the outer loop enters case 1 again and
	/// fetches the list from obj once more.
	/// </summary>
	private static lorlania.GetShelterGeniusResponse Read(lorlania.GetShelterGeniusResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetShelterGeniusResponse instance = new lorlania.GetShelterGeniusResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.UserShelterGenius> list = obj.userShelterGenius;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.UserShelterGenius>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.UserShelterGenius item;
							System.Collections.Generic.List<lorlania.UserShelterGenius> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.UserShelterGenius value = Read((lorlania.UserShelterGenius)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				// Unknown field numbers land here and are kept as extension data for a later
				// Write.
				default:{
					if (obj == null) {
						lorlania.GetShelterGeniusResponse instance = new lorlania.GetShelterGeniusResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetShelterGeniusResponse instance = new lorlania.GetShelterGeniusResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Writes userShelterProduces in list order, one length-delimited field-1 entry per element,
	/// followed by any stored extension data.
	/// </summary>
	private static void Write(lorlania.GetShelterProduceResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetShelterProduceResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetShelterProduceResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.UserShelterProduce> list = obj.userShelterProduces;
			if (list != null) {
				System.Collections.Generic.List<lorlania.UserShelterProduce> items = list;
				foreach(lorlania.UserShelterProduce item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Entries are added in the order they appear on the wire, so the element order that Write
	/// produced is kept.
	/// </summary>
	private static lorlania.GetShelterProduceResponse Read(lorlania.GetShelterProduceResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetShelterProduceResponse instance = new lorlania.GetShelterProduceResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.UserShelterProduce> list = obj.userShelterProduces;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.UserShelterProduce>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.UserShelterProduce item;
							System.Collections.Generic.List<lorlania.UserShelterProduce> target = list;
							// Each element's nested Read is limited to its own length prefix, so a
							// short element cannot consume the following header.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.UserShelterProduce value = Read((lorlania.UserShelterProduce)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetShelterProduceResponse instance = new lorlania.GetShelterProduceResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetShelterProduceResponse instance = new lorlania.GetShelterProduceResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Writes two repeated fields: taskUsers as field 1, then taskBoxRecords as field 2. Each
	/// element is its own length-delimited entry, and either list may be null without affecting the
	/// other.
	/// </summary>
	private static void Write(lorlania.GetTaskUserResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetTaskUserResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetTaskUserResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.TaskUser> list = obj.taskUsers;
			if (list != null) {
				System.Collections.Generic.List<lorlania.TaskUser> items = list;
				foreach(lorlania.TaskUser item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}{
			System.Collections.Generic.List<lorlania.TaskBoxRecord> records = obj.taskBoxRecords;
			if (records != null) {
				System.Collections.Generic.List<lorlania.TaskBoxRecord> recordItems = records;
				foreach(lorlania.TaskBoxRecord record in recordItems){
					// Field 2 with the length-delimited wire type gives tag byte 18, which is (2
					// << 3) | 2.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken recordToken = global::ProtoBuf.ProtoWriter.StartSubItem(record, writer);
					Write(record, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(recordToken, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fields 1 and 2 may arrive in any order or interleaved. Each run of equal field numbers is
	/// consumed by its own case, so headers 1, 2, 1 enter case 1 twice and case 2 once.
	/// </summary>
	private static lorlania.GetTaskUserResponse Read(lorlania.GetTaskUserResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetTaskUserResponse instance = new lorlania.GetTaskUserResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.TaskUser> list = obj.taskUsers;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.TaskUser>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.TaskUser item;
							System.Collections.Generic.List<lorlania.TaskUser> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.TaskUser value = Read((lorlania.TaskUser)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				case 2:{
					if (obj == null) {
						lorlania.GetTaskUserResponse instance = new lorlania.GetTaskUserResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.TaskBoxRecord> list = obj.taskBoxRecords;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.TaskBoxRecord>();
						}
					// Here TryReadFieldHeader stops at the first header that is not field 2 and
					// hands it back to the outer loop.
					int field = reader.FieldNumber;
						do {
							lorlania.TaskBoxRecord item;
							System.Collections.Generic.List<lorlania.TaskBoxRecord> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// A null argument makes each TaskBoxRecord entry start from a new
							// instance.
							lorlania.TaskBoxRecord value = Read((lorlania.TaskBoxRecord)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				// Any field other than 1 or 2 is stored as extension data on obj.
				default:{
					if (obj == null) {
						lorlania.GetTaskUserResponse instance = new lorlania.GetTaskUserResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetTaskUserResponse instance = new lorlania.GetTaskUserResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// A type or count of 0 is left out, following protobuf's rule that default scalars are not
	/// sent. For type 5 the output is tag byte 8 ((1 &lt;&lt; 3) | 0) followed by varint 5. A
	/// negative value is written as a ten-byte varint, as protobuf int32 requires.
	/// </summary>
	private static void Write(lorlania.GetTimeDrawAwardRequest obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetTimeDrawAwardRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetTimeDrawAwardRequest), obj.GetType());{
			int type = obj.type;
			if (type != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			}
		}{
			// count is handled on its own, so a zero type with a nonzero count writes only field
			// 2, with tag byte 16.
			int count = obj.count;
			if (count != 0) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each case overwrites the property directly, so if field 1 appears twice the later value
	/// wins. A field missing from the stream leaves the property unchanged.
	/// </summary>
	private static lorlania.GetTimeDrawAwardRequest Read(lorlania.GetTimeDrawAwardRequest obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardRequest instance = new lorlania.GetTimeDrawAwardRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.type = reader.ReadInt32();
				}break;
				case 2:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardRequest instance = new lorlania.GetTimeDrawAwardRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					obj.count = reader.ReadInt32();
				}break;
				// Unrecognised fields are kept as extension data; type and count are the only
				// fields this reader assigns.
				default:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardRequest instance = new lorlania.GetTimeDrawAwardRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetTimeDrawAwardRequest instance = new lorlania.GetTimeDrawAwardRequest();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// reward is written only when it is non-null. ids are then written unpacked, one field-2
	/// varint per element, so ids [3, 5] become tag byte 16, 3, tag byte 16, 5.
	/// </summary>
	private static void Write(lorlania.GetTimeDrawAwardResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetTimeDrawAwardResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetTimeDrawAwardResponse), obj.GetType());{
			lorlania.Reward reward = obj.reward;
			if (reward != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}{
			// A null ids list writes nothing. Order is kept, and duplicate values are written as
			// they stand.
			System.Collections.Generic.List<int> ids = obj.ids;
			if (ids != null) {
				System.Collections.Generic.List<int> items = ids;
				foreach(int item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a nested reward as field 1 and repeated integers as field 2. Unknown fields go to
	/// extension data as in the other readers.
	/// </summary>
	private static lorlania.GetTimeDrawAwardResponse Read(lorlania.GetTimeDrawAwardResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardResponse instance = new lorlania.GetTimeDrawAwardResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						// The current reward is passed to the nested Read, so a repeated field 1
						// merges into the same Reward instead of replacing it. When reward is
						// null, the nested Read creates one.
						lorlania.Reward existing = obj.reward;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						lorlania.Reward result = Read(existing, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						lorlania.Reward reward = result;
						// Only a non-null result is assigned, so this step never clears an
						// existing reward.
						if (reward != null) {
							obj.reward = reward;
						}
					}
				}break;
				case 2:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardResponse instance = new lorlania.GetTimeDrawAwardResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<int> ids = obj.ids;
						if (ids == null) {
							ids = new System.Collections.Generic.List<int>();
						}
						// Accepts both encodings of a repeated int: separate varint entries, or
						// one packed length-delimited block. The writer above produces only the
						// unpacked form, but a packed block holding 3 and 5 gives the same ids.
						if (reader.WireType != global::ProtoBuf.WireType.String){
							int field = reader.FieldNumber;
							do {
								ids.Add(reader.ReadInt32());
							}
							while(reader.TryReadFieldHeader(field));
						} else {
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							// HasSubValue stays true while bytes remain inside the packed block,
							// so the loop stops exactly at the block's end.
							while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
								ids.Add(reader.ReadInt32());
							}
							// Closing the sub-item returns the reader to the enclosing message,
							// ready for the next header.
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						}
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetTimeDrawAwardResponse instance = new lorlania.GetTimeDrawAwardResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetTimeDrawAwardResponse instance = new lorlania.GetTimeDrawAwardResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Writes alianceBusinesss as repeated field-1 sub-messages. Each element goes through the
	/// AlianceBusiness overload of Write.
	/// </summary>
	private static void Write(lorlania.GetUserAlianceBusinessResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserAlianceBusinessResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserAlianceBusinessResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.AlianceBusiness> list = obj.alianceBusinesss;
			if (list != null) {
				System.Collections.Generic.List<lorlania.AlianceBusiness> items = list;
				foreach(lorlania.AlianceBusiness item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Consecutive field-1 entries are read into new AlianceBusiness instances. Any other field is
	/// kept as extension data.
	/// </summary>
	private static lorlania.GetUserAlianceBusinessResponse Read(lorlania.GetUserAlianceBusinessResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetUserAlianceBusinessResponse instance = new lorlania.GetUserAlianceBusinessResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.AlianceBusiness> list = obj.alianceBusinesss;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.AlianceBusiness>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.AlianceBusiness item;
							System.Collections.Generic.List<lorlania.AlianceBusiness> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.AlianceBusiness value = Read((lorlania.AlianceBusiness)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetUserAlianceBusinessResponse instance = new lorlania.GetUserAlianceBusinessResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetUserAlianceBusinessResponse instance = new lorlania.GetUserAlianceBusinessResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Writes userBusVersions as repeated field-1 sub-messages, each framed by its own token.
	/// </summary>
	private static void Write(lorlania.GetUserBusVersionResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserBusVersionResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserBusVersionResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.UserBusVersion> list = obj.userBusVersions;
			if (list != null) {
				System.Collections.Generic.List<lorlania.UserBusVersion> items = list;
				foreach(lorlania.UserBusVersion item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Each UserBusVersion entry is read inside its own sub-item. A later run of field 1 after
	/// another field re-enters case 1.
	/// </summary>
	private static lorlania.GetUserBusVersionResponse Read(lorlania.GetUserBusVersionResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetUserBusVersionResponse instance = new lorlania.GetUserBusVersionResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.UserBusVersion> list = obj.userBusVersions;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.UserBusVersion>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.UserBusVersion item;
							System.Collections.Generic.List<lorlania.UserBusVersion> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.UserBusVersion value = Read((lorlania.UserBusVersion)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetUserBusVersionResponse instance = new lorlania.GetUserBusVersionResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetUserBusVersionResponse instance = new lorlania.GetUserBusVersionResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Each string in busnames is one field-1 entry with the length-delimited wire type.
	/// WriteString writes the length and the encoded bytes itself, so no sub-item token is needed.
	/// </summary>
	private static void Write(lorlania.GetUserDataRequest obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserDataRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserDataRequest), obj.GetType());{
			System.Collections.Generic.List<string> busnames = obj.busnames;
			if (busnames != null) {
				System.Collections.Generic.List<string> items = busnames;
				foreach(string item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.ProtoWriter.WriteString(item, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads busnames with ReadString, one length-delimited value per header, and gathers
	/// consecutive field-1 entries in the do-while.
	/// </summary>
	private static lorlania.GetUserDataRequest Read(lorlania.GetUserDataRequest obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetUserDataRequest instance = new lorlania.GetUserDataRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<string> busnames = obj.busnames;
						if (busnames == null) {
							busnames = new System.Collections.Generic.List<string>();
						}
						int field = reader.FieldNumber;
						do {
							// Strings are added in wire order, and duplicates are kept.
							busnames.Add(reader.ReadString());
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetUserDataRequest instance = new lorlania.GetUserDataRequest();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetUserDataRequest instance = new lorlania.GetUserDataRequest();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// userData is written as field 1 only when it is non-null, so a response without userData
	/// encodes to its extension data alone.
	/// </summary>
	private static void Write(lorlania.GetUserDataResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserDataResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserDataResponse), obj.GetType());{
			lorlania.UserData userData = obj.userData;
			if (userData != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(userData, writer);
				Write(userData, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	private static lorlania.GetUserDataResponse Read(lorlania.GetUserDataResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetUserDataResponse instance = new lorlania.GetUserDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						// As with reward, the current userData is passed in so a repeated field 1
						// merges into one object. Only a non-null result is stored back.
						lorlania.UserData existing = obj.userData;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						lorlania.UserData result = Read(existing, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						lorlania.UserData userData = result;
						if (userData != null) {
							obj.userData = userData;
						}
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetUserDataResponse instance = new lorlania.GetUserDataResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetUserDataResponse instance = new lorlania.GetUserDataResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Writes userFriends as repeated field-1 sub-messages through the UserFriend overload of
	/// Write.
	/// </summary>
	private static void Write(lorlania.GetUserFriendApplyResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserFriendApplyResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserFriendApplyResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.UserFriend> list = obj.userFriends;
			if (list != null) {
				System.Collections.Generic.List<lorlania.UserFriend> items = list;
				foreach(lorlania.UserFriend item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads consecutive field-1 entries as new UserFriend instances. Unknown fields become
	/// extension data, and an empty stream still yields an instance.
	/// </summary>
	private static lorlania.GetUserFriendApplyResponse Read(lorlania.GetUserFriendApplyResponse obj, global::ProtoBuf.ProtoReader reader){
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1:{
					if (obj == null) {
						lorlania.GetUserFriendApplyResponse instance = new lorlania.GetUserFriendApplyResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}{
						System.Collections.Generic.List<lorlania.UserFriend> list = obj.userFriends;
						if (list == null) {
							list = new System.Collections.Generic.List<lorlania.UserFriend>();
						}
					int field = reader.FieldNumber;
						do {
							lorlania.UserFriend item;
							System.Collections.Generic.List<lorlania.UserFriend> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
							lorlania.UserFriend value = Read((lorlania.UserFriend)null, reader);
							global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
							item = value;
							target.Add(item);
						}
						while(reader.TryReadFieldHeader(field));
					}
				}break;
				default:{
					if (obj == null) {
						lorlania.GetUserFriendApplyResponse instance = new lorlania.GetUserFriendApplyResponse();
						global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
						obj = instance;
					}
					reader.AppendExtensionData(obj);
				}break;
			}
		}
		if (obj == null) {
			lorlania.GetUserFriendApplyResponse instance = new lorlania.GetUserFriendApplyResponse();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
			obj = instance;
		}
		return obj;
	}
	/// <summary>
	/// Encodes userFriends exactly as the GetUserFriendApplyResponse writer does, one field-1 entry
	/// per UserFriend. The two messages therefore share a wire layout and differ only in their C#
	/// type.
	/// </summary>
	private static void Write(lorlania.GetUserFriendResponse obj, global::ProtoBuf.ProtoWriter writer){
		if(obj.GetType() != typeof(lorlania.GetUserFriendResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.GetUserFriendResponse), obj.GetType());{
			System.Collections.Generic.List<lorlania.UserFriend> list = obj.userFriends;
			if (list != null) {
				System.Collections.Generic.List<lorlania.UserFriend> items = list;
				foreach(lorlania.UserFriend item in items){
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Stored extension data follows the friend entries, as in every other writer here.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
