/*
 * Defines a protobuf-net message carrying a single integer task id at tag 1, with extension
 * storage for unrecognized fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ReceiveWorldTaskRequest")]
    public class ReceiveWorldTaskRequest : IExtensible
    {
        private int _taskid;
        private IExtension extensionObject;

        /// <summary>
        /// With DefaultValue(0) a zero taskid is omitted from the output; TwosComplement is a plain
        /// varint, so a negative id costs ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="taskid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int taskid
        {
            get
            {
                return this._taskid;
            }
            set
            {
                this._taskid = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
