/*
 * Carries five int scalars, two repeated string lists and one repeated int list at tags 1 to 8 in
 * a single protobuf-net message. Scalars equal to zero are omitted on write and read back as zero,
 * so the receiver sees no difference between zero and unset. The three lists are get-only and
 * created with the object, so callers fill them with Add rather than assigning a new list.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="DeployRequest"), Serializable]
    public class DeployRequest : IExtensible
    {
        private int _fight;
        /// <summary>
        /// Each string is written as its own length-delimited entry under tag 2, in order. Two
        /// five-byte entries take two key bytes, two length bytes and ten data bytes.
        /// </summary>
        private readonly List<string> _armsinfos = new List<string>();
        private readonly List<string> _partsinfos = new List<string>();
        private int _type;
        /// <summary>
        /// Repeated ints under tag 5 are not packed, so each value carries its own key, and
        /// negative values take ten bytes each as plain varints.
        /// </summary>
        private readonly List<int> _bpids = new List<int>();
        private int _heavy;
        private int _curHeavy;
        private int _isDeploy;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="fight", DataFormat=DataFormat.TwosComplement)]
        public int fight
        {
            get
            {
                return this._fight;
            }
            set
            {
                this._fight = value;
            }
        }

        [ProtoMember(2, Name="armsinfos", DataFormat=DataFormat.Default)]
        public List<string> armsinfos
        {
            get
            {
                return this._armsinfos;
            }
        }

        [ProtoMember(3, Name="partsinfos", DataFormat=DataFormat.Default)]
        public List<string> partsinfos
        {
            get
            {
                return this._partsinfos;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
        public int type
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

        [ProtoMember(5, Name="bpids", DataFormat=DataFormat.TwosComplement)]
        public List<int> bpids
        {
            get
            {
                return this._bpids;
            }
        }

        [DefaultValue(default(int)), ProtoMember(6, IsRequired=false, Name="heavy", DataFormat=DataFormat.TwosComplement)]
        public int heavy
        {
            get
            {
                return this._heavy;
            }
            set
            {
                this._heavy = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="curHeavy", DataFormat=DataFormat.TwosComplement)]
        public int curHeavy
        {
            get
            {
                return this._curHeavy;
            }
            set
            {
                this._curHeavy = value;
            }
        }

        /// <summary>
        /// This is an int rather than a bool, so any value passes through; zero is the only one
        /// left off the wire.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="isDeploy", DataFormat=DataFormat.TwosComplement)]
        public int isDeploy
        {
            get
            {
                return this._isDeploy;
            }
            set
            {
                this._isDeploy = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
