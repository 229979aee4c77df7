/*
 * Protobuf-net message with nine members: startPos, endPos, uid, targetId and urole as
 * TwosComplement ints, startTime and endTime as strings, and marchmin and type as ZigZag ints,
 * under tags 1 to 9. The properties only store what they are given, so nothing checks that endPos
 * differs from startPos or that endTime follows startTime. Unknown tags survive decoding through
 * the extension object.
 */
namespace lorlania
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="MapMarch"), Serializable]
    public class MapMarch : IExtensible
    {
        /// <summary>
        /// Each position is a single int, not a coordinate pair, so this class does not map a
        /// position to a map cell.
        /// </summary>
        private int _startPos;
        private int _endPos;
        private int _uid;
        private int _targetId;
        /// <summary>
        /// Both times are strings that start as "", so an unset time is not sent and reads back as
        /// ""; this class does not parse them.
        /// </summary>
        private string _startTime = "";
        private string _endTime = "";
        private int _urole;
        private int _marchmin;
        private int _type;
        private IExtension extensionObject;

        [DefaultValue(default(int)), ProtoMember(1, IsRequired=false, Name="startPos", DataFormat=DataFormat.TwosComplement)]
        public int startPos
        {
            get
            {
                return this._startPos;
            }
            set
            {
                this._startPos = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(2, IsRequired=false, Name="endPos", DataFormat=DataFormat.TwosComplement)]
        public int endPos
        {
            get
            {
                return this._endPos;
            }
            set
            {
                this._endPos = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(3, IsRequired=false, Name="uid", DataFormat=DataFormat.TwosComplement)]
        public int uid
        {
            get
            {
                return this._uid;
            }
            set
            {
                this._uid = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(4, IsRequired=false, Name="targetId", DataFormat=DataFormat.TwosComplement)]
        public int targetId
        {
            get
            {
                return this._targetId;
            }
            set
            {
                this._targetId = value;
            }
        }

        [DefaultValue(""), ProtoMember(5, IsRequired=false, Name="startTime", DataFormat=DataFormat.Default)]
        public string startTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                this._startTime = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="endTime", DataFormat=DataFormat.Default)]
        public string endTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                this._endTime = value;
            }
        }

        /// <summary>
        /// urole is TwosComplement, so a negative value costs ten bytes, where the later ZigZag
        /// members would spend one.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(7, IsRequired=false, Name="urole", DataFormat=DataFormat.TwosComplement)]
        public int urole
        {
            get
            {
                return this._urole;
            }
            set
            {
                this._urole = value;
            }
        }

        /// <summary>
        /// marchmin and type switch to ZigZag, unlike tags 1 to 7: a value of 1 goes out as 2, and
        /// -1 as 1. A peer must use the same per-tag format, or it decodes different numbers.
        /// </summary>
        [DefaultValue(default(int)), ProtoMember(8, IsRequired=false, Name="marchmin", DataFormat=DataFormat.ZigZag)]
        public int marchmin
        {
            get
            {
                return this._marchmin;
            }
            set
            {
                this._marchmin = value;
            }
        }

        [DefaultValue(default(int)), ProtoMember(9, IsRequired=false, Name="type", DataFormat=DataFormat.ZigZag)]
        public int type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
