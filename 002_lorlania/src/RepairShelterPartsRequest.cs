/*
 * Defines a protobuf-net request with a repeated string list at tag 1 and three optional integers,
 * type, hp and shelterhp, at tags 2 to 4, plus extension storage for unknown fields.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RepairShelterPartsRequest"), Serializable]
    public class RepairShelterPartsRequest : IExtensible
    {
        private int _hp;

        private int _shelterhp;

        private IExtension extensionObject;

        /// <summary>
        /// Get-only and initialized here, so the list is never null; an empty list writes nothing
        /// for tag 1, and each string goes out as its own tag-1 entry.
        /// </summary>
        private readonly List<string> _resources = new List<string>();

        private int _type;

        /// <summary>
        /// Each integer defaults to 0, so for example hp = 0 with shelterhp = 250 sends only tag 4
        /// for those two fields.
        /// </summary>
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="hp", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="shelterhp", DataFormat=DataFormat.TwosComplement)]
        public int shelterhp
        {
            get
            {
                return this._shelterhp;
            }
            set
            {
                this._shelterhp = value;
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

        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
