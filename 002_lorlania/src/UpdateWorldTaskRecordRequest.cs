/*
 * Sends two varint integers: taskid in field 1 and count in field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateWorldTaskRecordRequest")]
	public class UpdateWorldTaskRecordRequest : IExtensible
	{
		
		private int _taskid;
		/// <summary>
		/// A taskid of 0 matches the default and is omitted, so the receiver cannot tell it apart
		/// from an unset field.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name="taskid", DataFormat = DataFormat.TwosComplement)]
		public int taskid
		{
			get
			{
				return this._taskid;
			}
			set
			{
				this._taskid = value;
			}
		}
		
		private int _count;
		/// <summary>
		/// For example, count 1 encodes as 0x10 0x01 and count 128 as 0x10 0x80 0x01. Values above
		/// 127 need a second varint byte, and negative counts take ten bytes.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name="count", DataFormat = DataFormat.TwosComplement)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
