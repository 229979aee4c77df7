/*
 * Returns an int flag, an optional nested UserPartner and a repeated list of Backpack messages
 * under tags 1 to 3. The flag and the partner carry DefaultValue, so a zero flag or a null partner
 * is left out on write and comes back as zero or null.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CreatePartnerResponse"), Serializable]
    public class CreatePartnerResponse : IExtensible
    {
        private int _isCreate;
        private UserPartner _userPartner;
        /// <summary>
        /// The list is readonly and created up front, so the property needs no setter and is never
        /// null. protobuf-net fills this existing list, adding one Backpack per tag-3 entry, and
        /// reading into an instance that already holds items appends to them.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="isCreate", DataFormat=DataFormat.TwosComplement)]
        public int isCreate
        {
            get
            {
                return this._isCreate;
            }
            set
            {
                this._isCreate = value;
            }
        }

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="userPartner", DataFormat=DataFormat.Default)]
        public UserPartner userPartner
        {
            get
            {
                return this._userPartner;
            }
            set
            {
                this._userPartner = value;
            }
        }

        [ProtoMember(3, Name="backpacks", DataFormat=DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get
            {
                return this._backpacks;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
