/*
 * Returns a list of ActivityRecord entries as repeated field 1, plus an optional ActivityAccount
 * as field 2 that is null when absent.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityRecordResponse"), Serializable]
    public class GetActivityRecordResponse : IExtensible
    {
        /// <summary>
        /// Created once and never replaced, so the list is never null. Since there is no setter,
        /// protobuf-net appends each record it reads into this same instance, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<ActivityRecord> _record = new List<ActivityRecord>();
        private ActivityAccount _account;
        private IExtension extensionObject;

        [ProtoMember(1, Name="record", DataFormat=DataFormat.Default)]
        public List<ActivityRecord> @record
        {
            get
            {
                return this._record;
            }
        }

        [DefaultValue(null), ProtoMember(2, IsRequired=false, Name="account", DataFormat=DataFormat.Default)]
        public ActivityAccount account
        {
            get
            {
                return this._account;
            }
            set
            {
                this._account = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
