/*
 * A request message with two 32-bit ints: type under tag 1 and userid under tag 2, both sent as
 * plain varints with no range checks.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CloseUserRequest"), Serializable]
    public class CloseUserRequest : IExtensible
    {
        private int _type;
        private int _userid;
        private IExtension extensionObject;

        /// <summary>
        /// A type or userid of 0 is not written because it equals DefaultValue. A request with both
        /// values at zero therefore carries neither field, and reads back as zeros.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
        public int userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
