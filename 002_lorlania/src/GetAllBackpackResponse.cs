/*
 * Returns a repeated list of Backpack messages under field 1 plus an extension slot.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAllBackpackResponse")]
	public class GetAllBackpackResponse : IExtensible
	{
		/// <summary>
		/// Getter-only and created with the object, so it is never null, and a read appends each
		/// entry it meets.
		/// </summary>
		private readonly List<Backpack> _backpacks = new List<Backpack>();
		[ProtoMember(1, Name=@"backpacks", DataFormat = DataFormat.Default)]
		public List<Backpack> backpacks
		{
			get { return _backpacks; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
