/*
 * Describes one attack order as a protobuf-net message: scalar details such as type, skill id,
 * arms type, round and state, plus repeated lists of Attacker and AttackTarget entries. The two
 * lists are separate members under tags 6 and 7, so nothing in this class pairs an attacker with a
 * target. Any matching between them is up to the reader.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AttackOrder"), Serializable]
    public class AttackOrder : IExtensible
    {
        /// <summary>
        /// type and state are free text rather than enumerations, so any string is accepted and an
        /// empty one is not sent.
        /// </summary>
        private string _type = "";
        private int _skillid;
        private int _armstype;
        private int _round;
        private string _state = "";
        /// <summary>
        /// Both lists are readonly and exposed only through getters, so they are never null.
        /// protobuf-net fills them by appending entries in wire order.
        /// </summary>
        private readonly List<Attacker> _attacks = new List<Attacker>();
        private readonly List<AttackTarget> _targets = new List<AttackTarget>();
        private IExtension extensionObject;

        [DefaultValue(""), ProtoMember(1, IsRequired=false, Name="type", DataFormat=DataFormat.Default)]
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

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="skillid", DataFormat=DataFormat.TwosComplement)]
        public int skillid
        {
            get
            {
                return this._skillid;
            }
            set
            {
                this._skillid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="armstype", DataFormat=DataFormat.TwosComplement)]
        public int armstype
        {
            get
            {
                return this._armstype;
            }
            set
            {
                this._armstype = value;
            }
        }

        /// <summary>
        /// round is 0 by default and omitted when 0, so a round numbered 0 cannot be told apart
        /// from an unset one.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="round", DataFormat=DataFormat.TwosComplement)]
        public int round
        {
            get
            {
                return this._round;
            }
            set
            {
                this._round = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="state", DataFormat=DataFormat.Default)]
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

        [ProtoMember(6, Name="attacks", DataFormat=DataFormat.Default)]
        public List<Attacker> attacks
        {
            get
            {
                return this._attacks;
            }
        }

        [ProtoMember(7, Name="targets", DataFormat=DataFormat.Default)]
        public List<AttackTarget> targets
        {
            get
            {
                return this._targets;
            }
        }

        /// <summary>
        /// Hands protobuf-net the store for unknown tags, and creates it only when asked.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
