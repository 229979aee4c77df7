/*
 * Returns a repeated list of AlianceUser messages under field 1, with an extension slot for
 * unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAlianceUserResponse")]
	public class GetAlianceUserResponse : IExtensible
	{
		/// <summary>
		/// Getter-only and never null, and an empty list puts no bytes on the wire.
		/// </summary>
		private readonly List<AlianceUser> _alianceUsers = new List<AlianceUser>();
		[ProtoMember(1, Name=@"alianceUsers", DataFormat = DataFormat.Default)]
		public List<AlianceUser> alianceUsers
		{
			get { return _alianceUsers; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
