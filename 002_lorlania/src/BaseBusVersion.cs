/*
 * Holds one BaseBusVersion record as a protobuf-net message: integer id and version under fields 1
 * and 3, and the strings busname and address under fields 2 and 4.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BaseBusVersion"), Serializable]
    public class BaseBusVersion : IExtensible
    {
        private int _id;
        private string _busname = "";
        private int _version;
        private string _address = "";
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="busname", DataFormat=DataFormat.Default)]
        public string busname
        {
            get
            {
                return this._busname;
            }
            set
            {
                this._busname = value;
            }
        }

        /// <summary>
        /// A version of 0 matches the default and is not written, so a reader sees 0 both for
        /// version 0 and for no version sent.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="version", DataFormat=DataFormat.TwosComplement)]
        public int version
        {
            get
            {
                return this._version;
            }
            set
            {
                this._version = value;
            }
        }

        /// <summary>
        /// Plain text with no parsing or validation here; an empty address is dropped on write and
        /// reads back as empty.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="address", DataFormat=DataFormat.Default)]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }

        /// <summary>
        /// Keeps undeclared field numbers from a read so that a later write sends them back.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
