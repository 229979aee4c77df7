/*
 * Defines a protobuf-net request carrying two optional integers, currencyType at tag 1 and count
 * at tag 2, plus extension storage for unknown fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RevivalRequest"), Serializable]
    public class RevivalRequest : IExtensible
    {
        private int _count;

        private int _currencyType;

        private IExtension extensionObject;

        /// <summary>
        /// ZigZag maps small signed values to small unsigned ones, so -1 is written as 1 and 1 as
        /// 2, each in one byte, where a plain varint would spend ten bytes on -1.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="currencyType", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int currencyType
        {
            get
            {
                return this._currencyType;
            }
            set
            {
                this._currencyType = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="count", DataFormat=DataFormat.ZigZag), DefaultValue(0)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
