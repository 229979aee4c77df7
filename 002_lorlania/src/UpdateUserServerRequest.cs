/*
 * Sends a list of UserServer records as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateUserServerRequest")]
	public class UpdateUserServerRequest : IExtensible
	{
		
		/// <summary>
		/// Created with the object and never replaced, so the list is empty rather than null when
		/// nothing was sent.
		/// </summary>
		private readonly List<UserServer> _userServers = new List<UserServer>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="userServers")]
		public List<UserServer> userServers
		{
			get
			{
				return this._userServers;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
