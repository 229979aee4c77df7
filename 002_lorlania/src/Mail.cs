/*
 * Protobuf-net message holding ZigZag-encoded integer id, senderid and receiveid, plus title,
 * sendname, sendtime, state, reward and remark as strings, under tags 1 to 9. Each string starts
 * as "" and each integer as 0, matching the DefaultValue on its property, so unset members are
 * left out of the encoded bytes. The properties do no checking, and the extension object keeps
 * tags this class does not know.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Mail"), Serializable]
    public class Mail : IExtensible
    {
        private int _id;
        private string _title = "";
        private int _senderid;
        private string _sendname = "";
        private int _receiveid;
        /// <summary>
        /// sendtime is carried as text; nothing here parses it or orders mails by it.
        /// </summary>
        private string _sendtime = "";
        private string _state = "";
        private string _reward = "";
        private string _remark = "";
        private IExtension extensionObject;

        /// <summary>
        /// The ids use ZigZag, so a negative id such as -3 goes out as 5 in one byte rather than
        /// ten; a peer must also read tags 1, 3 and 5 as ZigZag, or it gets 5 back instead of -3.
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

        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="title", DataFormat=DataFormat.Default)]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="senderid", DataFormat=DataFormat.ZigZag)]
        public int senderid
        {
            get
            {
                return this._senderid;
            }
            set
            {
                this._senderid = value;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="sendname", DataFormat=DataFormat.Default)]
        public string sendname
        {
            get
            {
                return this._sendname;
            }
            set
            {
                this._sendname = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(5, IsRequired=false, Name="receiveid", DataFormat=DataFormat.ZigZag)]
        public int receiveid
        {
            get
            {
                return this._receiveid;
            }
            set
            {
                this._receiveid = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="sendtime", DataFormat=DataFormat.Default)]
        public string sendtime
        {
            get
            {
                return this._sendtime;
            }
            set
            {
                this._sendtime = value;
            }
        }

        /// <summary>
        /// state is text here, not an int as in the task messages, so it must be compared as a
        /// string; the empty string is the value that is not sent.
        /// </summary>
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
        public string state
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
        /// reward is a plain string; this class imposes no structure on its contents.
        /// </summary>
        [DefaultValue(""), ProtoMember(8, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="remark", DataFormat=DataFormat.Default)]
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
