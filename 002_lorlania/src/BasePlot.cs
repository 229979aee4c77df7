/*
 * Carries one line of plot dialogue as a protobuf-net message: four ints under tags 1 to 4 and two
 * strings under tags 5 and 6. The properties only wrap their fields, the ints are plain varints,
 * and unknown fields are kept through the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="BasePlot"), Serializable]
    public class BasePlot : IExtensible
    {
        private int _id;
        private int _chaptter;
        private int _level;
        private int _role;
        private string _roleName = "";
        private string _dialogue = "";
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
        /// The property name and the wire Name are both spelled chaptter. Anything matching fields
        /// by name must use that spelling, while binary data depends only on tag 2.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="chaptter", DataFormat=DataFormat.TwosComplement)]
        public int chaptter
        {
            get
            {
                return this._chaptter;
            }
            set
            {
                this._chaptter = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement)]
        public int level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="role", DataFormat=DataFormat.TwosComplement)]
        public int role
        {
            get
            {
                return this._role;
            }
            set
            {
                this._role = value;
            }
        }

        /// <summary>
        /// roleName and dialogue default to the empty string. An empty line is therefore not
        /// written and reads back as "" rather than null.
        /// </summary>
        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="roleName", DataFormat=DataFormat.Default)]
        public string roleName
        {
            get
            {
                return this._roleName;
            }
            set
            {
                this._roleName = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="dialogue", DataFormat=DataFormat.Default)]
        public string dialogue
        {
            get
            {
                return this._dialogue;
            }
            set
            {
                this._dialogue = value;
            }
        }

        /// <summary>
        /// Stores unknown fields so they are kept when the message is written again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
