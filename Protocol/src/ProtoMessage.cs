/*
 * Defines twelve enums that protobuf-net writes and reads as numeric enum fields: a large set of
 * result codes, plus smaller sets for quest status, dungeon results and situations, deck
 * selection, reward kinds, and raid status, end state, result, bonus, helper call and cost.
 * ProtoContract gives each enum its schema name, and each ProtoEnum pairs a member with the number
 * that goes on the wire. The types hold no state and call nothing; they only fix the integers that
 * every writer and reader of these messages must share. Every enum has a member worth 0, so
 * default(T) in C# always lands on a named member.
 */
namespace Protocol
{
    /// <summary>
    /// <para> 結果コード </para>
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResultCode")]
    public enum ResultCode
    {
            
        /// <summary>
        /// Codes run from -63 to 79 with gaps: nothing is declared at -2, -6 to -19, 1, 4 to 9, 23
        /// to 49, 61 or 62. Code that switches on this enum, or casts an integer to it, cannot
        /// assume a dense range. Casting an unlisted integer such as -2 still compiles and yields
        /// an unnamed value, for which Enum.IsDefined returns false. On the wire, protobuf
        /// sign-extends a negative int32 to 64 bits, so -1 takes a ten-byte varint, while every
        /// value from 0 to 79 fits in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_INVALID_PARAM", Value=-1)]
        RESULT_CODE_ERROR_INVALID_PARAM = -1,
            
        /// <summary>
        /// The Value argument repeats the C# value for each member here, so the number protobuf-net
        /// writes equals the enum's integer. The Name string is used for schema text, not for the
        /// wire, so changing Value or the C# number alone would make the two disagree, while
        /// renaming only the member leaves encoded data readable.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_AUTH_TICKET", Value=-3)]
        RESULT_CODE_ERROR_AUTH_TICKET = -3,
            
        /// <summary>
        /// -3 and -4 are adjacent, so a range test such as value &lt;= -3 would also catch -5 and
        /// every lower code. To react to both ticket codes and nothing else, compare against each
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE", Value=-4)]
        RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE = -4,
            
        /// <summary>
        /// -5 closes the first negative block; the next declared code is -20, leaving fourteen
        /// unused integers in between.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_UNKNOWN", Value=-5)]
        RESULT_CODE_ERROR_UNKNOWN = -5,
            
        /// <summary>
        /// -20 and -21 form a pair, one saying the NPC exists and one saying it does not. A handler
        /// that treats one as failure must decide separately about the other, since nothing groups
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_EXIST_NPC", Value=-20)]
        RESULT_CODE_ERROR_EXIST_NPC = -20,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_EXIST_NPC", Value=-21)]
        RESULT_CODE_ERROR_NOT_EXIST_NPC = -21,
            
        /// <summary>
        /// The -30 to -34 block carries SEQUENCE names rather than ERROR names, but they are still
        /// negative values like the other failure codes above.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_SEQUENCE_NO", Value=-30)]
        RESULT_CODE_SEQUENCE_SEQUENCE_NO = -30,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_PHASE_NOT_CLEAR", Value=-31)]
        RESULT_CODE_SEQUENCE_PHASE_NOT_CLEAR = -31,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_PHASE_NOT_APPEAR", Value=-32)]
        RESULT_CODE_SEQUENCE_PHASE_NOT_APPEAR = -32,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_PHASE_ALREADY_CLEAR", Value=-33)]
        RESULT_CODE_SEQUENCE_PHASE_ALREADY_CLEAR = -33,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_PHASE_ALREADY_APPEAR", Value=-34)]
        RESULT_CODE_SEQUENCE_PHASE_ALREADY_APPEAR = -34,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SEQUENCE_ALREADY_CLEARED", Value=35)]
        RESULT_CODE_SEQUENCE_ALREADY_CLEARED = 35,
            
        /// <summary>
        /// The SHORT_OF block from -40 to -45 and the OVER block from -51 to -56 list gold, gem,
        /// level, stamina, item and friend point in the same order. The offset from each block's
        /// first code therefore picks the resource: gem is -41 in one block and -52 in the other,
        /// one step past gold in both.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_GOLD", Value=-40)]
        RESULT_CODE_ERROR_SHORT_OF_GOLD = -40,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_GEM", Value=-41)]
        RESULT_CODE_ERROR_SHORT_OF_GEM = -41,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_LEVEL", Value=-42)]
        RESULT_CODE_ERROR_SHORT_OF_LEVEL = -42,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_STAMINA", Value=-43)]
        RESULT_CODE_ERROR_SHORT_OF_STAMINA = -43,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_ITEM", Value=-44)]
        RESULT_CODE_ERROR_SHORT_OF_ITEM = -44,
            
        /// <summary>
        /// -45 is the last SHORT_OF code in the negative range; the following OVER block starts at
        /// -51, not -46.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT", Value=-45)]
        RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT = -45,
            
        /// <summary>
        /// -51 mirrors -40 for the opposite limit. Handling one gold code does not cover the other,
        /// since they are separate integers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_GOLD", Value=-51)]
        RESULT_CODE_ERROR_OVER_GOLD = -51,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_GEM", Value=-52)]
        RESULT_CODE_ERROR_OVER_GEM = -52,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_LEVEL", Value=-53)]
        RESULT_CODE_ERROR_OVER_LEVEL = -53,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_STAMINA", Value=-54)]
        RESULT_CODE_ERROR_OVER_STAMINA = -54,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_ITEM", Value=-55)]
        RESULT_CODE_ERROR_OVER_ITEM = -55,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OVER_FRIEND_POINT", Value=-56)]
        RESULT_CODE_ERROR_OVER_FRIEND_POINT = -56,
            
        /// <summary>
        /// -60 to -63 hold the lowest codes in the enum, and -63 is the minimum value any member
        /// takes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_CURRENCY_MISMATCH", Value=-60)]
        RESULT_CODE_ERROR_CURRENCY_MISMATCH = -60,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_EXIST_MONSTER", Value=-61)]
        RESULT_CODE_ERROR_NOT_EXIST_MONSTER = -61,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_EXIST_MASTER", Value=-62)]
        RESULT_CODE_ERROR_NOT_EXIST_MASTER = -62,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_HOST", Value=-63)]
        RESULT_CODE_ERROR_NOT_HOST = -63,
            
        /// <summary>
        /// Zero marks no error and equals default(ResultCode), so a field of this type that was
        /// never assigned reads as RESULT_CODE_ERROR_NONE.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NONE", Value=0)]
        RESULT_CODE_ERROR_NONE = 0,
            
        /// <summary>
        /// Positive members also carry ERROR or SHOP names, so a test such as value &gt;= 0 does
        /// not single out success. Only equality with 0 identifies RESULT_CODE_ERROR_NONE; 2 and 3
        /// follow it directly, with 1 left unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_MENTENANCE", Value=2)]
        RESULT_CODE_ERROR_MENTENANCE = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_EXCEPTION_HANDLER", Value=3)]
        RESULT_CODE_ERROR_EXCEPTION_HANDLER = 3,
            
        /// <summary>
        /// 10 to 22 is a contiguous block with no gaps, running from the user-existence codes
        /// through the list limits to the friend and apply codes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_NOT_EXIST_USER", Value=10)]
        RESULT_CODE_ERROR_NOT_EXIST_USER = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_EXIST_USER", Value=11)]
        RESULT_CODE_ERROR_EXIST_USER = 11,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_PROHIBIT_USER", Value=12)]
        RESULT_CODE_ERROR_PROHIBIT_USER = 12,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_TIME_OVER", Value=13)]
        RESULT_CODE_ERROR_TIME_OVER = 13,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_TOO_MANY_FRIEND", Value=14)]
        RESULT_CODE_ERROR_TOO_MANY_FRIEND = 14,
            
        /// <summary>
        /// 15, 16 and 17 are three separate limit codes for different containers. A check for any
        /// storage limit has to match all three.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_WAREHOUSE_LIMIT", Value=15)]
        RESULT_CODE_ERROR_WAREHOUSE_LIMIT = 15,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_ITEMBAG_LIMIT", Value=16)]
        RESULT_CODE_ERROR_ITEMBAG_LIMIT = 16,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_ITEMBOX_LIMIT", Value=17)]
        RESULT_CODE_ERROR_ITEMBOX_LIMIT = 17,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_BLOCK_LIST_LIMIT", Value=18)]
        RESULT_CODE_ERROR_BLOCK_LIST_LIMIT = 18,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_COLLABORATOR_LIMIT", Value=19)]
        RESULT_CODE_ERROR_COLLABORATOR_LIMIT = 19,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_PROHIBIT_APPLY", Value=20)]
        RESULT_CODE_ERROR_PROHIBIT_APPLY = 20,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_ALREADY_APPLY", Value=21)]
        RESULT_CODE_ERROR_ALREADY_APPLY = 21,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_FRIEND_CANCEL", Value=22)]
        RESULT_CODE_ERROR_FRIEND_CANCEL = 22,
            
        /// <summary>
        /// After 22 the next code is 50; the integers from 23 to 49 are unused by this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SHOP_TIME_OVER", Value=50)]
        RESULT_CODE_SHOP_TIME_OVER = 50,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_SHOP_SHORT_OF_ITEM_COUNT", Value=51)]
        RESULT_CODE_SHOP_SHORT_OF_ITEM_COUNT = 51,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_FACEBOOK_CONNECTED", Value=52)]
        RESULT_CODE_ERROR_FACEBOOK_CONNECTED = 52,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_ALREADY_FRIEND", Value=53)]
        RESULT_CODE_ERROR_ALREADY_FRIEND = 53,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_INVALID_CODE", Value=54)]
        RESULT_CODE_ERROR_INVALID_CODE = 54,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_HSP_AUTH", Value=55)]
        RESULT_CODE_ERROR_HSP_AUTH = 55,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_HSP_PAYMENT", Value=56)]
        RESULT_CODE_ERROR_HSP_PAYMENT = 56,
            
        /// <summary>
        /// 57 and 58 both concern serials, one for an invalid serial and one for a used serial. A
        /// caller that treats them alike must list both.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SERIAL_INVALID", Value=57)]
        RESULT_CODE_ERROR_SERIAL_INVALID = 57,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SERIAL_USED", Value=58)]
        RESULT_CODE_ERROR_SERIAL_USED = 58,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_JOB_LEVEL_LIMIT", Value=59)]
        RESULT_CODE_ERROR_JOB_LEVEL_LIMIT = 59,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_UNDER_INVESTIGATION", Value=60)]
        RESULT_CODE_ERROR_UNDER_INVESTIGATION = 60,
            
        /// <summary>
        /// 63 follows 60 directly in declaration order; 61 and 62 are not assigned to any member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_IN_FAVORITE", Value=63)]
        RESULT_CODE_ERROR_IN_FAVORITE = 63,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_GACHA_LIMIT", Value=64)]
        RESULT_CODE_ERROR_GACHA_LIMIT = 64,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_GACHA_TIME_LIMIT", Value=65)]
        RESULT_CODE_ERROR_GACHA_TIME_LIMIT = 65,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_OWN", Value=66)]
        RESULT_CODE_ERROR_OWN = 66,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT", Value=67)]
        RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT = 67,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL", Value=68)]
        RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL = 68,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK", Value=69)]
        RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK = 69,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_MONSTER_COUNT", Value=70)]
        RESULT_CODE_ERROR_SHORT_OF_MONSTER_COUNT = 70,
            
        /// <summary>
        /// 71 is a distinct code from -40 even though both names concern gold, so handling
        /// RESULT_CODE_ERROR_SHORT_OF_GOLD does not cover this one.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_SHORT_OF_GOLD_SHOW", Value=71)]
        RESULT_CODE_ERROR_SHORT_OF_GOLD_SHOW = 71,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_DECK_IN", Value=72)]
        RESULT_CODE_ERROR_DECK_IN = 72,
            
        /// <summary>
        /// 73 to 76 and 78 carry RAID names, but 77 between them does not, so a numeric range test
        /// over 73 to 78 would also match RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_RAID_TOO_MANY", Value=73)]
        RESULT_CODE_ERROR_RAID_TOO_MANY = 73,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_RAID_SAME", Value=74)]
        RESULT_CODE_ERROR_RAID_SAME = 74,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_RAID_KILLED", Value=75)]
        RESULT_CODE_ERROR_RAID_KILLED = 75,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_RAID_NOT_MEMBER", Value=76)]
        RESULT_CODE_ERROR_RAID_NOT_MEMBER = 76,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT", Value=77)]
        RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT = 77,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY", Value=78)]
        RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY = 78,
            
        /// <summary>
        /// 79 is the largest code. A new member needs an unused integer, with the same number in
        /// both the C# value and the Value argument.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET", Value=79)]
        RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET = 79
    }
    
    /// <summary>
    /// Three states numbered 0, 1 and 2, with 0 as the default for an unassigned field.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"QuestStatusType")]
    public enum QuestStatusType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"QUEST_STATUS_TYPE_NONE", Value=0)]
        QUEST_STATUS_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"QUEST_STATUS_TYPE_START", Value=1)]
        QUEST_STATUS_TYPE_START = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"QUEST_STATUS_TYPE_END", Value=2)]
        QUEST_STATUS_TYPE_END = 2
    }
    
    /// <summary>
    /// Eighteen members step by 10 from 0 to 150, then add 151 and 152. In protobuf's varint form,
    /// 0 to 120 take one byte, while 130 and above take two; for example, 130 encodes as 0x82 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResultDungeon")]
    public enum ResultDungeon
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R000", Value=0)]
        TX_DG_RESULT_R000 = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R010", Value=10)]
        TX_DG_RESULT_R010 = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R020", Value=20)]
        TX_DG_RESULT_R020 = 20,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R030", Value=30)]
        TX_DG_RESULT_R030 = 30,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R040", Value=40)]
        TX_DG_RESULT_R040 = 40,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R050", Value=50)]
        TX_DG_RESULT_R050 = 50,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R060", Value=60)]
        TX_DG_RESULT_R060 = 60,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R070", Value=70)]
        TX_DG_RESULT_R070 = 70,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R080", Value=80)]
        TX_DG_RESULT_R080 = 80,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R090", Value=90)]
        TX_DG_RESULT_R090 = 90,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R100", Value=100)]
        TX_DG_RESULT_R100 = 100,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R110", Value=110)]
        TX_DG_RESULT_R110 = 110,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R120", Value=120)]
        TX_DG_RESULT_R120 = 120,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R130", Value=130)]
        TX_DG_RESULT_R130 = 130,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R140", Value=140)]
        TX_DG_RESULT_R140 = 140,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R150", Value=150)]
        TX_DG_RESULT_R150 = 150,
            
        /// <summary>
        /// 151 and 152 break the step of 10, so code that computes a member as a multiple of 10
        /// (index * 10) cannot reach them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R151", Value=151)]
        TX_DG_RESULT_R151 = 151,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_R152", Value=152)]
        TX_DG_RESULT_R152 = 152
    }
    
    /// <summary>
    /// Sixteen members use the same numbers, 0 to 150 in steps of 10, as the first sixteen members
    /// of ResultDungeon, but there is no 151 or 152. Casting a ResultDungeon of 151 to this type
    /// compiles, yet yields a value with no name here.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ResultDungeonSituation")]
    public enum ResultDungeonSituation
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S000", Value=0)]
        TX_DG_RESULT_S000 = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S010", Value=10)]
        TX_DG_RESULT_S010 = 10,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S020", Value=20)]
        TX_DG_RESULT_S020 = 20,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S030", Value=30)]
        TX_DG_RESULT_S030 = 30,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S040", Value=40)]
        TX_DG_RESULT_S040 = 40,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S050", Value=50)]
        TX_DG_RESULT_S050 = 50,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S060", Value=60)]
        TX_DG_RESULT_S060 = 60,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S070", Value=70)]
        TX_DG_RESULT_S070 = 70,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S080", Value=80)]
        TX_DG_RESULT_S080 = 80,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S090", Value=90)]
        TX_DG_RESULT_S090 = 90,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S100", Value=100)]
        TX_DG_RESULT_S100 = 100,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S110", Value=110)]
        TX_DG_RESULT_S110 = 110,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S120", Value=120)]
        TX_DG_RESULT_S120 = 120,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S130", Value=130)]
        TX_DG_RESULT_S130 = 130,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S140", Value=140)]
        TX_DG_RESULT_S140 = 140,
            
        [global::ProtoBuf.ProtoEnum(Name=@"TX_DG_RESULT_S150", Value=150)]
        TX_DG_RESULT_S150 = 150
    }
    
    /// <summary>
    /// Four choices from 0 to 3. NONE at 0 is what an unassigned field of this type holds, and the
    /// other three pick all decks, a deck by index, or the main deck.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SelectDeckType")]
    public enum SelectDeckType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"SELECT_DECK_TYPE_NONE", Value=0)]
        SELECT_DECK_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SELECT_DECK_TYPE_ALL", Value=1)]
        SELECT_DECK_TYPE_ALL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SELECT_DECK_TYPE_DECK_INDEX", Value=2)]
        SELECT_DECK_TYPE_DECK_INDEX = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"SELECT_DECK_TYPE_MAIN", Value=3)]
        SELECT_DECK_TYPE_MAIN = 3
    }
    
    /// <summary>
    /// Six kinds from 0 to 5. STAMINA is 3 and ITEM is 4 here, which differs from RaidCostType,
    /// where the same names are 1 and 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RewardType")]
    public enum RewardType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_NONE", Value=0)]
        REWARD_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_GEM", Value=1)]
        REWARD_TYPE_GEM = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_GOLD", Value=2)]
        REWARD_TYPE_GOLD = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_STAMINA", Value=3)]
        REWARD_TYPE_STAMINA = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_ITEM", Value=4)]
        REWARD_TYPE_ITEM = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"REWARD_TYPE_MONSTER", Value=5)]
        REWARD_TYPE_MONSTER = 5
    }
    
    /// <summary>
    /// Five states from 0 to 4. The numbers only fix wire values; nothing in these types enforces
    /// moving from OPEN to CALC to REWARD to END in that order.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidSystemStatusType")]
    public enum RaidSystemStatusType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_SYSTEM_STATUS_TYPE_NONE", Value=0)]
        RAID_SYSTEM_STATUS_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_SYSTEM_STATUS_TYPE_OPEN", Value=1)]
        RAID_SYSTEM_STATUS_TYPE_OPEN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_SYSTEM_STATUS_TYPE_CALC", Value=2)]
        RAID_SYSTEM_STATUS_TYPE_CALC = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_SYSTEM_STATUS_TYPE_REWARD", Value=3)]
        RAID_SYSTEM_STATUS_TYPE_REWARD = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_SYSTEM_STATUS_TYPE_END", Value=4)]
        RAID_SYSTEM_STATUS_TYPE_END = 4
    }
    
    /// <summary>
    /// Shares the numbers 0 and 4 and the names NONE and END with RaidSystemStatusType, but it is a
    /// separate type. Comparing the two needs an explicit cast, and equal integers do not make the
    /// members equivalent.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidEndStatus")]
    public enum RaidEndStatus
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_END_STATUS_NONE", Value=0)]
        RAID_END_STATUS_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_END_STATUS_PROGRESS", Value=1)]
        RAID_END_STATUS_PROGRESS = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_END_STATUS_CLEAR", Value=2)]
        RAID_END_STATUS_CLEAR = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_END_STATUS_ALREADY_CLEAR", Value=3)]
        RAID_END_STATUS_ALREADY_CLEAR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_END_STATUS_END", Value=4)]
        RAID_END_STATUS_END = 4
    }
    
    /// <summary>
    /// Four outcomes from 0 to 3. Numbering follows declaration order, so JOIN at 1 lies between
    /// NONE and FAILED with no gap.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidResultStatusType")]
    public enum RaidResultStatusType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_RESULT_STATUS_TYPE_NONE", Value=0)]
        RAID_RESULT_STATUS_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_RESULT_STATUS_TYPE_JOIN", Value=1)]
        RAID_RESULT_STATUS_TYPE_JOIN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_RESULT_STATUS_TYPE_FAILED", Value=2)]
        RAID_RESULT_STATUS_TYPE_FAILED = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_RESULT_STATUS_TYPE_SUCCESS", Value=3)]
        RAID_RESULT_STATUS_TYPE_SUCCESS = 3
    }
    
    /// <summary>
    /// Nine bonus kinds from 0 to 8. LUCK at 7 and LUCK_MAX at 8 are separate values, so a check
    /// for luck bonuses must include both.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidBonusType")]
    public enum RaidBonusType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_NONE", Value=0)]
        RAID_BONUS_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_JOIN", Value=1)]
        RAID_BONUS_TYPE_JOIN = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_DISCOVER", Value=2)]
        RAID_BONUS_TYPE_DISCOVER = 2,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_RANK", Value=3)]
        RAID_BONUS_TYPE_RANK = 3,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_MVM", Value=4)]
        RAID_BONUS_TYPE_MVM = 4,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_LAST", Value=5)]
        RAID_BONUS_TYPE_LAST = 5,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_DAMAGE", Value=6)]
        RAID_BONUS_TYPE_DAMAGE = 6,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_LUCK", Value=7)]
        RAID_BONUS_TYPE_LUCK = 7,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_BONUS_TYPE_LUCK_MAX", Value=8)]
        RAID_BONUS_TYPE_LUCK_MAX = 8
    }
    
    /// <summary>
    /// Three options from 0 to 2; NONE at 0 is what an unassigned field reads as.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidHelperCallType")]
    public enum RaidHelperCallType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_HELPER_CALL_TYPE_NONE", Value=0)]
        RAID_HELPER_CALL_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_HELPER_CALL_TYPE_FRIEND", Value=1)]
        RAID_HELPER_CALL_TYPE_FRIEND = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_HELPER_CALL_TYPE_RANDOM", Value=2)]
        RAID_HELPER_CALL_TYPE_RANDOM = 2
    }
    
    /// <summary>
    /// STAMINA is 1 and ITEM is 2 here, while RewardType uses 3 and 4 for the same names.
    /// Converting between the two by integer cast would turn RAID_COST_TYPE_ITEM (2) into
    /// REWARD_TYPE_GOLD (2), so any mapping has to go by member, not by number.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"RaidCostType")]
    public enum RaidCostType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_COST_TYPE_NONE", Value=0)]
        RAID_COST_TYPE_NONE = 0,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_COST_TYPE_STAMINA", Value=1)]
        RAID_COST_TYPE_STAMINA = 1,
            
        [global::ProtoBuf.ProtoEnum(Name=@"RAID_COST_TYPE_ITEM", Value=2)]
        RAID_COST_TYPE_ITEM = 2
    }
    
}
