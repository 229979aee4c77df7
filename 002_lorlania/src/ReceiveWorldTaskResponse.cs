/*
 * Defines a protobuf-net message with the same shape as ReceiveTaskResponse: one optional Reward
 * at tag 1 and an extension store.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ReceiveWorldTaskResponse")]
    public class ReceiveWorldTaskResponse : IExtensible
    {
        private Reward _reward;

        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="reward", DataFormat=DataFormat.Default), DefaultValue((Reward) null)]
        public Reward reward
        {
            get
            {
                return this._reward;
            }
            set
            {
                this._reward = value;
            }
        }

        /// <summary>
        /// Returns the stored extension object, creating and caching it in extensionObject only
        /// when createIfMissing is true; otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
