/*
 * Returns Activity messages as repeated field 1. The list has only a getter and is built with the
 * object, so deserializing fills it in place, and callers see an empty list rather than null when
 * none arrive.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="GetActivityResponse"), Serializable]
    public class GetActivityResponse : IExtensible
    {
        private readonly List<Activity> _activity = new List<Activity>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="activity", DataFormat=DataFormat.Default)]
        public List<Activity> activity
        {
            get
            {
                return this._activity;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
