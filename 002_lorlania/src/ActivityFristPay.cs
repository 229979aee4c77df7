/*
 * Defines one protobuf-net message with four optional fields under tags 1 to 4, plus a slot for
 * unknown fields read from the wire. Each property is a plain get/set over its backing field with
 * no checks, so any value, including null for the string, is stored as given and later read by the
 * serializer.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="ActivityFristPay"), Serializable]
    public class ActivityFristPay : IExtensible
    {
        private int _id;
        private double _RMB;
        /// <summary>
        /// Starts as "" to match the DefaultValue on tag 3, so an instance whose award is never set
        /// writes no bytes for it, and reading a message without tag 3 leaves it "".
        /// </summary>
        private string _award = "";
        private int _state;
        private IExtension extensionObject;

        /// <summary>
        /// An id of 0 equals the default and is left off the wire; 150 is written as key byte 0x08
        /// (tag 1, varint) followed by 0x96 0x01.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DefaultValue(default(double)), ProtoMember(2, IsRequired=false, Name="RMB", DataFormat=DataFormat.TwosComplement)]
        public double RMB
        {
            get
            {
                return this._RMB;
            }
            set
            {
                this._RMB = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="award", DataFormat=DataFormat.Default)]
        public string award
        {
            get
            {
                return this._award;
            }
            set
            {
                this._award = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="state", DataFormat=DataFormat.TwosComplement)]
        public int state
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
