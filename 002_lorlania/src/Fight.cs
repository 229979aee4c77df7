/*
 * Describes one fight between two user ids, with a repeated FightReadyUser list, a string state, a
 * repeated AttackOrder list and an optional Settle message. The lists are never null and are
 * appended to on read, while settle stays null until a stream or caller supplies it.
 * FightReadyUser declares no members, so each of its entries keeps its content as extension data.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Fight"), Serializable]
    public class Fight : IExtensible
    {
        private int _ownUserid;
        private int _otherUserid;
        private readonly List<FightReadyUser> _initUsers = new List<FightReadyUser>();
        private string _state = "";
        /// <summary>
        /// protobuf-net reads repeated entries in the order they were written and adds them to this
        /// list one by one, so the order is kept.
        /// </summary>
        private readonly List<AttackOrder> _orders = new List<AttackOrder>();
        private Settle _settle;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="ownUserid", DataFormat=DataFormat.TwosComplement)]
        public int ownUserid
        {
            get
            {
                return this._ownUserid;
            }
            set
            {
                this._ownUserid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="otherUserid", DataFormat=DataFormat.TwosComplement)]
        public int otherUserid
        {
            get
            {
                return this._otherUserid;
            }
            set
            {
                this._otherUserid = value;
            }
        }

        [ProtoMember(3, Name="initUsers", DataFormat=DataFormat.Default)]
        public List<FightReadyUser> initUsers
        {
            get
            {
                return this._initUsers;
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

        [ProtoMember(5, Name="orders", DataFormat=DataFormat.Default)]
        public List<AttackOrder> orders
        {
            get
            {
                return this._orders;
            }
        }

        /// <summary>
        /// This is a nested message and null is skipped on write, so a fight without a settle sends
        /// no tag 6.
        /// </summary>
        [DefaultValue(null), ProtoMember(6, IsRequired=false, Name="settle", DataFormat=DataFormat.Default)]
        public Settle settle
        {
            get
            {
                return this._settle;
            }
            set
            {
                this._settle = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
