/*
 * Sends a list of TaskUser records as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateTaskUserRequest")]
	public class UpdateTaskUserRequest : IExtensible
	{
		
		/// <summary>
		/// The list has no setter: callers add to it and decoding appends to it. With no entries,
		/// the message body is empty.
		/// </summary>
		private readonly List<TaskUser> _taskUsers = new List<TaskUser>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="taskUsers")]
		public List<TaskUser> taskUsers
		{
			get
			{
				return this._taskUsers;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
