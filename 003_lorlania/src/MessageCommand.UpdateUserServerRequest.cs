	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
	
		/// <summary>
		/// Throws for any runtime type other than UpdateUserServerRequest itself. It then emits
		/// each userServers element, in list order, as a length-delimited field 1.
		/// </summary>
		private static void Write(global::lorlania.UpdateUserServerRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::lorlania.UpdateUserServerRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateUserServerRequest), obj.GetType());
			var list = obj.userServers;
			if (list is not null)
			{
				foreach (var item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// This overload is chosen by the element's static type UserServer. It writes
					// that element's fields inside the sub-item opened just before it.
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			// Extension data stored on the object goes after field 1.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads until ReadFieldHeader returns zero. Field 1 is a repeated UserServer, and every
		/// other field number is stored as extension data.
		/// </summary>
		private static global::lorlania.UpdateUserServerRequest Read(global::lorlania.UpdateUserServerRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerRequest(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerRequest(), source);
						var list = obj.userServers;
						if (list is null) list = new global::System.Collections.Generic.List<global::lorlania.UserServer>();
						// Keeps field number 1 so that TryReadFieldHeader stops at the first
						// header with a different number.
						int fieldNumber1 = source.FieldNumber;
						do {
							var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var val = Read((global::lorlania.UserServer)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
							// A null element result is skipped and not added to the list.
							if (!(val is null)) list.Add(val);
						}
						while (source.TryReadFieldHeader(fieldNumber1));
						break;
					}
			}
			// With no fields in the input, a new empty instance is returned instead of null.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerRequest(), source);
			return obj;
		}
	
	}
