/*
 * Sends a list of integer ids in repeated field 1, encoded as varints.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateBackPackDataRequest")]
	public class UpdateBackPackDataRequest : IExtensible
	{
		
		private readonly List<int> _bpids = new List<int>();
		/// <summary>
		/// The ids are not packed, so each one gets its own key byte 0x08 followed by its varint.
		/// Id 5 adds two bytes, and id -1 adds eleven.
		/// </summary>
		[ProtoMemberAttribute(1, DataFormat = DataFormat.TwosComplement, Name="bpids")]
		public List<int> bpids
		{
			get
			{
				return this._bpids;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
