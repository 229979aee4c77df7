/*
 * Holds only an alliance id and a mode as a protobuf-net message. Both are ints and are left out
 * of the stream while zero, and unknown tags are kept in extensionObject.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceTaskPublishRequest"), Serializable]
    public class AlianceTaskPublishRequest : IExtensible
    {
        private int _aid;
        private int _mode;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public int aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="mode", DataFormat=DataFormat.TwosComplement)]
        public int mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                this._mode = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the per-instance store of unrecognized tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
