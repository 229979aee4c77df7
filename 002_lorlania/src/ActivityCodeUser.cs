/*
 * Holds the ActivityCodeUser protobuf-net message of three ints, Id, userid and acodetype, tagged
 * 1 to 3.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityCodeUser"), Serializable]
    public class ActivityCodeUser : IExtensible
    {
        private int _Id;
        private int _userid;
        private int _acodetype;
        private IExtension extensionObject;

        /// <summary>
        /// The key member here is Id with a capital I, unlike the lower-case id of the other
        /// messages. Code handling several of these messages therefore cannot share one property
        /// name.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="Id", DataFormat=DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        /// <summary>
        /// userid and acodetype follow the same rule as Id: 0 is omitted when writing, and a
        /// missing field reads as 0.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="acodetype", DataFormat=DataFormat.TwosComplement)]
        public int acodetype
        {
            get
            {
                return this._acodetype;
            }
            set
            {
                this._acodetype = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
