namespace lorlania
{
    using System;
    using ProtoBuf;

    /// <summary>
    /// No code reads or writes a member of this message, so it declares none: every field it
    /// receives is kept as extension data and written back unchanged.
    /// </summary>
    [ProtoContract(Name="GetActivityAwardRequest"), Serializable]
    public class GetActivityAwardRequest : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
