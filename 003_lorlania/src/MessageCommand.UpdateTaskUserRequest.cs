	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
		
		/// <summary>
		/// Rejects any subclass of UpdateTaskUserRequest by throwing, then writes each taskUsers
		/// entry as field 1 with wire type String, which means length-delimited. A null list writes
		/// nothing for field 1.
		/// </summary>
		private static void Write(global::lorlania.UpdateTaskUserRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::lorlania.UpdateTaskUserRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateTaskUserRequest), obj.GetType());
			var list = obj.taskUsers;
			if (list is not null)
			{
				foreach (var item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested Write so that the length
					// prefix matches the element's bytes. They must stay paired and in this order.
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// Unknown fields kept during Read are written after the known field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Mirrors Write: field 1 goes into taskUsers, any other number is kept as extension data,
		/// and a zero header ends the message.
		/// </summary>
		private static global::lorlania.UpdateTaskUserRequest Read(global::lorlania.UpdateTaskUserRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateTaskUserRequest(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateTaskUserRequest(), source);
						var list = obj.taskUsers;
						if (list is null) list = new global::System.Collections.Generic.List<global::lorlania.TaskUser>();
						// The current field number is saved so that TryReadFieldHeader consumes
						// only further field 1 headers. Any other header ends the inner loop and
						// goes back to the outer switch.
						int fieldNumber1 = source.FieldNumber;
						do {
							var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var val = Read((global::lorlania.TaskUser)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
							if (!(val is null)) list.Add(val);
						}
						while (source.TryReadFieldHeader(fieldNumber1));
						break;
					}
			}
			// An empty input still returns a new object rather than null.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateTaskUserRequest(), source);
			return obj;
		}
	
	}
