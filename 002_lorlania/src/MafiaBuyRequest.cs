/*
 * Carries a single shopid integer as a protobuf-net message under tag 1. The extension object
 * keeps any fields this class does not declare.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaBuyRequest"), Serializable]
    public class MafiaBuyRequest : IExtensible
    {
        private int _shopid;
        private IExtension extensionObject;

        /// <summary>
        /// Zero equals the declared default, so a shopid of 0 is left out when writing, and a
        /// missing tag reads back as 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="shopid", DataFormat=DataFormat.TwosComplement)]
        public int shopid
        {
            get
            {
                return this._shopid;
            }
            set
            {
                this._shopid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
