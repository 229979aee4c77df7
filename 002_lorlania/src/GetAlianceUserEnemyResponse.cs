/*
 * Returns two independent repeated lists, AlianceUser entries as field 1 and AlianceHate entries
 * as field 2, and the code does not tie their lengths or order together.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetAlianceUserEnemyResponse")]
	public class GetAlianceUserEnemyResponse : IExtensible
	{
		/// <summary>
		/// Both lists start empty and are filled in place on read, so callers add to them rather
		/// than assign.
		/// </summary>
		private readonly List<AlianceUser> _alianceUsers = new List<AlianceUser>();
		[ProtoMember(1, Name=@"alianceUsers", DataFormat = DataFormat.Default)]
		public List<AlianceUser> alianceUsers
		{
			get { return _alianceUsers; }
		}
  
		private readonly List<AlianceHate> _alianceHates = new List<AlianceHate>();
		[ProtoMember(2, Name=@"alianceHates", DataFormat = DataFormat.Default)]
		public List<AlianceHate> alianceHates
		{
			get { return _alianceHates; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
