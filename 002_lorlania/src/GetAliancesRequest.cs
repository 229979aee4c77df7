/*
 * Sends one optional state string as field 1, keeping unknown fields in an extension object.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAliancesRequest")]
	public class GetAliancesRequest : IExtensible
	{
		private string _state = "";
		/// <summary>
		/// The empty string is the default, so it is not written and a missing field reads back as
		/// empty.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string state
		{
			get { return _state; }
			set { _state = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
