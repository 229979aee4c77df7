/*
 * Returns a list of UserServer records as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateUserServerResponse")]
	public class UpdateUserServerResponse : IExtensible
	{
		
		/// <summary>
		/// The capitalised name differs from the request's userServers, but both use tag 1. Binary
		/// decoding matches only the tag, so the encodings agree.
		/// </summary>
		private readonly List<UserServer> _UserServers = new List<UserServer>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="UserServers")]
		public List<UserServer> UserServers
		{
			get
			{
				return this._UserServers;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
