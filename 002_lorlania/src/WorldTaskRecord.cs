/*
 * Protobuf-net message linking an id to a taskid with a count, numbered 1 to 3. The properties
 * store values exactly as given, and a count of 0 is the default and is left unwritten.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldTaskRecord")]
  public class WorldTaskRecord : IExtensible {
    private int _id;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _taskid;
    [ProtoMember(2, IsRequired = false, Name=@"taskid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int taskid {
      get { return _taskid; }
      set { _taskid = value; }
    }
    private int _count;
    [ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Unknown fields read from the wire are kept here and emitted again when the object is
    /// serialized.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
