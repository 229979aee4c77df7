	public sealed partial class MessageCommand : global::ProtoBuf.Meta.TypeModel {
		
		/// <summary>
		/// The type check throws for subclasses. The method writes multiple as varint field 1 only
		/// when it is non-zero, so a value of 0 emits nothing, and Read then leaves multiple at its
		/// default of 0.
		/// </summary>
		private static void Write(global::lorlania.UpdateWorldTaskDoubleRequest obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::lorlania.UpdateWorldTaskDoubleRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::lorlania.UpdateWorldTaskDoubleRequest), obj.GetType());
			var field_multiple = obj.multiple;
			if(field_multiple != default(int))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// As a varint, a small positive value such as 2 takes one byte, while a negative
				// int32 takes ten.
				global::ProtoBuf.ProtoWriter.WriteInt32(field_multiple, dest);
			}
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}

		/// <summary>
		/// Field 1 becomes multiple, other numbers are kept as extension data, and a zero header
		/// ends the loop.
		/// </summary>
		private static global::lorlania.UpdateWorldTaskDoubleRequest Read(global::lorlania.UpdateWorldTaskDoubleRequest obj, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			switch (fieldNumber)
			{
				default:
					if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskDoubleRequest(), source);
					source.AppendExtensionData(obj);
					break;
				case 1:
					// ReadFieldHeader has already consumed the header, so only the varint value is
					// read here, before the object exists.
					var field_multiple = source.ReadInt32();							
					{
						if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskDoubleRequest(), source);
						// If field 1 appears more than once, the last value read wins.
						obj.multiple = field_multiple;
					}
					break;
			}
			// An empty message yields a new object with multiple left at 0.
			if (obj is null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::lorlania.UpdateWorldTaskDoubleRequest(), source);
			return obj;
		}
	}
