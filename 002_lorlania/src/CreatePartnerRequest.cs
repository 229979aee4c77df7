/*
 * Holds two optional int fields, roleid at tag 1 and chipcount at tag 2, as a protobuf-net
 * message.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CreatePartnerRequest"), Serializable]
    public class CreatePartnerRequest : IExtensible
    {
        private int _roleid;
        private int _chipcount;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint, so a value of 5 takes one byte while any negative
        /// value takes ten. Negative numbers therefore cost far more space than positive ones, and
        /// a zero is not written at all.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="roleid", DataFormat=DataFormat.TwosComplement)]
        public int roleid
        {
            get
            {
                return this._roleid;
            }
            set
            {
                this._roleid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="chipcount", DataFormat=DataFormat.TwosComplement)]
        public int chipcount
        {
            get
            {
                return this._chipcount;
            }
            set
            {
                this._chipcount = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
