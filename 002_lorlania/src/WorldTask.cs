/*
 * Protobuf-net message with id, type, name, message, icon, count, reward and state members. Field
 * numbers run 1 to 6 and then 8 and 9, so an incoming tag 7 has no property and is kept only in
 * the extension store. All properties are plain wrappers around private fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldTask")]
  public class WorldTask : IExtensible {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _type;
    [DefaultValue((int)0)]
    [ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private string _message = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    private string _icon = "";
    [ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _count;
    [DefaultValue((int)0)]
    [ProtoMember(6, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    /// <summary>
    /// Stored as opaque text; this class neither splits nor checks its contents.
    /// </summary>
    private string _reward = "";
    [ProtoMember(8, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Unlike the other ints here, state uses ZigZag encoding, so small negative values stay short
    /// on the wire. A writer that sends field 9 as a plain TwosComplement varint decodes to a
    /// different number: a sent 1 reads back as -1.
    /// </summary>
    private int _state;
    [ProtoMember(9, IsRequired = false, Name=@"state", DataFormat = DataFormat.ZigZag)]
    [DefaultValue((int)0)]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Holds unknown fields such as tag 7.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
