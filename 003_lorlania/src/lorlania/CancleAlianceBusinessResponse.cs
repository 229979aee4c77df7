/*
 * Protobuf contract with a repeated AlianceBusiness list as field 1 and an optional Backpack as
 * field 2.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="CancleAlianceBusinessResponse")]
    public class CancleAlianceBusinessResponse : IExtensible
    {
        private Backpack _backpack;
        /// <summary>
        /// The list is created with the object and exposed without a setter, so readers fill it in
        /// place; it starts empty, not null.
        /// </summary>
        private List<AlianceBusiness> _alianceBusinesss = new List<AlianceBusiness>();
        private IExtension extensionObject;

        /// <summary>
        /// No DefaultValue applies to a list: an empty one simply writes no field-1 records.
        /// </summary>
        [ProtoMember(1, Name="alianceBusinesss", DataFormat=DataFormat.Default)]
        public List<AlianceBusiness> alianceBusinesss
        {
            get
            {
                return this._alianceBusinesss;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="backpack", DataFormat=DataFormat.Default)]
        public Backpack backpack
        {
            get
            {
                return this._backpack;
            }
            set
            {
                this._backpack = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
