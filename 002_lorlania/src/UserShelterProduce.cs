/*
 * Holds a protobuf-net message of three 32-bit integers in fields 1 to 3 and a string in field 4,
 * with zero and empty as the unwritten defaults. Unknown fields read from a peer are kept in the
 * extension object and written again when the instance is serialized.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserShelterProduce"), Serializable]
    public class UserShelterProduce : IExtensible
    {
        private int _id;
        private int _type;
        private int _userid;
        /// <summary>
        /// time is carried as a string, so its format is whatever text the sender wrote. Nothing
        /// here parses or checks it, and an empty value is not sent at all.
        /// </summary>
        private string _time = "";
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
        /// Field 2 is decoded by number, not by position, so a sender may put it before or after
        /// field 1 and it still lands here.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
        public int userid
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="time", DataFormat=DataFormat.Default)]
        public string time
        {
            get
            {
                return this._time;
            }
            set
            {
                this._time = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
