/*
 * Carries four optional text fields as a protobuf-net message, each under a fixed tag from 1 to 4
 * and written as a length-delimited string. Fields whose tag the class does not declare are held
 * in the extension store, so they survive being read and written back out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CreateAlianceRequest"), Serializable]
    public class CreateAlianceRequest : IExtensible
    {
        /// <summary>
        /// The field starts out equal to its DefaultValue. A value that was never set and one set
        /// to the default are therefore both left off the wire, and both read back the same.
        /// </summary>
        private string _name = "";
        private string _head = "";
        private string _slogan = "";
        private string _approval = "";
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="head", DataFormat=DataFormat.Default)]
        public string head
        {
            get
            {
                return this._head;
            }
            set
            {
                this._head = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="slogan", DataFormat=DataFormat.Default)]
        public string slogan
        {
            get
            {
                return this._slogan;
            }
            set
            {
                this._slogan = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="approval", DataFormat=DataFormat.Default)]
        public string approval
        {
            get
            {
                return this._approval;
            }
            set
            {
                this._approval = value;
            }
        }

        /// <summary>
        /// Creates the unknown-field store lazily, only when createIfMissing is true; protobuf-net
        /// calls this while reading and writing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
