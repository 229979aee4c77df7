/*
 * Protobuf-net message describing one record with an id, a uid and user name, a position string, a
 * level, tribe data and an end time. Each property wraps a private field without checks. Positions
 * and the end time travel as free-form strings, and this class does no parsing of them.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldMap")]
  public class WorldMap : IExtensible {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _uid;
    [ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int uid {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _userName = "";
    [ProtoMember(3, IsRequired = false, Name=@"userName", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string userName {
      get { return _userName; }
      set { _userName = value; }
    }
    
    /// <summary>
    /// Numbered 5 right after userName's 3; a field 4 arriving on the wire has no member here and
    /// lands in the extension store instead.
    /// </summary>
    private string _pos = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    public string pos {
      get { return _pos; }
      set { _pos = value; }
    }
    private int _level;
    [ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _tribeid;
    [ProtoMember(7, IsRequired = false, Name=@"tribeid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int tribeid {
      get { return _tribeid; }
      set { _tribeid = value; }
    }
    private string _tribename = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"tribename", DataFormat = DataFormat.Default)]
    public string tribename {
      get { return _tribename; }
      set { _tribename = value; }
    }
    /// <summary>
    /// Zero is the default and is left off the wire, so a reader cannot tell a tuid of 0 from one
    /// never set.
    /// </summary>
    private int _tuid;
    [DefaultValue((int)0)]
    [ProtoMember(9, IsRequired = false, Name=@"tuid", DataFormat = DataFormat.TwosComplement)]
    public int tuid {
      get { return _tuid; }
      set { _tuid = value; }
    }
    private string _endtime = "";
    [ProtoMember(10, IsRequired = false, Name=@"endtime", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string endtime {
      get { return _endtime; }
      set { _endtime = value; }
    }
    /// <summary>
    /// Keeps unknown fields, including any tag 4, so reserializing this object does not drop them.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
