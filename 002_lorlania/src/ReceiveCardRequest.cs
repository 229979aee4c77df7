/*
 * Protobuf request with a single optional integer, id, as field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReceiveCardRequest"), Serializable]
    public class ReceiveCardRequest : IExtensible
    {
        private int _id;
        private IExtension extensionObject;

        /// <summary>
        /// When id is 0 nothing is written, and a reader that sees no field 1 leaves id at 0, so 0
        /// makes the round trip as an absent field.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
