/*
 * Protobuf-net message pairing an id and a uid integer with a createtime string, under tags 1 to
 * 3. MafiaSignResponse carries a repeated list of these records.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSignRecord"), Serializable]
    public class MafiaSignRecord : IExtensible
    {
        private int _id;
        private int _uid;
        /// <summary>
        /// createtime is kept as a string rather than a date type, so no parsing or time-zone
        /// conversion happens during serialization.
        /// </summary>
        private string _createtime = "";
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

        /// <summary>
        /// Because 0 is the default, a uid of 0 is omitted, and a reader cannot tell it apart from
        /// a missing uid.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="createtime", DataFormat=DataFormat.Default)]
        public string createtime
        {
            get
            {
                return this._createtime;
            }
            set
            {
                this._createtime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
