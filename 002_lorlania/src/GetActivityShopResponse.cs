/*
 * Carries three repeated lists, of ActivityShopUser, ActivityShopRecord and ShopRecord entries,
 * under fields 1 to 3, plus an optional ActivityAccount under field 4.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityShopResponse"), Serializable]
    public class GetActivityShopResponse : IExtensible
    {
        /// <summary>
        /// Each of the three lists is readonly and allocated here, so none is ever null.
        /// protobuf-net adds incoming elements to them, and merging a payload into an object that
        /// already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly List<ActivityShopUser> _shopUsers = new List<ActivityShopUser>();
        /// <summary>
        /// Field 2 is matched on the wire by its number, not by the name recourd. Renaming the
        /// property keeps the message compatible with its peers, while changing the number would
        /// not.
        /// </summary>
        private readonly List<ActivityShopRecord> _recourd = new List<ActivityShopRecord>();
        private readonly List<ShopRecord> _shoprecourd = new List<ShopRecord>();
        private ActivityAccount _activityAccount;
        private IExtension extensionObject;

        [ProtoMember(1, Name="shopUsers", DataFormat=DataFormat.Default)]
        public List<ActivityShopUser> shopUsers
        {
            get
            {
                return this._shopUsers;
            }
        }

        [ProtoMember(2, Name="recourd", DataFormat=DataFormat.Default)]
        public List<ActivityShopRecord> recourd
        {
            get
            {
                return this._recourd;
            }
        }

        [ProtoMember(3, Name="shoprecourd", DataFormat=DataFormat.Default)]
        public List<ShopRecord> shoprecourd
        {
            get
            {
                return this._shoprecourd;
            }
        }

        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="activityAccount", DataFormat=DataFormat.Default)]
        public ActivityAccount activityAccount
        {
            get
            {
                return this._activityAccount;
            }
            set
            {
                this._activityAccount = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
