/*
 * Returns AlianceBackpack messages as repeated field 1. The readonly list is never null,
 * protobuf-net appends each element it reads to it, and an empty list produces no bytes for the
 * field.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetAlianceBackpackResponse"), Serializable]
    public class GetAlianceBackpackResponse : IExtensible
    {
        private readonly List<AlianceBackpack> _alianceBackpacks = new List<AlianceBackpack>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceBackpacks", DataFormat=DataFormat.Default)]
        public List<AlianceBackpack> alianceBackpacks
        {
            get
            {
                return this._alianceBackpacks;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
