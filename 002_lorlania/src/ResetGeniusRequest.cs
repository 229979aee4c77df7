/*
 * Defines a protobuf-net request with two optional integers, partnerid at tag 1 and type at tag 2,
 * plus extension storage for fields it does not declare.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResetGeniusRequest")]
    public class ResetGeniusRequest : IExtensible
    {
        private IExtension extensionObject;

        private int _partnerid;

        private int _type;

        /// <summary>
        /// Both values default to 0 and are then left off the wire, so a receiver cannot tell an
        /// explicit 0 from an unset field.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="partnerid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int partnerid
        {
            get
            {
                return this._partnerid;
            }
            set
            {
                this._partnerid = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
