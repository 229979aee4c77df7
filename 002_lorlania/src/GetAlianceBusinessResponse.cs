/*
 * Returns AlianceBusiness messages as repeated field 1, held in a list that exists from
 * construction and has no setter. Readers fill it in place, so code can iterate it without a null
 * check even when nothing was sent.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetAlianceBusinessResponse"), Serializable]
    public class GetAlianceBusinessResponse : IExtensible
    {
        private readonly List<AlianceBusiness> _alianceBusinesss = new List<AlianceBusiness>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceBusinesss", DataFormat=DataFormat.Default)]
        public List<AlianceBusiness> alianceBusinesss
        {
            get
            {
                return this._alianceBusinesss;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
