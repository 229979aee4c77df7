/*
 * Defines the message contracts for request and response payloads that protobuf-net reads and
 * writes. Each class maps its properties to numbered protobuf fields. Repeated fields are
 * read-only properties over lists created with the instance, so decoding fills the existing list
 * and callers never get null for them. Single message fields start as null and integer fields as
 * zero. Each instance has its own extension slot, where the serializer keeps fields it does not
 * recognise so they can be written back out. The classes share no state and need no call order
 * beyond construct, fill, then serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lorlania
{
    /// <summary>
    /// Response carrying sign records as repeated field 1. Each record goes on the wire as its own
    /// length-prefixed entry under tag 1, and an empty list writes no bytes at all.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMafiaSignResponse")]
    public class GetMafiaSignResponse : IExtensible
    {
        /// <summary>
        /// Readonly and created with the object, because protobuf-net adds decoded items through
        /// the getter rather than assigning a new list. Merging bytes into an instance that already
        /// holds records appends to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MafiaSignRecord> _mafiaSignRecords = new global::System.Collections.Generic.List<MafiaSignRecord>();
        [ProtoMember(1, Name = @"mafiaSignRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaSignRecord> mafiaSignRecords
        {
            get { return _mafiaSignRecords; }
        }

        /// <summary>
        /// Per-instance store for unknown fields met while decoding. It stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The serializer builds instances through this parameterless constructor and then fills
        /// the fields, so the lists above already exist when decoding starts.
        /// </summary>
        public GetMafiaSignResponse() { }

        /// <summary>
        /// Passes the field by ref to Extensible.GetExtensionObject, so the helper can create the
        /// extension lazily and store it on this instance when createIfMissing is true. Otherwise
        /// it returns the current value, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with two independent repeated fields. Nothing here ties their lengths or ordering
    /// to each other, so a receiver that pairs user records with skill records must do so by their
    /// own contents.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMafiaSkillResponse")]
    public class GetMafiaSkillResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<MafiaSkillUserRecord> _mafiaSkillUserRecord = new global::System.Collections.Generic.List<MafiaSkillUserRecord>();
        [ProtoMember(1, Name = @"mafiaSkillUserRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaSkillUserRecord> mafiaSkillUserRecord
        {
            get { return _mafiaSkillUserRecord; }
        }

        /// <summary>
        /// Field number 2 tells this list apart from field 1 on the wire. Property names do not
        /// travel, so renaming is harmless to peers, while changing either number breaks decoding
        /// on the other side.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MafiaSkillRecord> _mafiaSkillRecord = new global::System.Collections.Generic.List<MafiaSkillRecord>();
        [ProtoMember(2, Name = @"mafiaSkillRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaSkillRecord> mafiaSkillRecord
        {
            get { return _mafiaSkillRecord; }
        }

        private IExtension extensionObject;

        public GetMafiaSkillResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Mixes a repeated field with a single optional message, so a decoded response can hold store
    /// records with a null user, or the reverse.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMafiaStoreResponse")]
    public class GetMafiaStoreResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<MafiaStoreRecord> _mafiaStoreRecords = new global::System.Collections.Generic.List<MafiaStoreRecord>();
        [ProtoMember(1, Name = @"mafiaStoreRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaStoreRecord> mafiaStoreRecords
        {
            get { return _mafiaStoreRecords; }
        }

        /// <summary>
        /// Starts as null, and with a null default the serializer writes nothing for field 2. A
        /// response decoded without that field leaves this null, so readers must check it before
        /// use.
        /// </summary>
        private MafiaStoreUser _mafiaStoreUser = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"mafiaStoreUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MafiaStoreUser mafiaStoreUser
        {
            get { return _mafiaStoreUser; }
            set { _mafiaStoreUser = value; }
        }

        private IExtension extensionObject;

        public GetMafiaStoreResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request whose only field is an integer. If mafiaId is zero, the encoded message body is
    /// empty.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMafiaTaskRecordRequest")]
    public class GetMafiaTaskRecordRequest : IExtensible
    {
        /// <summary>
        /// Zero is the declared default and the field is optional, so a value of 0 is never
        /// written. A receiver therefore cannot tell an explicit 0 from an unset field.
        /// </summary>
        private int _mafiaId;
        /// <summary>
        /// TwosComplement means a plain varint. For example, 300 encodes as tag byte 0x08 followed
        /// by 0xAC 0x02, while any negative value takes ten bytes after the tag.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"mafiaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mafiaId
        {
            get { return _mafiaId; }
            set { _mafiaId = value; }
        }
        private IExtension extensionObject;

        public GetMafiaTaskRecordRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with three separate repeated fields, numbered 1 to 3, each decoded into its own
    /// pre-created list.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMafiaTaskRecordResponse")]
    public class GetMafiaTaskRecordResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<MafiaTaskRecord> _mafiaTaskRecords = new global::System.Collections.Generic.List<MafiaTaskRecord>();
        [ProtoMember(1, Name = @"mafiaTaskRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaTaskRecord> mafiaTaskRecords
        {
            get { return _mafiaTaskRecords; }
        }

        private readonly global::System.Collections.Generic.List<MafiaTaskUserRecord> _mafiaTaskUserRecords = new global::System.Collections.Generic.List<MafiaTaskUserRecord>();
        [ProtoMember(2, Name = @"mafiaTaskUserRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaTaskUserRecord> mafiaTaskUserRecords
        {
            get { return _mafiaTaskUserRecords; }
        }

        /// <summary>
        /// Field 3 holds box records. As with the other two lists, an empty list is simply absent
        /// from the encoded bytes and decodes back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MafiaTaskBoxRecord> _mafiaTaskBoxRecords = new global::System.Collections.Generic.List<MafiaTaskBoxRecord>();
        [ProtoMember(3, Name = @"mafiaTaskBoxRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MafiaTaskBoxRecord> mafiaTaskBoxRecords
        {
            get { return _mafiaTaskBoxRecords; }
        }

        private IExtension extensionObject;

        public GetMafiaTaskRecordResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response carrying mails as repeated message field 1. Decoding with no mails yields an empty
    /// list, not null.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMailResponse")]
    public class GetMailResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<Mail> _mails = new global::System.Collections.Generic.List<Mail>();
        [ProtoMember(1, Name = @"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Mail> mails
        {
            get { return _mails; }
        }

        private IExtension extensionObject;

        public GetMailResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response carrying map marches as repeated field 1. The entries keep the order in which they
    /// appear on the wire.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetMarchResponse")]
    public class GetMarchResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<MapMarch> _mapMarchs = new global::System.Collections.Generic.List<MapMarch>();
        [ProtoMember(1, Name = @"mapMarchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MapMarch> mapMarchs
        {
            get { return _mapMarchs; }
        }

        private IExtension extensionObject;

        public GetMarchResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with three integer fields. Each field is omitted from the wire when it is zero, so a
    /// request with all three at zero serializes to an empty body.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpFightPartnerRequest")]
    public class GetPvpFightPartnerRequest : IExtensible
    {
        private int _type;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Encoded as a plain varint like type. This suits non-negative positions, but a negative
        /// one costs ten bytes.
        /// </summary>
        private int _startpos;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startpos
        {
            get { return _startpos; }
            set { _startpos = value; }
        }

        /// <summary>
        /// Unlike startpos, this field uses ZigZag, so the peer must read field 3 as sint32. ZigZag
        /// maps 0, -1, 1 and -2 to 0, 1, 2 and 3, so -1 fits in one byte. A peer reading it as
        /// int32 would see 1 sent as 2.
        /// </summary>
        private int _endpos;
        /// <summary>
        /// The default of 0 still applies after ZigZag: a zero endpos is left out of the encoded
        /// message entirely.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"endpos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int endpos
        {
            get { return _endpos; }
            set { _endpos = value; }
        }
        /// <summary>
        /// Extension slot used only when the serializer or caller asks for it, so unknown fields
        /// from a newer peer survive a decode and re-encode.
        /// </summary>
        private IExtension extensionObject;

        public GetPvpFightPartnerRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response listing users as repeated message field 1. Each user is length-prefixed, so one
    /// entry's size does not affect how the next is found.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpFightPartnerResponse")]
    public class GetPvpFightPartnerResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<User> _users = new global::System.Collections.Generic.List<User>();
        [ProtoMember(1, Name = @"users", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<User> users
        {
            get { return _users; }
        }

        private IExtension extensionObject;

        public GetPvpFightPartnerResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Has the same field numbers and formats as the partner request: type and startpos as varints,
    /// endpos as ZigZag. The bytes of one therefore decode field for field into the other.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpFightRequest")]
    public class GetPvpFightRequest : IExtensible
    {
        private int _type;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _startpos;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startpos
        {
            get { return _startpos; }
            set { _startpos = value; }
        }

        /// <summary>
        /// ZigZag again, so field 3 must be declared sint32 on the peer for values to match. For
        /// example, -3 travels as 5 and 3 travels as 6.
        /// </summary>
        private int _endpos;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"endpos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int endpos
        {
            get { return _endpos; }
            set { _endpos = value; }
        }
        private IExtension extensionObject;

        public GetPvpFightRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response holding one optional fight message in field 1.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpFightResponse")]
    public class GetPvpFightResponse : IExtensible
    {
        /// <summary>
        /// Null by default and not written while null. A decoded response lacking field 1 keeps
        /// this null.
        /// </summary>
        private Fight _fight = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"fight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Fight fight
        {
            get { return _fight; }
            set { _fight = value; }
        }

        private IExtension extensionObject;

        public GetPvpFightResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Same three-field layout as the other two pvp requests above, including ZigZag on field 3, so
    /// the same numbering rules apply when this contract is changed.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpSettleRequest")]

    public class GetPvpSettleRequest : IExtensible
    {
        private int _type;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _startpos;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"startpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int startpos
        {
            get { return _startpos; }
            set { _startpos = value; }
        }

        /// <summary>
        /// ZigZag-encoded like the other endpos fields. A zero value is not sent, and the receiver
        /// reads the missing field as 0.
        /// </summary>
        private int _endpos;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"endpos", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int endpos
        {
            get { return _endpos; }
            set { _endpos = value; }
        }
        private IExtension extensionObject;

        public GetPvpSettleRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response holding one optional settle message in field 1. Callers must handle a null settle
    /// when the peer sends an empty body.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetPvpSettleResponse")]
    public class GetPvpSettleResponse : IExtensible
    {
        private Settle _settle = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"settle", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Settle settle
        {
            get { return _settle; }
            set { _settle = value; }
        }

        private IExtension extensionObject;

        public GetPvpSettleResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with tribe rankings in field 1 and user rankings in field 2. The two lists are
    /// filled independently, so either may be empty while the other has entries.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetRankListResponse")]
    public class GetRankListResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<RankTribe> _rankTribes = new global::System.Collections.Generic.List<RankTribe>();
        [ProtoMember(1, Name = @"rankTribes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankTribe> rankTribes
        {
            get { return _rankTribes; }
        }

        /// <summary>
        /// Element order in this list follows the order of entries on the wire. The class itself
        /// applies no sorting.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RankUser> _rankUsers = new global::System.Collections.Generic.List<RankUser>();
        [ProtoMember(2, Name = @"rankUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RankUser> rankUsers
        {
            get { return _rankUsers; }
        }
        private IExtension extensionObject;

        public GetRankListResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response carrying a list of strings as field 1. Each string is written as UTF-8 bytes with a
    /// length prefix.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetRedPointResponse")]
    public class GetRedPointResponse : IExtensible
    {
        /// <summary>
        /// Created empty and exposed only through the getter. Decoding adds one string per
        /// occurrence of field 1, so repeated values stay as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<string> _redpoints = new global::System.Collections.Generic.List<string>();
        [ProtoMember(1, Name = @"redpoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> redpoints
        {
            get { return _redpoints; }
        }

        private IExtension extensionObject;

        public GetRedPointResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with one optional guide message. Absent on the wire means null here, not an empty
    /// object.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetRookieGuideResponse")]
    public class GetRookieGuideResponse : IExtensible
    {
        private UserRookieGuide _userRookieGuide = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"userRookieGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UserRookieGuide userRookieGuide
        {
            get { return _userRookieGuide; }
            set { _userRookieGuide = value; }
        }

        private IExtension extensionObject;

        public GetRookieGuideResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response listing servers as repeated field 1. It behaves like the other list responses:
    /// decoded entries are appended to the pre-created list.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetServerResponse")]
    public class GetServerResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<Server> _servers = new global::System.Collections.Generic.List<Server>();
        [ProtoMember(1, Name = @"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Server> servers
        {
            get { return _servers; }
        }

        private IExtension extensionObject;

        public GetServerResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response whose list property shares its spelling with its element type. Field 1 holds one
    /// length-prefixed entry per element.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetShelterGeniusResponse")]
    public class GetShelterGeniusResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<UserShelterGenius> _userShelterGenius = new global::System.Collections.Generic.List<UserShelterGenius>();
        [ProtoMember(1, Name = @"userShelterGenius", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserShelterGenius> userShelterGenius
        {
            get { return _userShelterGenius; }
        }

        private IExtension extensionObject;

        public GetShelterGeniusResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response carrying produce entries as repeated field 1. An empty list encodes to a
    /// zero-length body.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetShelterProduceResponse")]
    public class GetShelterProduceResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<UserShelterProduce> _userShelterProduces = new global::System.Collections.Generic.List<UserShelterProduce>();
        [ProtoMember(1, Name = @"userShelterProduces", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserShelterProduce> userShelterProduces
        {
            get { return _userShelterProduces; }
        }

        private IExtension extensionObject;

        public GetShelterProduceResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with two repeated fields, task users in field 1 and box records in field 2. Their
    /// entries may arrive interleaved on the wire, and the serializer routes each entry by its
    /// field number into the matching list.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetTaskUserResponse")]
    public class GetTaskUserResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<TaskUser> _taskUsers = new global::System.Collections.Generic.List<TaskUser>();
        [ProtoMember(1, Name = @"taskUsers", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskUser> taskUsers
        {
            get { return _taskUsers; }
        }

        private readonly global::System.Collections.Generic.List<TaskBoxRecord> _taskBoxRecords = new global::System.Collections.Generic.List<TaskBoxRecord>();
        [ProtoMember(2, Name = @"taskBoxRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskBoxRecord> taskBoxRecords
        {
            get { return _taskBoxRecords; }
        }

        private IExtension extensionObject;

        public GetTaskUserResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request with two optional integers. If either is zero it is omitted, so a count of 0 cannot
    /// be told apart from no count.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetTimeDrawAwardRequest")]
    public class GetTimeDrawAwardRequest : IExtensible
    {
        private int _type;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Plain varint encoding. For example, a count of 10 adds tag byte 0x10 and value byte 0x0A
        /// to the body.
        /// </summary>
        private int _count;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;

        public GetTimeDrawAwardRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response combining an optional reward message in field 1 with a repeated integer list in
    /// field 2.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetTimeDrawAwardResponse")]
    public class GetTimeDrawAwardResponse : IExtensible
    {
        private Reward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Reward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        /// <summary>
        /// Repeated integers without packing, so each element carries its own tag. For example, ids
        /// 1 and 2 encode as 0x10 0x01 0x10 0x02.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ids = new global::System.Collections.Generic.List<int>();
        [ProtoMember(2, Name = @"ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ids
        {
            get { return _ids; }
        }
        private IExtension extensionObject;

        public GetTimeDrawAwardResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response whose single repeated field keeps the property spelling alianceBusinesss. On the
    /// wire only field number 1 matters.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserAlianceBusinessResponse")]
    public class GetUserAlianceBusinessResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<AlianceBusiness> _alianceBusinesss = new global::System.Collections.Generic.List<AlianceBusiness>();
        [ProtoMember(1, Name = @"alianceBusinesss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AlianceBusiness> alianceBusinesss
        {
            get { return _alianceBusinesss; }
        }

        private IExtension extensionObject;

        public GetUserAlianceBusinessResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Request listing the names the caller wants as repeated string field 1. Sending an empty list
    /// produces a zero-byte body.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserDataRequest")]
    public class GetUserDataRequest : IExtensible
    {
        private readonly global::System.Collections.Generic.List<string> _busnames = new global::System.Collections.Generic.List<string>();
        [ProtoMember(1, Name = @"busnames", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> busnames
        {
            get { return _busnames; }
        }

        private IExtension extensionObject;

        public GetUserDataRequest() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response with one optional user data message. Null is both the default and the decoded value
    /// when field 1 is absent.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserDataResponse")]
    public class GetUserDataResponse : IExtensible
    {
        private UserData _userData = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [ProtoMember(1, IsRequired = false, Name = @"userData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UserData userData
        {
            get { return _userData; }
            set { _userData = value; }
        }
        private IExtension extensionObject;

        public GetUserDataResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response listing version entries as repeated field 1, appended in wire order into the
    /// pre-created list.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserBusVersionResponse")]
    public class GetUserBusVersionResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<UserBusVersion> _userBusVersions = new global::System.Collections.Generic.List<UserBusVersion>();
        [ProtoMember(1, Name = @"userBusVersions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserBusVersion> userBusVersions
        {
            get { return _userBusVersions; }
        }

        private IExtension extensionObject;

        public GetUserBusVersionResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Uses the same element type and field number as the friend response that follows, so the
    /// bytes of either decode into the other. Only the message used tells the two apart.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserFriendApplyResponse")]
    public class GetUserFriendApplyResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<UserFriend> _userFriends = new global::System.Collections.Generic.List<UserFriend>();
        [ProtoMember(1, Name = @"userFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserFriend> userFriends
        {
            get { return _userFriends; }
        }

        private IExtension extensionObject;

        public GetUserFriendApplyResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Friend list response: field 1 repeats one length-prefixed friend entry per element.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserFriendResponse")]
    public class GetUserFriendResponse : IExtensible
    {
        private readonly global::System.Collections.Generic.List<UserFriend> _userFriends = new global::System.Collections.Generic.List<UserFriend>();
        [ProtoMember(1, Name = @"userFriends", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UserFriend> userFriends
        {
            get { return _userFriends; }
        }

        private IExtension extensionObject;

        public GetUserFriendResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }

    /// <summary>
    /// Response holding a single integer. A hate of 0 is not written, so it and an empty body
    /// decode to the same value.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GetUserHateResponse")]
    public class GetUserHateResponse : IExtensible
    {
        /// <summary>
        /// Varint field with default 0. A negative value would take ten bytes after the tag.
        /// </summary>
        private int _hate;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"hate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hate
        {
            get { return _hate; }
            set { _hate = value; }
        }
        private IExtension extensionObject;

        public GetUserHateResponse() { }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
