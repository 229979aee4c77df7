/*
 * Holds six plain data classes that protobuf-net turns to and from protocol-buffer messages, with
 * no logic beyond storing values. Each class keeps private backing fields behind public
 * properties, and each property's ProtoMember attribute fixes its field number and encoding. Every
 * class also implements IExtensible, so fields an older or newer schema adds are kept through a
 * read-and-write round trip instead of being dropped. The classes do not refer to one another:
 * integer fields such as basePveId or mapId are ordinary numbers, and nothing here checks that
 * they match any record's id.
 */
using System;
using lorlania;

namespace lorlania
{
    /// <summary>
    /// The contract name labels the message in generated schemas. Deserializing creates the object
    /// with its parameterless constructor, so the field initializers below run first and only
    /// fields present in the data then overwrite them. Merging into an existing instance likewise
    /// replaces only the fields found in the incoming bytes and leaves the rest as they were.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseEquipment")]
    public class BaseEquipment : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This id is a long, while every other class in this file uses an int id. An equipment id
        /// above int.MaxValue fits here but could not be copied into those classes without
        /// overflow.
        /// </summary>
        private long _id;
        /// <summary>
        /// String backing fields start as "" to match DefaultValue(""). A new instance, or one read
        /// from a message that lacks field 2, therefore returns an empty string rather than null,
        /// and an unchanged empty name is not written at all.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// Numeric fields start at 0, the same as their DefaultValue. protobuf-net skips a member
        /// whose value equals that default, so a freshly built BaseEquipment serializes to an empty
        /// message.
        /// </summary>
        private double _attack;
        private double _speed;
        private double _durable;
        private double _dodge;
        private double _defense;
        private double _hit;
        private double _siegeDamage;
        private double _attackRange;
        private double _blast;
        private double _weight;
        private double _crit;
        private string _part = "";
        private string _suit = "";
        private double _heavy;
        private int _quality;
        private string _icon = "";
        private int _chip;
        private int _resolveChip;
        private int _dkp;
        private string _description = "";
        /// <summary>
        /// Holds any fields read from the wire that match no ProtoMember here. It stays null until
        /// the extension helper creates it, and it is reached only through the IExtensible method
        /// at the end of the class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Field numbers, not property names, identify values on the wire. A property can be
        /// renamed freely, but changing or reusing a number breaks data already stored or sent.
        /// TwosComplement on an integer means a plain varint: id 300 takes one key byte plus two
        /// value bytes, while any negative id takes ten value bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The Name here only labels the member in schemas and does not take part in matching
        /// fields while reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// attack and the double fields after it all default to 0.0, so a value of exactly zero is
        /// left out of the message and reads back as zero from the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double attack
        {
            get { return _attack; }
            set { _attack = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double speed
        {
            get { return _speed; }
            set { _speed = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"durable", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double durable
        {
            get { return _durable; }
            set { _durable = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double defense
        {
            get { return _defense; }
            set { _defense = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double hit
        {
            get { return _hit; }
            set { _hit = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"siegeDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double siegeDamage
        {
            get { return _siegeDamage; }
            set { _siegeDamage = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"attackRange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double attackRange
        {
            get { return _attackRange; }
            set { _attackRange = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"blast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double blast
        {
            get { return _blast; }
            set { _blast = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double crit
        {
            get { return _crit; }
            set { _crit = value; }
        }
        /// <summary>
        /// part and suit are free text with no check against any fixed set. Code that groups
        /// equipment by these values must compare the strings exactly as stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"part", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string part
        {
            get { return _part; }
            set { _part = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"suit", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string suit
        {
            get { return _suit; }
            set { _suit = value; }
        }
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"heavy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(double))]
        public double heavy
        {
            get { return _heavy; }
            set { _heavy = value; }
        }
        /// <summary>
        /// quality follows the double heavy at field 17. Numbers in this class run 1 to 22 without
        /// gaps, so a new member needs 23 or higher.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"chip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chip
        {
            get { return _chip; }
            set { _chip = value; }
        }
        /// <summary>
        /// chip and resolveChip are separate int fields with neighbouring numbers. Nothing here
        /// relates one to the other, so any rule between them must be enforced by the caller.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"resolveChip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int resolveChip
        {
            get { return _resolveChip; }
            set { _resolveChip = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"dkp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dkp
        {
            get { return _dkp; }
            set { _dkp = value; }
        }
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// This is an explicit interface implementation, so it is callable only through an
        /// IExtensible reference. Passing the field by ref lets the library helper assign a new
        /// store when createIfMissing is true. When createIfMissing is false, the helper returns
        /// whatever is there, which can be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// BaseMapMonster uses an int id, unlike BaseEquipment's long. Its fields are ints and strings
    /// only.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseMapMonster")]
    public class BaseMapMonster : global::ProtoBuf.IExtensible
    {
        private int _id;
        private string _name = "";
        /// <summary>
        /// fight is an ordinary varint int. Large positive values grow by one byte per seven bits,
        /// and negative values take ten bytes.
        /// </summary>
        private int _fight;
        private string _icon = "";
        /// <summary>
        /// rewardMsg is kept as an opaque string. Any structure inside it is not parsed here, so
        /// readers must split or decode it themselves.
        /// </summary>
        private string _rewardMsg = "";
        private int _basePveId;
        private int _level;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int fight
        {
            get { return _fight; }
            set { _fight = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rewardMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string rewardMsg
        {
            get { return _rewardMsg; }
            set { _rewardMsg = value; }
        }
        /// <summary>
        /// basePveId is an int with default 0. A monster read without this field reports 0, which
        /// callers cannot tell apart from an explicit 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"basePveId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int basePveId
        {
            get { return _basePveId; }
            set { _basePveId = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Each class owns its own extension field, so unknown data read for one monster never
        /// leaks into another instance or class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// BaseMapPve carries four text fields whose contents are not interpreted here. Only id and
    /// mapType are numeric.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseMapPve")]
    public class BaseMapPve : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// batchMonster and roundMonster are stored as raw strings. Splitting them into monster
        /// entries is left entirely to the code that reads them.
        /// </summary>
        private string _batchMonster = "";
        private string _roundMonster = "";
        private string _winConditions = "";
        private string _loseConditions = "";
        /// <summary>
        /// mapType accepts any int, with no enum or range check. A value this code does not know
        /// about still round-trips unchanged.
        /// </summary>
        private int _mapType;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"batchMonster", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string batchMonster
        {
            get { return _batchMonster; }
            set { _batchMonster = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"roundMonster", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string roundMonster
        {
            get { return _roundMonster; }
            set { _roundMonster = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"winConditions", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string winConditions
        {
            get { return _winConditions; }
            set { _winConditions = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"loseConditions", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string loseConditions
        {
            get { return _loseConditions; }
            set { _loseConditions = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }
        /// <summary>
        /// Same lazy extension pattern as the classes above. Unknown fields are kept per instance
        /// only after the library asks for the store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// BaseMapPveRecord mixes int counters with string fields. Like the others, it only stores
    /// values and enforces no relation between them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseMapPveRecord")]
    public class BaseMapPveRecord : global::ProtoBuf.IExtensible
    {
        private int _id;
        /// <summary>
        /// uid sits beside id as a separate int. Neither is checked for uniqueness or non-zero
        /// here.
        /// </summary>
        private int _uid;
        private int _chapterNum;
        private int _singleLv;
        /// <summary>
        /// doubleLv is a string, while singleLv just above it is an int. Code reading the two must
        /// handle them differently, since no conversion happens in this class.
        /// </summary>
        private string _doubleLv = "";
        private string _result = "";
        /// <summary>
        /// process is an int with no bounds. Any value, including negative ones, serializes, with
        /// negatives costing ten bytes on the wire.
        /// </summary>
        private int _process;
        private string _rewardIcon = "";
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"chapterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chapterNum
        {
            get { return _chapterNum; }
            set { _chapterNum = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"singleLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int singleLv
        {
            get { return _singleLv; }
            set { _singleLv = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"doubleLv", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string doubleLv
        {
            get { return _doubleLv; }
            set { _doubleLv = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int process
        {
            get { return _process; }
            set { _process = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rewardIcon", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string rewardIcon
        {
            get { return _rewardIcon; }
            set { _rewardIcon = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// BaseMapPveReward groups experience and item strings per star count. Its field numbers
    /// interleave exp and items so that each star's pair sits together: star1 is 4 and 5, star2 is
    /// 6 and 7, and star3 is 8 and 9.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseMapPveReward")]
    public class BaseMapPveReward : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _mapId;
        /// <summary>
        /// star0Exp has no matching items field, so a zero-star result can carry experience but no
        /// item string in this contract.
        /// </summary>
        private int _star0Exp;
        private int _star1Exp;
        /// <summary>
        /// Item lists are opaque strings that start empty. An unset star level serializes to
        /// nothing and reads back as "".
        /// </summary>
        private string _star1Items = "";
        private int _star2Exp;
        private string _star2Items = "";
        private int _star3Exp;
        private string _star3Items = "";
        private string _alianceItems = "";
        private string _resItems = "";
        /// <summary>
        /// dkp is an int here, as in BaseEquipment. Nothing links the two classes' values.
        /// </summary>
        private int _dkp;
        /// <summary>
        /// durable is a string in this class but a double in BaseEquipment. The two same-named
        /// members have different types and cannot be copied between classes without parsing.
        /// </summary>
        private string _durable = "";
        /// <summary>
        /// water is the last field, at number 14, so a new member should start at 15.
        /// </summary>
        private int _water;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"star0Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int star0Exp
        {
            get { return _star0Exp; }
            set { _star0Exp = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"star1Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int star1Exp
        {
            get { return _star1Exp; }
            set { _star1Exp = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"star1Items", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string star1Items
        {
            get { return _star1Items; }
            set { _star1Items = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"star2Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int star2Exp
        {
            get { return _star2Exp; }
            set { _star2Exp = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"star2Items", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string star2Items
        {
            get { return _star2Items; }
            set { _star2Items = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"star3Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int star3Exp
        {
            get { return _star3Exp; }
            set { _star3Exp = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"star3Items", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string star3Items
        {
            get { return _star3Items; }
            set { _star3Items = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"alianceItems", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string alianceItems
        {
            get { return _alianceItems; }
            set { _alianceItems = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"resItems", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string resItems
        {
            get { return _resItems; }
            set { _resItems = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"dkp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dkp
        {
            get { return _dkp; }
            set { _dkp = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"durable", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string durable
        {
            get { return _durable; }
            set { _durable = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int water
        {
            get { return _water; }
            set { _water = value; }
        }
        /// <summary>
        /// The extension store is created on demand. Until then, an instance carries no buffer for
        /// unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// BaseMapResources holds ints for id, type, level and time plus two free-text reward fields.
    /// All of them default to zero or empty and are omitted from the message when unset.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseMapResources")]
    public class BaseMapResources : global::ProtoBuf.IExtensible
    {
        private int _id;
        private int _type;
        private int _level;
        /// <summary>
        /// reward and rewardMsg are separate strings with neighbouring field numbers. This class
        /// keeps them apart and does not derive one from the other.
        /// </summary>
        private string _reward = "";
        private string _rewardMsg = "";
        /// <summary>
        /// time is a plain int whose unit is not fixed by this code. Zero is its default and is not
        /// written, so an unset time and a time of 0 read back the same.
        /// </summary>
        private int _time;
        private global::ProtoBuf.IExtension extensionObject;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"rewardMsg", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string rewardMsg
        {
            get { return _rewardMsg; }
            set { _rewardMsg = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// The extension object lets fields added by other schema versions survive reading and
        /// writing this resource unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
