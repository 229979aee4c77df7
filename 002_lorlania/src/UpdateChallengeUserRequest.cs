/*
 * Sends a single ChallengeUser as an optional embedded message in field 1, and leaves it out when
 * null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateChallengeUserRequest")]
	public class UpdateChallengeUserRequest : IExtensible
	{
		
		private ChallengeUser _challengeUser;
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="challengeUser", DataFormat = DataFormat.Default)]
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

        /// <summary>
        /// Forwards to Extensible, so unknown tags read from the wire are stored in
        /// extensionObject. They are written back out when the object is encoded again.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
