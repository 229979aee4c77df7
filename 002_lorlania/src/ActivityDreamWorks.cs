/*
 * Holds the ActivityDreamWorks protobuf-net message, tagged 1 to 6: id, vip, price, maxstardrill
 * and state as ints, and award as a string. The properties are plain stores with no checks, and
 * fields the class lacks are kept through the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityDreamWorks"), Serializable]
    public class ActivityDreamWorks : IExtensible
    {
        private int _id;
        private int _vip;
        private int _price;
        /// <summary>
        /// award starts as "", so a message without field 4 reads as empty text. Its content is not
        /// parsed here.
        /// </summary>
        private string _award = "";
        private int _maxstardrill;
        private int _state;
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

        /// <summary>
        /// vip and price accept any int. Negative values cost ten bytes under TwosComplement, while
        /// 0 is left out of the output entirely.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="vip", DataFormat=DataFormat.TwosComplement)]
        public int vip
        {
            get
            {
                return this._vip;
            }
            set
            {
                this._vip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="price", DataFormat=DataFormat.TwosComplement)]
        public int price
        {
            get
            {
                return this._price;
            }
            set
            {
                this._price = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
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

        /// <summary>
        /// maxstardrill is only stored; nothing here compares it to price or to any other member.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="maxstardrill", DataFormat=DataFormat.TwosComplement)]
        public int maxstardrill
        {
            get
            {
                return this._maxstardrill;
            }
            set
            {
                this._maxstardrill = value;
            }
        }

        /// <summary>
        /// Unlike Achievement.state, this state uses TwosComplement, so a peer schema must declare
        /// it as int32, not sint32.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
