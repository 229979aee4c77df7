/*
 * Defines a protobuf-net response whose only declared content is a repeated UserShelterGenius list
 * at tag 1, plus extension storage.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="ResetGeniusResponse")]
    public class ResetGeniusResponse : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Always non-null; an empty list serializes to no bytes for tag 1, and each element is
        /// written as a nested message.
        /// </summary>
        private readonly List<UserShelterGenius> _userShelterGenius = new List<UserShelterGenius>();

        [ProtoMember(1, Name="userShelterGenius", DataFormat=DataFormat.Default)]
        public List<UserShelterGenius> userShelterGenius
        {
            get
            {
                return this._userShelterGenius;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
