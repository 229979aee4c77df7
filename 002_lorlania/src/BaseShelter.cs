/*
 * Declares protobuf-net message contracts for shelter configuration rows (base stats, genius
 * entries, produce entries), a batch repair request, and the challenge results and ranking records
 * for two boss modes. Each class maps its properties to numbered protobuf fields through
 * ProtoMember tags. protobuf-net reads and writes those properties through the getters and
 * setters; the tag numbers, not the property names or declaration order, decide the wire layout.
 * Every class implements IExtensible, so fields it does not recognise are kept in a per-instance
 * extension object and written back on the next serialize. The two response classes nest other
 * contracts: a reward, one user record and a list of records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lorlania
{
    /// <summary>
    /// The contract name sets the message name protobuf-net uses for this type. Tags 1–17 below
    /// must stay unchanged, or data written earlier will be read into the wrong properties.
    /// </summary>
    [Serializable, ProtoContract(Name=@"BaseShelter")]
  public class BaseShelter : IExtensible
  {
    /// <summary>
    /// Unlike the id of the other classes here, this id is a 64-bit field. With DefaultValue(0), an
    /// id of 0 is not written, and a reader that finds no tag 1 leaves it at 0, so both cases read
    /// back the same.
    /// </summary>
    private long _id;
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Starting at "" rather than null means a message without tag 2 reads back as an empty string.
    /// Because the value matches DefaultValue(""), an empty name is also skipped on write. A name
    /// "ab" is written as key 0x12 ((2&lt;&lt;3)|2), length 2, then the two bytes.
    /// </summary>
    private string _name = "";
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so small positive values are compact and a negative
    /// value takes ten bytes. For example, level = 3 with every other field at its default
    /// serializes to just 0x20 0x03, since the key is (4&lt;&lt;3)|0 = 32.
    /// </summary>
    private int _type = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }

    private int _level = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// attack, def and durable hold fractional values. A value of exactly 0.0 equals the declared
    /// default and is left out of the output.
    /// </summary>
    private double _attack = default(double);
    [ProtoMember(5, IsRequired = false, Name=@"attack", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double attack
    {
      get { return _attack; }
      set { _attack = value; }
    }

    private double _def = default(double);
    [ProtoMember(6, IsRequired = false, Name=@"def", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double def
    {
      get { return _def; }
      set { _def = value; }
    }

    private double _durable = default(double);
    [DefaultValue(default(double))]
    [ProtoMember(7, IsRequired = false, Name=@"durable", DataFormat = DataFormat.TwosComplement)]
    public double durable
    {
      get { return _durable; }
      set { _durable = value; }
    }

    private string _message = "";
    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"message", DataFormat = DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }

    private string _icon = "";
    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// chip, resolveChip, dkp and heavy are independent integers. Nothing in this class links them
    /// or checks their range.
    /// </summary>
    private int _chip = default(int);
    [ProtoMember(10, IsRequired = false, Name=@"chip", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int chip
    {
      get { return _chip; }
      set { _chip = value; }
    }

    private int _resolveChip = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(11, IsRequired = false, Name=@"resolveChip", DataFormat = DataFormat.TwosComplement)]
    public int resolveChip
    {
      get { return _resolveChip; }
      set { _resolveChip = value; }
    }

    private int _dkp = default(int);
    [ProtoMember(12, IsRequired = false, Name=@"dkp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int dkp
    {
      get { return _dkp; }
      set { _dkp = value; }
    }

    private int _heavy = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(13, IsRequired = false, Name=@"heavy", DataFormat = DataFormat.TwosComplement)]
    public int heavy
    {
      get { return _heavy; }
      set { _heavy = value; }
    }

    private string _fixmessage = "";
    [DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"fixmessage", DataFormat = DataFormat.Default)]
    public string fixmessage
    {
      get { return _fixmessage; }
      set { _fixmessage = value; }
    }

    /// <summary>
    /// armsid is carried as a plain integer field. Any lookup it refers to is not made here.
    /// </summary>
    private int _armsid = default(int);
    [ProtoMember(15, IsRequired = false, Name=@"armsid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int armsid
    {
      get { return _armsid; }
      set { _armsid = value; }
    }

    private string _des = "";
    [DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"des", DataFormat = DataFormat.Default)]
    public string des
    {
      get { return _des; }
      set { _des = value; }
    }

    /// <summary>
    /// Tags 1–15 fit in a one-byte key, but tag 17 does not. Its key (17&lt;&lt;3)|0 = 136 is
    /// written as the two bytes 0x88 0x01 before the varint value.
    /// </summary>
    private int _buildtime = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(17, IsRequired = false, Name=@"buildtime", DataFormat = DataFormat.TwosComplement)]
    public int buildtime
    {
      get { return _buildtime; }
      set { _buildtime = value; }
    }
    /// <summary>
    /// Holds any fields read from the wire that have no matching ProtoMember here. It stays null
    /// until protobuf-net asks for it to be created.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// With createIfMissing true, the shared helper allocates the store on first use and keeps it
    /// in the field through the ref; with false, it hands back whatever is already there, possibly
    /// nothing.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// This contract has 18 tags. Its id is a 32-bit field, unlike BaseShelter's 64-bit id, and
    /// every stat below is an int rather than a double.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BaseShelterGenius")]
    public class BaseShelterGenius : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _geniusid;
        [ProtoMember(2, IsRequired = false, Name = @"geniusid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int geniusid
        {
            get { return _geniusid; }
            set { _geniusid = value; }
        }

        private int _geniustype;
        [ProtoMember(3, IsRequired = false, Name = @"geniustype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int geniustype
        {
            get { return _geniustype; }
            set { _geniustype = value; }
        }

        /// <summary>
        /// This is tag 4 here, while name is tag 2 in the other shelter classes. The layouts are
        /// independent, so payloads of one class must not be read as another.
        /// </summary>
        private string _name = "";
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _geniuslevel;
        [ProtoMember(5, IsRequired = false, Name = @"geniuslevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int geniuslevel
        {
            get { return _geniuslevel; }
            set { _geniuslevel = value; }
        }

        private int _geniuscount;
        [ProtoMember(6, IsRequired = false, Name = @"geniuscount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int geniuscount
        {
            get { return _geniuscount; }
            set { _geniuscount = value; }
        }

        private string _icon = "";
        [ProtoMember(7, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private string _message = "";
        [ProtoMember(8, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// preid is carried as text, not as an integer. An empty string is the unset value and is
        /// not written.
        /// </summary>
        private string _preid = "";
        [ProtoMember(9, IsRequired = false, Name = @"preid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string preid
        {
            get { return _preid; }
            set { _preid = value; }
        }

        /// <summary>
        /// Injred through treat (tags 10–16) are combat-style integers with default 0. Each one
        /// that is zero is omitted, so a message with only hp set carries a single field.
        /// </summary>
        private int _Injred;
        [ProtoMember(10, IsRequired = false, Name = @"Injred", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Injred
        {
            get { return _Injred; }
            set { _Injred = value; }
        }

        private int _defense;
        [ProtoMember(11, IsRequired = false, Name = @"defense", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _hp;
        [ProtoMember(12, IsRequired = false, Name = @"hp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _attack;
        [ProtoMember(13, IsRequired = false, Name = @"attack", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _crit;
        [ProtoMember(14, IsRequired = false, Name = @"crit", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int crit
        {
            get { return _crit; }
            set { _crit = value; }
        }

        private int _dodge;
        [ProtoMember(15, IsRequired = false, Name = @"dodge", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        /// <summary>
        /// treat is tag 16, the first tag in this class whose key needs two bytes.
        /// </summary>
        private int _treat;
        [ProtoMember(16, IsRequired = false, Name = @"treat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int treat
        {
            get { return _treat; }
            set { _treat = value; }
        }

        private int _skillid;
        [ProtoMember(17, IsRequired = false, Name = @"skillid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillid
        {
            get { return _skillid; }
            set { _skillid = value; }
        }

        /// <summary>
        /// nextmessage, tag 18, is the last field. New fields must take unused numbers above the
        /// existing ones or in gaps, never reuse one of these.
        /// </summary>
        private string _nextmessage = "";
        [ProtoMember(18, IsRequired = false, Name = @"nextmessage", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string nextmessage
        {
            get { return _nextmessage; }
            set { _nextmessage = value; }
        }
        /// <summary>
        /// Per-instance store for unrecognised fields. It works the same way as in BaseShelter.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This contract has 14 tags. The reward slots, limit and change values are held as strings, so
    /// any structure inside them is not checked by this class.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BaseShelterProduce")]
    public class BaseShelterProduce : IExtensible
    {
        private int _id;
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _type;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _level;
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// change is a string at tag 5. Empty means unset and is skipped on write.
        /// </summary>
        private string _change = "";
        [ProtoMember(5, IsRequired = false, Name = @"change", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string change
        {
            get { return _change; }
            set { _change = value; }
        }

        /// <summary>
        /// reward1 to reward5 are five separate optional fields (tags 6–10), not a repeated list.
        /// Each is omitted on its own when empty; for example, setting only reward3 writes one
        /// field with key 0x42 ((8&lt;&lt;3)|2).
        /// </summary>
        private string _reward1 = "";
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"reward1", DataFormat = DataFormat.Default)]
        public string reward1
        {
            get { return _reward1; }
            set { _reward1 = value; }
        }

        private string _reward2 = "";
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"reward2", DataFormat = DataFormat.Default)]
        public string reward2
        {
            get { return _reward2; }
            set { _reward2 = value; }
        }

        private string _reward3 = "";
        [ProtoMember(8, IsRequired = false, Name = @"reward3", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reward3
        {
            get { return _reward3; }
            set { _reward3 = value; }
        }

        private string _reward4 = "";
        [ProtoMember(9, IsRequired = false, Name = @"reward4", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string reward4
        {
            get { return _reward4; }
            set { _reward4 = value; }
        }

        private string _reward5 = "";
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"reward5", DataFormat = DataFormat.Default)]
        public string reward5
        {
            get { return _reward5; }
            set { _reward5 = value; }
        }

        /// <summary>
        /// toplimit is stored as a string, even though its name suggests a number. Nothing here
        /// converts or validates it.
        /// </summary>
        private string _toplimit = "";
        [ProtoMember(11, IsRequired = false, Name = @"toplimit", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string toplimit
        {
            get { return _toplimit; }
            set { _toplimit = value; }
        }

        private string _message = "";
        [ProtoMember(12, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// effect and state are plain integers with default 0. A zero value is not written.
        /// </summary>
        private int _effect;
        [ProtoMember(13, IsRequired = false, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        private int _state;
        [DefaultValue(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Per-instance store for unrecognised fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This request carries one repeated string field and nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BatchRepairRequest")]
    public class BatchRepairRequest : IExtensible
    {
        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net fills it by
        /// adding items to this instance. Reading into an object that already has entries appends
        /// to them. Each entry is written as its own record with key 0x0A, and an empty list writes
        /// no bytes at all.
        /// </summary>
        private readonly List<string> _repairInfos = new List<string>();
        [ProtoMember(1, Name = @"repairInfos", DataFormat = DataFormat.Default)]
        public List<string> repairInfos
        {
            get { return _repairInfos; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This groups three results under tags 1–3: a reward, the caller's own record, and the list of
    /// records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BossMafiaChallengeResponse")]
    public class BossMafiaChallengeResponse : IExtensible
    {
        /// <summary>
        /// Both single sub-messages start as null. With DefaultValue(null), a null one is left out
        /// on write, and when its tag is absent on read it stays null, so callers have to check
        /// before using it.
        /// </summary>
        private Reward _reward;
        private BossMafiaUserRecord _bossMafiaUserRecord;
        /// <summary>
        /// Readonly and created up front, so bossMafiaRecords is never null. An empty list still
        /// reads back as an empty list.
        /// </summary>
        private readonly List<BossMafiaRecord> _bossMafiaRecords = new List<BossMafiaRecord>();
        [ProtoMember(1, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Reward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"bossMafiaUserRecord", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public BossMafiaUserRecord bossMafiaUserRecord
        {
            get { return _bossMafiaUserRecord; }
            set { _bossMafiaUserRecord = value; }
        }
        /// <summary>
        /// The expression-bodied getter has no setter, so deserialization appends each
        /// BossMafiaRecord to the existing list. Each one goes on the wire as key 0x1A
        /// ((3&lt;&lt;3)|2) followed by a length-prefixed sub-message.
        /// </summary>
        [ProtoMember(3, Name = @"bossMafiaRecords", DataFormat = DataFormat.Default)]
        public List<BossMafiaRecord> bossMafiaRecords => _bossMafiaRecords;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This contract has six tags. Note that hurt is tag 4 here but tag 6 in BossMafiaUserRecord.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BossMafiaRecord")]
    public class BossMafiaRecord : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _mafiaid;
        [ProtoMember(2, IsRequired = false, Name = @"mafiaid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mafiaid
        {
            get { return _mafiaid; }
            set { _mafiaid = value; }
        }

        private string _mafianame = "";
        [ProtoMember(3, IsRequired = false, Name = @"mafianame", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string mafianame
        {
            get { return _mafianame; }
            set { _mafianame = value; }
        }

        private int _hurt;
        [ProtoMember(4, IsRequired = false, Name = @"hurt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hurt
        {
            get { return _hurt; }
            set { _hurt = value; }
        }

        private int _rank;
        [ProtoMember(5, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// time is kept as a string. Any format or parsing is up to the code that sets and reads
        /// it.
        /// </summary>
        private string _time = "";
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This contract has six tags, and its rank bounds are two independent integers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BossMafiaReward")]
    public class BossMafiaReward : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _message = "";
        [ProtoMember(2, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// rankmin and rankmax are written separately. This class does not enforce rankmin &lt;=
        /// rankmax, and a bound of 0 is omitted and reads back as 0.
        /// </summary>
        private int _rankmin;
        [ProtoMember(3, IsRequired = false, Name = @"rankmin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankmin
        {
            get { return _rankmin; }
            set { _rankmin = value; }
        }

        private int _rankmax;
        [ProtoMember(4, IsRequired = false, Name = @"rankmax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankmax
        {
            get { return _rankmax; }
            set { _rankmax = value; }
        }

        /// <summary>
        /// award is a single string. Empty means unset and is skipped on write.
        /// </summary>
        private string _award = "";
        [ProtoMember(5, IsRequired = false, Name = @"award", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string award
        {
            get { return _award; }
            set { _award = value; }
        }

        /// <summary>
        /// state is written as a compact one-line property but is serialized the same way as the
        /// others.
        /// </summary>
        private int _state;
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state { get { return _state; } set { _state = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This shares field names with BossMafiaRecord but numbers them differently. Reading a
    /// BossMafiaRecord payload as this type would put its mafianame (tag 3) into username and its
    /// hurt (tag 4) into mafiaid.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BossMafiaUserRecord")]
    public class BossMafiaUserRecord : IExtensible
    {
      private int _id;
      [DefaultValue(default(int))]
      [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
      public int id
      {
          get { return _id; }
          set { _id = value; }
      }
      private int _userid;
      [ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int userid
      {
          get { return _userid; }
          set { _userid = value; }
      }
      /// <summary>
      /// username defaults to "" so a missing tag 3 reads back as empty rather than null.
      /// </summary>
      private string _username = "";
      [DefaultValue("")]
      [ProtoMember(3, IsRequired = false, Name=@"username", DataFormat = DataFormat.Default)]
      public string username
      {
          get { return _username; }
          set { _username = value; }
      }
      private int _mafiaid;
      [DefaultValue(default(int))]
      [ProtoMember(4, IsRequired = false, Name=@"mafiaid", DataFormat = DataFormat.TwosComplement)]
      public int mafiaid
      {
          get { return _mafiaid; }
          set { _mafiaid = value; }
      }
      private string _mafianame = "";
      [ProtoMember(5, IsRequired = false, Name=@"mafianame", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string mafianame
      {
          get { return _mafianame; }
          set { _mafianame = value; }
      }
      private int _hurt;
      [DefaultValue(default(int))]
      [ProtoMember(6, IsRequired = false, Name=@"hurt", DataFormat = DataFormat.TwosComplement)]
      public int hurt
      {
          get { return _hurt; }
          set { _hurt = value; }
      }
      private int _rank;
      [ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int rank
      {
          get { return _rank; }
          set { _rank = value; }
      }
      /// <summary>
      /// count is tag 8, an integer with default 0. Zero is not written.
      /// </summary>
      private int _count;
      [ProtoMember(8, IsRequired = false, Name=@"count", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int count
      {
          get { return _count; }
          set { _count = value; }
      }
      /// <summary>
      /// time is a string at tag 9. Empty means unset.
      /// </summary>
      private string _time = "";
      [DefaultValue("")]
      [ProtoMember(9, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
      public string time
      {
          get { return _time; }
          set { _time = value; }
      }
      /// <summary>
      /// Per-instance store for unrecognised fields.
      /// </summary>
      private IExtension extensionObject;
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// This uses the same three-tag layout as BossMafiaChallengeResponse, with the world-boss
    /// record types in place of the mafia ones.
    /// </summary>
    [Serializable, ProtoContract(Name = @"BossWorldChallengeResponse")]
    public class BossWorldChallengeResponse : IExtensible
    {
        /// <summary>
        /// reward and bossWorldUserRecord start null and are omitted on write while null. The
        /// records list is created up front and never replaced.
        /// </summary>
        private Reward _reward;
        private BossWorldUserRecord _bossWorldUserRecord;
        private readonly List<BossWorldRecord> _bossWorldRecords = new List<BossWorldRecord>();
        [ProtoMember(1, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Reward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        [ProtoMember(2, IsRequired = false, Name = @"bossWorldUserRecord", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public BossWorldUserRecord bossWorldUserRecord
        {
            get { return _bossWorldUserRecord; }
            set { _bossWorldUserRecord = value; }
        }
        /// <summary>
        /// With no setter, deserialization appends each BossWorldRecord to the existing list under
        /// key 0x1A. An empty list writes nothing.
        /// </summary>
        [ProtoMember(3, Name = @"bossWorldRecords", DataFormat = DataFormat.Default)]
        public List<BossWorldRecord> bossWorldRecords => _bossWorldRecords;
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
