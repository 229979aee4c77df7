/*
 * Protobuf-net message carrying one integer, signid, under tag 1, with an extension object that
 * preserves unrecognised fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSignRequest"), Serializable]
    public class MafiaSignRequest : IExtensible
    {
        private int _signid;
        private IExtension extensionObject;

        /// <summary>
        /// A signid of 0 matches the default and is not written, so an empty message decodes to
        /// signid 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="signid", DataFormat=DataFormat.TwosComplement)]
        public int signid
        {
            get
            {
                return this._signid;
            }
            set
            {
                this._signid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
