/*
 * Defines a protobuf-net message describing a skill: an id, text fields, integer range, cooldown
 * and buff-time values, four base-damage floats, two effect floats, an attack count, two
 * effect-type ints and a second integer skillid. The serializer creates an instance through the
 * parameterless constructor and then fills it through the property setters. Each property is
 * matched on the wire by its ProtoMember number, not its name. Integers travel as ZigZag varints
 * and floats as a fixed four bytes. A field equal to its DefaultValue is left out of the output,
 * and unknown fields are kept in the extension object so they survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
    /// <summary>
    /// The ProtoContract Name gives the message name protobuf-net uses when it describes the
    /// schema. [Serializable] is a separate mechanism that works from the private fields instead.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Skill")]
    public class Skill : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the object here before it assigns decoded fields, so the field
        /// initializers below are what any field absent from the message ends up holding.
        /// </summary>
        public Skill() {}
        
        private int _id;
        /// <summary>
        /// ZigZag maps signed values to small unsigned varints (0→0, -1→1, 1→2, -2→3), so a
        /// negative id stays short. Changing either the format or the number 1 would make existing
        /// payloads decode to different values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starting at "" means a message without field 2 leaves icon empty rather than null.
        /// Because "" matches the DefaultValue, an empty icon is also not written.
        /// </summary>
        private string _icon = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private string _type = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _skillName = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skillName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string skillName
        {
            get { return _skillName; }
            set { _skillName = value; }
        }
        /// <summary>
        /// As with the other ZigZag ints, a value of 0 equals DefaultValue and is omitted on write,
        /// so a reader cannot tell an explicit 0 from an absent field.
        /// </summary>
        private int _skillRange;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skillRange", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int skillRange
        {
            get { return _skillRange; }
            set { _skillRange = value; }
        }
        private int _skillCd;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillCd", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int skillCd
        {
            get { return _skillCd; }
            set { _skillCd = value; }
        }
        private int _skillBufftime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillBufftime", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int skillBufftime
        {
            get { return _skillBufftime; }
            set { _skillBufftime = value; }
        }
        private float _baseDamage1;
        /// <summary>
        /// FixedSize writes each float as four bytes whatever its value, so 1.5f always costs 4
        /// bytes plus the tag; 0f equals the default and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"baseDamage1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float baseDamage1
        {
            get { return _baseDamage1; }
            set { _baseDamage1 = value; }
        }
        private float _baseDamage2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"baseDamage2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float baseDamage2
        {
            get { return _baseDamage2; }
            set { _baseDamage2 = value; }
        }
        private float _baseDamage3;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"baseDamage3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float baseDamage3
        {
            get { return _baseDamage3; }
            set { _baseDamage3 = value; }
        }
        private float _baseDamage4;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"baseDamage4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float baseDamage4
        {
            get { return _baseDamage4; }
            set { _baseDamage4 = value; }
        }
        private float _skillEffect1;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"skillEffect1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float skillEffect1
        {
            get { return _skillEffect1; }
            set { _skillEffect1 = value; }
        }
        private float _skillEffect2;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"skillEffect2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float skillEffect2
        {
            get { return _skillEffect2; }
            set { _skillEffect2 = value; }
        }
        private int _att_count;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"att_count", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int att_count
        {
            get { return _att_count; }
            set { _att_count = value; }
        }
        private int _effectType1;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"effectType1", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int effectType1
        {
            get { return _effectType1; }
            set { _effectType1 = value; }
        }
        private int _effectType2;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"effectType2", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int effectType2
        {
            get { return _effectType2; }
            set { _effectType2 = value; }
        }
        private string _describe = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string describe
        {
            get { return _describe; }
            set { _describe = value; }
        }
        /// <summary>
        /// skillid is stored at field 18, independently of id at field 1, and nothing in this class
        /// keeps the two in step.
        /// </summary>
        private int _skillid;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"skillid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        [DefaultValue(default(int))]
        public int skillid
        {
            get { return _skillid; }
            set { _skillid = value; }
        }
        /// <summary>
        /// Holds wire fields whose numbers this class does not declare, so they are written back on
        /// re-serialization. It stays null until protobuf-net asks for it.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit IExtensible implementation. Extensible.GetExtensionObject creates
        /// the store only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
