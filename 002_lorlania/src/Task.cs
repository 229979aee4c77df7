/*
 * Protobuf-net message with nine fields: the ints id, type, count, number and state, and the
 * strings name, message, icon and reward. Fields 1, 2, 6 and 7 are plain TwosComplement varints,
 * while state at field 9 is ZigZag. The string fields start as "" so absent ones decode as empty.
 * Zero or empty values are omitted on write.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    /// <summary>
    /// Inside namespace lorlania this name resolves to this class. A file outside the namespace
    /// that imports both lorlania and System.Threading.Tasks must qualify Task.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Task")]
    public class Task : global::ProtoBuf.IExtensible
    {
        public Task() {}
        
        private int _id;
        /// <summary>
        /// Under TwosComplement a negative id takes ten bytes, and 0 is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name = "";
        /// <summary>
        /// Strings travel as UTF-8 with a length prefix. Because "" equals DefaultValue and is
        /// skipped, an empty name and a missing one look the same to a reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _message = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _count;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private int _number;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private string _reward = "";
        /// <summary>
        /// reward is stored and sent as a plain string; this class does not parse its content.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private int _state;
        /// <summary>
        /// This is the only ZigZag field in the class, so a state of -1 costs one byte, where the
        /// TwosComplement fields above would need ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Keeps fields with undeclared numbers so they are written back when the task is
        /// serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
