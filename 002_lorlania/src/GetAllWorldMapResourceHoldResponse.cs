/*
 * Returns a repeated list of WorldMapResourceHold messages under field 1, with an extension slot
 * for unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAllWorldMapResourceHoldResponse")]
	public class GetAllWorldMapResourceHoldResponse : IExtensible
	{
		/// <summary>
		/// Never null and getter-only, each entry is written as its own field-1 record, and reading
		/// appends to the list.
		/// </summary>
		private readonly List<WorldMapResourceHold> _worldMapResourceHolds = new List<WorldMapResourceHold>();
		[ProtoMember(1, Name=@"worldMapResourceHolds", DataFormat = DataFormat.Default)]
		public List<WorldMapResourceHold> worldMapResourceHolds
		{
			get { return _worldMapResourceHolds; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
