/*
 * Carries one notice as a protobuf message: an integer id in field 1 and three optional strings in
 * fields 2 to 4. Each property only reads or writes its backing field, and protobuf-net serializes
 * them through the attribute data. The field numbers fix the wire layout, not the property names.
 * Fields not declared here are kept in the extension object and written back out.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Notice"), Serializable]
    public class Notice : IExtensible
    {
        private int _id;
        /// <summary>
        /// Starts as "" to match DefaultValue(""), so a title that is never set is left off the
        /// wire and reads back as "" rather than null.
        /// </summary>
        private string _title = "";
        private string _remark = "";
        private string _type = "";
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

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="remark", DataFormat=DataFormat.Default)]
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.Default)]
        public string type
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
        /// Returns the unknown-field store, which is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
