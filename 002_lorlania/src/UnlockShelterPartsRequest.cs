/*
 * Carries a list of resource strings and an integer type as one protobuf-net message. The list is
 * repeated field 1 and type is varint field 2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UnlockShelterPartsRequest")]
	public class UnlockShelterPartsRequest : IExtensible
	{
		
		/// <summary>
		/// The list is read-only and created with the object, so protobuf-net appends decoded items
		/// into this same list. A message without field 1 leaves it empty rather than null.
		/// </summary>
		private readonly List<string> _resources = new List<string>();
		[ProtoMember(1, DataFormat = DataFormat.Default, Name="resources")]
		public List<string> resources
		{
			get
			{
				return this._resources;
			}
		}
		
		private int _type;
		/// <summary>
		/// Zero matches the default and is not written. For example, type 3 encodes as key byte
		/// 0x10 followed by 0x03, and a negative value takes ten bytes.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="type", DataFormat = DataFormat.TwosComplement)]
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
