/*
 * Sends one optional name string as field 1 of a protobuf-net message, and keeps unknown fields in
 * an extension object.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAlianceSearchRequest")]
	public class GetAlianceSearchRequest : IExtensible
	{
		private string _name = "";
		/// <summary>
		/// An empty string equals the default and is not written, so empty and absent read back the
		/// same.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
