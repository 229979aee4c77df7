/*
 * Returns an optional BossWorldUserRecord as field 1 and a repeated list of BossWorldRecord as
 * field 2, the same layout as GetBossMafiaResponse with other types.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetBossWorldResponse")]
	public class GetBossWorldResponse : IExtensible
	{
		private BossWorldUserRecord _bossWorldUserRecord;
		/// <summary>
		/// Null is the default and is not written, so a reader leaves it null when absent.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"bossWorldUserRecord", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public BossWorldUserRecord bossWorldUserRecord
		{
			get { return _bossWorldUserRecord; }
			set { _bossWorldUserRecord = value; }
		}
		/// <summary>
		/// Getter-only and never null, and entries from a read are added to it.
		/// </summary>
		private readonly List<BossWorldRecord> _bossWorldRecords = new List<BossWorldRecord>();
		[ProtoMember(2, Name=@"bossWorldRecords", DataFormat = DataFormat.Default)]
		public List<BossWorldRecord> bossWorldRecords
		{
			get { return _bossWorldRecords; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
