/*
 * Carries a single int, mid, at tag 1. A zero value is omitted on the wire, so the receiver cannot
 * tell zero from absent.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="DelMailRequest"), Serializable]
    public class DelMailRequest : IExtensible
    {
        private int _mid;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="mid", DataFormat=DataFormat.TwosComplement)]
        public int mid
        {
            get
            {
                return this._mid;
            }
            set
            {
                this._mid = value;
            }
        }

        /// <summary>
        /// Fields with tags other than 1 land in the lazily created extension store.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
