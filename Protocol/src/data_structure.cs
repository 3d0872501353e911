/*
 * Declares the protobuf-net message contracts for stage scores, stage rankings, monster attack
 * counts, failure details, coffin records, linked user info and user summaries. The classes hold
 * no logic. Each property wraps a private field, and the ProtoMember attribute fixes its wire tag
 * and encoding, so protobuf-net can read and write instances without hand-written code. Every
 * scalar is optional, and a value equal to its declared default is left off the wire. Nested
 * message fields such as job_info and user_simple_info let one message carry others, and each is
 * sent only when it is not null. Each class keeps an extension object that holds fields it does
 * not declare, so they survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    /// <summary>
    /// Holds 22 optional scalars under tags 1 to 22, all with zero or false defaults. A freshly
    /// constructed StageScore therefore serializes to zero bytes, and a message that sets only
    /// play_count to 5 becomes the two bytes 0x10 0x05.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageScore")]
    public class StageScore : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this public parameterless constructor, and the
        /// field initializers then supply every default. When data is merged into an existing
        /// instance, fields missing from the data keep their current values instead of being reset.
        /// </summary>
        public StageScore() {}
        
        /// <summary>
        /// A long written with TwosComplement is a plain varint. Positive ids take one to nine
        /// bytes, but any negative id always takes ten bytes because the sign extends to 64 bits.
        /// </summary>
        private long _user_id = default(long);
        /// <summary>
        /// The DefaultValue must match the field initializer. protobuf-net skips writing a value
        /// equal to DefaultValue, and a reader that never sees the field falls back to the
        /// initializer, so the two must agree for the value to round-trip.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// Field key is (tag &lt;&lt; 3) | wire type. For tag 2 with varint wire type 0 that gives
        /// 0x10, so play_count = 300 is written as 0x10 0xAC 0x02.
        /// </summary>
        private int _play_count = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int play_count
        {
            get { return _play_count; }
            set { _play_count = value; }
        }
        /// <summary>
        /// Nothing here links death_count to play_count. Any int is accepted, including one larger
        /// than play_count or a negative one.
        /// </summary>
        private int _death_count = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"death_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_count
        {
            get { return _death_count; }
            set { _death_count = value; }
        }
        private int _last_floor = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"last_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_floor
        {
            get { return _last_floor; }
            set { _last_floor = value; }
        }
        /// <summary>
        /// Bool fields use the varint wire type with 0 or 1, so true costs two bytes (key 0x28 plus
        /// 0x01) and false costs nothing because it equals the default.
        /// </summary>
        private bool _last_floor_cleared = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"last_floor_cleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool last_floor_cleared
        {
            get { return _last_floor_cleared; }
            set { _last_floor_cleared = value; }
        }
        /// <summary>
        /// best_floor and last_floor are separate fields that the setters never compare. Any
        /// ordering between them has to be kept by the code that fills them.
        /// </summary>
        private int _best_floor = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"best_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int best_floor
        {
            get { return _best_floor; }
            set { _best_floor = value; }
        }
        private bool _best_floor_cleared = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"best_floor_cleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool best_floor_cleared
        {
            get { return _best_floor_cleared; }
            set { _best_floor_cleared = value; }
        }
        private int _last_monster_count = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"last_monster_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_monster_count
        {
            get { return _last_monster_count; }
            set { _last_monster_count = value; }
        }
        private int _best_monster_count = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"best_monster_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int best_monster_count
        {
            get { return _best_monster_count; }
            set { _best_monster_count = value; }
        }
        private int _last_weapon = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"last_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_weapon
        {
            get { return _last_weapon; }
            set { _last_weapon = value; }
        }
        private int _last_skill = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"last_skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_skill
        {
            get { return _last_skill; }
            set { _last_skill = value; }
        }
        /// <summary>
        /// TwosComplement, not ZigZag, is used for the positions. A coordinate of -1 therefore
        /// encodes as ten varint bytes, while 1 takes one byte, so negative coordinates cost far
        /// more space.
        /// </summary>
        private int _death_position_x = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"death_position_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_x
        {
            get { return _death_position_x; }
            set { _death_position_x = value; }
        }
        /// <summary>
        /// Paired with death_position_x. The two fields are written separately, so a y of 0 is
        /// omitted even when x is non-zero and is read back as 0.
        /// </summary>
        private int _death_position_y = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"death_position_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_y
        {
            get { return _death_position_y; }
            set { _death_position_y = value; }
        }
        /// <summary>
        /// death_reason is a plain int here, unlike the ResultDungeon enum used in StageRanking and
        /// FailedData. Any integer passes through unchecked.
        /// </summary>
        private int _death_reason = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"death_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_reason
        {
            get { return _death_reason; }
            set { _death_reason = value; }
        }
        private int _death_reason_param = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"death_reason_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_reason_param
        {
            get { return _death_reason_param; }
            set { _death_reason_param = value; }
        }
        /// <summary>
        /// Tags of 16 and above need a two-byte key. For death_date, (16 &lt;&lt; 3) | 0 = 128 is
        /// written as 0x80 0x01, one byte more than for tags 1 to 15.
        /// </summary>
        private int _death_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"death_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_date
        {
            get { return _death_date; }
            set { _death_date = value; }
        }
        /// <summary>
        /// The four date fields are plain ints with a default of 0. A date of 0 is never written
        /// and cannot be told apart from a date that was never set.
        /// </summary>
        private int _last_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"last_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_date
        {
            get { return _last_date; }
            set { _last_date = value; }
        }
        private int _best_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"best_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int best_date
        {
            get { return _best_date; }
            set { _best_date = value; }
        }
        private int _clear_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"clear_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int clear_date
        {
            get { return _clear_date; }
            set { _clear_date = value; }
        }
        /// <summary>
        /// The bronze, silver and gold flags are independent bools with nothing here tying them
        /// together. Setting gold_clear does not set the others, and each false flag is omitted.
        /// </summary>
        private bool _bronze_clear = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"bronze_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bronze_clear
        {
            get { return _bronze_clear; }
            set { _bronze_clear = value; }
        }
        private bool _silver_clear = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"silver_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool silver_clear
        {
            get { return _silver_clear; }
            set { _silver_clear = value; }
        }
        private bool _gold_clear = default(bool);
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"gold_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool gold_clear
        {
            get { return _gold_clear; }
            set { _gold_clear = value; }
        }
        /// <summary>
        /// Backs IExtensible. protobuf-net stores fields with unknown tags here during reading and
        /// writes them back on serialization. It passes createIfMissing as true only when it needs
        /// somewhere to put data, so the store stays null for messages with no unknown fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Combines an id, a display string, ints, two enums and a nested JobInfo message under tags 1
    /// to 12. Only fields that differ from their defaults, or nested messages that are not null,
    /// are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"StageRanking")]
    public class StageRanking : global::ProtoBuf.IExtensible
    {
        public StageRanking() {}
        
        private long _user_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// Strings use wire type 2: key, byte length, then UTF-8 bytes. For example, name = "abc"
        /// becomes 0x12 0x03 0x61 0x62 0x63.
        /// </summary>
        private string _name = string.Empty;
        /// <summary>
        /// An empty string equals this default and is not written. A null string is also skipped,
        /// so a null set before sending comes back as string.Empty on a fresh instance.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _rank = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        private int _value = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int value
        {
            get { return _value; }
            // Inside this setter, value is the implicit setter parameter, not the property of the
            // same name. This line therefore stores the incoming value, and reading the property
            // would need this.value.
            set { _value = value; }
        }
        private int _friend_type = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"friend_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friend_type
        {
            get { return _friend_type; }
            set { _friend_type = value; }
        }
        private long _facebook_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"facebook_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long facebook_id
        {
            get { return _facebook_id; }
            set { _facebook_id = value; }
        }
        private int _avatar_id = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"avatar_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int avatar_id
        {
            get { return _avatar_id; }
            set { _avatar_id = value; }
        }
        /// <summary>
        /// Enums are written as the varint of their underlying number. Leaving the field at
        /// TX_DG_RESULT_R000 omits it, so a reader cannot tell that value apart from an unset
        /// field.
        /// </summary>
        private ResultDungeon _result_dungeon = ResultDungeon.TX_DG_RESULT_R000;
        [global::System.ComponentModel.DefaultValue(ResultDungeon.TX_DG_RESULT_R000)]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"result_dungeon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResultDungeon result_dungeon
        {
            get { return _result_dungeon; }
            set { _result_dungeon = value; }
        }
        /// <summary>
        /// result_dungeon_param and result_dungeon_situation_param are separate ints that are not
        /// validated against their enums, so any int can accompany any enum value.
        /// </summary>
        private int _result_dungeon_param = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"result_dungeon_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result_dungeon_param
        {
            get { return _result_dungeon_param; }
            set { _result_dungeon_param = value; }
        }
        private ResultDungeonSituation _result_dungeon_situation = ResultDungeonSituation.TX_DG_RESULT_S000;
        [global::System.ComponentModel.DefaultValue(ResultDungeonSituation.TX_DG_RESULT_S000)]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"result_dungeon_situation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResultDungeonSituation result_dungeon_situation
        {
            get { return _result_dungeon_situation; }
            set { _result_dungeon_situation = value; }
        }
        private int _result_dungeon_situation_param = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"result_dungeon_situation_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result_dungeon_situation_param
        {
            get { return _result_dungeon_situation_param; }
            set { _result_dungeon_situation_param = value; }
        }
        /// <summary>
        /// A nested message is written as a length-prefixed block under tag 12 and skipped entirely
        /// while null. After deserialization it stays null unless the data contained tag 12, so
        /// readers must check for null before using it.
        /// </summary>
        private JobInfo _job_info = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"job_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public JobInfo job_info
        {
            get { return _job_info; }
            set { _job_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a monster_id with a count under tags 1 and 2. If both are 0, an instance writes no
    /// bytes at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MonsterAttackData")]
    public class MonsterAttackData : global::ProtoBuf.IExtensible
    {
        public MonsterAttackData() {}
        
        private int _monster_id = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int monster_id
        {
            get { return _monster_id; }
            set { _monster_id = value; }
        }
        private int _count = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries the same two enums and params as StageRanking but under tags 1, 2, 5 and 6 instead
    /// of 8 to 11. Bytes from one type therefore do not decode correctly as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"FailedData")]
    public class FailedData : global::ProtoBuf.IExtensible
    {
        public FailedData() {}
        
        /// <summary>
        /// The default is TX_DG_RESULT_R000, as in StageRanking. Whichever enum member has numeric
        /// value 0 is never sent.
        /// </summary>
        private ResultDungeon _result_dungeon = ResultDungeon.TX_DG_RESULT_R000;
        [global::System.ComponentModel.DefaultValue(ResultDungeon.TX_DG_RESULT_R000)]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result_dungeon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResultDungeon result_dungeon
        {
            get { return _result_dungeon; }
            set { _result_dungeon = value; }
        }
        private ResultDungeonSituation _result_dungeon_situation = ResultDungeonSituation.TX_DG_RESULT_S000;
        [global::System.ComponentModel.DefaultValue(ResultDungeonSituation.TX_DG_RESULT_S000)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result_dungeon_situation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ResultDungeonSituation result_dungeon_situation
        {
            get { return _result_dungeon_situation; }
            set { _result_dungeon_situation = value; }
        }
        private int _death_position_x = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"death_position_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_x
        {
            get { return _death_position_x; }
            set { _death_position_x = value; }
        }
        private int _death_position_y = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"death_position_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_y
        {
            get { return _death_position_y; }
            set { _death_position_y = value; }
        }
        private int _result_dungeon_param = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"result_dungeon_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result_dungeon_param
        {
            get { return _result_dungeon_param; }
            set { _result_dungeon_param = value; }
        }
        private int _result_dungeon_situation_param = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"result_dungeon_situation_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result_dungeon_situation_param
        {
            get { return _result_dungeon_situation_param; }
            set { _result_dungeon_situation_param = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Tags 1 and 2 match CoffinData's tags 1 and 2 in name and type. A CoffinGetData payload
    /// therefore decodes as a CoffinData with the other fields at their defaults, and a CoffinData
    /// read as CoffinGetData keeps tags 3 to 6 in its extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CoffinGetData")]
    public class CoffinGetData : global::ProtoBuf.IExtensible
    {
        public CoffinGetData() {}
        
        /// <summary>
        /// coffin_id is a long varint. An id of 0 equals the default, is not written, and reads
        /// back as 0.
        /// </summary>
        private long _coffin_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"coffin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long coffin_id
        {
            get { return _coffin_id; }
            set { _coffin_id = value; }
        }
        private int _coffin_apper_no = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"coffin_apper_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coffin_apper_no
        {
            get { return _coffin_apper_no; }
            set { _coffin_apper_no = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Extends the first two CoffinGetData fields with owner id, name and a death position under
    /// tags 3 to 6. Changing any tag number breaks decoding of data written with the current
    /// numbers.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CoffinData")]
    public class CoffinData : global::ProtoBuf.IExtensible
    {
        public CoffinData() {}
        
        private long _coffin_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"coffin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long coffin_id
        {
            get { return _coffin_id; }
            set { _coffin_id = value; }
        }
        private int _coffin_apper_no = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"coffin_apper_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coffin_apper_no
        {
            get { return _coffin_apper_no; }
            set { _coffin_apper_no = value; }
        }
        private long _user_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private string _name = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _death_position_x = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"death_position_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_x
        {
            get { return _death_position_x; }
            set { _death_position_x = value; }
        }
        private int _death_position_y = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"death_position_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_y
        {
            get { return _death_position_y; }
            set { _death_position_y = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// The only class here with a repeated field. item_info sits at tag 4 between the scalar
    /// fields, and each ItemInfo is written as its own length-prefixed tag-4 entry.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CoffinMailData")]
    public class CoffinMailData : global::ProtoBuf.IExtensible
    {
        public CoffinMailData() {}
        
        private long _coffin_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"coffin_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long coffin_id
        {
            get { return _coffin_id; }
            set { _coffin_id = value; }
        }
        private long _user_id = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private string _name = string.Empty;
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The list is created once and exposed without a setter, so callers fill it with Add or
        /// clear it, but cannot replace it. protobuf-net appends decoded items to this existing
        /// list, so merging into an instance that already has items adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemInfo> _item_info = new global::System.Collections.Generic.List<ItemInfo>();
        /// <summary>
        /// Repeated fields carry no DefaultValue or IsRequired. An empty list writes nothing and
        /// reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemInfo> item_info
        {
            get { return _item_info; }
        }
      
        private int _death_position_x = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"death_position_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_x
        {
            get { return _death_position_x; }
            set { _death_position_x = value; }
        }
        private int _death_position_y = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"death_position_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_position_y
        {
            get { return _death_position_y; }
            set { _death_position_y = value; }
        }
        /// <summary>
        /// death_date, read_date and item_get_date are independent ints with a default of 0. A
        /// value of 0 is never sent, so 0 is the only way to mark a date as unset.
        /// </summary>
        private int _death_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"death_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int death_date
        {
            get { return _death_date; }
            set { _death_date = value; }
        }
        private int _read_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"read_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int read_date
        {
            get { return _read_date; }
            set { _read_date = value; }
        }
        private int _item_get_date = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"item_get_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item_get_date
        {
            get { return _item_get_date; }
            set { _item_get_date = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups three optional nested messages under tags 1 to 3. Each is written only when not null
    /// and stays null after reading if absent, so any mix of the three can be sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"LinkUserInfo")]
    public class LinkUserInfo : global::ProtoBuf.IExtensible
    {
        public LinkUserInfo() {}

        /// <summary>
        /// The DefaultValue(null) together with the null initializer means a missing tag 1 leaves
        /// this property null, not an empty UserSimpleInfo.
        /// </summary>
        private UserSimpleInfo _user_simple_info = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UserSimpleInfo user_simple_info
        {
            get { return _user_simple_info; }
            set { _user_simple_info = value; }
        }
        private UserDungeonStatus _user_dungeon_status = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_dungeon_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UserDungeonStatus user_dungeon_status
        {
            get { return _user_dungeon_status; }
            set { _user_dungeon_status = value; }
        }
        private UserReceiveStaminaStatus _user_receive_stamina_status = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_receive_stamina_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public UserReceiveStaminaStatus user_receive_stamina_status
        {
            get { return _user_receive_stamina_status; }
            set { _user_receive_stamina_status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a readiness flag, a wait in seconds per its name, and a user id. The code does not
    /// check that stamina_ready and stamina_wait_sec agree with each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UserReceiveStaminaStatus")]
    public class UserReceiveStaminaStatus : global::ProtoBuf.IExtensible
    {
        public UserReceiveStaminaStatus() {}
        
        private bool _stamina_ready = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stamina_ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool stamina_ready
        {
            get { return _stamina_ready; }
            set { _stamina_ready = value; }
        }
        /// <summary>
        /// Any int is accepted, including a negative one. With TwosComplement a negative wait would
        /// cost ten bytes on the wire.
        /// </summary>
        private int _stamina_wait_sec = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_wait_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stamina_wait_sec
        {
            get { return _stamina_wait_sec; }
            set { _stamina_wait_sec = value; }
        }
	    private long _user_id = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses tags 1 to 4 and 6 to 10, with no property on tag 5. A tag-5 field arriving in data is
    /// kept only in the extension object and is written back unchanged when the instance is
    /// serialized again.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UserSimpleInfo")]
    public class UserSimpleInfo : global::ProtoBuf.IExtensible
    {
        public UserSimpleInfo() {}
        
        private long _user_id = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// name and comment are both UTF-8 strings defaulting to empty. Null or empty values are
        /// not written and read back as string.Empty.
        /// </summary>
        private string _name = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _comment = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string comment
        {
            get { return _comment; }
            set { _comment = value; }
        }
        private int _rank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Declared with tag 6 directly after tag 4. Reusing tag 5 for a new property would clash
        /// with any tag-5 data already kept in extension objects.
        /// </summary>
        private int _last_login_date = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"last_login_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int last_login_date
        {
            get { return _last_login_date; }
            set { _last_login_date = value; }
        }
        private int _total_floor_count = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"total_floor_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int total_floor_count
        {
            get { return _total_floor_count; }
            set { _total_floor_count = value; }
        }
        private int _stamina = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        /// <summary>
        /// A nested MonsterInfo written under tag 9 only when not null. A UserSimpleInfo read
        /// without it leaves this null.
        /// </summary>
        private MonsterInfo _main_monster_info = null;
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"main_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public MonsterInfo main_monster_info
        {
            get { return _main_monster_info; }
            set { _main_monster_info = value; }
        }
        /// <summary>
        /// A bool default of false means is_friend is omitted whenever false, so only true values
        /// add bytes (key 0x50 plus 0x01).
        /// </summary>
        private bool _is_friend = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_friend
        {
            get { return _is_friend; }
            set { _is_friend = value; }
        }
        /// <summary>
        /// Each class keeps its own extension store. Unknown fields read into a UserSimpleInfo that
        /// is nested inside LinkUserInfo stay with that nested instance, not with the outer
        /// message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
