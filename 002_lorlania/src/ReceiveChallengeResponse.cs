/*
 * Protobuf-net message holding two optional sub-messages: a Reward as field 1 and a
 * ChallengeUserReward as field 2. Each is written length-prefixed only when non-null, and unknown
 * fields are kept for round-tripping.
 */
namespace lorlania
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceiveChallengeResponse")]
  public class ReceiveChallengeResponse : global::ProtoBuf.IExtensible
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
    /// Null by default, so a parsed message without field 2 leaves record null; callers should
    /// check it before use.
    /// </summary>
    private ChallengeUserReward _record = null;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChallengeUserReward record
    {
      get { return _record; }
      set { _record = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
