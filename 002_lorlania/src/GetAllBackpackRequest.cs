/*
 * Sends one optional uid integer as field 1 for protobuf-net, with unknown fields kept aside.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAllBackpackRequest")]
	public class GetAllBackpackRequest : IExtensible
	{
		private int _uid = default(int);
		/// <summary>
		/// Written as a plain varint, and a uid of 0 is the default and is omitted, so 0 and absent
		/// look the same.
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
