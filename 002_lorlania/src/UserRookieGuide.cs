/*
 * Describes a four-field protobuf-net message: a 64-bit id as field 1 and three 32-bit integers as
 * fields 2 to 4. Each is a varint that is kept off the wire while it equals zero. Fields it does
 * not declare are read into the lazily created extension object and written back out, so a round
 * trip keeps them.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="UserRookieGuide"), Serializable]
    public class UserRookieGuide : IExtensible
    {
        private long _id;
        private int _userid;
        private int _process;
        private int _complete;
        private IExtension extensionObject;

        /// <summary>
        /// Field 1 is a long, so values up to 9,223,372,036,854,775,807 fit; the int fields 2 to 4
        /// stop at 2,147,483,647.
        /// </summary>
        [DefaultValue(default(long)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public long id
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="process", DataFormat=DataFormat.TwosComplement)]
        public int process
        {
            get
            {
                return this._process;
            }
            set
            {
                this._process = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="complete", DataFormat=DataFormat.TwosComplement)]
        public int complete
        {
            get
            {
                return this._complete;
            }
            set
            {
                this._complete = value;
            }
        }

        /// <summary>
        /// With createIfMissing false this returns null until some unknown field has been stored;
        /// with true it creates the store once and keeps it in extensionObject.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
