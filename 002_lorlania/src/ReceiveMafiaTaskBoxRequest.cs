/*
 * Protobuf-net message with two optional varint-encoded int fields: mafiaId as field 1 and
 * taskBoxId as field 2.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveMafiaTaskBoxRequest")]
  public class ReceiveMafiaTaskBoxRequest : global::ProtoBuf.IExtensible
  {
    private int _mafiaId;
    /// <summary>
    /// Zero matches the declared default and is skipped on write, so a missing field and an
    /// explicit 0 parse to the same value.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mafiaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mafiaId
    {
      get { return _mafiaId; }
      set { _mafiaId = value; }
    }
    private int _taskBoxId;
    /// <summary>
    /// Under this varint format, each negative id costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"taskBoxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskBoxId
    {
      get { return _taskBoxId; }
      set { _taskBoxId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
