/*
 * Protobuf request carrying one optional integer, acid, as field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReceiveAchievementRequest"), Serializable]
    public class ReceiveAchievementRequest : IExtensible
    {
        private int _acid;
        private IExtension extensionObject;

        /// <summary>
        /// Written as a TwosComplement varint; 0 is the default and is omitted, so a value such as
        /// 12 takes one byte plus the tag while 0 takes none.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="acid", DataFormat=DataFormat.TwosComplement)]
        public int acid
        {
            get
            {
                return this._acid;
            }
            set
            {
                this._acid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
