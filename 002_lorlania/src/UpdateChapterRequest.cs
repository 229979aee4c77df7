/*
 * Sends one UserChapter as an optional embedded message in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateChapterRequest")]
	public class UpdateChapterRequest : IExtensible
	{
		
		private UserChapter _userChapter;
		/// <summary>
		/// Null is the default, so no bytes are written when there is no chapter. A decoded message
		/// without field 1 leaves the property null.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="userChapter", DataFormat = DataFormat.Default)]
		public UserChapter userChapter
		{
			get
			{
				return this._userChapter;
			}
			set
			{
				this._userChapter = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
