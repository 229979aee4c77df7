/*
 * Protobuf-net message with two integers, skilltype and skilllevel, and a consume string, under
 * tags 1 to 3. Its member names and types match the skilltype, skilllevel and consume members of
 * MafiaSkillUserRecord.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaContributeRequest"), Serializable]
    public class MafiaContributeRequest : IExtensible
    {
        private int _skilltype;
        private int _skilllevel;
        /// <summary>
        /// Starts as the empty string, which is also the declared default, so an unset consume is
        /// not null after construction and is not written to the stream.
        /// </summary>
        private string _consume = "";
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement encodes as a plain varint: 3 takes one byte, but -1 takes ten, since
        /// negative ints are sign-extended to 64 bits.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="skilltype", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="skilllevel", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="consume", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
