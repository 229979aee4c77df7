/*
 * Sends one optional type integer as field 1, keeping unknown fields in an extension object.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetBossPvpFightRequest")]
	public class GetBossPvpFightRequest : IExtensible
	{
		private int _type = default(int);
		/// <summary>
		/// Plain varint encoding sends 2 as tag 0x08 then byte 0x02, and 0 is the default and not
		/// sent.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
