/*
 * Sends a batch of AchievementUser records as repeated embedded messages in field 1. An empty list
 * writes no bytes for that field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateAchievementUserRequest")]
	public class UpdateAchievementUserRequest : IExtensible
	{
		
		/// <summary>
		/// Callers add to this list rather than assign it, since the property has no setter.
		/// Decoding also fills it in place.
		/// </summary>
		private readonly List<AchievementUser> _achievementUsers = new List<AchievementUser>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="achievementUsers")]
		public List<AchievementUser> achievementUsers
		{
			get
			{
				return this._achievementUsers;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
