#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Protocol
{

    /// <summary>
    /// ミッション情報
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionValue")]
    public partial class MissionValue : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields start at the same values their DefaultValue attributes declare; if an
        /// initializer and its attribute ever differ, an object holding the attribute's value is
        /// written without that field and then reads back with the initializer's value instead.
        /// </summary>
        private int _mission_id;
        private string _mission_title = string.Empty;
        /// <summary>
        /// When the status is NONE it is not written at all, so a reader tells "no status sent" and
        /// "status NONE" apart only by looking at the value, not by whether the field was present.
        /// </summary>
        private MissionStatusType _mission_status = MissionStatusType.MISSION_STATUS_TYPE_NONE;
        private string _title_key = string.Empty;

        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte (1 &lt;&lt; 3) | 0 = 8;
        /// TwosComplement means a negative id such as -1 takes ten bytes on the wire while 1 takes
        /// one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        /// <summary>
        /// Strings use the Default format, a length-prefixed UTF-8 value. The empty-string default
        /// means an empty title is not written and reads back as an empty string rather than null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mission_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mission_title
        {
            get { return _mission_title; }
            set { _mission_title = value; }
        }
        /// <summary>
        /// The enum is sent as the varint of its underlying integer, so renumbering members of
        /// MissionStatusType changes what existing data decodes to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mission_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MissionStatusType.MISSION_STATUS_TYPE_NONE)]
        public MissionStatusType mission_status
        {
            get { return _mission_status; }
            set { _mission_status = value; }
        }
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire; renaming
        /// title_key keeps compatibility, while changing 4 does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"title_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string title_key
        {
            get { return _title_key; }
            set { _title_key = value; }
        }
        /// <summary>
        /// Starts null and is only created when GetExtensionObject is asked with createIfMissing
        /// true, so messages with no unknown fields carry no extra object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that protobuf-net calls while reading and writing. It
        /// delegates to Extensible.GetExtensionObject, which fills the field through the ref
        /// parameter the first time one is needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ミッションIDとイベントID
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionIdAndEvent")]
    public partial class MissionIdAndEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both ids default to 0, and a 0 id is never written, so a message with mission_id 0 and
        /// mission_event_id 5 carries only tag 2.
        /// </summary>
        private int _mission_id;
        private int _mission_event_id;

        /// <summary>
        /// Uses the same tag 1 and varint encoding as mission_id in the other mission classes, so
        /// that field alone decodes the same across them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        /// <summary>
        /// Tag 2 here is a varint. In MissionValue, tag 2 is the length-prefixed mission_title, so
        /// bytes of one class cannot be read as the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mission_event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_event_id
        {
            get { return _mission_event_id; }
            set { _mission_event_id = value; }
        }
        /// <summary>
        /// Holds unknown fields read into this object, for example tags added by a newer sender, so
        /// they can be written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ミッションIDとイベントIDとステータス
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MissionIdAndEventStatus")]
    public partial class MissionIdAndEventStatus : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares tags 1 and 2 with MissionIdAndEvent and adds the title at tag 3 and the status at
        /// tag 4. MissionValue instead puts title at 2 and status at 3, so the two status-bearing
        /// classes have different layouts.
        /// </summary>
        private int _mission_id;
        private int _mission_event_id;
        private string _mission_title = string.Empty;
        private MissionStatusType _mission_status = MissionStatusType.MISSION_STATUS_TYPE_NONE;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mission_event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_event_id
        {
            get { return _mission_event_id; }
            set { _mission_event_id = value; }
        }
        /// <summary>
        /// Tag 3 is a length-prefixed string here, but tag 3 is the varint status in MissionValue.
        /// Mixing the two classes on one payload gives mismatched wire types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mission_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string mission_title
        {
            get { return _mission_title; }
            set { _mission_title = value; }
        }
        /// <summary>
        /// A NONE status is left out of the output, so the smallest message with only mission_id 7
        /// is the key byte 8 followed by 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mission_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(MissionStatusType.MISSION_STATUS_TYPE_NONE)]
        public MissionStatusType mission_status
        {
            get { return _mission_status; }
            set { _mission_status = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// 合同ミッション / ユーザ情報
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CoopUserInfo")]
    public partial class CoopUserInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nested message fields start as null and DefaultValue(null) matches that, so a user sent
        /// without these sub-messages leaves them null and callers must check before reading their
        /// members.
        /// </summary>
        private UserSimpleInfo _user_simple_info = default(UserSimpleInfo);
        private UserReceiveStaminaStatus _user_receive_stamina_status = default(UserReceiveStaminaStatus);
        /// <summary>
        /// A weekly clear count of 0 is not written, so a reader sees 0 both for "no clears" and
        /// for "field not sent".
        /// </summary>
        private int _week_mission_clear_count;

        /// <summary>
        /// Default data format on a class-typed member writes it as a length-prefixed nested
        /// message under tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"user_simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserSimpleInfo user_simple_info
        {
            get { return _user_simple_info; }
            set { _user_simple_info = value; }
        }
        /// <summary>
        /// Tag 2 holds a second nested message. Each nested message is encoded in full inside its
        /// own length prefix, so a null value simply omits the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"user_receive_stamina_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserReceiveStaminaStatus user_receive_stamina_status
        {
            get { return _user_receive_stamina_status; }
            set { _user_receive_stamina_status = value; }
        }
        /// <summary>
        /// Varint at tag 3. Counts up to 127 fit in one byte, and 128 needs two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"week_mission_clear_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int week_mission_clear_count
        {
            get { return _week_mission_clear_count; }
            set { _week_mission_clear_count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// ダンジョンデイリーミッションの記録データ
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DungeonDailyMissionRecord")]
    public partial class DungeonDailyMissionRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Scalar counters here use tags 1 to 3, and the four per-category lists use tags 4 to 7.
        /// Declaration order does not affect the wire layout, which the tag numbers alone decide.
        /// </summary>
        private int _ability_emit_count;
        /// <summary>
        /// 武器種毎の撃破記録
        /// </summary>
        private readonly List<int> _kill_monster_count_per_weapon = new List<int>();
        /// <summary>
        /// 武器種毎の悪魔撃破記録
        /// </summary>
        private readonly List<int> _kill_satan_count_per_weapon = new List<int>();
        /// <summary>
        /// 武器種毎の必殺技使用回数
        /// </summary>
        private readonly List<int> _use_skill_count_per_weapon = new List<int>();
        /// <summary>
        /// 色毎のブロック破壊記録
        /// </summary>
        private readonly List<int> _break_block_count_per_color = new List<int>();
        /// <summary>
        /// Tag 2 although declared after the lists. The spelling of the name is part of the
        /// contract Name only, so changing it does not alter the binary encoding.
        /// </summary>
        private int _tresure_open_count;
        /// <summary>
        /// Tag 3 counter, written only when nonzero.
        /// </summary>
        private int _revive_count;

        /// <summary>
        /// Tag 1 varint; an object with every counter 0 and every list empty serializes to zero
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"ability_emit_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ability_emit_count
        {
            get { return _ability_emit_count; }
            set { _ability_emit_count = value; }
        }
        /// <summary>
        /// The list holds one count per weapon, with its position as the key. No IsPacked is set,
        /// so each element is written with its own tag 4 key: three entries of 0, 2 and 5 make
        /// three key-value pairs, and a 0 entry is still written so that positions stay aligned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"kill_monster_count_per_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> kill_monster_count_per_weapon
        {
            // Getter only, with no setter. On read, protobuf-net adds decoded elements to this
            // existing readonly list instead of replacing it, so reading into an object that
            // already has entries appends after them.
            get { return _kill_monster_count_per_weapon; }
        }

        /// <summary>
        /// Tag 5 list, encoded the same unpacked way as tag 4. Its index positions are independent
        /// of the other lists, and nothing here keeps the lengths equal.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"kill_satan_count_per_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> kill_satan_count_per_weapon
        {
            get { return _kill_satan_count_per_weapon; }
        }

        /// <summary>
        /// Tag 6 list; an empty list writes nothing and reads back as the empty list created by the
        /// field initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"use_skill_count_per_weapon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> use_skill_count_per_weapon
        {
            get { return _use_skill_count_per_weapon; }
        }

        /// <summary>
        /// Tag 7 list, with one count per color by position; repeated tags in the input are
        /// appended in the order they arrive.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"break_block_count_per_color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> break_block_count_per_color
        {
            get { return _break_block_count_per_color; }
        }
        /// <summary>
        /// Carries IsRequired = false and a DefaultValue like the other scalars, unlike the list
        /// members, which have neither because an empty list already writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tresure_open_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int tresure_open_count
        {
            get { return _tresure_open_count; }
            set { _tresure_open_count = value; }
        }
        /// <summary>
        /// Revive count at tag 3; negative values would cost ten bytes each under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"revive_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int revive_count
        {
            get { return _revive_count; }
            set { _revive_count = value; }
        }
        /// <summary>
        /// Extension storage for unknown tags, such as counters that this class does not define.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// レイド情報
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidInfo")]
    public partial class RaidInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Twenty-five fields map one to one to tags 1 through 25, with the next free tag being 26.
        /// Strings start empty, the nested boss info starts null, and the two cost types start at
        /// NONE, all matching their DefaultValue attributes.
        /// </summary>
        private long _host_user_id;
        private string _host_user_name = string.Empty;
        private int _raid_id;
        private int _raid_index;
        private string _raid_name = string.Empty;
        private string _info_key = string.Empty;
        /// <summary>
        /// A plain int copied from the message; nothing in this class counts it down, so it stays
        /// as received until set again.
        /// </summary>
        private int _rest_second;
        /// <summary>
        /// Null until a boss message arrives at tag 8, so raid_boss_info can be null after reading
        /// any RaidInfo that lacks it.
        /// </summary>
        private RaidBossInfo _raid_boss_info = default(RaidBossInfo);
        private int _get_raid_point;
        private bool _is_joined;
        /// <summary>
        /// The creation cost is sent as a type/value pair across tags 11 and 12, and playing uses
        /// the same pair at tags 13 and 14. Each half is written only when it differs from its
        /// default.
        /// </summary>
        private RaidCostType _raid_create_cost_type = RaidCostType.RAID_COST_TYPE_NONE;
        private int _raid_create_cost_value;
        private RaidCostType _raid_play_cost_type = RaidCostType.RAID_COST_TYPE_NONE;
        private int _raid_play_cost_value;
        private int _map_id;
        private int _stage_id;
        private int _raid_type;
        private int _raid_full_second;
        private int _join_player_count;
        /// <summary>
        /// Stored as a 32-bit int, so any value above int.MaxValue cannot be represented in this
        /// field.
        /// </summary>
        private int _end_time;
        private string _reward_url_key = string.Empty;
        private bool _is_damage_boss;
        private int _first_success_help_id;
        private int _create_limit_second;
        private int _priority;

        /// <summary>
        /// A 64-bit varint. A positive id of any size encodes in at most nine bytes, and negative
        /// ids take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"host_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long host_user_id
        {
            get { return _host_user_id; }
            set { _host_user_id = value; }
        }
        /// <summary>
        /// The host name at tag 2 and host_user_id at tag 1 are independent fields; nothing here
        /// keeps them consistent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"host_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string host_user_name
        {
            get { return _host_user_name; }
            set { _host_user_name = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_id
        {
            get { return _raid_id; }
            set { _raid_id = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_index
        {
            get { return _raid_index; }
            set { _raid_index = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"raid_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string raid_name
        {
            get { return _raid_name; }
            set { _raid_name = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"info_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string info_key
        {
            get { return _info_key; }
            set { _info_key = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rest_second
        {
            get { return _rest_second; }
            set { _rest_second = value; }
        }
        /// <summary>
        /// Tag 8 holds an embedded RaidBossInfo message under a length prefix; replacing this
        /// property replaces the whole nested object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"raid_boss_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RaidBossInfo raid_boss_info
        {
            get { return _raid_boss_info; }
            set { _raid_boss_info = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"get_raid_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int get_raid_point
        {
            get { return _get_raid_point; }
            set { _get_raid_point = value; }
        }
        /// <summary>
        /// Bools are varints of 0 or 1, and false is the default, so is_joined false is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"is_joined", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_joined
        {
            get { return _is_joined; }
            set { _is_joined = value; }
        }
        /// <summary>
        /// The enum's integer value is sent as a varint at tag 11; RAID_COST_TYPE_NONE is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"raid_create_cost_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidCostType.RAID_COST_TYPE_NONE)]
        public RaidCostType raid_create_cost_type
        {
            get { return _raid_create_cost_type; }
            set { _raid_create_cost_type = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"raid_create_cost_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_create_cost_value
        {
            get { return _raid_create_cost_value; }
            set { _raid_create_cost_value = value; }
        }
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"raid_play_cost_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidCostType.RAID_COST_TYPE_NONE)]
        public RaidCostType raid_play_cost_type
        {
            get { return _raid_play_cost_type; }
            set { _raid_play_cost_type = value; }
        }
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"raid_play_cost_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_play_cost_value
        {
            get { return _raid_play_cost_value; }
            set { _raid_play_cost_value = value; }
        }
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        /// <summary>
        /// The key for tag 16 is (16 &lt;&lt; 3) | 0 = 128, which needs two bytes, so from here on
        /// each field key costs one byte more than tags 1 to 15.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"raid_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_type
        {
            get { return _raid_type; }
            set { _raid_type = value; }
        }
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"raid_full_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_full_second
        {
            get { return _raid_full_second; }
            set { _raid_full_second = value; }
        }
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"join_player_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int join_player_count
        {
            get { return _join_player_count; }
            set { _join_player_count = value; }
        }
        /// <summary>
        /// Tag 20 varint; like the other ints it is omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"reward_url_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reward_url_key
        {
            get { return _reward_url_key; }
            set { _reward_url_key = value; }
        }
        /// <summary>
        /// Tag 22 bool, written only when true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"is_damage_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_damage_boss
        {
            get { return _is_damage_boss; }
            set { _is_damage_boss = value; }
        }
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"first_success_help_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int first_success_help_id
        {
            get { return _first_success_help_id; }
            set { _first_success_help_id = value; }
        }
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"create_limit_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int create_limit_second
        {
            get { return _create_limit_second; }
            set { _create_limit_second = value; }
        }
        /// <summary>
        /// Tag 25 gives the key (25 &lt;&lt; 3) = 200, a two-byte varint, so a priority of 1 costs
        /// three bytes in total.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
        /// <summary>
        /// Unknown fields from tags this class lacks are kept here for round trips.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// レイドボス情報
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidBossInfo")]
    public partial class RaidBossInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Six int fields at tags 1 to 6. Max and current HP are separate values, and nothing in
        /// this class keeps raid_boss_have_hp at or below raid_boss_max_hp.
        /// </summary>
        private int _raid_boss_id;
        private int _raid_boss_action_id;
        private int _raid_boss_max_hp;
        private int _raid_boss_have_hp;
        private int _weak_monster_id;
        private int _conversion_monster_id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"raid_boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_boss_id
        {
            get { return _raid_boss_id; }
            set { _raid_boss_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"raid_boss_action_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_boss_action_id
        {
            get { return _raid_boss_action_id; }
            set { _raid_boss_action_id = value; }
        }
        /// <summary>
        /// Maximum HP at tag 3 as a 32-bit int, written only when nonzero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"raid_boss_max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_boss_max_hp
        {
            get { return _raid_boss_max_hp; }
            set { _raid_boss_max_hp = value; }
        }
        /// <summary>
        /// Current HP at tag 4. A value of 0 is not written, so a boss at 0 HP reads back the same
        /// as one whose HP was never sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raid_boss_have_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_boss_have_hp
        {
            get { return _raid_boss_have_hp; }
            set { _raid_boss_have_hp = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"weak_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weak_monster_id
        {
            get { return _weak_monster_id; }
            set { _weak_monster_id = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"conversion_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conversion_monster_id
        {
            get { return _conversion_monster_id; }
            set { _conversion_monster_id = value; }
        }
        /// <summary>
        /// Lazily created store for unrecognised boss fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// レイドユニーク情報
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidUnique")]
    public partial class RaidUnique : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These three values also appear in RaidInfo, but at tags 1, 2 and 3 here versus 1, 3 and
        /// 4 there, so a RaidInfo payload does not decode as a RaidUnique.
        /// </summary>
        private long _raid_user_id;
        private int _raid_id;
        private int _raid_index;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"raid_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long raid_user_id
        {
            get { return _raid_user_id; }
            set { _raid_user_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_id
        {
            get { return _raid_id; }
            set { _raid_id = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raid_index
        {
            get { return _raid_index; }
            set { _raid_index = value; }
        }
        /// <summary>
        /// Extension storage used only when unknown tags are read or added.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// レイド報酬
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RaidReward")]
    public partial class RaidReward : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Most defaults are zero, NONE, empty or null, but _type starts at ITEM_BOX_TYPE_GAME,
        /// which matches its DefaultValue.
        /// </summary>
        private RaidBonusType _raid_bonus_type = RaidBonusType.RAID_BONUS_TYPE_NONE;
        /// <summary>
        /// Because this default is not the zero member, a reward of type ITEM_BOX_TYPE_GAME is left
        /// out of the output, and a reader relies on this initializer to get that value back.
        /// </summary>
        private ItemBoxType _type = ItemBoxType.ITEM_BOX_TYPE_GAME;
        private InventoryType _inventory_type = InventoryType.INVENTORY_TYPE_NONE;
        private int _gem;
        private int _gold;
        private int _stamina;
        /// <summary>
        /// Null unless tag 7 carries an item message, and the same holds for monster_info at tag 9.
        /// A reward may carry neither, one or both, since nothing here enforces only one.
        /// </summary>
        private ItemInfo _item_info = default(ItemInfo);
        private int _friend_point;
        private MonsterInfo _monster_info = default(MonsterInfo);
        private string _name_key = string.Empty;
        private string _content_key = string.Empty;
        private string _from_user_name = string.Empty;
        private long _from_user_id;

        /// <summary>
        /// Bonus type at tag 1, omitted when it is RAID_BONUS_TYPE_NONE.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"raid_bonus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(RaidBonusType.RAID_BONUS_TYPE_NONE)]
        public RaidBonusType raid_bonus_type
        {
            get { return _raid_bonus_type; }
            set { _raid_bonus_type = value; }
        }
        /// <summary>
        /// Tag 2 varint of the ItemBoxType value; only values other than ITEM_BOX_TYPE_GAME appear
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(ItemBoxType.ITEM_BOX_TYPE_GAME)]
        public ItemBoxType type
        {
            get { return _type; }
            set { _type = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inventory_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(InventoryType.INVENTORY_TYPE_NONE)]
        public InventoryType inventory_type
        {
            get { return _inventory_type; }
            set { _inventory_type = value; }
        }
        /// <summary>
        /// The gem, gold and stamina amounts at tags 4 to 6 are independent ints, each omitted when
        /// 0, so a reward with only 100 gold writes just tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gem
        {
            get { return _gem; }
            set { _gem = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ItemInfo item_info
        {
            get { return _item_info; }
            set { _item_info = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int friend_point
        {
            get { return _friend_point; }
            set { _friend_point = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MonsterInfo monster_info
        {
            get { return _monster_info; }
            set { _monster_info = value; }
        }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"name_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name_key
        {
            get { return _name_key; }
            set { _name_key = value; }
        }
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"content_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content_key
        {
            get { return _content_key; }
            set { _content_key = value; }
        }
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"from_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string from_user_name
        {
            get { return _from_user_name; }
            set { _from_user_name = value; }
        }
        /// <summary>
        /// The 64-bit sender id at tag 13, paired with the name at tag 12; both are omitted at
        /// their defaults of 0 and an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"from_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long from_user_id
        {
            get { return _from_user_id; }
            set { _from_user_id = value; }
        }
        /// <summary>
        /// Extension store for unknown reward fields, allocated only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore 1591, 0612, 3021
#endregion
