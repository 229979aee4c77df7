/*
 * Protobuf-net message carrying id, userid, a text shopmessage and an integer count under tags 1
 * to 4. The properties are plain pass-throughs to their backing fields. The wire layout comes from
 * the tag numbers, and the extension object keeps unknown fields.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MafiaStoreUser"), Serializable]
    public class MafiaStoreUser : IExtensible
    {
        private int _id;
        private int _userid;
        /// <summary>
        /// Starts as the empty string, so a fresh message, or one decoded without field 3, returns
        /// "" instead of null; this must match DefaultValue("") below, since a value equal to that
        /// default is skipped when writing.
        /// </summary>
        private string _shopmessage = "";
        private int _count;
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="shopmessage", DataFormat=DataFormat.Default)]
        public string shopmessage
        {
            get
            {
                return this._shopmessage;
            }
            set
            {
                this._shopmessage = value;
            }
        }

        /// <summary>
        /// count is encoded as a plain varint (TwosComplement), so a negative count costs ten bytes
        /// on the wire.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
