/*
 * Protobuf-net message with thirteen optional members numbered 1 to 13, mixing ints, strings and a
 * double price. Every property is a bare wrapper over its backing field, so any value is accepted,
 * and any checking has to happen where the object is filled or read. Each member carries a
 * DefaultValue that matches its initial field value, so a freshly built instance serializes to
 * almost nothing until fields are set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"VipPay")]
  public class VipPay : IExtensible {
    private int _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starts as an empty string matching its DefaultValue, so an unset name is left off the wire
    /// and reads back as empty rather than null.
    /// </summary>
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    private string _icon = "";
    [ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string icon {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _type;
    [DefaultValue((int)0)]
    [ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Stored as a double; a price of exactly 0 equals the declared default and is not written, so
    /// a reader cannot tell a zero price from an absent one.
    /// </summary>
    private double _price;
    [ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((double)0)]
    public double price {
      get { return _price; }
      set { _price = value; }
    }
    private int _experience;
    [ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int experience {
      get { return _experience; }
      set { _experience = value; }
    }
    private int _again;
    [ProtoMember(7, IsRequired = false, Name=@"again", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int again {
      get { return _again; }
      set { _again = value; }
    }
    private string _message = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// A 32-bit int sent as a varint; negative values still round-trip but take ten bytes on the
    /// wire under TwosComplement.
    /// </summary>
    private int _time;
    [DefaultValue((int)0)]
    [ProtoMember(9, IsRequired = false, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time {
      get { return _time; }
      set { _time = value; }
    }
    private string _reward = "";
    [ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string reward {
      get { return _reward; }
      set { _reward = value; }
    }
    private string _sustainreward = "";
    [ProtoMember(11, IsRequired = false, Name=@"sustainreward", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string sustainreward {
      get { return _sustainreward; }
      set { _sustainreward = value; }
    }
    private string _prodict = "";
    [ProtoMember(12, IsRequired = false, Name=@"prodict", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string prodict {
      get { return _prodict; }
      set { _prodict = value; }
    }
    private int _state;
    [ProtoMember(13, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Lazily created store for unrecognized fields, so messages carrying fields this contract does
    /// not declare survive a read-modify-write cycle.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
