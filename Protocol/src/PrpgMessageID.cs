/*
 * Defines the numeric message identifiers that both ends of a protocol agree on, as a protobuf-net
 * enum whose integer values are what serialized data actually carries. Apart from the zero default
 * and the opening REQ/RES sample pair, members come in pairs: a C2S member with an odd value and
 * an S2C member with the next even value, as with C2S_LOGIN 107 and S2C_LOGIN 108. Members are
 * listed in ascending value order, with a few unassigned stretches between blocks. The last two
 * members, 446 and 448, are S2C values with no C2S member at the value just below. Every member's
 * ProtoEnum Name and Value repeat its C# name and constant.
 */
namespace Protocol 
{
	/// <summary>
	/// The contract name is the same as the C# type name, so a schema that protobuf-net produces
	/// from this type names the enum PrpgMessageID. Serialized values carry only the integers, not
	/// this name, so the name matters for schemas and tooling rather than for the bytes exchanged.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "PrpgMessageID")]
    public enum PrpgMessageID : int
    {
		/// <summary>
		/// Zero is the C# default for this enum, so a field, array slot or local of type
		/// PrpgMessageID that was never assigned reads as UNKNOWN_MESSAGE_ID rather than as any
		/// real message. No pair uses zero, and although zero is even it does not belong to the S2C
		/// side.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "UNKNOWN_MESSAGE_ID", Value = 0)]
        UNKNOWN_MESSAGE_ID = 0,
		/// <summary>
		/// The sample pair uses REQ and RES prefixes instead of C2S and S2C, but it already follows
		/// the numbering used later: REQ_SAMPLE is odd at 101 and its partner is 101 + 1 = 102.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "REQ_SAMPLE", Value = 101)]
        REQ_SAMPLE = 101,
		/// <summary>
		/// RES_SAMPLE at 102 closes the sample pair, and the next number, 103, starts the C2S/S2C
		/// series with no unused value in between.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "RES_SAMPLE", Value = 102)]
        RES_SAMPLE = 102,
		/// <summary>
		/// From here on a C2S member has an odd value N and its S2C partner has N + 1, so 103 pairs
		/// with 104. Code that maps one side to the other can add or subtract 1; this holds for
		/// every pair from 103/104 up to 443/444, but not for the two lone S2C members at the end.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ECHO", Value = 103)]
        C2S_ECHO = 103,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ECHO", Value = 104)]
        S2C_ECHO = 104,
		/// <summary>
		/// The ProtoEnum Name string is written out separately from the member identifier, so
		/// renaming a member in C# without editing its attribute leaves the schema name unchanged,
		/// and the two would then no longer match as they do throughout this enum.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CREATE_CHARA", Value = 105)]
        C2S_CREATE_CHARA = 105,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CREATE_CHARA", Value = 106)]
        S2C_CREATE_CHARA = 106,
		/// <summary>
		/// Values from 101 through 127 fit in seven bits, so protobuf's varint encoding writes each
		/// as a single byte; C2S_LOGIN, 107, is written as the one byte 0x6B.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_LOGIN", Value = 107)]
        C2S_LOGIN = 107,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_LOGIN", Value = 108)]
        S2C_LOGIN = 108,
		/// <summary>
		/// Parity alone tells the sides apart: 109 % 2 == 1 marks the C2S member and 110 % 2 == 0
		/// the S2C member. A parity test needs to exclude zero, which is even but is
		/// UNKNOWN_MESSAGE_ID, and the sample pair, whose prefixes are REQ and RES.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_LOGOUT", Value = 109)]
        C2S_LOGOUT = 109,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_LOGOUT", Value = 110)]
        S2C_LOGOUT = 110,
		/// <summary>
		/// Because members are written in increasing value order and all values are non-negative,
		/// Enum.GetValues for this type, which sorts by value, returns them in the same order they
		/// appear in the source.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_INFO", Value = 111)]
        C2S_GET_USER_INFO = 111,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_INFO", Value = 112)]
        S2C_GET_USER_INFO = 112,
		/// <summary>
		/// Each attribute's Value equals the member's C# constant in every entry here, so the
		/// integer protobuf-net writes is the same number a cast to int gives; for this member both
		/// are 113.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_ITEM_INFO", Value = 113)]
        C2S_GET_USER_ITEM_INFO = 113,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_ITEM_INFO", Value = 114)]
        S2C_GET_USER_ITEM_INFO = 114,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_STAGE_SCORE", Value = 115)]
        C2S_GET_USER_STAGE_SCORE = 115,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_STAGE_SCORE", Value = 116)]
        S2C_GET_USER_STAGE_SCORE = 116,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_RANKING", Value = 117)]
        C2S_GET_USER_RANKING = 117,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_RANKING", Value = 118)]
        S2C_GET_USER_RANKING = 118,
		/// <summary>
		/// Members whose names share words are not always adjacent: C2S_START_STAGE is 119, while
		/// C2S_CHECK_START_STAGE is 211 and C2S_CONTINUE_STAGE is 391. Code that groups messages
		/// must list exact values rather than rely on numeric ranges.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_START_STAGE", Value = 119)]
        C2S_START_STAGE = 119,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_START_STAGE", Value = 120)]
        S2C_START_STAGE = 120,
		/// <summary>
		/// C2S_SET_STAGE_RESULT at 121 and C2S_SET_RAID_STAGE_RESULT at 435 are separate
		/// identifiers; a handler matching one does not receive the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SET_STAGE_RESULT", Value = 121)]
        C2S_SET_STAGE_RESULT = 121,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SET_STAGE_RESULT", Value = 122)]
        S2C_SET_STAGE_RESULT = 122,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_COFFIN_DATA", Value = 123)]
        C2S_GET_USER_COFFIN_DATA = 123,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_COFFIN_DATA", Value = 124)]
        S2C_GET_USER_COFFIN_DATA = 124,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FELLOWSHIP_RECORD", Value = 125)]
        C2S_GET_USER_FELLOWSHIP_RECORD = 125,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FELLOWSHIP_RECORD", Value = 126)]
        S2C_GET_USER_FELLOWSHIP_RECORD = 126,
		/// <summary>
		/// 127 is the largest value that still fits in one varint byte, written as 0x7F;
		/// C2S_CREATE_USER_NPC is the last member that encodes in a single byte.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CREATE_USER_NPC", Value = 127)]
        C2S_CREATE_USER_NPC = 127,
		/// <summary>
		/// 128 is the first value that needs two varint bytes: the low seven bits with the
		/// continuation bit set give 0x80, then 128 &gt;&gt; 7 = 1 gives 0x01. Every member from
		/// here to the end therefore takes two bytes, including 448, written as 0xC0 0x03.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CREATE_USER_NPC", Value = 128)]
        S2C_CREATE_USER_NPC = 128,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_NPC_DATA", Value = 129)]
        C2S_GET_USER_NPC_DATA = 129,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_NPC_DATA", Value = 130)]
        S2C_GET_USER_NPC_DATA = 130,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_USER_NPC", Value = 131)]
        C2S_CANCEL_USER_NPC = 131,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_USER_NPC", Value = 132)]
        S2C_CANCEL_USER_NPC = 132,
		/// <summary>
		/// Values 133 through 138 form three consecutive pairs whose names share USER_PARTNERSHIP;
		/// the related C2S_GET_PARTNERSHIP_CANDIDATE_LIST sits much later at 193, outside this
		/// block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_PARTNERSHIP_DATA", Value = 133)]
        C2S_GET_USER_PARTNERSHIP_DATA = 133,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_PARTNERSHIP_DATA", Value = 134)]
        S2C_GET_USER_PARTNERSHIP_DATA = 134,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CREATE_USER_PARTNERSHIP", Value = 135)]
        C2S_CREATE_USER_PARTNERSHIP = 135,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CREATE_USER_PARTNERSHIP", Value = 136)]
        S2C_CREATE_USER_PARTNERSHIP = 136,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_USER_PARTNERSHIP", Value = 137)]
        C2S_CANCEL_USER_PARTNERSHIP = 137,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_USER_PARTNERSHIP", Value = 138)]
        S2C_CANCEL_USER_PARTNERSHIP = 138,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_SIMPLE_DATA", Value = 139)]
        C2S_GET_USER_SIMPLE_DATA = 139,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_SIMPLE_DATA", Value = 140)]
        S2C_GET_USER_SIMPLE_DATA = 140,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_SEQUENCE_LIST", Value = 141)]
        C2S_GET_USER_SEQUENCE_LIST = 141,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_SEQUENCE_LIST", Value = 142)]
        S2C_GET_USER_SEQUENCE_LIST = 142,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_SEQUENCE_STATUS", Value = 143)]
        C2S_CHANGE_USER_SEQUENCE_STATUS = 143,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_SEQUENCE_STATUS", Value = 144)]
        S2C_CHANGE_USER_SEQUENCE_STATUS = 144,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_ITEM_BAG", Value = 145)]
        C2S_CHANGE_USER_ITEM_BAG = 145,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_ITEM_BAG", Value = 146)]
        S2C_CHANGE_USER_ITEM_BAG = 146,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_WAREHOUSE", Value = 147)]
        C2S_CHANGE_USER_WAREHOUSE = 147,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_WAREHOUSE", Value = 148)]
        S2C_CHANGE_USER_WAREHOUSE = 148,
		/// <summary>
		/// C2S_GET_USER_ITEM_BOX is 149 and C2S_OPEN_USER_ITEM_BOX is 151, and the only other
		/// ITEM_BOX member, S2C_NOTIFY_RECOVER_ITEM_BOX, is at 446 near the end, without a C2S
		/// partner.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_ITEM_BOX", Value = 149)]
        C2S_GET_USER_ITEM_BOX = 149,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_ITEM_BOX", Value = 150)]
        S2C_GET_USER_ITEM_BOX = 150,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_OPEN_USER_ITEM_BOX", Value = 151)]
        C2S_OPEN_USER_ITEM_BOX = 151,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_OPEN_USER_ITEM_BOX", Value = 152)]
        S2C_OPEN_USER_ITEM_BOX = 152,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SET_USER_STAGE_DATA", Value = 153)]
        C2S_SET_USER_STAGE_DATA = 153,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SET_USER_STAGE_DATA", Value = 154)]
        S2C_SET_USER_STAGE_DATA = 154,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_STAGE_DATA", Value = 155)]
        C2S_GET_USER_STAGE_DATA = 155,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_STAGE_DATA", Value = 156)]
        S2C_GET_USER_STAGE_DATA = 156,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SET_USER_CHAPTER_DATA", Value = 157)]
        C2S_SET_USER_CHAPTER_DATA = 157,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SET_USER_CHAPTER_DATA", Value = 158)]
        S2C_SET_USER_CHAPTER_DATA = 158,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_CHAPTER_DATA", Value = 159)]
        C2S_GET_USER_CHAPTER_DATA = 159,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_CHAPTER_DATA", Value = 160)]
        S2C_GET_USER_CHAPTER_DATA = 160,
		/// <summary>
		/// C2S_CHANGE_USER_EQUIP at 161 and C2S_SYNTHESIS_USER_EQUIP at 259 are far apart, with the
		/// unused stretch from 255 to 258 just before the latter.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_EQUIP", Value = 161)]
        C2S_CHANGE_USER_EQUIP = 161,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_EQUIP", Value = 162)]
        S2C_CHANGE_USER_EQUIP = 162,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_FAVORITE", Value = 163)]
        C2S_CHANGE_USER_FAVORITE = 163,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_FAVORITE", Value = 164)]
        S2C_CHANGE_USER_FAVORITE = 164,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_USE_USER_GEM", Value = 165)]
        C2S_USE_USER_GEM = 165,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_USE_USER_GEM", Value = 166)]
        S2C_USE_USER_GEM = 166,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_SHOP_ITEM_LIST", Value = 167)]
        C2S_GET_USER_SHOP_ITEM_LIST = 167,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_SHOP_ITEM_LIST", Value = 168)]
        S2C_GET_USER_SHOP_ITEM_LIST = 168,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_BUY_USER_ITEM", Value = 169)]
        C2S_BUY_USER_ITEM = 169,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_BUY_USER_ITEM", Value = 170)]
        S2C_BUY_USER_ITEM = 170,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SALE_USER_ITEM", Value = 171)]
        C2S_SALE_USER_ITEM = 171,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SALE_USER_ITEM", Value = 172)]
        S2C_SALE_USER_ITEM = 172,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_OPEN_SEQUENCE_INFO_LIST", Value = 173)]
        C2S_GET_OPEN_SEQUENCE_INFO_LIST = 173,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_OPEN_SEQUENCE_INFO_LIST", Value = 174)]
        S2C_GET_OPEN_SEQUENCE_INFO_LIST = 174,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ENTRY_FACEBOOK_ID", Value = 175)]
        C2S_ENTRY_FACEBOOK_ID = 175,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ENTRY_FACEBOOK_ID", Value = 176)]
        S2C_ENTRY_FACEBOOK_ID = 176,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_UPDATE_USER_FACEBOOK_FRIEND", Value = 177)]
        C2S_UPDATE_USER_FACEBOOK_FRIEND = 177,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_UPDATE_USER_FACEBOOK_FRIEND", Value = 178)]
        S2C_UPDATE_USER_FACEBOOK_FRIEND = 178,
		/// <summary>
		/// The friend-related members are spread over several blocks rather than one range: 179
		/// through 188, then 273/274, 289/290, 389/390 and 439/440.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FRIEND_LIST", Value = 179)]
        C2S_GET_USER_FRIEND_LIST = 179,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FRIEND_LIST", Value = 180)]
        S2C_GET_USER_FRIEND_LIST = 180,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_REMOVE_USER_FRIEND_LIST", Value = 181)]
        C2S_REMOVE_USER_FRIEND_LIST = 181,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_REMOVE_USER_FRIEND_LIST", Value = 182)]
        S2C_REMOVE_USER_FRIEND_LIST = 182,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_APPLY_FRIEND", Value = 183)]
        C2S_APPLY_FRIEND = 183,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_APPLY_FRIEND", Value = 184)]
        S2C_APPLY_FRIEND = 184,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_FRIEND_APPLICATION_LIST", Value = 185)]
        C2S_GET_FRIEND_APPLICATION_LIST = 185,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_FRIEND_APPLICATION_LIST", Value = 186)]
        S2C_GET_FRIEND_APPLICATION_LIST = 186,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_AGREE_FRIEND", Value = 187)]
        C2S_AGREE_FRIEND = 187,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_AGREE_FRIEND", Value = 188)]
        S2C_AGREE_FRIEND = 188,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_INTERESTS_STAGE_STATUS", Value = 189)]
        C2S_GET_INTERESTS_STAGE_STATUS = 189,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_INTERESTS_STAGE_STATUS", Value = 190)]
        S2C_GET_INTERESTS_STAGE_STATUS = 190,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_REMOVE_FACEBOOK_ID", Value = 191)]
        C2S_REMOVE_FACEBOOK_ID = 191,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_REMOVE_FACEBOOK_ID", Value = 192)]
        S2C_REMOVE_FACEBOOK_ID = 192,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_PARTNERSHIP_CANDIDATE_LIST", Value = 193)]
        C2S_GET_PARTNERSHIP_CANDIDATE_LIST = 193,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_PARTNERSHIP_CANDIDATE_LIST", Value = 194)]
        S2C_GET_PARTNERSHIP_CANDIDATE_LIST = 194,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SEARCH_USER_DATA", Value = 195)]
        C2S_SEARCH_USER_DATA = 195,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SEARCH_USER_DATA", Value = 196)]
        S2C_SEARCH_USER_DATA = 196,
		/// <summary>
		/// Values 197 through 202 are three consecutive pairs whose names end in USER_BLOCK_LIST,
		/// covering get, create and cancel.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_BLOCK_LIST", Value = 197)]
        C2S_GET_USER_BLOCK_LIST = 197,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_BLOCK_LIST", Value = 198)]
        S2C_GET_USER_BLOCK_LIST = 198,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CREATE_USER_BLOCK_LIST", Value = 199)]
        C2S_CREATE_USER_BLOCK_LIST = 199,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CREATE_USER_BLOCK_LIST", Value = 200)]
        S2C_CREATE_USER_BLOCK_LIST = 200,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_USER_BLOCK_LIST", Value = 201)]
        C2S_CANCEL_USER_BLOCK_LIST = 201,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_USER_BLOCK_LIST", Value = 202)]
        S2C_CANCEL_USER_BLOCK_LIST = 202,
		/// <summary>
		/// C2S_CHECK_NEW_ARRIVALS and its partner at 203/204 are the last members before the first
		/// unused stretch; every value from 101 up to 204 is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_NEW_ARRIVALS", Value = 203)]
        C2S_CHECK_NEW_ARRIVALS = 203,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_NEW_ARRIVALS", Value = 204)]
        S2C_CHECK_NEW_ARRIVALS = 204,
		/// <summary>
		/// Values 205 and 206 belong to no member, so the series resumes at 207.
		/// Enum.IsDefined(typeof(PrpgMessageID), 205) returns false, and that number would match no
		/// case in a switch over these members. The pairing is unaffected because the gap is a
		/// whole pair: 207 is odd and its partner is 208.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_RECOVER_USER_STAMINA", Value = 207)]
        C2S_RECOVER_USER_STAMINA = 207,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_RECOVER_USER_STAMINA", Value = 208)]
        S2C_RECOVER_USER_STAMINA = 208,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_EXPAND_USER_STAMINA", Value = 209)]
        C2S_EXPAND_USER_STAMINA = 209,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_EXPAND_USER_STAMINA", Value = 210)]
        S2C_EXPAND_USER_STAMINA = 210,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_START_STAGE", Value = 211)]
        C2S_CHECK_START_STAGE = 211,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_START_STAGE", Value = 212)]
        S2C_CHECK_START_STAGE = 212,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FRIEND_CODE", Value = 213)]
        C2S_GET_USER_FRIEND_CODE = 213,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FRIEND_CODE", Value = 214)]
        S2C_GET_USER_FRIEND_CODE = 214,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SYNTHESIS_USER_ITEM", Value = 215)]
        C2S_SYNTHESIS_USER_ITEM = 215,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SYNTHESIS_USER_ITEM", Value = 216)]
        S2C_SYNTHESIS_USER_ITEM = 216,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_UPDATE_USER_ITEM", Value = 217)]
        C2S_UPDATE_USER_ITEM = 217,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_UPDATE_USER_ITEM", Value = 218)]
        S2C_UPDATE_USER_ITEM = 218,
		/// <summary>
		/// C2S_GET_USER_STAGE_STAR at 219 and C2S_GET_USER_STAR_LIST at 247 are distinct
		/// identifiers despite their similar names.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_STAGE_STAR", Value = 219)]
        C2S_GET_USER_STAGE_STAR = 219,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_STAGE_STAR", Value = 220)]
        S2C_GET_USER_STAGE_STAR = 220,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_AVATAR", Value = 221)]
        C2S_CHANGE_USER_AVATAR = 221,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_AVATAR", Value = 222)]
        S2C_CHANGE_USER_AVATAR = 222,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_FACILITIES_LEVEL", Value = 223)]
        C2S_CHANGE_USER_FACILITIES_LEVEL = 223,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_FACILITIES_LEVEL", Value = 224)]
        S2C_CHANGE_USER_FACILITIES_LEVEL = 224,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_FICKLE_FORGING_LIST", Value = 225)]
        C2S_GET_FICKLE_FORGING_LIST = 225,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_FICKLE_FORGING_LIST", Value = 226)]
        S2C_GET_FICKLE_FORGING_LIST = 226,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_FORGE_FICKLE_ITEM", Value = 227)]
        C2S_FORGE_FICKLE_ITEM = 227,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_FORGE_FICKLE_ITEM", Value = 228)]
        S2C_FORGE_FICKLE_ITEM = 228,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_BUY_USER_SPELL", Value = 229)]
        C2S_BUY_USER_SPELL = 229,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_BUY_USER_SPELL", Value = 230)]
        S2C_BUY_USER_SPELL = 230,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_SPELL_SHOP_LIST", Value = 231)]
        C2S_GET_SPELL_SHOP_LIST = 231,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_SPELL_SHOP_LIST", Value = 232)]
        S2C_GET_SPELL_SHOP_LIST = 232,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_SPELL_LIST", Value = 233)]
        C2S_GET_USER_SPELL_LIST = 233,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_SPELL_LIST", Value = 234)]
        S2C_GET_USER_SPELL_LIST = 234,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_END_SEQUENCE_LIST", Value = 235)]
        C2S_GET_USER_END_SEQUENCE_LIST = 235,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_END_SEQUENCE_LIST", Value = 236)]
        S2C_GET_USER_END_SEQUENCE_LIST = 236,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_EXCELLENT_USER_INFO", Value = 237)]
        C2S_GET_EXCELLENT_USER_INFO = 237,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_EXCELLENT_USER_INFO", Value = 238)]
        S2C_GET_EXCELLENT_USER_INFO = 238,
		/// <summary>
		/// C2S_SEND_COFFIN_ITEM at 239 and C2S_GET_USER_COFFIN_DATA at 123 share a word but are
		/// unrelated values.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SEND_COFFIN_ITEM", Value = 239)]
        C2S_SEND_COFFIN_ITEM = 239,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SEND_COFFIN_ITEM", Value = 240)]
        S2C_SEND_COFFIN_ITEM = 240,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_RESET_USER_SEQUENCE_LIST", Value = 241)]
        C2S_RESET_USER_SEQUENCE_LIST = 241,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_RESET_USER_SEQUENCE_LIST", Value = 242)]
        S2C_RESET_USER_SEQUENCE_LIST = 242,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_CURRENT_CHAPTER", Value = 243)]
        C2S_CHANGE_USER_CURRENT_CHAPTER = 243,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_CURRENT_CHAPTER", Value = 244)]
        S2C_CHANGE_USER_CURRENT_CHAPTER = 244,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_BUY_USER_GOLD", Value = 245)]
        C2S_BUY_USER_GOLD = 245,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_BUY_USER_GOLD", Value = 246)]
        S2C_BUY_USER_GOLD = 246,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_STAR_LIST", Value = 247)]
        C2S_GET_USER_STAR_LIST = 247,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_STAR_LIST", Value = 248)]
        S2C_GET_USER_STAR_LIST = 248,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CONTINUE_USER_DUNGEON", Value = 249)]
        C2S_CONTINUE_USER_DUNGEON = 249,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CONTINUE_USER_DUNGEON", Value = 250)]
        S2C_CONTINUE_USER_DUNGEON = 250,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_HELP", Value = 251)]
        C2S_CHANGE_USER_HELP = 251,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_HELP", Value = 252)]
        S2C_CHANGE_USER_HELP = 252,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_MESSAGE_FLG", Value = 253)]
        C2S_CHANGE_USER_MESSAGE_FLG = 253,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_MESSAGE_FLG", Value = 254)]
        S2C_CHANGE_USER_MESSAGE_FLG = 254,
		/// <summary>
		/// Values 255 through 258 are unassigned. Two of them are odd and two even, so the gap
		/// removes exactly two whole pairs, and 259 is still odd, which keeps the C2S-odd rule.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SYNTHESIS_USER_EQUIP", Value = 259)]
        C2S_SYNTHESIS_USER_EQUIP = 259,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SYNTHESIS_USER_EQUIP", Value = 260)]
        S2C_SYNTHESIS_USER_EQUIP = 260,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_INFOMATION", Value = 261)]
        C2S_GET_INFOMATION = 261,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_INFOMATION", Value = 262)]
        S2C_GET_INFOMATION = 262,
		/// <summary>
		/// C2S_GET_ASSET_SERVER_INFO and its partner at 263/264 form a normal pair; a second S2C
		/// member for the same name with a V2 suffix sits at 448 and has its own value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_ASSET_SERVER_INFO", Value = 263)]
        C2S_GET_ASSET_SERVER_INFO = 263,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_ASSET_SERVER_INFO", Value = 264)]
        S2C_GET_ASSET_SERVER_INFO = 264,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_EXTEND_ITEM_BAG", Value = 265)]
        C2S_EXTEND_ITEM_BAG = 265,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_EXTEND_ITEM_BAG", Value = 266)]
        S2C_EXTEND_ITEM_BAG = 266,
		/// <summary>
		/// Several members name a gacha with different values: 267 here, 303 for the ability one,
		/// 373 for the plain one and 379 onward for the location ones. Handlers have to match each
		/// exact value.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_PLAY_JOB_GACHA", Value = 267)]
        C2S_PLAY_JOB_GACHA = 267,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_PLAY_JOB_GACHA", Value = 268)]
        S2C_PLAY_JOB_GACHA = 268,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_JOB", Value = 269)]
        C2S_CHANGE_JOB = 269,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_JOB", Value = 270)]
        S2C_CHANGE_JOB = 270,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_JOB_LIST", Value = 271)]
        C2S_GET_USER_JOB_LIST = 271,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_JOB_LIST", Value = 272)]
        S2C_GET_USER_JOB_LIST = 272,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ADD_FRIEND", Value = 273)]
        C2S_ADD_FRIEND = 273,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ADD_FRIEND", Value = 274)]
        S2C_ADD_FRIEND = 274,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FOLLOWER_LIST", Value = 275)]
        C2S_GET_USER_FOLLOWER_LIST = 275,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FOLLOWER_LIST", Value = 276)]
        S2C_GET_USER_FOLLOWER_LIST = 276,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FACEBOOK_NOT_FRIEND", Value = 277)]
        C2S_GET_USER_FACEBOOK_NOT_FRIEND = 277,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FACEBOOK_NOT_FRIEND", Value = 278)]
        S2C_GET_USER_FACEBOOK_NOT_FRIEND = 278,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_GENDER", Value = 279)]
        C2S_CHANGE_GENDER = 279,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_GENDER", Value = 280)]
        S2C_CHANGE_GENDER = 280,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SEND_USER_STAMINA", Value = 281)]
        C2S_SEND_USER_STAMINA = 281,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SEND_USER_STAMINA", Value = 282)]
        S2C_SEND_USER_STAMINA = 282,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ENTRY_SERIAL_CODE", Value = 283)]
        C2S_ENTRY_SERIAL_CODE = 283,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ENTRY_SERIAL_CODE", Value = 284)]
        S2C_ENTRY_SERIAL_CODE = 284,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_EVENT_RANKING", Value = 285)]
        C2S_GET_EVENT_RANKING = 285,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_EVENT_RANKING", Value = 286)]
        S2C_GET_EVENT_RANKING = 286,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_EVENT_RANKING_LIST", Value = 287)]
        C2S_GET_EVENT_RANKING_LIST = 287,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_EVENT_RANKING_LIST", Value = 288)]
        S2C_GET_EVENT_RANKING_LIST = 288,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_ACQUAINTANCE_LIST", Value = 289)]
        C2S_GET_ACQUAINTANCE_LIST = 289,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_ACQUAINTANCE_LIST", Value = 290)]
        S2C_GET_ACQUAINTANCE_LIST = 290,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_QUEST_LIST", Value = 291)]
        C2S_GET_USER_QUEST_LIST = 291,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_QUEST_LIST", Value = 292)]
        S2C_GET_USER_QUEST_LIST = 292,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_QUEST_STATUS", Value = 293)]
        C2S_CHANGE_USER_QUEST_STATUS = 293,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_QUEST_STATUS", Value = 294)]
        S2C_CHANGE_USER_QUEST_STATUS = 294,
		/// <summary>
		/// C2S_BUY_GEM at 295 and C2S_CHECK_BUY_GEM at 437 are separate pairs far apart in the
		/// numbering.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_BUY_GEM", Value = 295)]
        C2S_BUY_GEM = 295,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_BUY_GEM", Value = 296)]
        S2C_BUY_GEM = 296,
		/// <summary>
		/// C2S_DESTROY_POT is 297, and the related C2S_GET_DESTROY_POT_COUNT is 329.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_DESTROY_POT", Value = 297)]
        C2S_DESTROY_POT = 297,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_DESTROY_POT", Value = 298)]
        S2C_DESTROY_POT = 298,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_INVITATION_STATUS", Value = 299)]
        C2S_GET_INVITATION_STATUS = 299,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_INVITATION_STATUS", Value = 300)]
        S2C_GET_INVITATION_STATUS = 300,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SEND_INVITATION_REWARD", Value = 301)]
        C2S_SEND_INVITATION_REWARD = 301,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SEND_INVITATION_REWARD", Value = 302)]
        S2C_SEND_INVITATION_REWARD = 302,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_PLAY_ABILITY_GACHA", Value = 303)]
        C2S_PLAY_ABILITY_GACHA = 303,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_PLAY_ABILITY_GACHA", Value = 304)]
        S2C_PLAY_ABILITY_GACHA = 304,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_ABILITY", Value = 305)]
        C2S_GET_USER_ABILITY = 305,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_ABILITY", Value = 306)]
        S2C_GET_USER_ABILITY = 306,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SET_USER_ABILITY", Value = 307)]
        C2S_SET_USER_ABILITY = 307,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SET_USER_ABILITY", Value = 308)]
        S2C_SET_USER_ABILITY = 308,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_SERVER_DATA", Value = 309)]
        C2S_GET_SERVER_DATA = 309,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_SERVER_DATA", Value = 310)]
        S2C_GET_SERVER_DATA = 310,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_PROFILE", Value = 311)]
        C2S_CHANGE_USER_PROFILE = 311,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_PROFILE", Value = 312)]
        S2C_CHANGE_USER_PROFILE = 312,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_RANDOM_MSG", Value = 313)]
        C2S_CHANGE_USER_RANDOM_MSG = 313,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_RANDOM_MSG", Value = 314)]
        S2C_CHANGE_USER_RANDOM_MSG = 314,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_OPTION", Value = 315)]
        C2S_CHANGE_USER_OPTION = 315,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_OPTION", Value = 316)]
        S2C_CHANGE_USER_OPTION = 316,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_USER_LOGIN_REWARD", Value = 317)]
        C2S_CHECK_USER_LOGIN_REWARD = 317,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_USER_LOGIN_REWARD", Value = 318)]
        S2C_CHECK_USER_LOGIN_REWARD = 318,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_AUTH_TICKET", Value = 319)]
        C2S_CHECK_AUTH_TICKET = 319,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_AUTH_TICKET", Value = 320)]
        S2C_CHECK_AUTH_TICKET = 320,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_EXTEND_WAREHOUSE", Value = 321)]
        C2S_EXTEND_WAREHOUSE = 321,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_EXTEND_WAREHOUSE", Value = 322)]
        S2C_EXTEND_WAREHOUSE = 322,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_USE_SATORI", Value = 323)]
        C2S_USE_SATORI = 323,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_USE_SATORI", Value = 324)]
        S2C_USE_SATORI = 324,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_JOB_COLOR", Value = 325)]
        C2S_CHANGE_JOB_COLOR = 325,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_JOB_COLOR", Value = 326)]
        S2C_CHANGE_JOB_COLOR = 326,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_FLOWING_MESSAGE", Value = 327)]
        C2S_GET_FLOWING_MESSAGE = 327,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_FLOWING_MESSAGE", Value = 328)]
        S2C_GET_FLOWING_MESSAGE = 328,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_DESTROY_POT_COUNT", Value = 329)]
        C2S_GET_DESTROY_POT_COUNT = 329,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_DESTROY_POT_COUNT", Value = 330)]
        S2C_GET_DESTROY_POT_COUNT = 330,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_FOLLOWER", Value = 331)]
        C2S_CHECK_FOLLOWER = 331,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_FOLLOWER", Value = 332)]
        S2C_CHECK_FOLLOWER = 332,
		/// <summary>
		/// The mission members occupy two separate blocks: 333 through 336 for the daily and coop
		/// lists, then 405 through 410 plus 441/442 for the others.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_DAILY_MISSION_LIST", Value = 333)]
        C2S_GET_DAILY_MISSION_LIST = 333,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_DAILY_MISSION_LIST", Value = 334)]
        S2C_GET_DAILY_MISSION_LIST = 334,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_COOP_MISSION_LIST", Value = 335)]
        C2S_GET_COOP_MISSION_LIST = 335,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_COOP_MISSION_LIST", Value = 336)]
        S2C_GET_COOP_MISSION_LIST = 336,
		/// <summary>
		/// Values 337 through 350 are unassigned: fourteen numbers, seven whole pairs. So 351 is
		/// odd and the monster block keeps the usual parity. The block runs as seven pairs from 351
		/// to 364.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_MONSTER_LIST", Value = 351)]
        C2S_GET_USER_MONSTER_LIST = 351,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_MONSTER_LIST", Value = 352)]
        S2C_GET_USER_MONSTER_LIST = 352,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_MONSTER_INFO_LIST", Value = 353)]
        C2S_GET_USER_MONSTER_INFO_LIST = 353,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_MONSTER_INFO_LIST", Value = 354)]
        S2C_GET_USER_MONSTER_INFO_LIST = 354,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_MONSTER_COLLECTION_LIST", Value = 355)]
        C2S_GET_USER_MONSTER_COLLECTION_LIST = 355,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_MONSTER_COLLECTION_LIST", Value = 356)]
        S2C_GET_USER_MONSTER_COLLECTION_LIST = 356,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SALE_USER_MONSTER", Value = 357)]
        C2S_SALE_USER_MONSTER = 357,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SALE_USER_MONSTER", Value = 358)]
        S2C_SALE_USER_MONSTER = 358,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SYNTHESIS_USER_MONSTER", Value = 359)]
        C2S_SYNTHESIS_USER_MONSTER = 359,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SYNTHESIS_USER_MONSTER", Value = 360)]
        S2C_SYNTHESIS_USER_MONSTER = 360,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SYNTHESIS_USER_MONSTER_SKILL", Value = 361)]
        C2S_SYNTHESIS_USER_MONSTER_SKILL = 361,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SYNTHESIS_USER_MONSTER_SKILL", Value = 362)]
        S2C_SYNTHESIS_USER_MONSTER_SKILL = 362,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SYNTHESIS_USER_MONSTER_EVOLUTION", Value = 363)]
        C2S_SYNTHESIS_USER_MONSTER_EVOLUTION = 363,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SYNTHESIS_USER_MONSTER_EVOLUTION", Value = 364)]
        S2C_SYNTHESIS_USER_MONSTER_EVOLUTION = 364,
		/// <summary>
		/// Values 365 through 370 are three pairs whose names mention the deck, directly after the
		/// monster block.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_DECK_LIST", Value = 365)]
        C2S_GET_USER_DECK_LIST = 365,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_DECK_LIST", Value = 366)]
        S2C_GET_USER_DECK_LIST = 366,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_DECK", Value = 367)]
        C2S_CHANGE_USER_DECK = 367,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_DECK", Value = 368)]
        S2C_CHANGE_USER_DECK = 368,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_MAIN_DECK_IDX", Value = 369)]
        C2S_CHANGE_USER_MAIN_DECK_IDX = 369,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_MAIN_DECK_IDX", Value = 370)]
        S2C_CHANGE_USER_MAIN_DECK_IDX = 370,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_GACHA_LIST", Value = 371)]
        C2S_GET_GACHA_LIST = 371,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_GACHA_LIST", Value = 372)]
        S2C_GET_GACHA_LIST = 372,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_PLAY_GACHA", Value = 373)]
        C2S_PLAY_GACHA = 373,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_PLAY_GACHA", Value = 374)]
        S2C_PLAY_GACHA = 374,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_HELPER_USER_LIST", Value = 375)]
        C2S_GET_HELPER_USER_LIST = 375,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_HELPER_USER_LIST", Value = 376)]
        S2C_GET_HELPER_USER_LIST = 376,
		/// <summary>
		/// This pair is an ordinary enum value like any other; nothing in the enum itself limits
		/// which side may send it.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_DATA_DEBUG", Value = 377)]
        C2S_CHANGE_USER_DATA_DEBUG = 377,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_DATA_DEBUG", Value = 378)]
        S2C_CHANGE_USER_DATA_DEBUG = 378,
		/// <summary>
		/// The single location gacha members take three pairs, 379 through 384; the MULTI variants
		/// come after 385 through 394 and take five pairs, 395 through 404.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_PLAY_LOCATION_GACHA", Value = 379)]
        C2S_PLAY_LOCATION_GACHA = 379,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_PLAY_LOCATION_GACHA", Value = 380)]
        S2C_PLAY_LOCATION_GACHA = 380,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_NOTIFY_PLAY_LOCATION_GACHA", Value = 381)]
        C2S_NOTIFY_PLAY_LOCATION_GACHA = 381,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_NOTIFY_PLAY_LOCATION_GACHA", Value = 382)]
        S2C_NOTIFY_PLAY_LOCATION_GACHA = 382,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_LOCATION_GACHA", Value = 383)]
        C2S_CANCEL_LOCATION_GACHA = 383,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_LOCATION_GACHA", Value = 384)]
        S2C_CANCEL_LOCATION_GACHA = 384,
		/// <summary>
		/// C2S_CHECK_USER_STOCK and C2S_EXTEND_USER_MONSTER_HOLD_MAX at 385 through 388 are the
		/// first members inside the stretch between the two location gacha blocks.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_USER_STOCK", Value = 385)]
        C2S_CHECK_USER_STOCK = 385,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_USER_STOCK", Value = 386)]
        S2C_CHECK_USER_STOCK = 386,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_EXTEND_USER_MONSTER_HOLD_MAX", Value = 387)]
        C2S_EXTEND_USER_MONSTER_HOLD_MAX = 387,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_EXTEND_USER_MONSTER_HOLD_MAX", Value = 388)]
        S2C_EXTEND_USER_MONSTER_HOLD_MAX = 388,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_APPLY_FRIEND", Value = 389)]
        C2S_CANCEL_APPLY_FRIEND = 389,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_APPLY_FRIEND", Value = 390)]
        S2C_CANCEL_APPLY_FRIEND = 390,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CONTINUE_STAGE", Value = 391)]
        C2S_CONTINUE_STAGE = 391,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CONTINUE_STAGE", Value = 392)]
        S2C_CONTINUE_STAGE = 392,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_USER_NAME", Value = 393)]
        C2S_CHANGE_USER_NAME = 393,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_USER_NAME", Value = 394)]
        S2C_CHANGE_USER_NAME = 394,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ENTRY_LOCATION_GACHA_MULTI", Value = 395)]
        C2S_ENTRY_LOCATION_GACHA_MULTI = 395,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ENTRY_LOCATION_GACHA_MULTI", Value = 396)]
        S2C_ENTRY_LOCATION_GACHA_MULTI = 396,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_PLAY_LOCATION_GACHA_MULTI", Value = 397)]
        C2S_PLAY_LOCATION_GACHA_MULTI = 397,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_PLAY_LOCATION_GACHA_MULTI", Value = 398)]
        S2C_PLAY_LOCATION_GACHA_MULTI = 398,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CANCEL_LOCATION_GACHA_MULTI", Value = 399)]
        C2S_CANCEL_LOCATION_GACHA_MULTI = 399,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CANCEL_LOCATION_GACHA_MULTI", Value = 400)]
        S2C_CANCEL_LOCATION_GACHA_MULTI = 400,
		/// <summary>
		/// Both sides of this pair carry NOTIFY in their names, yet the pairing rule holds as
		/// elsewhere: C2S at odd 401, S2C at even 402.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT", Value = 401)]
        C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT = 401,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT", Value = 402)]
        S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT = 402,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS", Value = 403)]
        C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS = 403,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS", Value = 404)]
        S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS = 404,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_MISSION_LIST", Value = 405)]
        C2S_GET_MISSION_LIST = 405,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_MISSION_LIST", Value = 406)]
        S2C_GET_MISSION_LIST = 406,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_MISSION_SET_LIST", Value = 407)]
        C2S_GET_MISSION_SET_LIST = 407,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_MISSION_SET_LIST", Value = 408)]
        S2C_GET_MISSION_SET_LIST = 408,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_MISSION_REWARD", Value = 409)]
        C2S_GET_MISSION_REWARD = 409,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_MISSION_REWARD", Value = 410)]
        S2C_GET_MISSION_REWARD = 410,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_EVENT_MAP_INFO", Value = 411)]
        C2S_GET_EVENT_MAP_INFO = 411,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_EVENT_MAP_INFO", Value = 412)]
        S2C_GET_EVENT_MAP_INFO = 412,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_EVENT_STAGE_INFO", Value = 413)]
        C2S_GET_EVENT_STAGE_INFO = 413,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_EVENT_STAGE_INFO", Value = 414)]
        S2C_GET_EVENT_STAGE_INFO = 414,
		/// <summary>
		/// Seven consecutive pairs from 415 to 428 have RAID in their names; further raid members
		/// follow at 431 through 436 and at 439/440, separated by 429/430 and 437/438.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_LIST", Value = 415)]
        C2S_GET_RAID_LIST = 415,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_LIST", Value = 416)]
        S2C_GET_RAID_LIST = 416,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_INFO", Value = 417)]
        C2S_GET_RAID_INFO = 417,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_INFO", Value = 418)]
        S2C_GET_RAID_INFO = 418,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_END_LIST", Value = 419)]
        C2S_GET_RAID_END_LIST = 419,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_END_LIST", Value = 420)]
        S2C_GET_RAID_END_LIST = 420,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_END_INFO", Value = 421)]
        C2S_GET_RAID_END_INFO = 421,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_END_INFO", Value = 422)]
        S2C_GET_RAID_END_INFO = 422,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_SUMMON_LIST", Value = 423)]
        C2S_GET_RAID_SUMMON_LIST = 423,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_SUMMON_LIST", Value = 424)]
        S2C_GET_RAID_SUMMON_LIST = 424,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_RAID_HELPER_CANDIDATE", Value = 425)]
        C2S_GET_RAID_HELPER_CANDIDATE = 425,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_RAID_HELPER_CANDIDATE", Value = 426)]
        S2C_GET_RAID_HELPER_CANDIDATE = 426,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CALL_RAID_HELPER", Value = 427)]
        C2S_CALL_RAID_HELPER = 427,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CALL_RAID_HELPER", Value = 428)]
        S2C_CALL_RAID_HELPER = 428,
		/// <summary>
		/// C2S_GET_MONSTER_EVOLUTION_INFO at 429 sits between the two raid blocks and is not
		/// numerically near the monster block at 351 through 364.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_MONSTER_EVOLUTION_INFO", Value = 429)]
        C2S_GET_MONSTER_EVOLUTION_INFO = 429,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_MONSTER_EVOLUTION_INFO", Value = 430)]
        S2C_GET_MONSTER_EVOLUTION_INFO = 430,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CREATE_RAID", Value = 431)]
        C2S_CREATE_RAID = 431,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CREATE_RAID", Value = 432)]
        S2C_CREATE_RAID = 432,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_RECEIVE_RAID_REWARD", Value = 433)]
        C2S_RECEIVE_RAID_REWARD = 433,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_RECEIVE_RAID_REWARD", Value = 434)]
        S2C_RECEIVE_RAID_REWARD = 434,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_SET_RAID_STAGE_RESULT", Value = 435)]
        C2S_SET_RAID_STAGE_RESULT = 435,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_SET_RAID_STAGE_RESULT", Value = 436)]
        S2C_SET_RAID_STAGE_RESULT = 436,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHECK_BUY_GEM", Value = 437)]
        C2S_CHECK_BUY_GEM = 437,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHECK_BUY_GEM", Value = 438)]
        S2C_CHECK_BUY_GEM = 438,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_GET_USER_FRIEND_LIST_FOR_RAID", Value = 439)]
        C2S_GET_USER_FRIEND_LIST_FOR_RAID = 439,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_USER_FRIEND_LIST_FOR_RAID", Value = 440)]
        S2C_GET_USER_FRIEND_LIST_FOR_RAID = 440,
		[global::ProtoBuf.ProtoEnum(Name = "C2S_CHANGE_MISSION_STATUS", Value = 441)]
        C2S_CHANGE_MISSION_STATUS = 441,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_CHANGE_MISSION_STATUS", Value = 442)]
        S2C_CHANGE_MISSION_STATUS = 442,
		/// <summary>
		/// C2S_ADD_DIRECT_USER_DATA at 443 and its partner at 444 form the last complete pair, so
		/// 443 is the largest odd value and the largest C2S member.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "C2S_ADD_DIRECT_USER_DATA", Value = 443)]
        C2S_ADD_DIRECT_USER_DATA = 443,
		[global::ProtoBuf.ProtoEnum(Name = "S2C_ADD_DIRECT_USER_DATA", Value = 444)]
        S2C_ADD_DIRECT_USER_DATA = 444,
		/// <summary>
		/// This member stands alone: 445 is not assigned, so subtracting 1 from 446 gives no C2S
		/// member. Code that derives a C2S identifier from an S2C one has to check with
		/// Enum.IsDefined first.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "S2C_NOTIFY_RECOVER_ITEM_BOX", Value = 446)]
        S2C_NOTIFY_RECOVER_ITEM_BOX = 446,
		/// <summary>
		/// This is the largest value in the enum and also stands alone, since 447 is not assigned.
		/// It is distinct from S2C_GET_ASSET_SERVER_INFO at 264, so code that handles one does not
		/// receive the other.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "S2C_GET_ASSET_SERVER_INFO_V2", Value = 448)]
        S2C_GET_ASSET_SERVER_INFO_V2 = 448,
    }
}
