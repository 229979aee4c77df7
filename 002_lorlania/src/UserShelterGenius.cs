/*
 * Maps six 32-bit integers to protobuf fields 1 to 6 of the UserShelterGenius contract, each a
 * varint omitted while it is zero. The properties do no checking, so any int, negatives included,
 * passes through unchanged. Field numbers the class does not list are held in the extension object
 * and written back out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserShelterGenius"), Serializable]
    public class UserShelterGenius : IExtensible
    {
        /// <summary>
        /// All six values are int, so a decoded field must fit in 32 bits; the class enforces no
        /// relation between them.
        /// </summary>
        private int _id;
        private int _userid;
        private int _sgid;
        private int _level;
        private int _partnerid;
        private int _type;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="sgid", DataFormat=DataFormat.TwosComplement)]
        public int sgid
        {
            get
            {
                return this._sgid;
            }
            set
            {
                this._sgid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="partnerid", DataFormat=DataFormat.TwosComplement)]
        public int partnerid
        {
            get
            {
                return this._partnerid;
            }
            set
            {
                this._partnerid = value;
            }
        }

        /// <summary>
        /// Field 6 is the highest number used. A new member needs number 7 or above so that
        /// messages which never had it still decode. Reusing 1 to 6 would make existing data land
        /// in the wrong property.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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
