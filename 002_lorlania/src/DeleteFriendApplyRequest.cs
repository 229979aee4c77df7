/*
 * Carries a single int, ufid, at tag 1, encoded as a plain varint. Its wire key is the single byte
 * 0x08: field 1 shifted left three bits, plus wire type 0.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="DeleteFriendApplyRequest"), Serializable]
    public class DeleteFriendApplyRequest : IExtensible
    {
        private int _ufid;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="ufid", DataFormat=DataFormat.TwosComplement)]
        public int ufid
        {
            get
            {
                return this._ufid;
            }
            set
            {
                this._ufid = value;
            }
        }

        /// <summary>
        /// Preserves fields with tags other than 1 so they round-trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
