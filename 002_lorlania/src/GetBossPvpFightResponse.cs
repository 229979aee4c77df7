/*
 * Returns an optional Fight as field 1 and an optional Reward as field 2, each left off the wire
 * when null.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetBossPvpFightResponse")]
	public class GetBossPvpFightResponse : IExtensible
	{
		private Fight _fight;
		[ProtoMember(1, IsRequired = false, Name=@"fight", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Fight fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		private Reward _reward;
		/// <summary>
		/// Reward is independent of fight in the code, so either, both or neither may be present
		/// after a read.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Reward reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
