/*
 * Holds the AchievementBoxRecord protobuf-net message of three ints, id, uid and acboxid, tagged 1
 * to 3. Each property only stores and returns its field, with no check on range or sign.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AchievementBoxRecord"), Serializable]
    public class AchievementBoxRecord : IExtensible
    {
        private int _id;
        private int _uid;
        private int _acboxid;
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

        /// <summary>
        /// Any int is accepted. Negatives written as TwosComplement cost ten bytes each on the
        /// wire, while zero costs nothing because it matches the default and is skipped.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="acboxid", DataFormat=DataFormat.TwosComplement)]
        public int acboxid
        {
            get
            {
                return this._acboxid;
            }
            set
            {
                this._acboxid = value;
            }
        }

        /// <summary>
        /// Required by IExtensible; protobuf-net calls it to store or fetch fields whose numbers
        /// match no member.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
