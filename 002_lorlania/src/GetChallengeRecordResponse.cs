/*
 * Returns two repeated lists, ChallengeUserReward entries as field 1 and ChallengeUser entries as
 * field 2, with an extension slot for unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetChallengeRecordResponse")]
	public class GetChallengeRecordResponse : IExtensible
	{
		private readonly List<ChallengeUserReward> _records = new List<ChallengeUserReward>();
		[ProtoMember(1, Name=@"records", DataFormat = DataFormat.Default)]
		public List<ChallengeUserReward> records
		{
			get { return _records; }
		}
  
		/// <summary>
		/// Though singular in name, this is a list that may hold zero or many entries, and it is
		/// never null.
		/// </summary>
		private readonly List<ChallengeUser> _challengeUser = new List<ChallengeUser>();
		[ProtoMember(2, Name=@"challengeUser", DataFormat = DataFormat.Default)]
		public List<ChallengeUser> challengeUser
		{
			get { return _challengeUser; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
