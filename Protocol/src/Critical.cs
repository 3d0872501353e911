/*
 * Declares more protobuf-net enums for game flow: how a play session moves and ends, whether an
 * interrupted stage may go on, why items change, facility, gacha, item category and type, buyable
 * spells and dungeon purchases, invitation and dungeon-start states, map state and flags, forging,
 * direct additions and failure reasons. As in the other enums, the integers are what go on the
 * wire, so existing members keep their numbers and new members take unused values. Every enum but
 * DungeonStartStatusType puts a NONE member at 0. MapFlag alone skips a number, going 1, 2, 4.
 */
namespace Protocol
{
  using global::System;
  using pb = global::ProtoBuf;
  using global::System.Collections.Generic;
    
  /// <summary>
  /// The numbers fall into groups: 1 to 4 and 8 are kinds of end, 5 to 7 are kinds of move, and 9
  /// and 10 cancel a restart, 10 being the TOO_OLD case. Each group is a separate set of codes, not
  /// a range test, since 8 sits after the moves.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"GameProgressStatusType")]
  public enum GameProgressStatusType
  {
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_NONE", Value=0)]
    GAME_PROGRESS_STATUS_TYPE_NONE = 0,
            
    /// <summary>
    /// FORCE_END (1) and END (2) are separate codes, so a check for END alone does not match a
    /// forced end.
    /// </summary>
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_FORCE_END", Value=1)]
    GAME_PROGRESS_STATUS_TYPE_FORCE_END = 1,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_END", Value=2)]
    GAME_PROGRESS_STATUS_TYPE_END = 2,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_RETIRE_END", Value=3)]
    GAME_PROGRESS_STATUS_TYPE_RETIRE_END = 3,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_DEATH_END", Value=4)]
    GAME_PROGRESS_STATUS_TYPE_DEATH_END = 4,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE", Value=5)]
    GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE = 5,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_WARP_MOVE", Value=6)]
    GAME_PROGRESS_STATUS_TYPE_WARP_MOVE = 6,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_PAY_MOVE", Value=7)]
    GAME_PROGRESS_STATUS_TYPE_PAY_MOVE = 7,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_RESTART_END", Value=8)]
    GAME_PROGRESS_STATUS_TYPE_RESTART_END = 8,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART", Value=9)]
    GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART = 9,
            
    [pb::ProtoEnum(Name=@"GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD", Value=10)]
    GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD = 10
  }
  
  /// <summary>
  /// Outcome of a finished session: one win code at 1 and three non-win codes at 2 to 4, so any
  /// value other than 1 is not a win, and 0 is the NONE default.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"GameEndStatusType")]
  public enum GameEndStatusType
  {
            
    [pb::ProtoEnum(Name=@"GAME_END_STATUS_TYPE_NONE", Value=0)]
    GAME_END_STATUS_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"GAME_END_STATUS_TYPE_WIN", Value=1)]
    GAME_END_STATUS_TYPE_WIN = 1,
            
    [pb::ProtoEnum(Name=@"GAME_END_STATUS_TYPE_RETIRE", Value=2)]
    GAME_END_STATUS_TYPE_RETIRE = 2,
            
    [pb::ProtoEnum(Name=@"GAME_END_STATUS_TYPE_LOSE_HP", Value=3)]
    GAME_END_STATUS_TYPE_LOSE_HP = 3,
            
    [pb::ProtoEnum(Name=@"GAME_END_STATUS_TYPE_LOSE_TURN", Value=4)]
    GAME_END_STATUS_TYPE_LOSE_TURN = 4
  }

  /// <summary>
  /// OK at 1 and NG at 2 are both explicit, so the default 0 is neither a yes nor a no.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"InterruptStageStatusType")]
  public enum InterruptStageStatusType
  {
            
    [pb::ProtoEnum(Name=@"INTERRUPT_STAGE_STATUS_TYPE_NONE", Value=0)]
    INTERRUPT_STAGE_STATUS_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"INTERRUPT_STAGE_STATUS_TYPE_OK", Value=1)]
    INTERRUPT_STAGE_STATUS_TYPE_OK = 1,
            
    [pb::ProtoEnum(Name=@"INTERRUPT_STAGE_STATUS_TYPE_NG", Value=2)]
    INTERRUPT_STAGE_STATUS_TYPE_NG = 2
  }
  
  /// <summary>
  /// The member at 2 is written CHANGEE_ITEM_REASON_DELIVERY in both its identifier and its
  /// ProtoEnum name, and code refers to it by that exact spelling.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"ChangeItemReason")]
  public enum ChangeItemReason
  {
            
    [pb::ProtoEnum(Name=@"CHANGE_ITEM_REASON_NONE", Value=0)]
    CHANGE_ITEM_REASON_NONE = 0,
            
    [pb::ProtoEnum(Name=@"CHANGE_ITEM_REASON_TRASH", Value=1)]
    CHANGE_ITEM_REASON_TRASH = 1,
            
    [pb::ProtoEnum(Name=@"CHANGEE_ITEM_REASON_DELIVERY", Value=2)]
    CHANGEE_ITEM_REASON_DELIVERY = 2
  }

    /// <summary>
    /// Ten values, 0 to 9, each naming one facility; an array indexed directly by this enum needs a
    /// length of 10. How far a facility can level is Consts.FACILITIES_LEVEL_MAX (99), not anything
    /// in this enum.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"FacilitiesType")]
    public enum FacilitiesType {

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_NONE", Value = 0)]
        FACILITIES_TYPE_NONE = 0,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_SHOP", Value = 1)]
        FACILITIES_TYPE_SHOP = 1,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_CHURCH", Value = 2)]
        FACILITIES_TYPE_CHURCH = 2,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_BLACKSMITH", Value = 3)]
        FACILITIES_TYPE_BLACKSMITH = 3,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_GACHA", Value = 4)]
        FACILITIES_TYPE_GACHA = 4,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_PUB", Value = 5)]
        FACILITIES_TYPE_PUB = 5,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_PARK", Value = 6)]
        FACILITIES_TYPE_PARK = 6,

        [pb::ProtoEnum(Name = @"FACILITIES_TYPE_MAP", Value = 7)]
        FACILITIES_TYPE_MAP = 7,

        [pb::ProtoEnum(Name=@"FACILITIES_TYPE_EVENT_D", Value=8)]
        FACILITIES_TYPE_EVENT_D = 8,
        [pb::ProtoEnum(Name=@"FACILITIES_TYPE_POT", Value=9)]
        FACILITIES_TYPE_POT = 9,
    }
    /// <summary>
    /// NONE at 0, then three draw kinds at 1 to 3.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"GachaType")]
    public enum GachaType {

        [pb::ProtoEnum(Name=@"GACHA_TYPE_NONE", Value=0)]
        GACHA_TYPE_NONE = 0,

        [pb::ProtoEnum(Name=@"GACHA_TYPE_NORMAL", Value=1)]
        GACHA_TYPE_NORMAL = 1,

        [pb::ProtoEnum(Name=@"GACHA_TYPE_CONCECUTIVE", Value=2)]
        GACHA_TYPE_CONCECUTIVE = 2,

        [pb::ProtoEnum(Name=@"GACHA_TYPE_LOCATION", Value=3)]
        GACHA_TYPE_LOCATION = 3
    }

  /// <summary>
  /// Weapon categories fill 1 to 7, followed by SHIELD at 8 and ACCESSORY at 9, so a range check of
  /// 1 to 7 picks exactly the weapons as long as this order is kept.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"ItemCategory")]
  public enum ItemCategory {

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_NONE", Value = 0)]
    ITEM_CATEGORY_NONE = 0,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_KNIFE", Value = 1)]
    ITEM_CATEGORY_KNIFE = 1,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_SWORD", Value = 2)]
    ITEM_CATEGORY_SWORD = 2,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_HAMMER", Value = 3)]
    ITEM_CATEGORY_HAMMER = 3,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_AXE", Value = 4)]
    ITEM_CATEGORY_AXE = 4,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_LANCE", Value = 5)]
    ITEM_CATEGORY_LANCE = 5,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_CLAW", Value = 6)]
    ITEM_CATEGORY_CLAW = 6,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_WAND", Value = 7)]
    ITEM_CATEGORY_WAND = 7,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_SHIELD", Value = 8)]
    ITEM_CATEGORY_SHIELD = 8,

    [pb::ProtoEnum(Name = @"ITEM_CATEGORY_ACCESSORY", Value = 9)]
    ITEM_CATEGORY_ACCESSORY = 9
  }

  [global::System.Serializable, pb::ProtoContract(Name=@"ItemType")]
  public enum ItemType {

    /// <summary>
    /// Zero is no type; the four real kinds follow at 1 to 4.
    /// </summary>
    [pb::ProtoEnum(Name=@"ITEM_TYPE_NONE", Value=0)]
    ITEM_TYPE_NONE = 0,

    /// <summary>
    /// 通常のアイテム
    /// </summary>
    [pb::ProtoEnum(Name=@"ITEM_TYPE_NORMAL", Value=1)]
    ITEM_TYPE_NORMAL = 1,
            
    /// <summary>
    /// 装備タイプのアイテム
    /// </summary>
    [pb::ProtoEnum(Name=@"ITEM_TYPE_EQUIP", Value=2)]
    ITEM_TYPE_EQUIP = 2,
            
    /// <summary>
    /// スキルタイプのアイテム
    /// </summary>
    [pb::ProtoEnum(Name=@"ITEM_TYPE_SKILL", Value=3)]
    ITEM_TYPE_SKILL = 3,
            
    /// <summary>
    /// 鍵タイプのアイテム
    /// </summary>
    [pb::ProtoEnum(Name=@"ITEM_TYPE_KEY", Value=4)]
    ITEM_TYPE_KEY = 4
  }

  /// <summary>
  /// Numbers differ from DungeonBuyType even where the names match: ESCAPE is 2 here but 4 there,
  /// so casting one enum to the other turns ESCAPE into BUY_TYPE_MONSTER_KILL. Convert between them
  /// by name.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"BuySpellType")]
  public enum BuySpellType
  {          
    [pb::ProtoEnum(Name=@"BUY_SPELL_TYPE_NONE", Value=0)]
    BUY_SPELL_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"BUY_SPELL_TYPE_RECOVER", Value=1)]
    BUY_SPELL_TYPE_RECOVER = 1,
            
    [pb::ProtoEnum(Name=@"BUY_SPELL_TYPE_ESCAPE", Value=2)]
    BUY_SPELL_TYPE_ESCAPE = 2,

    [pb::ProtoEnum(Name=@"BUY_SPELL_TYPE_DESTORY", Value=3)]
    BUY_SPELL_TYPE_DESTORY = 3,
  }

  /// <summary>
  /// Zero means no status; GEM 1, STAMINA 2, WAIT 3 and STOP 4 are separate states, not bits.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"InvitationStatusType")]
  public enum InvitationStatusType
  {
            
    [pb::ProtoEnum(Name = @"INVITATION_STATUS_TYPE_NONE", Value = 0)]
    INVITATION_STATUS_TYPE_NONE = 0,

    [pb::ProtoEnum(Name = @"INVITATION_STATUS_TYPE_GEM", Value = 1)]
    INVITATION_STATUS_TYPE_GEM = 1,

    [pb::ProtoEnum(Name = @"INVITATION_STATUS_TYPE_STAMINA", Value = 2)]
    INVITATION_STATUS_TYPE_STAMINA = 2,

    [pb::ProtoEnum(Name = @"INVITATION_STATUS_TYPE_WAIT", Value = 3)]
    INVITATION_STATUS_TYPE_WAIT = 3,

    [pb::ProtoEnum(Name = @"INVITATION_STATUS_TYPE_STOP", Value = 4)]
    INVITATION_STATUS_TYPE_STOP = 4
  }

  /// <summary>
  /// Zero is INIT rather than NONE, so a new or unset value already reads as the initial state; the
  /// states run INIT 0, START 1, END 2 in order.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"DungeonStartStatusType")]
  public enum DungeonStartStatusType
  {
        
    [pb::ProtoEnum(Name=@"DUNGEON_START_STATUS_TYPE_INIT", Value=0)]
    DUNGEON_START_STATUS_TYPE_INIT = 0,
            
    [pb::ProtoEnum(Name=@"DUNGEON_START_STATUS_TYPE_START", Value=1)]
    DUNGEON_START_STATUS_TYPE_START = 1,
            
    [pb::ProtoEnum(Name=@"DUNGEON_START_STATUS_TYPE_END", Value=2)]
    DUNGEON_START_STATUS_TYPE_END = 2
  }

  /// <summary>
  /// Only NONE is defined, so 0 is the sole named MapState and any other number cast into this type
  /// has no name.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"MapState")]
  public enum MapState
  {
    [pb::ProtoEnum(Name=@"MAP_STATE_NONE", Value=0)]
    MAP_STATE_NONE = 0
  }

  /// <summary>
  /// Each non-zero flag owns one bit (1, 2 and 4), so flags combine with |: LOCK | NEW is 3 and all
  /// three together are 7, values no member names. Test a flag with &amp; rather than ==. Without a
  /// [Flags] attribute, ToString on 3 prints just the number.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"MapFlag")]
  public enum MapFlag
  {
    [pb::ProtoEnum(Name=@"MAP_FLAG_NONE", Value=0)]
    MAP_FLAG_NONE = 0,
    [pb::ProtoEnum(Name=@"MAP_FLAG_LOCK", Value=1)]
    MAP_FLAG_LOCK = 1,
    [pb::ProtoEnum(Name=@"MAP_FLAG_NEW", Value=2)]
    MAP_FLAG_NEW = 2,
    [pb::ProtoEnum(Name = @"MAP_FLAG_HIDE", Value = 4)]
    MAP_FLAG_HIDE = 4
  }

  /// <summary>
  /// Zero is no forging; NORMAL 1 and PREMIOR 2 are the two kinds.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"ForgingType")]
  public enum ForgingType
  {
    [pb::ProtoEnum(Name = @"FORGING_TYPE_NONE", Value = 0)]
    FORGING_TYPE_NONE = 0,
    [pb::ProtoEnum(Name=@"FORGING_TYPE_NORMAL", Value=1)]
    FORGING_TYPE_NORMAL = 1,
    [pb::ProtoEnum(Name=@"FORGING_TYPE_PREMIOR", Value=2)]
    FORGING_TYPE_PREMIOR = 2
  }

    /// <summary>
    /// Only one real value, TUTORIAL_EVO at 1, besides NONE at 0.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name = @"AddDirectType")]
    public enum AddDirectType
    {
        [pb::ProtoEnum(Name = @"ADD_DIRECT_TYPE_NONE", Value = 0)]
        ADD_DIRECT_TYPE_NONE = 0,

        [pb::ProtoEnum(Name = @"ADD_DIRECT_TYPE_TUTORIAL_EVO", Value = 1)]
        ADD_DIRECT_TYPE_TUTORIAL_EVO = 1
    }

   /// <summary>
   /// The members are named with a BUY_TYPE_ prefix, without DUNGEON, in both the C# identifiers
   /// and the ProtoEnum names.
   /// </summary>
   [global::System.Serializable, pb::ProtoContract(Name=@"DungeonBuyType")]
  public enum DungeonBuyType
  {
    [pb::ProtoEnum(Name=@"BUY_TYPE_NONE", Value=0)]
    BUY_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"BUY_TYPE_HP_RECOVER", Value=1)]
    BUY_TYPE_HP_RECOVER = 1,
            
    [pb::ProtoEnum(Name=@"BUY_TYPE_MONSTER_KILL", Value=2)]
    BUY_TYPE_MONSTER_KILL = 2,
            
    [pb::ProtoEnum(Name=@"BUY_TYPE_SEND_WAREHOUSE", Value=3)]
    BUY_TYPE_SEND_WAREHOUSE = 3,
            
    [pb::ProtoEnum(Name=@"BUY_TYPE_ESCAPE", Value=4)]
    BUY_TYPE_ESCAPE = 4
  }

  /// <summary>
  /// RETIRE is 3 here while GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE is 2, so map between the
  /// two enums by name, never by casting.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"Failed_reason")]
  public enum Failed_reason
  {
            
    [pb::ProtoEnum(Name=@"FAILED_REASON_NONE", Value=0)]
    FAILED_REASON_NONE = 0,
            
    [pb::ProtoEnum(Name=@"FAILED_REASON_MONSTER", Value=1)]
    FAILED_REASON_MONSTER = 1,
            
    [pb::ProtoEnum(Name=@"FAILED_REASON_HUNGRY", Value=2)]
    FAILED_REASON_HUNGRY = 2,
            
    [pb::ProtoEnum(Name=@"FAILED_REASON_RETIRE", Value=3)]
    FAILED_REASON_RETIRE = 3
  }
  }
