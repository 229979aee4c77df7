/*
 * Holds one attack target as a protobuf-net message: an integer uid, a repeated integer list, a
 * repeated list of Hurt elements and a state string, each under the field number in its
 * ProtoMember attribute.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AttackTarget"), Serializable]
    public class AttackTarget : IExtensible
    {
        private int _uid;
        /// <summary>
        /// Getter-only and built once, so reading a message appends into this same list; the ints
        /// are not packed, so each one is sent with its own field-2 tag.
        /// </summary>
        private readonly List<int> _effectBuffs = new List<int>();
        private readonly List<Hurt> _hurts = new List<Hurt>();
        private string _state = "";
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

        [ProtoMember(3, Name="hurts", DataFormat=DataFormat.Default)]
        public List<Hurt> hurts
        {
            get
            {
                return this._hurts;
            }
        }

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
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
        /// Lets protobuf-net keep fields whose numbers this class does not declare, so they survive
        /// a read-then-write cycle.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
