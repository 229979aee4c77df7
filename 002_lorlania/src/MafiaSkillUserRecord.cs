/*
 * Protobuf-net message recording one entry with three integer ids, a consume string, a skilltype
 * and skilllevel pair, and a createtime string on tags 1 to 7. MafiaContributeResponse returns a
 * repeated list of these under tag 1, and the consume, skilltype and skilllevel members mirror
 * those in MafiaContributeRequest.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaSkillUserRecord"), Serializable]
    public class MafiaSkillUserRecord : IExtensible
    {
        /// <summary>
        /// id, mafiaid and userid are independent integers; nothing here checks that mafiaid
        /// matches the mafiaid of a MafiaSkillRecord.
        /// </summary>
        private int _id;
        private int _mafiaid;
        private int _userid;
        /// <summary>
        /// Both string fields start as the empty string, so reading a message without tag 4 or tag
        /// 7 yields "" rather than null.
        /// </summary>
        private string _consume = "";
        private int _skilltype;
        private int _skilllevel;
        private string _createtime = "";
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

        /// <summary>
        /// consume sits at tag 4 here but at tag 3 in MafiaContributeRequest. Copying values
        /// between the two classes has to go through the properties, because bytes written for one
        /// class do not decode into the matching members of the other.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="consume", DataFormat=DataFormat.Default)]
        public string consume
        {
            get
            {
                return this._consume;
            }
            set
            {
                this._consume = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="skilltype", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="skilllevel", DataFormat=DataFormat.TwosComplement)]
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
        /// createtime is stored as text with no format enforced, so any string is accepted,
        /// including an empty one.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="createtime", DataFormat=DataFormat.Default)]
        public string createtime
        {
            get
            {
                return this._createtime;
            }
            set
            {
                this._createtime = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
