/*
 * Protobuf-net message with six members numbered 1 to 6: an id, a position string, a name, an
 * integer resourcestype, an icon string and a recommend value. The properties are unchecked
 * wrappers, and a default of 0 or an empty string keeps the matching field off the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"WorldMapResources")]
  public class WorldMapResources : IExtensible {
    private int _id;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private string _pos = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = DataFormat.Default)]
    public string pos {
      get { return _pos; }
      set { _pos = value; }
    }
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// An integer code; this class attaches no meaning or range to it, and 0 is both the default
    /// and the omitted value.
    /// </summary>
    private int _resourcestype;
    [DefaultValue((int)0)]
    [ProtoMember(4, IsRequired = false, Name=@"resourcestype", DataFormat = DataFormat.TwosComplement)]
    public int resourcestype {
      get { return _resourcestype; }
      set { _resourcestype = value; }
    }
    private string _resourcesicon = "";
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"resourcesicon", DataFormat = DataFormat.Default)]
    public string resourcesicon {
      get { return _resourcesicon; }
      set { _resourcesicon = value; }
    }
    private int _recommend;
    [DefaultValue((int)0)]
    [ProtoMember(6, IsRequired = false, Name=@"recommend", DataFormat = DataFormat.TwosComplement)]
    public int recommend {
      get { return _recommend; }
      set { _recommend = value; }
    }
    /// <summary>
    /// Unrecognized fields read from the wire are kept here so they survive reserialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
