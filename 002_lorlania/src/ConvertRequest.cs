/*
 * A request message carrying a type and a number under tags 1 and 2, both plain varint ints that
 * are stored as given without checks.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ConvertRequest"), Serializable]
    public class ConvertRequest : IExtensible
    {
        private int _type;
        private int _number;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// number uses TwosComplement, so a negative number costs ten bytes on the wire. A value of
        /// 0 is omitted and reads back as 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
