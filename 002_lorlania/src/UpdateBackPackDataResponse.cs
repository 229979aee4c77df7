/*
 * Returns a list of Backpack records as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateBackPackDataResponse")]
	public class UpdateBackPackDataResponse : IExtensible
	{
		
		/// <summary>
		/// The list is filled in place during decoding. Zero records on the wire give an empty,
		/// non-null list, and records keep their wire order.
		/// </summary>
		private readonly List<Backpack> _backpacks = new List<Backpack>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="backpacks")]
		public List<Backpack> backpacks
		{
			get
			{
				return this._backpacks;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
