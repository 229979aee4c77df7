/*
 * Protobuf contract carrying one int32, abid, as field 1, plus a store for unrecognised fields.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="CancleAlianceBusinessRequest")]
    public class CancleAlianceBusinessRequest : IExtensible
    {
        private int _abid;
        private IExtension extensionObject;

        /// <summary>
        /// Zero is the default and is not written, so zero and absent look the same on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="abid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int abid
        {
            get
            {
                return this._abid;
            }
            set
            {
                this._abid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
