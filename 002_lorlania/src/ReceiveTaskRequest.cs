/*
 * Protobuf-net message carrying one int, tid, as field 1, keeping any unknown fields for
 * round-tripping.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveTaskRequest")]
  public class ReceiveTaskRequest : global::ProtoBuf.IExtensible
  {
    private int _tid;
    /// <summary>
    /// Varint encoding: tid 1 needs one value byte, 200 needs two, and a negative tid needs ten.
    /// Zero is the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tid
    {
      get { return _tid; }
      set { _tid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
