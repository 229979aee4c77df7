/*
 * Protobuf-net message with six ints. id, uid, type, count and isreceive are TwosComplement
 * varints at fields 1 to 5, and tid is ZigZag at field 6. Each defaults to 0 and zeros are not
 * written, so absent and zero fields decode the same.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"TaskUser")]
    public class TaskUser : global::ProtoBuf.IExtensible
    {
        public TaskUser() {}
        
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _uid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _count;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private int _isreceive;
        /// <summary>
        /// Sent as an int, not a bool; any value round-trips as sent, and this class applies no
        /// range check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isreceive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isreceive
        {
            get { return _isreceive; }
            set { _isreceive = value; }
        }
        private int _tid;
        /// <summary>
        /// tid alone uses ZigZag. A peer using a .proto schema must therefore declare it sint32 and
        /// the other fields int32; for example, tid 2 goes out as the byte 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        /// <summary>
        /// Keeps unknown fields so that a payload with extra fields passes through unchanged when
        /// the object is re-serialized.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
