/*
 * Protobuf-net message with two optional varint int fields: mafiaId as field 1 and taskRecordId as
 * field 2.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveMafiaTaskRequest")]
  public class ReceiveMafiaTaskRequest : global::ProtoBuf.IExtensible
  {
    private int _mafiaId;
    /// <summary>
    /// A value equal to the default 0 is left out of the output. For example, mafiaId 0 with
    /// taskRecordId 5 writes only field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"mafiaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int mafiaId
    {
      get { return _mafiaId; }
      set { _mafiaId = value; }
    }
    private int _taskRecordId;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"taskRecordId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskRecordId
    {
      get { return _taskRecordId; }
      set { _taskRecordId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds unknown fields met while parsing so they are written back out; nothing is allocated
    /// unless requested.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
