/*
 * Protobuf request with two optional integers, timeid as field 1 and type as field 2, each written
 * as a plain varint.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="QuickenTimeRequest"), Serializable]
    public class QuickenTimeRequest : IExtensible
    {
        private int _timeid;
        private int _type;
        private IExtension extensionObject;

        /// <summary>
        /// With TwosComplement a negative value is written as a ten-byte varint, while 0 equals the
        /// default and is not written at all.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="timeid", DataFormat=DataFormat.TwosComplement)]
        public int timeid
        {
            get
            {
                return this._timeid;
            }
            set
            {
                this._timeid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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
        /// Returns the stored unknown-field buffer, creating it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
