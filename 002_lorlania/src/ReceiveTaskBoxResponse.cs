/*
 * Protobuf-net message carrying one optional Reward as field 1, written as a length-prefixed
 * sub-message when set.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveTaskBoxResponse")]
  public class ReceiveTaskBoxResponse : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts null and stays null after parsing a message without field 1, so callers should check
    /// it before reading.
    /// </summary>
    private Reward _reward = null;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Reward reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
