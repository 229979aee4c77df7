/*
 * Sends an int bmpid at tag 1 and a repeated list of int pids at tag 2.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="DepartBaseMapPveRequest"), Serializable]
    public class DepartBaseMapPveRequest : IExtensible
    {
        private int _bmpid;
        private readonly List<int> _pids = new List<int>();
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="bmpid", DataFormat=DataFormat.TwosComplement)]
        public int bmpid
        {
            get
            {
                return this._bmpid;
            }
            set
            {
                this._bmpid = value;
            }
        }

        /// <summary>
        /// The list is not packed, so each id is written with its own key byte; three ids cost
        /// three keys plus three varints. An empty list writes nothing, and reading appends to the
        /// list created at construction.
        /// </summary>
        [ProtoMember(2, Name="pids", DataFormat=DataFormat.TwosComplement)]
        public List<int> pids
        {
            get
            {
                return this._pids;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
