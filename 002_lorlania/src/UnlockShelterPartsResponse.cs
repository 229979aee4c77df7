/*
 * Returns a list of UserShelterTime entries as repeated embedded messages under field 1. Each
 * entry is written as its own length-prefixed record.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UnlockShelterPartsResponse")]
	public class UnlockShelterPartsResponse : IExtensible
	{
		
		/// <summary>
		/// The list has no setter, so the deserializer fills this instance in place. An absent
		/// field yields an empty list, never null.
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
