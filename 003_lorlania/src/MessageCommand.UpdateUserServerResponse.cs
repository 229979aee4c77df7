	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// The type check throws for subclasses. The UserServers entries are then written, in
		/// order, as length-delimited field 1 records. A null list and an empty list give the same
		/// output.
		/// </summary>
		private static void Write(global::lorlania.UpdateUserServerResponse obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::lorlania.UpdateUserServerResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateUserServerResponse), obj.GetType());
			var list = obj.UserServers;
			if (list is not null)
			{
				foreach (var item in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					// The token from StartSubItem must be handed to EndSubItem after the nested
					// Write, so that the element's length is fixed up correctly.
					var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Reads UserServers entries from field 1 and keeps every other field as extension data.
		/// The loop ends when ReadFieldHeader returns zero.
		/// </summary>
		private static global::lorlania.UpdateUserServerResponse Read(global::lorlania.UpdateUserServerResponse obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerResponse(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerResponse(), source);
						var list = obj.UserServers;
						if (list is null) list = new global::System.Collections.Generic.List<global::lorlania.UserServer>();
						// Saving the field number lets TryReadFieldHeader continue only while
						// consecutive headers are field 1.
						int fieldNumber1 = source.FieldNumber;
						do {
							var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var val = Read((global::lorlania.UserServer)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
							// The element is added only when the nested Read returns a non-null
							// object.
							if (!(val is null)) list.Add(val);
						}
						while (source.TryReadFieldHeader(fieldNumber1));
						break;
					}
			}
			// Input without any fields still produces a non-null response.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateUserServerResponse(), source);
			return obj;
		}
	}
