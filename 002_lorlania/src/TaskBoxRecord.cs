/*
 * Protobuf-net message of three TwosComplement ints, id, uid and atboxid at fields 1 to 3, plus an
 * extension store for unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    [Serializable, ProtoContract(Name=@"TaskBoxRecord")]
    public class TaskBoxRecord : global::ProtoBuf.IExtensible
    {
        public TaskBoxRecord() {}
        
        private int _id;
        /// <summary>
        /// All three ints use plain varints: 1 to 127 take one byte, 128 to 16383 take two, any
        /// negative value takes ten, and 0 is skipped.
        /// </summary>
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
        private int _atboxid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"atboxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int atboxid
        {
            get { return _atboxid; }
            set { _atboxid = value; }
        }
        /// <summary>
        /// Fields numbered other than 1 to 3 are kept here and written back when the record is
        /// serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
