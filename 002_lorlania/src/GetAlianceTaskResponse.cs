/*
 * Returns one optional AlianceTask as field 1 and a repeated list of AlianceBackpack messages as
 * field 2, and keeps unknown fields for round trips.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAlianceTaskResponse")]
	public class GetAlianceTaskResponse : IExtensible
	{
		private AlianceTask _alianceTask;
		[ProtoMember(1, IsRequired = false, Name=@"alianceTask", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public AlianceTask alianceTask
		{
			get { return _alianceTask; }
			set { _alianceTask = value; }
		}
		/// <summary>
		/// Never null and has no setter, so deserializing adds each incoming field-2 entry to this
		/// list, and an empty list writes nothing.
		/// </summary>
		private readonly List<AlianceBackpack> _alianceBackpacks = new List<AlianceBackpack>();
		[ProtoMember(2, Name=@"alianceBackpacks", DataFormat = DataFormat.Default)]
		public List<AlianceBackpack> alianceBackpacks
		{
			get { return _alianceBackpacks; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
