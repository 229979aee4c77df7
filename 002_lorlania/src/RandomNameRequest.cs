/*
 * Protobuf request with one optional integer, headid, as field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RandomNameRequest"), Serializable]
    public class RandomNameRequest : IExtensible
    {
        private int _headid;
        private IExtension extensionObject;

        /// <summary>
        /// Left at 0 the value matches DefaultValue and is omitted, so the receiver sees the same
        /// thing as a request that never set it.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="headid", DataFormat=DataFormat.TwosComplement)]
        public int headid
        {
            get
            {
                return this._headid;
            }
            set
            {
                this._headid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
