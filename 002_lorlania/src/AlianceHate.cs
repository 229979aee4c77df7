/*
 * Pairs an alliance id and a name under tags 1 and 2 for protobuf-net. Either one is omitted while
 * it holds 0 or an empty string, and unknown tags are kept in extensionObject for round trips.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceHate"), Serializable]
    public class AlianceHate : IExtensible
    {
        private int _attackAid;
        private string _attackName = "";
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="attackAid", DataFormat=DataFormat.TwosComplement)]
        public int attackAid
        {
            get
            {
                return this._attackAid;
            }
            set
            {
                this._attackAid = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="attackName", DataFormat=DataFormat.Default)]
        public string attackName
        {
            get
            {
                return this._attackName;
            }
            set
            {
                this._attackName = value;
            }
        }

        /// <summary>
        /// Lets protobuf-net fetch, or lazily create, the per-instance store of unknown tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
