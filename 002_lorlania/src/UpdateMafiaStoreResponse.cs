/*
 * Returns three parts of a store update in one message: MafiaStoreRecord entries in repeated field
 * 1, an optional MafiaStoreUser in field 2 and an optional Reward in field 3. The list always
 * exists after construction or decoding. Either object may be null when the sender omitted it, so
 * readers should check both before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateMafiaStoreResponse")]
	public class UpdateMafiaStoreResponse : IExtensible
	{
		
		/// <summary>
		/// The getter returns the same list each time, so decoded records are appended to it in the
		/// order they arrive.
		/// </summary>
		private readonly List<MafiaStoreRecord> _mafiaStoreRecords = new List<MafiaStoreRecord>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="mafiaStoreRecords")]
		public List<MafiaStoreRecord> mafiaStoreRecords
		{
			get
			{
				return this._mafiaStoreRecords;
			}
		}
		
		private MafiaStoreUser _mafiaStoreUser;
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name="mafiaStoreUser", DataFormat = DataFormat.Default)]
		public MafiaStoreUser mafiaStoreUser
		{
			get
			{
				return this._mafiaStoreUser;
			}
			set
			{
				this._mafiaStoreUser = value;
			}
		}
		
		/// <summary>
		/// protobuf-net writes members in tag order, so this field follows field 2 on the wire.
		/// Decoding accepts the fields in any order.
		/// </summary>
		private Reward _reward;
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name="reward", DataFormat = DataFormat.Default)]
		public Reward reward
		{
			get
			{
				return this._reward;
			}
			set
			{
				this._reward = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
