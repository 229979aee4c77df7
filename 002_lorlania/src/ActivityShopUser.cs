/*
 * Defines a protobuf-net message of five optional fields under tags 1 to 5: four ints and one
 * string. Setters store values directly in the backing fields, and the serializer skips fields
 * left at their DefaultValue, so a record with only userid and count set carries just those two.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityShopUser"), Serializable]
    public class ActivityShopUser : IExtensible
    {
        private int _id;
        private int _userid;
        private int _type;
        /// <summary>
        /// Starts as "", matching DefaultValue(""); shopmessage is length-delimited with key byte
        /// 0x22 (tag 4, wire type 2).
        /// </summary>
        private string _shopmessage = "";
        /// <summary>
        /// The count field is tag 5: 3 is written as 28 03, and a negative count costs ten bytes
        /// under TwosComplement.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="shopmessage", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// Gives protobuf-net storage for fields with tags other than 1 to 5, so they survive a
        /// round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
