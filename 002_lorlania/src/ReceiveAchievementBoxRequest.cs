/*
 * Protobuf request carrying one optional integer, acboxid, as field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReceiveAchievementBoxRequest"), Serializable]
    public class ReceiveAchievementBoxRequest : IExtensible
    {
        private int _acboxid;
        private IExtension extensionObject;

        /// <summary>
        /// An acboxid of 0 equals the default and is not written, so the receiver cannot tell it
        /// apart from an unset field.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="acboxid", DataFormat=DataFormat.TwosComplement)]
        public int acboxid
        {
            get
            {
                return this._acboxid;
            }
            set
            {
                this._acboxid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
