/*
 * Sends one optional atid integer as field 1, and unknown fields go to the extension object.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAlianceTaskFightRequest")]
	public class GetAlianceTaskFightRequest : IExtensible
	{
		private int _atid = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint: 300 becomes 0xAC 0x02 after tag 0x08, a negative
		/// value takes ten bytes, and 0 is the default and is left out.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"atid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int atid
		{
			get { return _atid; }
			set { _atid = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
