/*
 * Identifies one task by two varint integers: mafiaId in field 1 and taskId in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateMafiaTaskRequest")]
	public class UpdateMafiaTaskRequest : IExtensible
	{
		
		private int _mafiaId;
		/// <summary>
		/// Zero equals the declared default and is not written. An id of 0 and a missing field
		/// therefore decode the same way.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="mafiaId", DataFormat = DataFormat.TwosComplement)]
		public int mafiaId
		{
			get
			{
				return this._mafiaId;
			}
			set
			{
				this._mafiaId = value;
			}
		}
		
		private int _taskId;
		/// <summary>
		/// For example, taskId 300 encodes as key 0x10 then 0xAC 0x02. The low seven bits, 44, are
		/// sent first with the high bit set, followed by 300 shifted right by seven, which is 2.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="taskId", DataFormat = DataFormat.TwosComplement)]
		public int taskId
		{
			get
			{
				return this._taskId;
			}
			set
			{
				this._taskId = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
