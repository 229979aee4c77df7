/*
 * Protobuf-net message pairing an optional Reward (field 1) with a repeated list of
 * UserShelterTime entries (field 2). Each entry is written as a separate length-prefixed record.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceivePartsResponse")]
  public class ReceivePartsResponse : global::ProtoBuf.IExtensible
  {
    private Reward _reward = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Reward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Created once and readonly, so userShelterTime is never null; it stays empty when the stream
    /// had no field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserShelterTime> _userShelterTime = new global::System.Collections.Generic.List<UserShelterTime>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"userShelterTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserShelterTime> userShelterTime
    {
      // Getter only, so modify the list's contents rather than replacing it.
      get { return _userShelterTime; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
