/*
 * Sends one integer type as varint field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateShopRequest")]
	public class UpdateShopRequest : IExtensible
	{
		
		private int _type;
		/// <summary>
		/// Zero is the default and is omitted. Type 2 encodes as bytes 0x08 0x02, and any negative
		/// type takes eleven bytes including its key.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
