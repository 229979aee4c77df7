/*
 * Wraps one MapMarch as a nested protobuf-net message under tag 1, plus the usual slot for unknown
 * fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AddMarchRequest"), Serializable]
    public class AddMarchRequest : IExtensible
    {
        private MapMarch _mapMarch;
        private IExtension extensionObject;

        /// <summary>
        /// With DefaultValue(null), a null mapMarch is not written; when set, it is written as key
        /// byte 0x0A, then its length, then its own fields.
        /// </summary>
        [DefaultValue(null), ProtoMember(1, IsRequired=false, Name="mapMarch", DataFormat=DataFormat.Default)]
        public MapMarch mapMarch
        {
            get
            {
                return this._mapMarch;
            }
            set
            {
                this._mapMarch = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
