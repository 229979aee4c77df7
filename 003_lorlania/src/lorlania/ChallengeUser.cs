/*
 * Protobuf contract holding four int32 varints, id (1), userid (2), type (3) and number (4), all
 * defaulting to zero.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ChallengeUser")]
    public class ChallengeUser : IExtensible
    {
        /// <summary>
        /// Backing fields are in alphabetical order, which differs from the wire order set by the
        /// ProtoMember numbers.
        /// </summary>
        private int _id;
        private int _number;
        private int _type;
        private int _userid;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        /// number is field 4 and written last; a zero is omitted and reads back as zero on a fresh
        /// object.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        /// <summary>
        /// userid is field 2; as a TwosComplement varint, a negative value costs ten bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Holds fields the reader did not recognise, created on demand, so they survive a read and
        /// write round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
