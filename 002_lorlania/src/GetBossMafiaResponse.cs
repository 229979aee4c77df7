/*
 * Returns an optional BossMafiaUserRecord as field 1 and a repeated list of BossMafiaRecord as
 * field 2, plus an extension slot for unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetBossMafiaResponse")]
	public class GetBossMafiaResponse : IExtensible
	{
		private BossMafiaUserRecord _bossMafiaUserRecord;
		/// <summary>
		/// Null by default and then not written, so a reply may carry the list without this record.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"bossMafiaUserRecord", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public BossMafiaUserRecord bossMafiaUserRecord
		{
			get { return _bossMafiaUserRecord; }
			set { _bossMafiaUserRecord = value; }
		}
		/// <summary>
		/// Never null, reading appends entries, and an empty list writes nothing.
		/// </summary>
		private readonly List<BossMafiaRecord> _bossMafiaRecords = new List<BossMafiaRecord>();
		[ProtoMember(2, Name=@"bossMafiaRecords", DataFormat = DataFormat.Default)]
		public List<BossMafiaRecord> bossMafiaRecords
		{
			get { return _bossMafiaRecords; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
