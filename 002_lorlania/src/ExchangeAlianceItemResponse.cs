/*
 * Returns a repeated AlianceBackpack list at tag 1, plus an optional Backpack and an optional
 * UserCurrency at tags 2 and 3. The list is created with the object and is empty rather than null
 * when the stream holds none, while the two single messages stay null when absent.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ExchangeAlianceItemResponse"), Serializable]
    public class ExchangeAlianceItemResponse : IExtensible
    {
        /// <summary>
        /// Filled by appending during deserialization, so reading into an existing instance adds to
        /// whatever it already holds.
        /// </summary>
        private readonly List<AlianceBackpack> _alianceBackpacks = new List<AlianceBackpack>();
        private Backpack _backpack;
        private UserCurrency _userCurrency;
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceBackpacks", DataFormat=DataFormat.Default)]
        public List<AlianceBackpack> alianceBackpacks
        {
            get
            {
                return this._alianceBackpacks;
            }
        }

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="backpack", DataFormat=DataFormat.Default)]
        public Backpack backpack
        {
            get
            {
                return this._backpack;
            }
            set
            {
                this._backpack = value;
            }
        }

        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="userCurrency", DataFormat=DataFormat.Default)]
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

        /// <summary>
        /// Keeps fields with undeclared tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
