namespace lorlania
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// No code reads or writes a member of this message, so it declares none: every field it
    /// receives is kept as extension data and written back unchanged.
    /// </summary>
    [ProtoContract(Name="FindUserResponse"), Serializable]
    public class FindUserResponse : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
