/*
 * Protobuf contract for a reward entry: id (1), number (2), award text (3) and type (4), each left
 * off the wire when zero or empty.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ChallengeReward")]
    public class ChallengeReward : IExtensible
    {
        private string _award;
        private int _id;
        private int _number;
        private int _type;
        private IExtension extensionObject;

        /// <summary>
        /// award starts null; an empty string is not written, so it reads back as null rather than
        /// the "" named in DefaultValue.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
        public string award
        {
            get
            {
                return this._award;
            }
            set
            {
                this._award = value;
            }
        }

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

        [ProtoMember(2, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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

        /// <summary>
        /// type is field 4 and written last, although it is declared after number.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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
        /// Unknown fields read for this message are kept here and appended after field 4 when it is
        /// written.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
