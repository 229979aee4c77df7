/*
 * Declares a protobuf response holding one optional MachineUser at field 1 and a repeated
 * MachineBackpack list at field 2. The single message is left null when absent, while the list is
 * always present and simply empty, so readers check the two differently.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace lorlania
{
    [Serializable, ProtoBuf.ProtoContract(Name = @"GetMachineUserInfoResponse")]
    public class GetMachineUserInfoResponse : ProtoBuf.IExtensible
    {
        public GetMachineUserInfoResponse() {}
        
        /// <summary>
        /// Field 1 is written only while this is non-null; assigning null later drops it from the
        /// next encoding.
        /// </summary>
        private lorlania.MachineUser _machineUser;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"machineUser", DataFormat = ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public lorlania.MachineUser machineUser
        {
            get { return _machineUser; }
            set { _machineUser = value; }
        }
  
        private readonly List<lorlania.MachineBackpack> _machineBackpacks = new List<lorlania.MachineBackpack>();
        [ProtoBuf.ProtoMember(2, Name = @"machineBackpacks", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<lorlania.MachineBackpack> machineBackpacks
        {
            get { return _machineBackpacks; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
