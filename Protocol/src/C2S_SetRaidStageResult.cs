/*
 * Describes a raid stage result as twelve protobuf-net fields, using tags 1 to 5 and 7 to 13. The
 * scalar ints, one long and a GameEndStatusType enum are optional and are dropped from the output
 * at their defaults. deck_monster_result_data is a read-only repeated list. floor_result is a
 * single nested message that stays null unless set. Values move only through the properties, and
 * no member checks or combines them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"C2S_SetRaidStageResult")]
    public class C2S_SetRaidStageResult : ProtoBuf.IExtensible
    {
        public C2S_SetRaidStageResult() { }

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
        /// <summary>
        /// Unlike the other numeric fields, this id is a long, though it is still varint-encoded. A
        /// value beyond int range, such as 3000000000, round-trips intact.
        /// </summary>
        private long _raid_host_id = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"raid_host_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long raid_host_id
        {
            get { return _raid_host_id; }
            set { _raid_host_id = value; }
        }
        private int _raid_id = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"raid_id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int raid_id
        {
            get { return _raid_id; }
            set { _raid_id = value; }
        }
        private int _raid_index = default(int);
        [ProtoMember(5, IsRequired = false, Name = @"raid_index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int raid_index
        {
            get { return _raid_index; }
            set { _raid_index = value; }
        }
        private int _total_damage = default(int);
        /// <summary>
        /// The tags jump from 5 to 7 here, and no member declares tag 6. A value sent under tag 6
        /// therefore lands in extensionObject instead of a property. Tag numbers must not be
        /// shifted to close the gap, or bytes already encoded would decode into the wrong fields.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"total_damage", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_damage
        {
            get { return _total_damage; }
            set { _total_damage = value; }
        }
        private int _kill_count = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"kill_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int kill_count
        {
            get { return _kill_count; }
            set { _kill_count = value; }
        }
        /// <summary>
        /// The enum is written as its underlying number. Because GAME_END_STATUS_TYPE_NONE is the
        /// default, a status of NONE is omitted, and an absent field decodes back to NONE.
        /// </summary>
        private GameEndStatusType _game_end_status_type = GameEndStatusType.GAME_END_STATUS_TYPE_NONE;
        [ProtoMember(9, IsRequired = false, Name = @"game_end_status_type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(GameEndStatusType.GAME_END_STATUS_TYPE_NONE)]
        public GameEndStatusType game_end_status_type
        {
            get { return _game_end_status_type; }
            set { _game_end_status_type = value; }
        }
        private int _first_sv_start_time = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"first_sv_start_time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int first_sv_start_time
        {
            get { return _first_sv_start_time; }
            set { _first_sv_start_time = value; }
        }
        private int _total_play_count = default(int);
        [ProtoMember(11, IsRequired = false, Name = @"total_play_count", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }

        /// <summary>
        /// There is no setter. The list is created once, and protobuf-net appends each repeated
        /// element to it while reading. Callers fill it with Add rather than replacing it, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<DeckMonsterResultData> _deck_monster_result_data = new List<DeckMonsterResultData>();
        [ProtoMember(12, Name = @"deck_monster_result_data", DataFormat = DataFormat.Default)]
        public List<DeckMonsterResultData> deck_monster_result_data
        {
            get { return _deck_monster_result_data; }
        }

        /// <summary>
        /// Starts null and stays null unless tag 13 is present. When set, the nested FloorResult is
        /// written as one length-prefixed entry.
        /// </summary>
        private FloorResult _floor_result = default(FloorResult);
        [ProtoMember(13, IsRequired = false, Name = @"floor_result", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FloorResult floor_result
        {
            get { return _floor_result; }
            set { _floor_result = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
