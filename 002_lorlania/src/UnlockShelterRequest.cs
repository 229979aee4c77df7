/*
 * Sends only a list of resource strings, each encoded as a separate length-delimited entry under
 * field 1. It has no type field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UnlockShelterRequest")]
	public class UnlockShelterRequest : IExtensible
	{
		
		private readonly List<string> _resources = new List<string>();
		[ProtoMember(1, DataFormat = DataFormat.Default, Name="resources")]
		public List<string> resources
		{
			get
			{
				return this._resources;
			}
		}
		
		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing true. After that it
		/// keeps any fields this class has no member for.
		/// </summary>
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
