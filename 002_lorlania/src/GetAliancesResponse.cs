/*
 * Returns a repeated list of Aliance messages under field 1, and the list is never null and is
 * filled by appending during a read.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAliancesResponse")]
	public class GetAliancesResponse : IExtensible
	{
		private readonly List<Aliance> _aliances = new List<Aliance>();
		[ProtoMember(1, Name=@"aliances", DataFormat = DataFormat.Default)]
		public List<Aliance> aliances
		{
			get { return _aliances; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
