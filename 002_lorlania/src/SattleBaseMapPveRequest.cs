/*
 * Protobuf request made of two integers, two optional BaseMapPveRecord sub-messages and three
 * repeated lists: ints in fields 5 and 7 and strings in field 6. Scalars and records are skipped
 * while at their defaults, and the lists are read-only references filled in place. Unknown fields
 * are kept in the extension object.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="SattleBaseMapPveRequest"), Serializable]
    public class SattleBaseMapPveRequest : IExtensible
    {
        private int _bmpid;
        private int _result;
        private BaseMapPveRecord _baseMapPveRecord;
        private BaseMapPveRecord _nextbmpRecord;
        private readonly List<int> _uids = new List<int>();
        private readonly List<string> _extendDrables = new List<string>();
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="result", DataFormat=DataFormat.TwosComplement)]
        public int result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// Null unless set; a present record is written as a length-prefixed sub-message in field
        /// 3.
        /// </summary>
        [DefaultValue(null), ProtoMember(3, IsRequired=false, Name="baseMapPveRecord", DataFormat=DataFormat.Default)]
        public BaseMapPveRecord baseMapPveRecord
        {
            get
            {
                return this._baseMapPveRecord;
            }
            set
            {
                this._baseMapPveRecord = value;
            }
        }

        /// <summary>
        /// Same type as baseMapPveRecord but in field 4, so the two records stay distinct on the
        /// wire even when their content is equal.
        /// </summary>
        [DefaultValue(null), ProtoMember(4, IsRequired=false, Name="nextbmpRecord", DataFormat=DataFormat.Default)]
        public BaseMapPveRecord nextbmpRecord
        {
            get
            {
                return this._nextbmpRecord;
            }
            set
            {
                this._nextbmpRecord = value;
            }
        }

        /// <summary>
        /// Each int goes out unpacked as its own tagged varint, and order and duplicates are kept,
        /// so [3, 3, 7] arrives as three entries.
        /// </summary>
        [ProtoMember(5, Name="uids", DataFormat=DataFormat.TwosComplement)]
        public List<int> uids
        {
            get
            {
                return this._uids;
            }
        }

        /// <summary>
        /// Each string is written as its own field 6 entry in list order, and an empty list writes
        /// nothing.
        /// </summary>
        [ProtoMember(6, Name="extendDrables", DataFormat=DataFormat.Default)]
        public List<string> extendDrables
        {
            get
            {
                return this._extendDrables;
            }
        }

        /// <summary>
        /// Coded like uids but in field 7, so the two lists never mix on decode.
        /// </summary>
        [ProtoMember(7, Name="pids", DataFormat=DataFormat.TwosComplement)]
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
