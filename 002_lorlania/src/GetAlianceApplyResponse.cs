/*
 * Returns AlianceApply messages as repeated field 1, in a list created with the object and exposed
 * without a setter. Deserialization fills it in place, and an empty response leaves it empty, not
 * null.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetAlianceApplyResponse"), Serializable]
    public class GetAlianceApplyResponse : IExtensible
    {
        private readonly List<AlianceApply> _alianceApplys = new List<AlianceApply>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceApplys", DataFormat=DataFormat.Default)]
        public List<AlianceApply> alianceApplys
        {
            get
            {
                return this._alianceApplys;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
