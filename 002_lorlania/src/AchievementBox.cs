/*
 * Holds the AchievementBox protobuf-net message: an int id, an int number and a reward string,
 * tagged 1 to 3, with unknown fields kept through the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="AchievementBox"), Serializable]
    public class AchievementBox : IExtensible
    {
        private int _id;
        private int _number;
        /// <summary>
        /// reward starts as "", so reading a message that lacks field 3 leaves an empty string,
        /// never null.
        /// </summary>
        private string _reward = "";
        private IExtension extensionObject;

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

        /// <summary>
        /// A number of 0 equals the declared default and is left out when writing. The reader then
        /// keeps 0, giving the same result as an explicit 0.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="number", DataFormat=DataFormat.TwosComplement)]
        public int number
        {
            get
            {
                return this._number;
            }
            set
            {
                this._number = value;
            }
        }

        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="reward", DataFormat=DataFormat.Default)]
        public string reward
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

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
