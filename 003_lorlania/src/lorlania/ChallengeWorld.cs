/*
 * Protobuf contract with three int32 fields, id (1), pos (2) and type (3), and one string, name
 * (4), plus a store for unrecognised fields.
 */
namespace lorlania
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="ChallengeWorld")]
    public class ChallengeWorld : IExtensible
    {
        private int _id;
        private string _name;
        private int _pos;
        private int _type;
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
        /// name starts null; empty text is not written, so it reads back as null despite the "" in
        /// DefaultValue.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// pos is field 2; like the other ints it is a plain varint, so negative positions take ten
        /// bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public int pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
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
        /// Unknown fields are kept here, created only on request, and appended after name when
        /// written.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
