/*
 * Declares the shared protocol enums that messages carry between client and server: fixed limits
 * and date-comparison results, request result codes, and the category lists for platform, gender,
 * partner choice, payment, friends, missions, location matching, inventory, notices, language and
 * item boxes. Every enum is marked for protobuf-net, which writes a member as its integer, so the
 * numbers travel on the wire and the names do not. Each ProtoEnum attribute repeats its member's
 * name and number, and both must be kept in step when a member is edited. Most enums reserve 0 for
 * a NONE member, which is also the value any new C# enum variable starts with.
 */
namespace Protocol
{
  using global::System;
  using pb = global::ProtoBuf;
  using global::System.Collections.Generic;
  
  /// <summary>
  /// Mixes two kinds of fixed number in one enum: size limits (10, 99 and 3) and three
  /// date-comparison results numbered from 100. Starting the comparison results at 100 keeps them
  /// clear of every limit, the largest of which is 99. ITEM_LEVEL_MAX, SKILL_LEVEL_MAX,
  /// SPELL_MAX_NUM and FACILITIES_LEVEL_MAX all share 99. C# allows such aliases, but calling
  /// ToString on 99 returns one of the four without saying which, so compare these by value, never
  /// by name.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"Consts")]
  public enum Consts
  {
            
    [pb::ProtoEnum(Name=@"SYNTHESIS_MATERIAL_MAX_NUM", Value=10)]
    SYNTHESIS_MATERIAL_MAX_NUM = 10,
            
    [pb::ProtoEnum(Name=@"ITEM_LEVEL_MAX", Value=99)]
    ITEM_LEVEL_MAX = 99,
            
    [pb::ProtoEnum(Name=@"SKILL_LEVEL_MAX", Value=99)]
    SKILL_LEVEL_MAX = 99,
            
    [pb::ProtoEnum(Name=@"SPELL_MAX_NUM", Value=99)]
    SPELL_MAX_NUM = 99,
            
    [pb::ProtoEnum(Name=@"FACILITIES_LEVEL_MAX", Value=99)]
    FACILITIES_LEVEL_MAX = 99,
            
    /// <summary>
    /// Three slots; if slots are indexed from zero, the valid indexes are 0, 1 and 2.
    /// </summary>
    [pb::ProtoEnum(Name=@"SKILL_SLOT_MAX_NUM", Value=3)]
    SKILL_SLOT_MAX_NUM = 3,
            
    /// <summary>
    /// The results are consecutive, with SMALLER at 100, EQUAL at 101 and BIGGER at 102, so
    /// subtracting 101 gives -1, 0 and 1 in the usual compare convention.
    /// </summary>
    [pb::ProtoEnum(Name=@"DATETIME_COMPARE_SMALLER", Value=100)]
    DATETIME_COMPARE_SMALLER = 100,
            
    [pb::ProtoEnum(Name=@"DATETIME_COMPARE_EQUAL", Value=101)]
    DATETIME_COMPARE_EQUAL = 101,
            
    [pb::ProtoEnum(Name=@"DATETIME_COMPARE_BIGGER", Value=102)]
    DATETIME_COMPARE_BIGGER = 102
  }
  
  /// <summary>
  /// Result code for a request: 0 means success and each of 1 through 12 names one failure. Because
  /// success is 0, a freshly declared CriticalCode, or default(CriticalCode), reads as success
  /// until a real result is stored.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"CriticalCode")]
  public enum CriticalCode
  {
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_SUCCESS", Value=0)]
    RESULT_CODE_SUCCESS = 0,
            
    /// <summary>
    /// Keep every existing number fixed and add new codes after 12, because a peer still using the
    /// old numbering would read a renumbered code as a different failure.
    /// </summary>
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_PROTBUF", Value=1)]
    RESULT_CODE_ERROR_PROTBUF = 1,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_CRYPT", Value=2)]
    RESULT_CODE_ERROR_CRYPT = 2,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_NO_REQUEST", Value=3)]
    RESULT_CODE_ERROR_NO_REQUEST = 3,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_NO_HANDLER", Value=4)]
    RESULT_CODE_ERROR_NO_HANDLER = 4,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_EXCEPTION", Value=5)]
    RESULT_CODE_ERROR_EXCEPTION = 5,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_INITIALIZED", Value=6)]
    RESULT_CODE_ERROR_NOT_INITIALIZED = 6,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL", Value=7)]
    RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL = 7,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL", Value=8)]
    RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL = 8,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_M_VERSION", Value=9)]
    RESULT_CODE_ERROR_M_VERSION = 9,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER", Value=10)]
    RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER = 10,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_DAY_CHANGE", Value=11)]
    RESULT_CODE_ERROR_DAY_CHANGE = 11,
            
    [pb::ProtoEnum(Name=@"RESULT_CODE_ERROR_REMOVE_TICKET", Value=12)]
    RESULT_CODE_ERROR_REMOVE_TICKET = 12
  }
  
  /// <summary>
  /// Zero means no platform is set; 1 to 3 name the three client platforms.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"PlatformType")]
  public enum PlatformType
  {
            
    [pb::ProtoEnum(Name=@"PLATFORM_TYPE_NONE", Value=0)]
    PLATFORM_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"PLATFORM_TYPE_ANDROID", Value=1)]
    PLATFORM_TYPE_ANDROID = 1,
            
    [pb::ProtoEnum(Name=@"PLATFORM_TYPE_IOS", Value=2)]
    PLATFORM_TYPE_IOS = 2,
            
    [pb::ProtoEnum(Name=@"PLATFORM_TYPE_WEBPLAYER", Value=3)]
    PLATFORM_TYPE_WEBPLAYER = 3
  }
  
  /// <summary>
  /// NONE at 0 keeps an unset gender apart from the two real choices.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"GenderType")]
  public enum GenderType
  {
            
    [pb::ProtoEnum(Name=@"GENDER_TYPE_NONE", Value=0)]
    GENDER_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"GENDER_TYPE_MALE", Value=1)]
    GENDER_TYPE_MALE = 1,
            
    [pb::ProtoEnum(Name=@"GENDER_TYPE_FEMALE", Value=2)]
    GENDER_TYPE_FEMALE = 2
  }
  
  /// <summary>
  /// How a partner is picked; 0 means no choice has been made.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"PartnerSelectType")]
  public enum PartnerSelectType
  {
            
    [pb::ProtoEnum(Name=@"PARTNER_SELECT_TYPE_NONE", Value=0)]
    PARTNER_SELECT_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"PARTNER_SELECT_TYPE_FACEBOOK", Value=1)]
    PARTNER_SELECT_TYPE_FACEBOOK = 1,
            
    [pb::ProtoEnum(Name=@"PARTNER_SELECT_TYPE_RANDOM", Value=2)]
    PARTNER_SELECT_TYPE_RANDOM = 2
  }
  
  /// <summary>
  /// FREE is a separate member at 4 rather than sharing 0, so "no pay type given" (0) and "costs
  /// nothing" (4) can be told apart.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"PayType")]
  public enum PayType
  {
            
    [pb::ProtoEnum(Name=@"PAY_TYPE_NONE", Value=0)]
    PAY_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"PAY_TYPE_GEM", Value=1)]
    PAY_TYPE_GEM = 1,
            
    [pb::ProtoEnum(Name=@"PAY_TYPE_GOLD", Value=2)]
    PAY_TYPE_GOLD = 2,
            
    [pb::ProtoEnum(Name=@"PAY_TYPE_FRIEND_POINT", Value=3)]
    PAY_TYPE_FRIEND_POINT = 3,
            
    [pb::ProtoEnum(Name=@"PAY_TYPE_FREE", Value=4)]
    PAY_TYPE_FREE = 4
  }
  
  /// <summary>
  /// Source of a friend link; each real source has its own number from 1 to 4.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"FriendType")]
  public enum FriendType
  {
            
    [pb::ProtoEnum(Name=@"FRIEND_TYPE_NONE", Value=0)]
    FRIEND_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"FRIEND_TYPE_FACEBOOK", Value=1)]
    FRIEND_TYPE_FACEBOOK = 1,
            
    [pb::ProtoEnum(Name=@"FRIEND_TYPE_CODE", Value=2)]
    FRIEND_TYPE_CODE = 2,
            
    [pb::ProtoEnum(Name=@"FRIEND_TYPE_APPLE", Value=3)]
    FRIEND_TYPE_APPLE = 3,
            
    [pb::ProtoEnum(Name=@"FRIEND_TYPE_GOOGLE", Value=4)]
    FRIEND_TYPE_GOOGLE = 4
  }
  
  /// <summary>
  /// The numbers rise with the listed order, PROGRESS 1, END 2, GAIN 3, so a test such as status
  /// &gt;= MISSION_STATUS_TYPE_END matches END and GAIN but not PROGRESS.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"MissionStatusType")]
  public enum MissionStatusType
  {
            
    [pb::ProtoEnum(Name=@"MISSION_STATUS_TYPE_NONE", Value=0)]
    MISSION_STATUS_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"MISSION_STATUS_TYPE_PROGRESS", Value=1)]
    MISSION_STATUS_TYPE_PROGRESS = 1,
            
    [pb::ProtoEnum(Name=@"MISSION_STATUS_TYPE_END", Value=2)]
    MISSION_STATUS_TYPE_END = 2,
            
    [pb::ProtoEnum(Name=@"MISSION_STATUS_TYPE_GAIN", Value=3)]
    MISSION_STATUS_TYPE_GAIN = 3
  }
  
  /// <summary>
  /// States run ENTRY 1, WAIT 2, MATCH 3 in rising order, with 0 for no status.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"LocationMatchStatusType")]
  public enum LocationMatchStatusType
  {
            
    [pb::ProtoEnum(Name=@"LOCATION_MATCH_STATUS_TYPE_NONE", Value=0)]
    LOCATION_MATCH_STATUS_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"LOCATION_MATCH_STATUS_TYPE_ENTRY", Value=1)]
    LOCATION_MATCH_STATUS_TYPE_ENTRY = 1,
            
    [pb::ProtoEnum(Name=@"LOCATION_MATCH_STATUS_TYPE_WAIT", Value=2)]
    LOCATION_MATCH_STATUS_TYPE_WAIT = 2,
            
    [pb::ProtoEnum(Name=@"LOCATION_MATCH_STATUS_TYPE_MATCH", Value=3)]
    LOCATION_MATCH_STATUS_TYPE_MATCH = 3
  }
  
  /// <summary>
  /// Shares some numbers with PayType, GEM at 1 and GOLD at 2, but FRIEND_POINT is 3 in PayType and
  /// 5 here. Cast one enum to the other and 3 becomes INVENTORY_TYPE_STAMINA, so convert between
  /// them by name.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"InventoryType")]
  public enum InventoryType
  {
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_NONE", Value=0)]
    INVENTORY_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_GEM", Value=1)]
    INVENTORY_TYPE_GEM = 1,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_GOLD", Value=2)]
    INVENTORY_TYPE_GOLD = 2,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_STAMINA", Value=3)]
    INVENTORY_TYPE_STAMINA = 3,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_ITEM", Value=4)]
    INVENTORY_TYPE_ITEM = 4,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_FRIEND_POINT", Value=5)]
    INVENTORY_TYPE_FRIEND_POINT = 5,
            
    [pb::ProtoEnum(Name=@"INVENTORY_TYPE_MONSTER", Value=6)]
    INVENTORY_TYPE_MONSTER = 6
  }
  
  /// <summary>
  /// Values 1, 2 and 3 are plain sequential codes, not bits: 3 is ROTATION_BANNAR itself and does
  /// not mean ALL combined with INFO_LIST.
  /// </summary>
  [global::System.Serializable, pb::ProtoContract(Name=@"InfomationType")]
  public enum InfomationType
  {
            
    [pb::ProtoEnum(Name=@"INFOMATION_TYPE_NONE", Value=0)]
    INFOMATION_TYPE_NONE = 0,
            
    [pb::ProtoEnum(Name=@"INFOMATION_TYPE_ALL", Value=1)]
    INFOMATION_TYPE_ALL = 1,
            
    [pb::ProtoEnum(Name=@"INFOMATION_TYPE_INFO_LIST", Value=2)]
    INFOMATION_TYPE_INFO_LIST = 2,
            
    [pb::ProtoEnum(Name=@"INFOMATION_TYPE_ROTATION_BANNAR", Value=3)]
    INFOMATION_TYPE_ROTATION_BANNAR = 3
  }
  
    /// <summary>
    /// Zero stands for no language; the two languages follow at 1 and 2.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"LanguageType")]
    public enum LanguageType
    {
            
        [pb::ProtoEnum(Name=@"LANGUAGE_TYPE_NONE", Value=0)]
        LANGUAGE_TYPE_NONE = 0,

        [pb::ProtoEnum(Name=@"LANGUAGE_TYPE_ENGLISH", Value=1)]
        LANGUAGE_TYPE_ENGLISH = 1,

        [pb::ProtoEnum(Name=@"LANGUAGE_TYPE_JAPANESE", Value=2)]
        LANGUAGE_TYPE_JAPANESE = 2
    }
    /// <summary>
    /// Unlike most enums here, 0 is a real box, ITEM_BOX_TYPE_GAME, so a default or unset value
    /// selects that box rather than none.
    /// </summary>
    [global::System.Serializable, pb::ProtoContract(Name=@"ItemBoxType")]
    public enum ItemBoxType
    {       
        [pb::ProtoEnum(Name=@"ITEM_BOX_TYPE_GAME", Value=0)]
        ITEM_BOX_TYPE_GAME = 0,

        [pb::ProtoEnum(Name=@"ITEM_BOX_TYPE_FRIEND", Value=1)]
        ITEM_BOX_TYPE_FRIEND = 1,

        [pb::ProtoEnum(Name=@"ITEM_BOX_TYPE_FRIEND_RES", Value=2)]
        ITEM_BOX_TYPE_FRIEND_RES = 2,

        [pb::ProtoEnum(Name=@"ITEM_BOX_TYPE_COFFIN", Value=3)]
        ITEM_BOX_TYPE_COFFIN = 3
    }
}
