/*
 * Protobuf-net message made of five optional integers on tags 1 to 5, all encoded as varints with
 * a default of 0. MafiaContributeResponse carries a repeated list of these under its tag 2.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSkillRecord"), Serializable]
    public class MafiaSkillRecord : IExtensible
    {
        private int _id;
        private int _mafiaid;
        private int _skilltype;
        private int _skilllevel;
        private int _exp;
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="mafiaid", DataFormat=DataFormat.TwosComplement)]
        public int mafiaid
        {
            get
            {
                return this._mafiaid;
            }
            set
            {
                this._mafiaid = value;
            }
        }

        /// <summary>
        /// skilltype and skilllevel share their names and int type with MafiaContributeRequest and
        /// MafiaSkillUserRecord, but their tag numbers differ: 3 and 4 here, 1 and 2 in the
        /// request, and 5 and 6 in the user record.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="skilltype", DataFormat=DataFormat.TwosComplement)]
        public int skilltype
        {
            get
            {
                return this._skilltype;
            }
            set
            {
                this._skilltype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="skilllevel", DataFormat=DataFormat.TwosComplement)]
        public int skilllevel
        {
            get
            {
                return this._skilllevel;
            }
            set
            {
                this._skilllevel = value;
            }
        }

        /// <summary>
        /// exp is the last field, at tag 5. A value of 300 encodes as a two-byte varint, while any
        /// negative value takes ten bytes.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="exp", DataFormat=DataFormat.TwosComplement)]
        public int exp
        {
            get
            {
                return this._exp;
            }
            set
            {
                this._exp = value;
            }
        }

        /// <summary>
        /// With createIfMissing false this returns null when no unknown fields were read, so no
        /// store is allocated.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
