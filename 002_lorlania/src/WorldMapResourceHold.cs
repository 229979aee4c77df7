/*
 * Protobuf-net message carrying nine members numbered 1 to 9: uid and urole with a name, a hold
 * start time as text, an integer resourcePos, a fight value, tid and tname, and a head string. It
 * holds no logic; each property only stores what it is given.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldMapResourceHold")]
  public class WorldMapResourceHold : IExtensible {
    private int _uid;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _urole;
    [ProtoMember(2, IsRequired = false, Name=@"urole", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int urole {
      get { return _urole; }
      set { _urole = value; }
    }
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// A string, not a timestamp type, so its format is whatever the writer chose; empty means
    /// unset and is not sent.
    /// </summary>
    private string _holdStartTime = "";
    [ProtoMember(4, IsRequired = false, Name=@"holdStartTime", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string holdStartTime {
      get { return _holdStartTime; }
      set { _holdStartTime = value; }
    }
    /// <summary>
    /// Unlike pos in the other world-map messages, resourcePos is an int, so a position of 0 is
    /// indistinguishable from an absent one.
    /// </summary>
    private int _resourcePos;
    [ProtoMember(5, IsRequired = false, Name=@"resourcePos", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int resourcePos {
      get { return _resourcePos; }
      set { _resourcePos = value; }
    }
    /// <summary>
    /// Encoded as a varint; large or negative values cost more bytes, and this class places no
    /// limit on them.
    /// </summary>
    private int _fight;
    [ProtoMember(6, IsRequired = false, Name=@"fight", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int fight {
      get { return _fight; }
      set { _fight = value; }
    }
    private int _tid;
    [ProtoMember(7, IsRequired = false, Name=@"tid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int tid {
      get { return _tid; }
      set { _tid = value; }
    }
    private string _tname = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"tname", DataFormat = DataFormat.Default)]
    public string tname {
      get { return _tname; }
      set { _tname = value; }
    }
    private string _head = "";
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"head", DataFormat = DataFormat.Default)]
    public string head {
      get { return _head; }
      set { _head = value; }
    }
    /// <summary>
    /// Extension store for fields this contract does not declare, preserved across a read and
    /// rewrite.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
