/*
 * Describes a stage result as fourteen protobuf-net fields under tags 1 to 14. The plain ints and
 * one GameEndStatusType enum are optional and are omitted at their default of zero or NONE. Two
 * nested messages, faild_data and raid_stage_data, start null and are written only when set. Three
 * read-only lists hold repeated entries and are filled with Add, because no setter exists to
 * replace them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SetStageResult")]
    public class C2S_SetStageResult : ProtoBuf.IExtensible
    {
        public C2S_SetStageResult() { }

        private int _map_id = default(int);
        [ProtoMember(1, IsRequired = false, Name = @"map_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id = default(int);
        [ProtoMember(2, IsRequired = false, Name = @"stage_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _current_floor_id = default(int);
        [ProtoMember(3, IsRequired = false, Name = @"current_floor_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int current_floor_id
        {
            get { return _current_floor_id; }
            set { _current_floor_id = value; }
        }
        private GameEndStatusType _game_end_status_type = GameEndStatusType.GAME_END_STATUS_TYPE_NONE;
        [ProtoMember(4, IsRequired = false, Name = @"game_end_status_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(GameEndStatusType.GAME_END_STATUS_TYPE_NONE)]
        public GameEndStatusType game_end_status_type
        {
            get { return _game_end_status_type; }
            set { _game_end_status_type = value; }
        }
        private int _event_dungeon_id = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"event_dungeon_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int event_dungeon_id
        {
            get { return _event_dungeon_id; }
            set { _event_dungeon_id = value; }
        }
        private int _first_sv_start_time = default(int);
        [ProtoMember(6, IsRequired = false, Name = @"first_sv_start_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int first_sv_start_time
        {
            get { return _first_sv_start_time; }
            set { _first_sv_start_time = value; }
        }
        private int _total_play_count = default(int);
        [ProtoMember(7, IsRequired = false, Name = @"total_play_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }

        /// <summary>
        /// The same element type appears in C2S_SetRaidStageResult, but under tag 12 there and tag
        /// 8 here. Each class's tag must stay fixed on its own.
        /// </summary>
        private readonly List<DeckMonsterResultData> _deck_monster_result_data = new List<DeckMonsterResultData>();
        [ProtoMember(8, Name = @"deck_monster_result_data", DataFormat = DataFormat.Default)]
        public List<DeckMonsterResultData> deck_monster_result_data
        {
            get { return _deck_monster_result_data; }
        }

        private readonly List<FloorResult> _floor_result = new List<FloorResult>();
        /// <summary>
        /// Here floor_result is a repeated list of FloorResult, while C2S_SetRaidStageResult holds
        /// a single one under tag 13. Code moving data between the two must iterate over this list.
        /// </summary>
        [ProtoMember(9, Name = @"floor_result", DataFormat = DataFormat.Default)]
        public List<FloorResult> floor_result
        {
            get { return _floor_result; }
        }

        /// <summary>
        /// Null by default and omitted while null. Readers must check for null before touching its
        /// members.
        /// </summary>
        private FailedData _faild_data = default(FailedData);
        [ProtoMember(10, IsRequired = false, Name = @"faild_data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FailedData faild_data
        {
            get { return _faild_data; }
            set { _faild_data = value; }
        }

        private int _gain_gold_stage = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"gain_gold_stage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gain_gold_stage
        {
            get { return _gain_gold_stage; }
            set { _gain_gold_stage = value; }
        }

        private readonly List<StageEvaluateRankType> _stage_evaluate_rank_type_list = new List<StageEvaluateRankType>();
        /// <summary>
        /// A repeated enum list without IsPacked. Each rank is written with its own tag-12 key, so
        /// three ranks cost three keys plus three varints.
        /// </summary>
        [ProtoMember(12, Name = @"stage_evaluate_rank_type_list", DataFormat = DataFormat.TwosComplement)]
        public List<StageEvaluateRankType> stage_evaluate_rank_type_list
        {
            get { return _stage_evaluate_rank_type_list; }
        }
      
        /// <summary>
        /// Another nested message that starts null. protobuf-net writes it only once it is
        /// assigned, so a receiver sees null whenever the sender left it unset.
        /// </summary>
        private RaidStageData _raid_stage_data = default(RaidStageData);
        [ProtoMember(13, IsRequired = false, Name = @"raid_stage_data", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public RaidStageData raid_stage_data
        {
            get { return _raid_stage_data; }
            set { _raid_stage_data = value; }
        }

        /// <summary>
        /// Tag 14 is the highest declared. A new field needs a number not already used here to
        /// avoid clashing with an existing field.
        /// </summary>
        private int _max_chain_count = default(int);
        [ProtoMember(14, IsRequired = false, Name = @"max_chain_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int max_chain_count
        {
            get { return _max_chain_count; }
            set { _max_chain_count = value; }
        }
        /// <summary>
        /// Keeps fields read under undeclared tags, so they are written back out if this instance
        /// is serialized again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
