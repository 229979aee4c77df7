/*
 * Returns AlianceUser messages as repeated field 1. Because the list is allocated once and exposed
 * only through a getter, protobuf-net adds to it on read, and an empty reply leaves it empty
 * rather than null.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetAliancePositionResponse"), Serializable]
    public class GetAliancePositionResponse : IExtensible
    {
        private readonly List<AlianceUser> _alianceUsers = new List<AlianceUser>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceUsers", DataFormat=DataFormat.Default)]
        public List<AlianceUser> alianceUsers
        {
            get
            {
                return this._alianceUsers;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
