/*
 * Sends one integer multiple as varint field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateWorldTaskDoubleRequest")]
	public class UpdateWorldTaskDoubleRequest : IExtensible
	{
		
		private int _multiple;
		/// <summary>
		/// Zero is the default and is not written, so a missing field decodes as 0. A value of 2
		/// encodes as bytes 0x08 0x02.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="multiple", DataFormat = DataFormat.TwosComplement)]
		public int multiple
		{
			get
			{
				return this._multiple;
			}
			set
			{
				this._multiple = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
