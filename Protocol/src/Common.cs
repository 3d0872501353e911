/*
 * Declares the enumerations that protocol messages share, marked with protobuf-net attributes so
 * each member has a wire number (its ProtoEnum Value) and a schema name. In every enum the
 * ProtoEnum Value equals the C# constant, and 0 is a NONE member. Protobuf's default for an enum
 * field is 0, so a field that was never set decodes as NONE. Only the integers are encoded, so
 * renumbering or reusing a value changes how existing encoded data and peers read it.
 */
using ProtoBuf;

namespace Protocol {
    /// <summary>
    /// Bonus kinds number 1 to 5 after NONE. LUCK_MAX is its own member with value 5, separate from
    /// LUCK at 4, so a message carries one or the other as a distinct number.
    /// </summary>
    [ProtoContract(Name=@"StageBonusType")]
    public enum StageBonusType
    {
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_NONE", Value=0)]
        STAGE_BONUS_TYPE_NONE = 0,
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_CHAIN", Value=1)]
        STAGE_BONUS_TYPE_CHAIN = 1,
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_SPEED", Value=2)]
        STAGE_BONUS_TYPE_SPEED = 2,
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_CONTINUE", Value=3)]
        STAGE_BONUS_TYPE_CONTINUE = 3,
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_LUCK", Value=4)]
        STAGE_BONUS_TYPE_LUCK = 4,
        [ProtoEnum(Name=@"STAGE_BONUS_TYPE_LUCK_MAX", Value=5)]
        STAGE_BONUS_TYPE_LUCK_MAX = 5
    }
  
    /// <summary>
    /// Rank numbers rise with the letters: F is 1, E is 2, and so on to SSS at 9. Any code that
    /// orders ranks by their integers depends on this sequence, so a new rank must not be slotted
    /// between existing numbers.
    /// </summary>
    [ProtoContract(Name=@"StageEvaluateRankType")]
    public enum StageEvaluateRankType
    {
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_NONE", Value=0)]
        STAGE_EVALUATE_RANK_TYPE_NONE = 0,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_F", Value=1)]
        STAGE_EVALUATE_RANK_TYPE_F = 1,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_E", Value=2)]
        STAGE_EVALUATE_RANK_TYPE_E = 2,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_D", Value=3)]
        STAGE_EVALUATE_RANK_TYPE_D = 3,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_C", Value=4)]
        STAGE_EVALUATE_RANK_TYPE_C = 4,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_B", Value=5)]
        STAGE_EVALUATE_RANK_TYPE_B = 5,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_A", Value=6)]
        STAGE_EVALUATE_RANK_TYPE_A = 6,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_S", Value=7)]
        STAGE_EVALUATE_RANK_TYPE_S = 7,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_SS", Value=8)]
        STAGE_EVALUATE_RANK_TYPE_SS = 8,
        [ProtoEnum(Name=@"STAGE_EVALUATE_RANK_TYPE_SSS", Value=9)]
        STAGE_EVALUATE_RANK_TYPE_SSS = 9
    }
  
    /// <summary>
    /// Evaluation criteria use values 1 to 4, with NONE at 0 for a field that is absent.
    /// </summary>
    [ProtoContract(Name=@"StageEvaluateType")]
    public enum StageEvaluateType
    {
        [ProtoEnum(Name=@"STAGE_EVALUATE_TYPE_NONE", Value=0)]
        STAGE_EVALUATE_TYPE_NONE = 0,
        [ProtoEnum(Name=@"STAGE_EVALUATE_TYPE_TURN", Value=1)]
        STAGE_EVALUATE_TYPE_TURN = 1,
        [ProtoEnum(Name=@"STAGE_EVALUATE_TYPE_HAVE_DAMAGE", Value=2)]
        STAGE_EVALUATE_TYPE_HAVE_DAMAGE = 2,
        [ProtoEnum(Name=@"STAGE_EVALUATE_TYPE_ATTACK_DAMAGE", Value=3)]
        STAGE_EVALUATE_TYPE_ATTACK_DAMAGE = 3,
        [ProtoEnum(Name=@"STAGE_EVALUATE_TYPE_KILL_COUNT", Value=4)]
        STAGE_EVALUATE_TYPE_KILL_COUNT = 4
    }
  
    /// <summary>
    /// Stage states run NEW 1, PROGRESS 2, CLEAR 3. An unset status field reads as NONE, not NEW,
    /// so NEW has to be sent explicitly.
    /// </summary>
    [ProtoContract(Name=@"StageStatusType")]
    public enum StageStatusType
    {
        [ProtoEnum(Name=@"STAGE_STATUS_TYPE_NONE", Value=0)]
        STAGE_STATUS_TYPE_NONE = 0,
        [ProtoEnum(Name=@"STAGE_STATUS_TYPE_NEW", Value=1)]
        STAGE_STATUS_TYPE_NEW = 1,
        [ProtoEnum(Name=@"STAGE_STATUS_TYPE_PROGRESS", Value=2)]
        STAGE_STATUS_TYPE_PROGRESS = 2,
        [ProtoEnum(Name=@"STAGE_STATUS_TYPE_CLEAR", Value=3)]
        STAGE_STATUS_TYPE_CLEAR = 3
    }
  
    /// <summary>
    /// Both start-floor choices and the next enum's start-level choices use 1ST to 4TH as values 1
    /// to 4, so the ordinal in each name matches its number.
    /// </summary>
    [ProtoContract(Name=@"StartFloorType")]
    public enum StartFloorType
    {
        [ProtoEnum(Name=@"START_FLOOR_TYPE_NONE", Value=0)]
        START_FLOOR_TYPE_NONE = 0,
        [ProtoEnum(Name=@"START_FLOOR_TYPE_1ST", Value=1)]
        START_FLOOR_TYPE_1ST = 1,
        [ProtoEnum(Name=@"START_FLOOR_TYPE_2ND", Value=2)]
        START_FLOOR_TYPE_2ND = 2,
        [ProtoEnum(Name=@"START_FLOOR_TYPE_3RD", Value=3)]
        START_FLOOR_TYPE_3RD = 3,
        [ProtoEnum(Name=@"START_FLOOR_TYPE_4TH", Value=4)]
        START_FLOOR_TYPE_4TH = 4
    }
  
    /// <summary>
    /// Has the same four ordinals as StartFloorType, but it is a separate contract, so the two are
    /// not interchangeable on the wire.
    /// </summary>
    [ProtoContract(Name=@"StartLevelType")]
    public enum StartLevelType
    {
        [ProtoEnum(Name=@"START_LEVEL_TYPE_NONE", Value=0)]
        START_LEVEL_TYPE_NONE = 0,
        [ProtoEnum(Name=@"START_LEVEL_TYPE_1ST", Value=1)]
        START_LEVEL_TYPE_1ST = 1,
        [ProtoEnum(Name=@"START_LEVEL_TYPE_2ND", Value=2)]
        START_LEVEL_TYPE_2ND = 2,
        [ProtoEnum(Name=@"START_LEVEL_TYPE_3RD", Value=3)]
        START_LEVEL_TYPE_3RD = 3,
        [ProtoEnum(Name=@"START_LEVEL_TYPE_4TH", Value=4)]
        START_LEVEL_TYPE_4TH = 4
    }
  
    /// <summary>
    /// Start options have two real values, SATIETY 1 and AUTO 2. A field of this type holds only
    /// one of them.
    /// </summary>
    [ProtoContract(Name=@"StartOptionType")]
    public enum StartOptionType
    {
        [ProtoEnum(Name=@"START_OPTION_TYPE_NONE", Value=0)]
        START_OPTION_TYPE_NONE = 0,
        [ProtoEnum(Name=@"START_OPTION_TYPE_SATIETY", Value=1)]
        START_OPTION_TYPE_SATIETY = 1,
        [ProtoEnum(Name=@"START_OPTION_TYPE_AUTO", Value=2)]
        START_OPTION_TYPE_AUTO = 2
    }
  
    /// <summary>
    /// The contract is named UnitAttributeBaseType, but its members and their ProtoEnum names use
    /// the UNIT_COLOR_TYPE prefix. Schema names therefore follow the member prefix, not the type
    /// name.
    /// </summary>
    [ProtoContract(Name=@"UnitAttributeBaseType")]
    public enum UnitAttributeBaseType
    {
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_NONE", Value=0)]
        UNIT_COLOR_TYPE_NONE = 0,
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_FIRE", Value=1)]
        UNIT_COLOR_TYPE_FIRE = 1,
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_GREEN", Value=2)]
        UNIT_COLOR_TYPE_GREEN = 2,
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_WATER", Value=3)]
        UNIT_COLOR_TYPE_WATER = 3,
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_LIGHT", Value=4)]
        UNIT_COLOR_TYPE_LIGHT = 4,
        [ProtoEnum(Name=@"UNIT_COLOR_TYPE_DARK", Value=5)]
        UNIT_COLOR_TYPE_DARK = 5
    }
  
    /// <summary>
    /// Only NONE and COFFIN exist, so any status other than 0 currently means COFFIN.
    /// </summary>
    [ProtoContract(Name=@"UserGameStatusType")]
    public enum UserGameStatusType
    {
        [ProtoEnum(Name=@"USER_GAME_STATUS_TYPE_NONE", Value=0)]
        USER_GAME_STATUS_TYPE_NONE = 0,
        [ProtoEnum(Name=@"USER_GAME_STATUS_TYPE_COFFIN", Value=1)]
        USER_GAME_STATUS_TYPE_COFFIN = 1
    }
  
    /// <summary>
    /// Search modes take values 1 to 4. Each selects one lookup kind: followers, a social-network
    /// link, a friend code, or acquaintances.
    /// </summary>
    [ProtoContract(Name=@"UserSearchType")]
    public enum UserSearchType
    {
        [ProtoEnum(Name=@"USER_SEARCH_TYPE_NONE", Value=0)]
        USER_SEARCH_TYPE_NONE = 0,
        [ProtoEnum(Name=@"USER_SEARCH_TYPE_FOLLOWER", Value=1)]
        USER_SEARCH_TYPE_FOLLOWER = 1,
        [ProtoEnum(Name=@"USER_SEARCH_TYPE_FACEBOOK", Value=2)]
        USER_SEARCH_TYPE_FACEBOOK = 2,
        [ProtoEnum(Name=@"USER_SEARCH_TYPE_FRIEND_CODE", Value=3)]
        USER_SEARCH_TYPE_FRIEND_CODE = 3,
        [ProtoEnum(Name=@"USER_SEARCH_TYPE_ACQUAINTANCE", Value=4)]
        USER_SEARCH_TYPE_ACQUAINTANCE = 4
    }

}
