/*
 * Carries one alliance business record as a protobuf-net message, with every value a 32-bit int or
 * a string under a numbered tag from 1 to 14. The serializer fills a fresh instance through the
 * setters and writes one through the getters. The class holds no logic or checks of its own, so
 * any limit on counts, state codes or user ids is left to the callers. Unknown tags read from the
 * stream are parked in the extension slot and written back out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AlianceBusiness"), Serializable]
    public class AlianceBusiness : IExtensible
    {
        /// <summary>
        /// Numeric members here are 32-bit int, while AlianceBackpack uses long for members such as
        /// id and aid. A long above int.MaxValue cast into one of these fields would overflow.
        /// </summary>
        private int _id;
        private int _aid;
        private int _uid;
        private string _uname = "";
        private int _itemid;
        private int _itemtype;
        private int _bpid;
        private string _icon = "";
        private int _count;
        private int _dkp;
        private int _state;
        private int _busUid;
        private string _bus_uname = "";
        private string _remark = "";
        private IExtension extensionObject;

        /// <summary>
        /// Zero is the default for every int member, so a zero value is not written and reads back
        /// as zero. Neither end can tell an explicit 0 from a missing field.
        /// </summary>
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="aid", DataFormat=DataFormat.TwosComplement)]
        public int aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                this._aid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        /// <summary>
        /// uname, like icon, bus_uname and remark, starts as "" and is left out of the stream while
        /// it stays empty.
        /// </summary>
        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="uname", DataFormat=DataFormat.Default)]
        public string uname
        {
            get
            {
                return this._uname;
            }
            set
            {
                this._uname = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="itemid", DataFormat=DataFormat.TwosComplement)]
        public int itemid
        {
            get
            {
                return this._itemid;
            }
            set
            {
                this._itemid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="itemtype", DataFormat=DataFormat.TwosComplement)]
        public int itemtype
        {
            get
            {
                return this._itemtype;
            }
            set
            {
                this._itemtype = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="bpid", DataFormat=DataFormat.TwosComplement)]
        public int bpid
        {
            get
            {
                return this._bpid;
            }
            set
            {
                this._bpid = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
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

        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="dkp", DataFormat=DataFormat.TwosComplement)]
        public int dkp
        {
            get
            {
                return this._dkp;
            }
            set
            {
                this._dkp = value;
            }
        }

        /// <summary>
        /// state is a bare int with no enumeration in this class. Zero is both its default and what
        /// an absent field decodes to.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(11, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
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

        /// <summary>
        /// busUid and bus_uname are separate members under tags 12 and 13, and nothing here ties
        /// them together. Setting one does not update the other.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(12, IsRequired=false, Name="busUid", DataFormat=DataFormat.TwosComplement)]
        public int busUid
        {
            get
            {
                return this._busUid;
            }
            set
            {
                this._busUid = value;
            }
        }

        [DefaultValue(""), ProtoMember(13, IsRequired=false, Name="bus_uname", DataFormat=DataFormat.Default)]
        public string bus_uname
        {
            get
            {
                return this._bus_uname;
            }
            set
            {
                this._bus_uname = value;
            }
        }

        [DefaultValue(""), ProtoMember(14, IsRequired=false, Name="remark", DataFormat=DataFormat.Default)]
        public string remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        /// <summary>
        /// Gives protobuf-net the extension store held in extensionObject, and creates it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
