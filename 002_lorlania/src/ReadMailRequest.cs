/*
 * Protobuf request listing integer mid values in repeated field 1.
 */
namespace lorlania
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ReadMailRequest"), Serializable]
    public class ReadMailRequest : IExtensible
    {
        private readonly List<int> _mid = new List<int>();
        private IExtension extensionObject;

        /// <summary>
        /// Not packed, so each value goes out as its own tagged varint; an empty list sends
        /// nothing, and duplicates are kept as given.
        /// </summary>
        [ProtoMember(1, Name="mid", DataFormat=DataFormat.TwosComplement)]
        public List<int> mid
        {
            get
            {
                return this._mid;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
