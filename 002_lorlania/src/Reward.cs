/*
 * Defines a protobuf-net message that gathers several kinds of payload: repeated strings, Backpack
 * and UserPartnerChips lists, and optional UserCurrency and User objects, each at its own tag from
 * 1 to 5. ReceiveTaskResponse and ReceiveWorldTaskResponse nest it at their tag 1.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="Reward"), Serializable]
    public class Reward : IExtensible
    {
        /// <summary>
        /// The three lists are readonly and created up front, so they are never null and an
        /// instance is filled by adding to them; deserializing into an existing Reward appends
        /// rather than replaces.
        /// </summary>
        private readonly List<Backpack> _backpacks = new List<Backpack>();

        private readonly List<string> _infos = new List<string>();

        private readonly List<UserPartnerChips> _userPartnerChips = new List<UserPartnerChips>();

        private IExtension extensionObject;

        private User _user;

        private UserCurrency _userCurrency;

        [ProtoMember(1, Name="infos", DataFormat=DataFormat.Default)]
        public List<string> infos
        {
            get
            {
                return this._infos;
            }
        }

        [ProtoMember(2, Name="backpacks", DataFormat=DataFormat.Default)]
        public List<Backpack> backpacks
        {
            get
            {
                return this._backpacks;
            }
        }

        /// <summary>
        /// userCurrency and user are null unless set; a null reference writes nothing, and a
        /// missing tag leaves it null on read.
        /// </summary>
        [DefaultValue((UserCurrency) null), ProtoMember(3, IsRequired=false, Name="userCurrency", DataFormat=DataFormat.Default)]
        public UserCurrency userCurrency
        {
            get
            {
                return this._userCurrency;
            }
            set
            {
                this._userCurrency = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="user", DataFormat=DataFormat.Default), DefaultValue((User) null)]
        public User user
        {
            get
            {
                return this._user;
            }
            set
            {
                this._user = value;
            }
        }

        [ProtoMember(5, Name="userPartnerChips", DataFormat=DataFormat.Default)]
        public List<UserPartnerChips> userPartnerChips
        {
            get
            {
                return this._userPartnerChips;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
