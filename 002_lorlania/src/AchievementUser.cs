/*
 * Holds the AchievementUser protobuf-net message: five ints, id, uid, actype, acid and count,
 * tagged 1 to 5. All are plain varints with a default of 0, so a freshly built object serializes
 * to nothing, and only fields set to nonzero values appear in the output.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AchievementUser"), Serializable]
    public class AchievementUser : IExtensible
    {
        private int _id;
        private int _uid;
        private int _actype;
        private int _acid;
        private int _count;
        private IExtension extensionObject;

        /// <summary>
        /// Field numbers, not property order or names, decide how data maps to members. A new
        /// member needs a number unused here so it cannot clash with 1 to 5.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="actype", DataFormat=DataFormat.TwosComplement)]
        public int actype
        {
            get
            {
                return this._actype;
            }
            set
            {
                this._actype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="acid", DataFormat=DataFormat.TwosComplement)]
        public int acid
        {
            get
            {
                return this._acid;
            }
            set
            {
                this._acid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
        public int count
        {
            get
            {
                return this._count;
            }
            set
            {
                this._count = value;
            }
        }

        /// <summary>
        /// When a reader meets a field number this class lacks, protobuf-net puts those bytes in
        /// extensionObject through this method, so writing the object again keeps them.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
