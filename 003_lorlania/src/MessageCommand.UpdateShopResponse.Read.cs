	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Fills an UpdateShopResponse from the reader one field header at a time. ReadFieldHeader
		/// returns zero at the end of the current message or sub-message, and that ends the loop.
		/// </summary>
		private static global::lorlania.UpdateShopResponse Read(global::lorlania.UpdateShopResponse obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					// Field numbers other than 1, 2 and 3 are not skipped. The object is created
					// if it is still null, and the raw field is kept as extension data on it.
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateShopResponse(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateShopResponse(), source);
						// Field 1 starts from whatever shopUsers list the object already holds,
						// and builds a fresh list only when that is null.
						var list = obj.shopUsers;
						if (list is null) list = new global::System.Collections.Generic.List<global::lorlania.ActivityShopUser>();
						int fieldNumber1 = source.FieldNumber;
						// Repeated entries arrive as separate length-prefixed sub-messages that
						// share field number 1. The do/while keeps reading while
						// TryReadFieldHeader finds field 1 again, so a run of three entries is
						// consumed in one visit to this case.
						do {
							var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var val = Read(
								(global::lorlania.ActivityShopUser)null,
								source);
							global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
							// An element whose nested Read returns null is not added.
							if (val is not null) list.Add(val);
						}
						while (source.TryReadFieldHeader(fieldNumber1));
						break;
					}
				case 2:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateShopResponse(), source);
						var list = obj.recourd;
						if (list is null) list = new global::System.Collections.Generic.List<global::lorlania.ActivityShopRecord>();
						int fieldNumber2 = source.FieldNumber;
						// Field 2 reads repeated ActivityShopRecord entries with the same
						// run-reading pattern as field 1.
						do {
							var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
							var val = Read(
								(global::lorlania.ActivityShopRecord)null,
								source);
							global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
							if (val is not null) list.Add(val);
						}
						while (source.TryReadFieldHeader(fieldNumber2));
						break;
					}
				case 3:
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateShopResponse(), source);
						var sub = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The current userCurrency is passed in, so a second field 3 in the stream
						// is read into the same instance. A null result leaves the old value in
						// place.
						var val = Read(obj.userCurrency, source);
						global::ProtoBuf.ProtoReader.EndSubItem(sub, source);
						if (!(val is null))
							obj.userCurrency = val;
						break;
					}
			}
			// A message with no fields still yields a new, non-null object.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateShopResponse(), source);
			return obj;
		}
	}
