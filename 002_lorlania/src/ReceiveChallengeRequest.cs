/*
 * Protobuf-net message carrying one int, id, as field 1.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveChallengeRequest")]
  public class ReceiveChallengeRequest : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Varint encoding: 300 takes two value bytes, while a negative value such as -1 takes ten. A
    /// value of 0 equals the declared default and is not written, so a reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
