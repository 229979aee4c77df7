/*
 * Protobuf contract holding four int32 varints: id (1), userid (2), rewardid (3) and type (4), all
 * defaulting to zero.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ChallengeUserReward")]
    public class ChallengeUserReward : IExtensible
    {
        /// <summary>
        /// Declared alphabetically; wire order comes only from the ProtoMember numbers, so rewardid
        /// precedes type on the wire.
        /// </summary>
        private int _id;
        private int _rewardid;
        private int _type;
        private int _userid;
        private IExtension extensionObject;

        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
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
        /// rewardid is field 3; zero is omitted on write, so a missing reward id and 0 cannot be
        /// told apart.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="rewardid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int rewardid
        {
            get
            {
                return this._rewardid;
            }
            set
            {
                this._rewardid = value;
            }
        }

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
        /// userid is field 2 although declared last, and like the other ints it defaults to zero.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="userid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        /// Holds fields this contract does not declare, created on demand, so they are written back
        /// after type.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
