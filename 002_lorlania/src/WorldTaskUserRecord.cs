/*
 * Protobuf-net message tying an id, a taskid and a userid together under fields 1 to 3, with no
 * logic beyond plain get/set wrappers. Zero in any of them is the default and is not written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldTaskUserRecord")]
  public class WorldTaskUserRecord : IExtensible {
    private int _id;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _taskid;
    [DefaultValue((int)0)]
    [ProtoMember(2, IsRequired = false, Name=@"taskid", DataFormat = DataFormat.TwosComplement)]
    public int taskid {
      get { return _taskid; }
      set { _taskid = value; }
    }
    private int _userid;
    [ProtoMember(3, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int userid {
      get { return _userid; }
      set { _userid = value; }
    }
    /// <summary>
    /// Stores unrecognized wire fields so that a read-then-write cycle keeps them intact.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
