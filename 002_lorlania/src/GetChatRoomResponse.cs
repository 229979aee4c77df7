/*
 * Returns a repeated list of ChatRoom messages under field 1 plus a store for unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetChatRoomResponse")]
	public class GetChatRoomResponse : IExtensible
	{
		/// <summary>
		/// Never null, an empty list writes no bytes, and it reads back empty.
		/// </summary>
		private readonly List<ChatRoom> _chatRooms = new List<ChatRoom>();
		[ProtoMember(1, Name=@"chatRooms", DataFormat = DataFormat.Default)]
		public List<ChatRoom> chatRooms
		{
			get { return _chatRooms; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
