/*
 * Sends one optional uid integer as field 1 of a protobuf-net message, with unknown fields kept.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetBackpackRequest")]
	public class GetBackpackRequest : IExtensible
	{
		private int _uid = default(int);
		/// <summary>
		/// A uid of 0 matches the default and is left off the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
