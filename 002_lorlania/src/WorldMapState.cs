/*
 * Protobuf-net message pairing an attacking position and a defending position, both strings, with
 * an integer state, under field numbers 1 to 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldMapState")]
  public class WorldMapState : IExtensible {
    private string _attackPos = "";
    [ProtoMember(1, IsRequired = false, Name=@"attackPos", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string attackPos {
      get { return _attackPos; }
      set { _attackPos = value; }
    }
    private string _defPos = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"defPos", DataFormat = DataFormat.Default)]
    public string defPos {
      get { return _defPos; }
      set { _defPos = value; }
    }
    /// <summary>
    /// 0 is the default, so a state of 0 is never written, and a reader also sees 0 when the field
    /// is absent.
    /// </summary>
    private int _state;
    [DefaultValue((int)0)]
    [ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Lazily created holder for unknown fields.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
