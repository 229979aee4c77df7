/*
 * Response message whose only content is a repeated list of AlianceUser elements under field 1,
 * serialized by protobuf-net.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AutoEmbattleAliancePositionResponse"), Serializable]
    public class AutoEmbattleAliancePositionResponse : IExtensible
    {
        /// <summary>
        /// Never replaced, only filled; merging a message into an instance that already holds
        /// entries adds to them instead of clearing them.
        /// </summary>
        private readonly List<AlianceUser> _alianceUsers = new List<AlianceUser>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="alianceUsers", DataFormat=DataFormat.Default)]
        public List<AlianceUser> alianceUsers
        {
            get
            {
                return this._alianceUsers;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
