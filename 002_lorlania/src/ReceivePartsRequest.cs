/*
 * Protobuf-net message carrying one int, type, as field 1, with unknown fields preserved.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceivePartsRequest")]
  public class ReceivePartsRequest : global::ProtoBuf.IExtensible
  {
    private int _type;
    /// <summary>
    /// TwosComplement means a standard varint: values 1 to 127 need one value byte and negatives
    /// need ten. Zero itself is skipped as the default.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
