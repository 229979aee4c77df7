/*
 * Protobuf-net contract holding two integers, id and experience, under wire field numbers 1 and 2;
 * each property is a plain get/set over a private field with no checks.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace lorlania {
  [Serializable, ProtoContract(Name=@"VipLevelExperience")]
  public class VipLevelExperience : IExtensible {
    private int _id;
    [DefaultValue((int)0)]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _experience;
    [ProtoMember(2, IsRequired = false, Name=@"experience", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue((int)0)]
    public int experience {
      get { return _experience; }
      set { _experience = value; }
    }
    /// <summary>
    /// Holds wire fields that have no matching member, so they are written back out when the object
    /// is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
