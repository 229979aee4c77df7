/*
 * Protobuf-net message pairing an optional Reward (field 1) with a repeated list of
 * MafiaTaskUserRecord entries (field 2).
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveMafiaTaskResponse")]
  public class ReceiveMafiaTaskResponse : global::ProtoBuf.IExtensible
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
    /// Each list element is written as its own length-prefixed field 2 entry, in list order. An
    /// empty list contributes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MafiaTaskUserRecord> _mafiaTaskUserRecords = new global::System.Collections.Generic.List<MafiaTaskUserRecord>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"mafiaTaskUserRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MafiaTaskUserRecord> mafiaTaskUserRecords
    {
      // Returns the same instance every time. Merging parsed data into an existing object appends
      // to whatever the list already holds.
      get { return _mafiaTaskUserRecords; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
