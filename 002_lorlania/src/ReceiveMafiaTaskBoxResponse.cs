/*
 * Protobuf-net message pairing an optional Reward (field 1) with a repeated list of
 * MafiaTaskBoxRecord entries (field 2).
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveMafiaTaskBoxResponse")]
  public class ReceiveMafiaTaskBoxResponse : global::ProtoBuf.IExtensible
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
    /// The list is readonly and created up front, so it is not null. Deserialization adds parsed
    /// items to this same instance, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MafiaTaskBoxRecord> _mafiaTaskBoxRecords = new global::System.Collections.Generic.List<MafiaTaskBoxRecord>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mafiaTaskBoxRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaTaskBoxRecord> mafiaTaskBoxRecords
    {
      // There is no setter, so callers fill or clear the returned list in place.
      get { return _mafiaTaskBoxRecords; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
