	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
		
		/// <summary>
		/// The type check throws for subclasses. taskid is written as varint field 1 and count as
		/// varint field 2, and each is emitted only when non-zero.
		/// </summary>
		private static void Write(global::lorlania.UpdateWorldTaskRecordRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::lorlania.UpdateWorldTaskRecordRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateWorldTaskRecordRequest), obj.GetType());
			var field_taskid = obj.taskid;
			if(field_taskid != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(field_taskid, dest);
			}
			var field_count = obj.count;
			// For example, taskid 5 with count 0 writes only field 1. Read then leaves count at
			// its default of 0, so the round trip gives the same values.
			if(field_count != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(field_count, dest);
			}
			// Extension data follows the two known fields.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 sets taskid and field 2 sets count, and the two may arrive in either order. Any
		/// other number is kept as extension data.
		/// </summary>
		private static global::lorlania.UpdateWorldTaskRecordRequest Read(global::lorlania.UpdateWorldTaskRecordRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskRecordRequest(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					// The header is already consumed, so this reads just the varint payload for
					// taskid.
					var field_taskid = source.ReadInt32();							
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskRecordRequest(), source);
						obj.taskid = field_taskid;
					}
					break;
				case 2:
					// The count payload is read before the object is created, in the same way as
					// taskid.
					var field_count = source.ReadInt32();							
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskRecordRequest(), source);
						// A repeated field 2 overwrites the earlier count, so the last value wins.
						obj.count = field_count;
					}
					break;
			}
			// If there are no fields, the returned object keeps both integers at 0.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskRecordRequest(), source);
			return obj;
		}
	}
