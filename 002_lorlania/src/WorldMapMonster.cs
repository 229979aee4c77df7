/*
 * Protobuf-net message for one entry with an id, a position string, a monster id and icon, a
 * recommend value, a level and an isshow value stored as an int. The seven members are numbered 1
 * to 7 in order, and every property is a plain get/set over its field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldMapMonster")]
  public class WorldMapMonster : IExtensible {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Kept as text rather than as numbers; an empty string is the default and is not serialized.
    /// </summary>
    private string _pos = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    public string pos {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _monsterid;
    [ProtoMember(3, IsRequired = false, Name=@"monsterid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int monsterid {
      get { return _monsterid; }
      set { _monsterid = value; }
    }
    private string _monstericon = "";
    [ProtoMember(4, IsRequired = false, Name=@"monstericon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string monstericon {
      get { return _monstericon; }
      set { _monstericon = value; }
    }
    private int _recommend;
    [ProtoMember(5, IsRequired = false, Name=@"recommend", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int recommend {
      get { return _recommend; }
      set { _recommend = value; }
    }
    private int _level;
    [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Held as an int, not a bool; 0 matches the default and is omitted, so only nonzero values
    /// reach the wire.
    /// </summary>
    private int _isshow;
    [ProtoMember(7, IsRequired = false, Name=@"isshow", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int isshow {
      get { return _isshow; }
      set { _isshow = value; }
    }
    /// <summary>
    /// Unknown wire fields are parked here and written back on the next serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
