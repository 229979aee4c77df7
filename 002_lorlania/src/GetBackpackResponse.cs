/*
 * Returns a repeated list of Backpack messages under field 1, the same shape as
 * GetAllBackpackResponse.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetBackpackResponse")]
	public class GetBackpackResponse : IExtensible
	{
		/// <summary>
		/// Created up front with no setter, so callers fill it in place and a read appends to it.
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
