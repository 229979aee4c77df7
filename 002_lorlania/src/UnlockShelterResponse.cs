/*
 * Holds a list of UserShelterTime entries, encoded as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UnlockShelterResponse")]
	public class UnlockShelterResponse : IExtensible
	{
		
		/// <summary>
		/// Decoded entries are appended in wire order. Because the list is never replaced, items
		/// already present before a merge are kept.
		/// </summary>
		private readonly List<UserShelterTime> _userShelterTime = new List<UserShelterTime>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="userShelterTime")]
		public List<UserShelterTime> userShelterTime
		{
			get
			{
				return this._userShelterTime;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
