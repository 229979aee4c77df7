/*
 * Returns a repeated list of UserChapter messages under field 1, with an extension slot for
 * unknown fields.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	
	[Serializable, ProtoContract(Name=@"GetPartnerResponse")]
	public class GetPartnerResponse : IExtensible
	{
		/// <summary>
		/// The element type is UserChapter as declared, the list is never null, and a read appends
		/// to it.
		/// </summary>
		private readonly List<UserChapter> _userChapter = new List<UserChapter>();
		[ProtoMember(1, Name=@"userChapter", DataFormat = DataFormat.Default)]
		public List<UserChapter> userChapter
		{
			get { return _userChapter; }
		}
  
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
