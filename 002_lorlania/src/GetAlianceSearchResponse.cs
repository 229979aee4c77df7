/*
 * Returns a repeated list of AlianceSearch messages under field 1, plus a store for unknown
 * fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAlianceSearchResponse")]
	public class GetAlianceSearchResponse : IExtensible
	{
		/// <summary>
		/// The list is created up front and has no setter, so it is never null, and reading a
		/// message appends items to it.
		/// </summary>
		private readonly List<AlianceSearch> _alianceSearchs = new List<AlianceSearch>();
		[ProtoMember(1, Name=@"alianceSearchs", DataFormat = DataFormat.Default)]
		public List<AlianceSearch> alianceSearchs
		{
			get { return _alianceSearchs; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
