/*
 * Sends a list of UserPartner entries as repeated embedded messages under field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdatePartnerDeployRequest")]
	public class UpdatePartnerDeployRequest : IExtensible
	{
		
		/// <summary>
		/// The property has no setter, so add partners to the existing list. An empty list sends
		/// nothing and decodes back as an empty list.
		/// </summary>
		private readonly List<UserPartner> _userPartners = new List<UserPartner>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="userPartners")]
		public List<UserPartner> userPartners
		{
			get
			{
				return this._userPartners;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
