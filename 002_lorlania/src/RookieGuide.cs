/*
 * Holds one record of sixteen optional fields as a protobuf message, numbered 1 to 16 in
 * declaration order, mixing integers such as sceneName and lv with strings such as uiWnd and
 * btnEvent. Each property only forwards to its backing field. protobuf-net reads and writes the
 * fields through the attribute data and skips any int still 0 and any string still "". Because the
 * field numbers fix the layout, a new field needs a number above 16 instead of one already in use.
 * Unknown fields are kept in the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="RookieGuide"), Serializable]
    public class RookieGuide : IExtensible
    {
        private int _id;
        /// <summary>
        /// Despite its name, sceneName holds an int in field 2, not a string, and 0 is omitted on
        /// write.
        /// </summary>
        private int _sceneName;
        /// <summary>
        /// Every string field in this class starts as "" to match its DefaultValue, so an unset
        /// string never reaches the wire and reads back as "", not null.
        /// </summary>
        private string _uiWnd = "";
        private string _conversation = "";
        private string _roleid = "";
        /// <summary>
        /// Field 6 and every other int here use TwosComplement, so 0 is skipped and a negative
        /// value takes ten bytes.
        /// </summary>
        private int _lv;
        private int _process;
        /// <summary>
        /// The wire name matches the mixed-case property name btnNAME; renaming the property alone
        /// leaves field 8 unchanged on the wire, because only the number is encoded.
        /// </summary>
        private string _btnNAME = "";
        /// <summary>
        /// Field 9 holds an int; after a round trip, 0 and unset cannot be told apart.
        /// </summary>
        private int _display;
        private int _objType;
        private string _roleName = "";
        private string _btnEvent = "";
        /// <summary>
        /// Field 13, an int, lies between the string fields 12 and 14; field numbers need not
        /// follow type, they only have to stay unique.
        /// </summary>
        private int _btnEventType;
        private string _btnParam = "";
        /// <summary>
        /// convasPos is an int in field 15, while NavigatePos in field 16 is a string; both follow
        /// the same skip-on-default rule as the rest.
        /// </summary>
        private int _convasPos;
        /// <summary>
        /// The only member whose name starts with a capital letter; the wire carries the number 16,
        /// so the case of Name matters only to schema output.
        /// </summary>
        private string _NavigatePos = "";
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="sceneName", DataFormat=DataFormat.TwosComplement)]
        public int sceneName
        {
            get
            {
                return this._sceneName;
            }
            set
            {
                this._sceneName = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="uiWnd", DataFormat=DataFormat.Default)]
        public string uiWnd
        {
            get
            {
                return this._uiWnd;
            }
            set
            {
                this._uiWnd = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="conversation", DataFormat=DataFormat.Default)]
        public string conversation
        {
            get
            {
                return this._conversation;
            }
            set
            {
                this._conversation = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="roleid", DataFormat=DataFormat.Default)]
        public string roleid
        {
            get
            {
                return this._roleid;
            }
            set
            {
                this._roleid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="lv", DataFormat=DataFormat.TwosComplement)]
        public int lv
        {
            get
            {
                return this._lv;
            }
            set
            {
                this._lv = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="process", DataFormat=DataFormat.TwosComplement)]
        public int process
        {
            get
            {
                return this._process;
            }
            set
            {
                this._process = value;
            }
        }

        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="btnNAME", DataFormat=DataFormat.Default)]
        public string btnNAME
        {
            get
            {
                return this._btnNAME;
            }
            set
            {
                this._btnNAME = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="display", DataFormat=DataFormat.TwosComplement)]
        public int display
        {
            get
            {
                return this._display;
            }
            set
            {
                this._display = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(10, IsRequired=false, Name="objType", DataFormat=DataFormat.TwosComplement)]
        public int objType
        {
            get
            {
                return this._objType;
            }
            set
            {
                this._objType = value;
            }
        }

        [DefaultValue(""), ProtoMember(11, IsRequired=false, Name="roleName", DataFormat=DataFormat.Default)]
        public string roleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                this._roleName = value;
            }
        }

        [DefaultValue(""), ProtoMember(12, IsRequired=false, Name="btnEvent", DataFormat=DataFormat.Default)]
        public string btnEvent
        {
            get
            {
                return this._btnEvent;
            }
            set
            {
                this._btnEvent = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(13, IsRequired=false, Name="btnEventType", DataFormat=DataFormat.TwosComplement)]
        public int btnEventType
        {
            get
            {
                return this._btnEventType;
            }
            set
            {
                this._btnEventType = value;
            }
        }

        [DefaultValue(""), ProtoMember(14, IsRequired=false, Name="btnParam", DataFormat=DataFormat.Default)]
        public string btnParam
        {
            get
            {
                return this._btnParam;
            }
            set
            {
                this._btnParam = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(15, IsRequired=false, Name="convasPos", DataFormat=DataFormat.TwosComplement)]
        public int convasPos
        {
            get
            {
                return this._convasPos;
            }
            set
            {
                this._convasPos = value;
            }
        }

        [DefaultValue(""), ProtoMember(16, IsRequired=false, Name="NavigatePos", DataFormat=DataFormat.Default)]
        public string NavigatePos
        {
            get
            {
                return this._NavigatePos;
            }
            set
            {
                this._NavigatePos = value;
            }
        }

        /// <summary>
        /// Returns the buffer of unknown fields, made only when createIfMissing is true, so fields
        /// not declared here survive a round trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
