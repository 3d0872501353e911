/*
 * Holds a stage result as 24 protobuf-net fields under tags 1 to 24, with no gaps. Sixteen are
 * scalars: fifteen ints and one StageStatusType enum, each omitted when equal to its default of
 * zero or NONE, so a reader cannot tell zero from absent. Eight are read-only lists created at
 * construction; protobuf-net appends repeated elements to them while decoding, and senders fill
 * them with Add. No member validates or links fields, so any agreement between gained and after
 * values rests with the code that fills the message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_SetStageResult")]
    public class S2C_SetStageResult : ProtoBuf.IExtensible
    {
        public S2C_SetStageResult() { }

        /// <summary>
        /// A repeated bool list without IsPacked, so each entry is written as its own tag-1 key
        /// plus a one-byte varint. Three medals cost six bytes. An empty list writes nothing and
        /// decodes as empty, never null.
        /// </summary>
        private readonly List<bool> _clear_medal = new List<bool>();
        [ProtoMember(1, Name = @"clear_medal", DataFormat = DataFormat.Default)]
        public List<bool> clear_medal
        {
            get { return _clear_medal; }
        }

        /// <summary>
        /// Kept as a list separate from clear_medal. This class does not tie their lengths or order
        /// together, so a reader pairing them by index must check both counts.
        /// </summary>
        private readonly List<bool> _new_clear_medal = new List<bool>();
        [ProtoMember(2, Name = @"new_clear_medal", DataFormat = DataFormat.Default)]
        public List<bool> new_clear_medal
        {
            get { return _new_clear_medal; }
        }

        /// <summary>
        /// get_gold, after_gold_normal and after_gold_art, at tags 3 to 5, are independent ints.
        /// The message does not derive one from the others.
        /// </summary>
        private int _get_gold = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"get_gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_gold
        {
            get { return _get_gold; }
            set { _get_gold = value; }
        }
        private int _after_gold_normal = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"after_gold_normal", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gold_normal
        {
            get { return _after_gold_normal; }
            set { _after_gold_normal = value; }
        }

        private int _after_gold_art = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"after_gold_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gold_art
        {
            get { return _after_gold_art; }
            set { _after_gold_art = value; }
        }

        private int _get_friend_point = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"get_friend_point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_friend_point
        {
            get { return _get_friend_point; }
            set { _get_friend_point = value; }
        }
        private int _after_friend_point = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"after_friend_point", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_friend_point
        {
            get { return _after_friend_point; }
            set { _after_friend_point = value; }
        }

        private int _have_stamina = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"have_stamina", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int have_stamina
        {
            get { return _have_stamina; }
            set { _have_stamina = value; }
        }
        private int _recover_stamina_sec = default(int);
        [ProtoMember(9, IsRequired = false, Name = @"recover_stamina_sec", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int recover_stamina_sec
        {
            get { return _recover_stamina_sec; }
            set { _recover_stamina_sec = value; }
        }

        /// <summary>
        /// A list of nested messages. Each ItemInfo is written as its own length-prefixed tag-10
        /// entry and appended to this read-only list on read, so merging into an instance that
        /// already holds items adds to them.
        /// </summary>
        private readonly List<ItemInfo> _get_item_bag_info = new List<ItemInfo>();
        [ProtoMember(10, Name = @"get_item_bag_info", DataFormat = DataFormat.Default)]
        public List<ItemInfo> get_item_bag_info
        {
            get { return _get_item_bag_info; }
        }

        /// <summary>
        /// Follows the same repeated pattern as get_item_bag_info, under tag 11. Element order on
        /// the wire matches list order.
        /// </summary>
        private readonly List<MonsterInfo> _get_monster_info = new List<MonsterInfo>();
        [ProtoMember(11, Name = @"get_monster_info", DataFormat = DataFormat.Default)]
        public List<MonsterInfo> get_monster_info
        {
            get { return _get_monster_info; }
        }

        private int _get_player_exp = default(int);
        [ProtoMember(12, IsRequired = false, Name = @"get_player_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_player_exp
        {
            get { return _get_player_exp; }
            set { _get_player_exp = value; }
        }
        private int _after_player_level = default(int);
        [ProtoMember(13, IsRequired = false, Name = @"after_player_level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_player_level
        {
            get { return _after_player_level; }
            set { _after_player_level = value; }
        }
        private int _after_player_exp = default(int);
        [ProtoMember(14, IsRequired = false, Name = @"after_player_exp", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_player_exp
        {
            get { return _after_player_exp; }
            set { _after_player_exp = value; }
        }

        private readonly List<DeckInfo> _deck_info = new List<DeckInfo>();
        [ProtoMember(15, Name = @"deck_info", DataFormat = DataFormat.Default)]
        public List<DeckInfo> deck_info
        {
            get { return _deck_info; }
        }

        /// <summary>
        /// A repeated int list without IsPacked. Each id gets its own tag-16 key followed by a
        /// varint, so a negative id takes ten bytes.
        /// </summary>
        private readonly List<int> _get_new_monser_id = new List<int>();
        [ProtoMember(16, Name = @"get_new_monser_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> get_new_monser_id
        {
            get { return _get_new_monser_id; }
        }

        /// <summary>
        /// best_stage_id and best_stage_cleared_id (tag 20) are separate fields with other tags
        /// between them. The tag in each attribute, not the position of the member in the class,
        /// decides where it is encoded.
        /// </summary>
        private int _best_stage_id = default(int);
        [ProtoMember(17, IsRequired = false, Name = @"best_stage_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int best_stage_id
        {
            get { return _best_stage_id; }
            set { _best_stage_id = value; }
        }

        private readonly List<MissionIdAndEventStatus> _clear_mission_data = new List<MissionIdAndEventStatus>();
        [ProtoMember(18, Name = @"clear_mission_data", DataFormat = DataFormat.Default)]
        public List<MissionIdAndEventStatus> clear_mission_data
        {
            get { return _clear_mission_data; }
        }

        private StageStatusType _best_stage_status_type = StageStatusType.STAGE_STATUS_TYPE_NONE;
        /// <summary>
        /// The enum is sent as its number under tag 19. STAGE_STATUS_TYPE_NONE is the default and
        /// is never written, so an absent field reads back as NONE.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"best_stage_status_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(StageStatusType.STAGE_STATUS_TYPE_NONE)]
        public StageStatusType best_stage_status_type
        {
            get { return _best_stage_status_type; }
            set { _best_stage_status_type = value; }
        }
        private int _best_stage_cleared_id = default(int);
        [ProtoMember(20, IsRequired = false, Name = @"best_stage_cleared_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int best_stage_cleared_id
        {
            get { return _best_stage_cleared_id; }
            set { _best_stage_cleared_id = value; }
        }

        private readonly List<BonusMonsterInfo> _bonus_monster_info = new List<BonusMonsterInfo>();
        /// <summary>
        /// The tag-21 list is, like the others, filled by Add on the getter and never by
        /// assignment.
        /// </summary>
        [ProtoMember(21, Name = @"bonus_monster_info", DataFormat = DataFormat.Default)]
        public List<BonusMonsterInfo> bonus_monster_info
        {
            get { return _bonus_monster_info; }
        }

        /// <summary>
        /// The gem values at tags 22 to 24 mirror the gold values at tags 3 to 5, but each is read
        /// and written on its own.
        /// </summary>
        private int _get_gem = default(int);
        [ProtoMember(22, IsRequired = false, Name = @"get_gem", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int get_gem
        {
            get { return _get_gem; }
            set { _get_gem = value; }
        }
        private int _after_gem_normal = default(int);
        [ProtoMember(23, IsRequired = false, Name = @"after_gem_normal", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gem_normal
        {
            get { return _after_gem_normal; }
            set { _after_gem_normal = value; }
        }
        private int _after_gem_art = default(int);
        [ProtoMember(24, IsRequired = false, Name = @"after_gem_art", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int after_gem_art
        {
            get { return _after_gem_art; }
            set { _after_gem_art = value; }
        }
        /// <summary>
        /// Stores fields under tags above 24 or otherwise undeclared, so bytes from a sender with
        /// more fields survive a decode and re-encode of this message.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
