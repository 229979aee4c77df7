/*
 * Describes one attacker as a protobuf-net message with a uid, a repeated integer list and a
 * position, all written as varints under field numbers 1 to 3.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Attacker"), Serializable]
    public class Attacker : IExtensible
    {
        private int _uid;
        /// <summary>
        /// Filled in place on deserialization because only a getter exists; an empty list writes
        /// nothing for field 2.
        /// </summary>
        private readonly List<int> _effectBuffs = new List<int>();
        private int _pos;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [ProtoMember(2, Name="effectBuffs", DataFormat=DataFormat.TwosComplement)]
        public List<int> effectBuffs
        {
            get
            {
                return this._effectBuffs;
            }
        }

        /// <summary>
        /// A pos of 0 equals the DefaultValue and is left off the wire; a reader still sees 0
        /// because the field starts there.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="pos", DataFormat=DataFormat.TwosComplement)]
        public int pos
        {
            get
            {
                return this._pos;
            }
            set
            {
                this._pos = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
