/*
 * Defines the protobuf-net message for a server entry: seven optional scalar fields, each backed
 * by a private field and exposed through a plain get/set property, plus an extension slot. The
 * serializer maps wire fields by the ProtoMember numbers, not by the property names. Every numeric
 * field here is written in ZigZag form.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Server"), Serializable]
    public class Server : IExtensible
    {
        private int _id;
        /// <summary>
        /// Strings start as "" rather than null. A message lacking field 2, 5 or 7 therefore reads
        /// back as "", which matches the DefaultValue, so the serializer omits it again on write.
        /// </summary>
        private string _name = "";
        private int _isnew;
        private int _state;
        private string _ip = "";
        private int _port;
        private string _mergetime = "";
        private IExtension extensionObject;

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1
        /// becomes 1, 1 becomes 2 and -2 becomes 3. A small negative id therefore costs one byte
        /// instead of ten. The other side must use the same format, or values decode wrongly.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="isnew", DataFormat=DataFormat.ZigZag)]
        public int isnew
        {
            get
            {
                return this._isnew;
            }
            set
            {
                this._isnew = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="state", DataFormat=DataFormat.ZigZag)]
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

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="ip", DataFormat=DataFormat.Default)]
        public string ip
        {
            get
            {
                return this._ip;
            }
            set
            {
                this._ip = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="port", DataFormat=DataFormat.ZigZag)]
        public int port
        {
            get
            {
                return this._port;
            }
            set
            {
                this._port = value;
            }
        }

        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="mergetime", DataFormat=DataFormat.Default)]
        public string mergetime
        {
            get
            {
                return this._mergetime;
            }
            set
            {
                this._mergetime = value;
            }
        }

        /// <summary>
        /// Keeps fields the serializer does not recognise in extensionObject, which is created only
        /// when createIfMissing is true. This lets those fields survive a read-and-write round
        /// trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
