/*
 * Defines a protobuf-net request holding a repeated string list at tag 1 and an optional integer
 * hp at tag 2, plus extension storage for unknown fields.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RepairShelterRequest"), Serializable]
    public class RepairShelterRequest : IExtensible
    {
        private int _hp;

        private IExtension extensionObject;

        private readonly List<string> _resources = new List<string>();

        /// <summary>
        /// hp sits at tag 2 here but at tag 3 in RepairShelterPartsRequest, so reading one
        /// message's bytes as the other would put hp into type.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
        public int hp
        {
            get
            {
                return this._hp;
            }
            set
            {
                this._hp = value;
            }
        }

        [ProtoMember(1, Name="resources", DataFormat=DataFormat.Default)]
        public List<string> resources
        {
            get
            {
                return this._resources;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
