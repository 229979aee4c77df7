/*
 * Protobuf-net message carrying one optional int, tboxid, as field 1, plus storage for unknown
 * fields.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveTaskBoxRequest")]
  public class ReceiveTaskBoxRequest : global::ProtoBuf.IExtensible
  {
    private int _tboxid;
    /// <summary>
    /// Written as a varint and left out when it equals the default 0, so a reader cannot tell 0
    /// from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"tboxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tboxid
    {
      get { return _tboxid; }
      set { _tboxid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
