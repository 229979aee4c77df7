/*
 * Returns shop state in three fields: ActivityShopUser entries in repeated field 1,
 * ActivityShopRecord entries in repeated field 2 and an optional UserCurrency in field 3. Both
 * lists exist from construction and are filled in place when decoding, so an absent field leaves
 * an empty list. userCurrency stays null unless it is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateShopResponse")]
	public class UpdateShopResponse : IExtensible
	{
		
		private readonly List<ActivityShopUser> _shopUsers = new List<ActivityShopUser>();
		[ProtoMemberAttribute(1, DataFormat=DataFormat.Default, Name="shopUsers")]
		public List<ActivityShopUser> shopUsers
		{
			get
			{
				return this._shopUsers;
			}
		}
		
		/// <summary>
		/// The property keeps this spelling as it stands. Only tag 2 decides where entries land
		/// when decoding binary data.
		/// </summary>
		private readonly List<ActivityShopRecord> _recourd = new List<ActivityShopRecord>();
		[ProtoMemberAttribute(2, DataFormat=DataFormat.Default, Name="recourd")]
		public List<ActivityShopRecord> recourd
		{
			get
			{
				return this._recourd;
			}
		}
		
		private UserCurrency _userCurrency;
		/// <summary>
		/// The field is left out when null and stays null when absent from the received message.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, Name="userCurrency", DataFormat = DataFormat.Default)]
		public UserCurrency userCurrency
		{
			get
			{
				return this._userCurrency;
			}
			set
			{
				this._userCurrency = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
