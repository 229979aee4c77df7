/*
 * Holds one optional Aliance message for protobuf-net, with a slot that keeps fields this type
 * does not know.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAlianceResponse")]
	public class GetAlianceResponse : IExtensible
	{
		private Aliance _aliance;
		/// <summary>
		/// Null matches the default, so nothing is written and a reader leaves it null.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"aliance", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Aliance aliance
		{
			get { return _aliance; }
			set { _aliance = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
