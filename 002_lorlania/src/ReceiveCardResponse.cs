/*
 * Protobuf-net message carrying one optional Reward as field 1. The Reward is written
 * length-prefixed when set and left out while null.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveCardResponse")]
  public class ReceiveCardResponse : global::ProtoBuf.IExtensible
  {
    private Reward _reward = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Reward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields read from the stream are stored here so they survive re-serialization. The
    /// store is created only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
