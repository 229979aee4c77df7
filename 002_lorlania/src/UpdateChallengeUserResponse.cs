/*
 * Returns a single ChallengeUser as an optional embedded message, numbered field 2 here rather
 * than field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateChallengeUserResponse")]
	public class UpdateChallengeUserResponse : IExtensible
	{
		
		private ChallengeUser _challengeUser;
		/// <summary>
		/// The decoder matches by tag number only. Data sent under field 1 would leave this
		/// property null and go into the extension store instead.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name="challengeUser", DataFormat = DataFormat.Default)]
		public ChallengeUser challengeUser
		{
			get
			{
				return this._challengeUser;
			}
			set
			{
				this._challengeUser = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
