/*
 * Wraps a list of Notice messages as repeated field 1 of a protobuf response, and keeps unknown
 * fields in the extension object.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="NoticeResponse"), Serializable]
    public class NoticeResponse : IExtensible
    {
        private readonly List<Notice> _notices = new List<Notice>();
        private IExtension extensionObject;

        /// <summary>
        /// Getter only: protobuf-net adds decoded notices to this existing list, and an empty list
        /// writes nothing.
        /// </summary>
        [ProtoMember(1, Name="notices", DataFormat=DataFormat.Default)]
        public List<Notice> notices
        {
            get
            {
                return this._notices;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
