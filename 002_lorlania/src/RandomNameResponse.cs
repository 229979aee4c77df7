/*
 * Protobuf response carrying one optional string, name, as field 1.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RandomNameResponse"), Serializable]
    public class RandomNameResponse : IExtensible
    {
        /// <summary>
        /// Starts as "" to match DefaultValue, so an empty name is not sent and an absent one reads
        /// back as "" rather than null.
        /// </summary>
        private string _name = "";
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
