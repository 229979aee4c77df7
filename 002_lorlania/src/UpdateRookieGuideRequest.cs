/*
 * Sends one UserRookieGuide as an optional embedded message in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateRookieGuideRequest")]
	public class UpdateRookieGuideRequest : IExtensible
	{
		
		private UserRookieGuide _userRookieGuide;
		/// <summary>
		/// With a null default, the field is omitted when unset. Decoding a message that lacks
		/// field 1 keeps the property null, so readers need a null check.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="userRookieGuide", DataFormat = DataFormat.Default)]
		public UserRookieGuide userRookieGuide
		{
			get
			{
				return this._userRookieGuide;
			}
			set
			{
				this._userRookieGuide = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
