/*
 * Maps each server message ID to the matching body member of a PrpgMessage envelope, and defines
 * typed receive handlers for many of those bodies, as one part of the partial AcNetworkManager
 * singleton. _getBody is a pure switch: given an ID and an envelope, it returns the envelope
 * member for that ID as an IExtensible, or null when the ID has no case. The handlers are static.
 * Each takes an AcReceiveHeader plus one typed S2C payload and returns
 * ENetworkReceiveCallbackResult.SUCCESS without reading either argument. Nothing in this part
 * reads or writes shared state, so its calls need no particular order.
 */
using ProtoBuf;

using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
	/// <summary>
	/// The member to read is chosen by aPrpgMessageId alone, and nothing here checks it against any
	/// ID the envelope itself may carry. The return type is the ProtoBuf IExtensible interface, so
	/// the body comes back untyped. To pass it to a typed handler such as _onReceiveEcho, a caller
	/// has to cast it to that handler's S2C type first. A null aPrpgMsg throws
	/// NullReferenceException for any listed ID, but returns null for an unlisted one, because the
	/// default branch never touches the envelope.
	/// </summary>
	private IExtensible _getBody(
		PrpgMessageID aPrpgMessageId,
		PrpgMessage aPrpgMsg
	) {
		// Each case returns one envelope member and nothing else, so there is no fall-through and
		// case order does not change the result. Duplicate case labels would not compile, so each
		// listed ID resolves to exactly one member. Example: S2C_LOGIN returns aPrpgMsg.msg_108.
		switch (aPrpgMessageId) {
		// RES_SAMPLE is the only ID here without the S2C_ prefix, yet it is resolved the same way,
		// to msg_102.
		case PrpgMessageID.RES_SAMPLE: return aPrpgMsg.msg_102;
		case PrpgMessageID.S2C_ECHO: return aPrpgMsg.msg_104;
		case PrpgMessageID.S2C_CREATE_CHARA: return aPrpgMsg.msg_106;
		case PrpgMessageID.S2C_LOGIN: return aPrpgMsg.msg_108;
		case PrpgMessageID.S2C_LOGOUT: return aPrpgMsg.msg_110;
		case PrpgMessageID.S2C_GET_USER_INFO: return aPrpgMsg.msg_112;
		case PrpgMessageID.S2C_GET_USER_ITEM_INFO: return aPrpgMsg.msg_114;
		case PrpgMessageID.S2C_GET_USER_STAGE_SCORE: return aPrpgMsg.msg_116;
		case PrpgMessageID.S2C_GET_USER_RANKING: return aPrpgMsg.msg_118;
		case PrpgMessageID.S2C_START_STAGE: return aPrpgMsg.msg_120;
		case PrpgMessageID.S2C_SET_STAGE_RESULT: return aPrpgMsg.msg_122;
		case PrpgMessageID.S2C_GET_USER_COFFIN_DATA: return aPrpgMsg.msg_124;
		case PrpgMessageID.S2C_GET_USER_FELLOWSHIP_RECORD: return aPrpgMsg.msg_126;
		case PrpgMessageID.S2C_CREATE_USER_NPC: return aPrpgMsg.msg_128;
		case PrpgMessageID.S2C_GET_USER_NPC_DATA: return aPrpgMsg.msg_130;
		case PrpgMessageID.S2C_CANCEL_USER_NPC: return aPrpgMsg.msg_132;
		case PrpgMessageID.S2C_GET_USER_PARTNERSHIP_DATA: return aPrpgMsg.msg_134;
		case PrpgMessageID.S2C_CREATE_USER_PARTNERSHIP: return aPrpgMsg.msg_136;
		case PrpgMessageID.S2C_CANCEL_USER_PARTNERSHIP: return aPrpgMsg.msg_138;
		case PrpgMessageID.S2C_GET_USER_SIMPLE_DATA: return aPrpgMsg.msg_140;
		case PrpgMessageID.S2C_GET_USER_SEQUENCE_LIST: return aPrpgMsg.msg_142;
		case PrpgMessageID.S2C_CHANGE_USER_SEQUENCE_STATUS: return aPrpgMsg.msg_144;
		case PrpgMessageID.S2C_CHANGE_USER_ITEM_BAG: return aPrpgMsg.msg_146;
		case PrpgMessageID.S2C_CHANGE_USER_WAREHOUSE: return aPrpgMsg.msg_148;
		case PrpgMessageID.S2C_GET_USER_ITEM_BOX: return aPrpgMsg.msg_150;
		case PrpgMessageID.S2C_OPEN_USER_ITEM_BOX: return aPrpgMsg.msg_152;
		case PrpgMessageID.S2C_SET_USER_STAGE_DATA: return aPrpgMsg.msg_154;
		case PrpgMessageID.S2C_GET_USER_STAGE_DATA: return aPrpgMsg.msg_156;
		case PrpgMessageID.S2C_SET_USER_CHAPTER_DATA: return aPrpgMsg.msg_158;
		case PrpgMessageID.S2C_GET_USER_CHAPTER_DATA: return aPrpgMsg.msg_160;
		case PrpgMessageID.S2C_CHANGE_USER_EQUIP: return aPrpgMsg.msg_162;
		case PrpgMessageID.S2C_CHANGE_USER_FAVORITE: return aPrpgMsg.msg_164;
		case PrpgMessageID.S2C_USE_USER_GEM: return aPrpgMsg.msg_166;
		case PrpgMessageID.S2C_GET_USER_SHOP_ITEM_LIST: return aPrpgMsg.msg_168;
		case PrpgMessageID.S2C_BUY_USER_ITEM: return aPrpgMsg.msg_170;
		case PrpgMessageID.S2C_SALE_USER_ITEM: return aPrpgMsg.msg_172;
		case PrpgMessageID.S2C_GET_OPEN_SEQUENCE_INFO_LIST: return aPrpgMsg.msg_174;
		case PrpgMessageID.S2C_ENTRY_FACEBOOK_ID: return aPrpgMsg.msg_176;
		case PrpgMessageID.S2C_UPDATE_USER_FACEBOOK_FRIEND: return aPrpgMsg.msg_178;
		case PrpgMessageID.S2C_GET_USER_FRIEND_LIST: return aPrpgMsg.msg_180;
		case PrpgMessageID.S2C_REMOVE_USER_FRIEND_LIST: return aPrpgMsg.msg_182;
		case PrpgMessageID.S2C_APPLY_FRIEND: return aPrpgMsg.msg_184;
		case PrpgMessageID.S2C_GET_FRIEND_APPLICATION_LIST: return aPrpgMsg.msg_186;
		case PrpgMessageID.S2C_AGREE_FRIEND: return aPrpgMsg.msg_188;
		case PrpgMessageID.S2C_GET_INTERESTS_STAGE_STATUS: return aPrpgMsg.msg_190;
		case PrpgMessageID.S2C_REMOVE_FACEBOOK_ID: return aPrpgMsg.msg_192;
		case PrpgMessageID.S2C_GET_PARTNERSHIP_CANDIDATE_LIST: return aPrpgMsg.msg_194;
		case PrpgMessageID.S2C_SEARCH_USER_DATA: return aPrpgMsg.msg_196;
		case PrpgMessageID.S2C_GET_USER_BLOCK_LIST: return aPrpgMsg.msg_198;
		case PrpgMessageID.S2C_CREATE_USER_BLOCK_LIST: return aPrpgMsg.msg_200;
		case PrpgMessageID.S2C_CANCEL_USER_BLOCK_LIST: return aPrpgMsg.msg_202;
		case PrpgMessageID.S2C_CHECK_NEW_ARRIVALS: return aPrpgMsg.msg_204;
		// No case returns msg_206, and the suffixes skip values elsewhere too. When adding an ID,
		// take the member name from the PrpgMessage type rather than extending the sequence by
		// two.
		case PrpgMessageID.S2C_RECOVER_USER_STAMINA: return aPrpgMsg.msg_208;
		case PrpgMessageID.S2C_EXPAND_USER_STAMINA: return aPrpgMsg.msg_210;
		case PrpgMessageID.S2C_CHECK_START_STAGE: return aPrpgMsg.msg_212;
		case PrpgMessageID.S2C_GET_USER_FRIEND_CODE: return aPrpgMsg.msg_214;
		case PrpgMessageID.S2C_SYNTHESIS_USER_ITEM: return aPrpgMsg.msg_216;
		case PrpgMessageID.S2C_UPDATE_USER_ITEM: return aPrpgMsg.msg_218;
		case PrpgMessageID.S2C_GET_USER_STAGE_STAR: return aPrpgMsg.msg_220;
		case PrpgMessageID.S2C_CHANGE_USER_AVATAR: return aPrpgMsg.msg_222;
		case PrpgMessageID.S2C_CHANGE_USER_FACILITIES_LEVEL: return aPrpgMsg.msg_224;
		case PrpgMessageID.S2C_GET_FICKLE_FORGING_LIST: return aPrpgMsg.msg_226;
		case PrpgMessageID.S2C_FORGE_FICKLE_ITEM: return aPrpgMsg.msg_228;
		case PrpgMessageID.S2C_BUY_USER_SPELL: return aPrpgMsg.msg_230;
		case PrpgMessageID.S2C_GET_SPELL_SHOP_LIST: return aPrpgMsg.msg_232;
		case PrpgMessageID.S2C_GET_USER_SPELL_LIST: return aPrpgMsg.msg_234;
		case PrpgMessageID.S2C_GET_USER_END_SEQUENCE_LIST: return aPrpgMsg.msg_236;
		case PrpgMessageID.S2C_GET_EXCELLENT_USER_INFO: return aPrpgMsg.msg_238;
		case PrpgMessageID.S2C_SEND_COFFIN_ITEM: return aPrpgMsg.msg_240;
		case PrpgMessageID.S2C_RESET_USER_SEQUENCE_LIST: return aPrpgMsg.msg_242;
		case PrpgMessageID.S2C_CHANGE_USER_CURRENT_CHAPTER: return aPrpgMsg.msg_244;
		case PrpgMessageID.S2C_BUY_USER_GOLD: return aPrpgMsg.msg_246;
		case PrpgMessageID.S2C_GET_USER_STAR_LIST: return aPrpgMsg.msg_248;
		case PrpgMessageID.S2C_CONTINUE_USER_DUNGEON: return aPrpgMsg.msg_250;
		case PrpgMessageID.S2C_CHANGE_USER_HELP: return aPrpgMsg.msg_252;
		case PrpgMessageID.S2C_CHANGE_USER_MESSAGE_FLG: return aPrpgMsg.msg_254;
		case PrpgMessageID.S2C_SYNTHESIS_USER_EQUIP: return aPrpgMsg.msg_260;
		case PrpgMessageID.S2C_GET_INFOMATION: return aPrpgMsg.msg_262;
		case PrpgMessageID.S2C_GET_ASSET_SERVER_INFO: return aPrpgMsg.msg_264;
		case PrpgMessageID.S2C_EXTEND_ITEM_BAG: return aPrpgMsg.msg_266;
		case PrpgMessageID.S2C_PLAY_JOB_GACHA: return aPrpgMsg.msg_268;
		case PrpgMessageID.S2C_CHANGE_JOB: return aPrpgMsg.msg_270;
		case PrpgMessageID.S2C_GET_USER_JOB_LIST: return aPrpgMsg.msg_272;
		case PrpgMessageID.S2C_ADD_FRIEND: return aPrpgMsg.msg_274;
		case PrpgMessageID.S2C_GET_USER_FOLLOWER_LIST: return aPrpgMsg.msg_276;
		case PrpgMessageID.S2C_GET_USER_FACEBOOK_NOT_FRIEND: return aPrpgMsg.msg_278;
		case PrpgMessageID.S2C_CHANGE_GENDER: return aPrpgMsg.msg_280;
		case PrpgMessageID.S2C_SEND_USER_STAMINA: return aPrpgMsg.msg_282;
		case PrpgMessageID.S2C_ENTRY_SERIAL_CODE: return aPrpgMsg.msg_284;
		case PrpgMessageID.S2C_GET_EVENT_RANKING: return aPrpgMsg.msg_286;
		case PrpgMessageID.S2C_GET_EVENT_RANKING_LIST: return aPrpgMsg.msg_288;
		case PrpgMessageID.S2C_GET_ACQUAINTANCE_LIST: return aPrpgMsg.msg_290;
		case PrpgMessageID.S2C_GET_USER_QUEST_LIST: return aPrpgMsg.msg_292;
		case PrpgMessageID.S2C_CHANGE_USER_QUEST_STATUS: return aPrpgMsg.msg_294;
		case PrpgMessageID.S2C_BUY_GEM: return aPrpgMsg.msg_296;
		case PrpgMessageID.S2C_DESTROY_POT: return aPrpgMsg.msg_298;
		case PrpgMessageID.S2C_GET_INVITATION_STATUS: return aPrpgMsg.msg_300;
		case PrpgMessageID.S2C_SEND_INVITATION_REWARD: return aPrpgMsg.msg_302;
		case PrpgMessageID.S2C_PLAY_ABILITY_GACHA: return aPrpgMsg.msg_304;
		case PrpgMessageID.S2C_GET_USER_ABILITY: return aPrpgMsg.msg_306;
		case PrpgMessageID.S2C_SET_USER_ABILITY: return aPrpgMsg.msg_308;
		case PrpgMessageID.S2C_GET_SERVER_DATA: return aPrpgMsg.msg_310;
		case PrpgMessageID.S2C_CHANGE_USER_PROFILE: return aPrpgMsg.msg_312;
		case PrpgMessageID.S2C_CHANGE_USER_RANDOM_MSG: return aPrpgMsg.msg_314;
		case PrpgMessageID.S2C_CHANGE_USER_OPTION: return aPrpgMsg.msg_316;
		case PrpgMessageID.S2C_CHECK_USER_LOGIN_REWARD: return aPrpgMsg.msg_318;
		case PrpgMessageID.S2C_CHECK_AUTH_TICKET: return aPrpgMsg.msg_320;
		case PrpgMessageID.S2C_EXTEND_WAREHOUSE: return aPrpgMsg.msg_322;
		case PrpgMessageID.S2C_USE_SATORI: return aPrpgMsg.msg_324;
		case PrpgMessageID.S2C_CHANGE_JOB_COLOR: return aPrpgMsg.msg_326;
		case PrpgMessageID.S2C_GET_FLOWING_MESSAGE: return aPrpgMsg.msg_328;
		case PrpgMessageID.S2C_GET_DESTROY_POT_COUNT: return aPrpgMsg.msg_330;
		case PrpgMessageID.S2C_CHECK_FOLLOWER: return aPrpgMsg.msg_332;
		case PrpgMessageID.S2C_GET_DAILY_MISSION_LIST: return aPrpgMsg.msg_334;
		case PrpgMessageID.S2C_GET_COOP_MISSION_LIST: return aPrpgMsg.msg_336;
		// The members jump here from msg_336 to msg_352. Many of the handlers below receive bodies
		// for the IDs from this case on, such as the monster, deck, gacha and raid replies.
		case PrpgMessageID.S2C_GET_USER_MONSTER_LIST: return aPrpgMsg.msg_352;
		case PrpgMessageID.S2C_GET_USER_MONSTER_INFO_LIST: return aPrpgMsg.msg_354;
		case PrpgMessageID.S2C_GET_USER_MONSTER_COLLECTION_LIST: return aPrpgMsg.msg_356;
		case PrpgMessageID.S2C_SALE_USER_MONSTER: return aPrpgMsg.msg_358;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER: return aPrpgMsg.msg_360;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_SKILL: return aPrpgMsg.msg_362;
		case PrpgMessageID.S2C_SYNTHESIS_USER_MONSTER_EVOLUTION: return aPrpgMsg.msg_364;
		case PrpgMessageID.S2C_GET_USER_DECK_LIST: return aPrpgMsg.msg_366;
		case PrpgMessageID.S2C_CHANGE_USER_DECK: return aPrpgMsg.msg_368;
		case PrpgMessageID.S2C_CHANGE_USER_MAIN_DECK_IDX: return aPrpgMsg.msg_370;
		case PrpgMessageID.S2C_GET_GACHA_LIST: return aPrpgMsg.msg_372;
		case PrpgMessageID.S2C_PLAY_GACHA: return aPrpgMsg.msg_374;
		case PrpgMessageID.S2C_GET_HELPER_USER_LIST: return aPrpgMsg.msg_376;
		// The debug data change body is mapped unconditionally, like every other case; no build
		// symbol or flag limits it in this method.
		case PrpgMessageID.S2C_CHANGE_USER_DATA_DEBUG: return aPrpgMsg.msg_378;
		case PrpgMessageID.S2C_PLAY_LOCATION_GACHA: return aPrpgMsg.msg_380;
		case PrpgMessageID.S2C_NOTIFY_PLAY_LOCATION_GACHA: return aPrpgMsg.msg_382;
		case PrpgMessageID.S2C_CANCEL_LOCATION_GACHA: return aPrpgMsg.msg_384;
		case PrpgMessageID.S2C_CHECK_USER_STOCK: return aPrpgMsg.msg_386;
		case PrpgMessageID.S2C_EXTEND_USER_MONSTER_HOLD_MAX: return aPrpgMsg.msg_388;
		case PrpgMessageID.S2C_CANCEL_APPLY_FRIEND: return aPrpgMsg.msg_390;
		case PrpgMessageID.S2C_CONTINUE_STAGE: return aPrpgMsg.msg_392;
		case PrpgMessageID.S2C_CHANGE_USER_NAME: return aPrpgMsg.msg_394;
		case PrpgMessageID.S2C_ENTRY_LOCATION_GACHA_MULTI: return aPrpgMsg.msg_396;
		case PrpgMessageID.S2C_PLAY_LOCATION_GACHA_MULTI: return aPrpgMsg.msg_398;
		case PrpgMessageID.S2C_CANCEL_LOCATION_GACHA_MULTI: return aPrpgMsg.msg_400;
		case PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_RESULT: return aPrpgMsg.msg_402;
		case PrpgMessageID.S2C_NOTIFY_LOCATION_GACHA_MULTI_STATUS: return aPrpgMsg.msg_404;
		case PrpgMessageID.S2C_GET_MISSION_LIST: return aPrpgMsg.msg_406;
		case PrpgMessageID.S2C_GET_MISSION_SET_LIST: return aPrpgMsg.msg_408;
		case PrpgMessageID.S2C_GET_MISSION_REWARD: return aPrpgMsg.msg_410;
		case PrpgMessageID.S2C_GET_EVENT_MAP_INFO: return aPrpgMsg.msg_412;
		case PrpgMessageID.S2C_GET_EVENT_STAGE_INFO: return aPrpgMsg.msg_414;
		case PrpgMessageID.S2C_GET_RAID_LIST: return aPrpgMsg.msg_416;
		case PrpgMessageID.S2C_GET_RAID_INFO: return aPrpgMsg.msg_418;
		case PrpgMessageID.S2C_GET_RAID_END_LIST: return aPrpgMsg.msg_420;
		case PrpgMessageID.S2C_GET_RAID_END_INFO: return aPrpgMsg.msg_422;
		case PrpgMessageID.S2C_GET_RAID_SUMMON_LIST: return aPrpgMsg.msg_424;
		case PrpgMessageID.S2C_GET_RAID_HELPER_CANDIDATE: return aPrpgMsg.msg_426;
		case PrpgMessageID.S2C_CALL_RAID_HELPER: return aPrpgMsg.msg_428;
		case PrpgMessageID.S2C_GET_MONSTER_EVOLUTION_INFO: return aPrpgMsg.msg_430;
		case PrpgMessageID.S2C_CREATE_RAID: return aPrpgMsg.msg_432;
		case PrpgMessageID.S2C_RECEIVE_RAID_REWARD: return aPrpgMsg.msg_434;
		case PrpgMessageID.S2C_SET_RAID_STAGE_RESULT: return aPrpgMsg.msg_436;
		case PrpgMessageID.S2C_CHECK_BUY_GEM: return aPrpgMsg.msg_438;
		case PrpgMessageID.S2C_GET_USER_FRIEND_LIST_FOR_RAID: return aPrpgMsg.msg_440;
		case PrpgMessageID.S2C_CHANGE_MISSION_STATUS: return aPrpgMsg.msg_442;
		case PrpgMessageID.S2C_ADD_DIRECT_USER_DATA: return aPrpgMsg.msg_444;
		// Any ID without a case lands here and yields null, including a value cast from an int
		// outside the enum's named members. A null return therefore cannot be told apart from a
		// listed ID whose member holds null.
		default: return null;
		}
	}

	/// <summary>
	/// Every handler in this part has this shape. It is static, so it cannot reach instance members
	/// of the singleton. It takes the receive header and one typed body and returns a result code.
	/// This one returns SUCCESS without looking at either argument, so any echo reply counts as
	/// handled. Its body type matches, by name, the S2C_ECHO case in _getBody.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveEcho(
		AcReceiveHeader aReceiveHeader,
		S2C_Echo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Returns SUCCESS without reading aArg, so this method stores nothing from the login reply;
	/// its body matches the S2C_LOGIN case, msg_108.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveLogin(
		AcReceiveHeader aReceiveHeader,
		S2C_Login aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Acknowledges the character creation reply, msg_106 in _getBody, without inspecting the
	/// header's contents or the body.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveCreateChara(
		AcReceiveHeader aReceiveHeader,
		S2C_CreateChara aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The user info body, msg_112, is accepted as is; no field of aArg is read before SUCCESS is
	/// returned.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The monster handlers from here through _onReceiveSynthesisUserMonsterEvolution pair by name
	/// with cases msg_352 to msg_364 in _getBody. _onReceiveGetMonsterEvolutionInfo sits among
	/// them, although its case, msg_430, comes much later in the switch.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserMonsterList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserMonsterList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetUserMonsterInfoList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserMonsterInfoList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetUserMonsterCollectionList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserMonsterCollectionList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSaleUserMonster(
		AcReceiveHeader aReceiveHeader,
		S2C_SaleUserMonster aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSynthesisUserMonster(
		AcReceiveHeader aReceiveHeader,
		S2C_SynthesisUserMonster aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSynthesisUserMonsterSkill(
		AcReceiveHeader aReceiveHeader,
		S2C_SynthesisUserMonsterSkill aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Placed between the skill and evolution synthesis handlers, so the handler order here does
	/// not follow the switch order; because each handler is a separate method, that order has no
	/// effect.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetMonsterEvolutionInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetMonsterEvolutionInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSynthesisUserMonsterEvolution(
		AcReceiveHeader aReceiveHeader,
		S2C_SynthesisUserMonsterEvolution aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The deck list, deck change and main deck index replies (msg_366 to msg_370) all return
	/// SUCCESS without inspecting aArg.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserDeckList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserDeckList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveChangeUserDeck(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserDeck aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveChangeUserMainDeckIdx(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserMainDeckIdx aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The gacha list and play gacha replies pair with msg_372 and msg_374, and both are
	/// acknowledged without reading the body.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetGachaList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetGachaList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceivePlayGacha(
		AcReceiveHeader aReceiveHeader,
		S2C_PlayGacha aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetHelperUserList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetHelperUserList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Handles the same debug body that _getBody maps to msg_378; like the others, it returns
	/// SUCCESS unconditionally.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveChangeUserDataDebug(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserDataDebug aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The single-play location gacha handlers (play, notify, cancel) match msg_380 to msg_384. The
	/// notify body is received through the same static signature as a direct reply.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceivePlayLocationGacha(
		AcReceiveHeader aReceiveHeader,
		S2C_PlayLocationGacha aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveNotifyPlayLocationGacha(
		AcReceiveHeader aReceiveHeader,
		S2C_NotifyPlayLocationGacha aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveCancelLocationGacha(
		AcReceiveHeader aReceiveHeader,
		S2C_CancelLocationGacha aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The five multi location gacha handlers, from entry through notify status, match msg_396 to
	/// msg_404 in _getBody, and each returns SUCCESS unconditionally.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveEntryLocationGachaMulti(
		AcReceiveHeader aReceiveHeader,
		S2C_EntryLocationGachaMulti aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceivePlayLocationGachaMulti(
		AcReceiveHeader aReceiveHeader,
		S2C_PlayLocationGachaMulti aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveCancelLocationGachaMulti(
		AcReceiveHeader aReceiveHeader,
		S2C_CancelLocationGachaMulti aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveNotifyLocationGachaMultiResult(
		AcReceiveHeader aReceiveHeader,
		S2C_NotifyLocationGachaMultiResult aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveNotifyLocationGachaMultiStatus(
		AcReceiveHeader aReceiveHeader,
		S2C_NotifyLocationGachaMultiStatus aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The stock check reply, msg_386, returns SUCCESS whatever the body holds.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveCheckUserStock(
		AcReceiveHeader aReceiveHeader,
		S2C_CheckUserStock aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The monster hold limit extension reply, msg_388, is acknowledged without reading the new
	/// limit from aArg.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveExtendUserMonsterHoldMax(
		AcReceiveHeader aReceiveHeader,
		S2C_ExtendUserMonsterHoldMax aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The friend handlers cover the list, remove, apply, cancel apply, application list and agree
	/// replies. The cancel apply case, msg_390, lies far from the others (msg_180 to msg_188) in
	/// the switch.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserFriendList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserFriendList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveRemoveUserFriendList(
		AcReceiveHeader aReceiveHeader,
		S2C_RemoveUserFriendList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveApplyFriend(
		AcReceiveHeader aReceiveHeader,
		S2C_ApplyFriend aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveCancelApplyFriend(
		AcReceiveHeader aReceiveHeader,
		S2C_CancelApplyFriend aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetFriendApplicationList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetFriendApplicationList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveAgreeFriend(
		AcReceiveHeader aReceiveHeader,
		S2C_AgreeFriend aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The item info reply, msg_114, is acknowledged without reading any item data from aArg.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserItemInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserItemInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Returns SUCCESS for the logout reply, msg_110; nothing in this method changes any connection
	/// or session state.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveLogout(
		AcReceiveHeader aReceiveHeader,
		S2C_Logout aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The stage score and ranking handlers pair with msg_116 and msg_118, and neither reads its
	/// body.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserStageScore(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserStageScore aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetUserRanking(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserRanking aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The event map and event stage info handlers match msg_412 and msg_414, and return SUCCESS
	/// for any payload.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetEventMapInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetEventMapInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetEventStageInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetEventStageInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The stage flow handlers here are check start, start, set result, set raid stage result and
	/// continue. They map to msg_212, msg_120, msg_122, msg_436 and msg_392, which are spread
	/// across the switch, and each returns SUCCESS without reading the body.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveCheckStartStage(
		AcReceiveHeader aReceiveHeader,
		S2C_CheckStartStage aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveStartStage(
		AcReceiveHeader aReceiveHeader,
		S2C_StartStage aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSetStageResult(
		AcReceiveHeader aReceiveHeader,
		S2C_SetStageResult aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveSetRaidStageResult(
		AcReceiveHeader aReceiveHeader,
		S2C_SetRaidStageResult aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveContinueStage(
		AcReceiveHeader aReceiveHeader,
		S2C_ContinueStage aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The name change reply, msg_394, is acknowledged without reading the resulting name from
	/// aArg.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveChangeUserName(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserName aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The raid handlers from here through _onReceiveReceiveRaidReward pair with cases msg_416 to
	/// msg_434, except msg_430, which belongs to the monster evolution info body. All of them
	/// return SUCCESS unconditionally.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetRaidList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetRaidInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetRaidEndList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidEndList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetRaidEndInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidEndInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetRaidSummonList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidSummonList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetRaidHelperCandidate(
		AcReceiveHeader aReceiveHeader,
		S2C_GetRaidHelperCandidate aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveCallRaidHelper(
		AcReceiveHeader aReceiveHeader,
		S2C_CallRaidHelper aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveCreateRaid(
		AcReceiveHeader aReceiveHeader,
		S2C_CreateRaid aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveReceiveRaidReward(
		AcReceiveHeader aReceiveHeader,
		S2C_ReceiveRaidReward aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The coffin handlers pair with msg_240 for sending an item and msg_124 for fetching the data,
	/// and both ignore their arguments.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveSendCoffinItem(
		AcReceiveHeader aReceiveHeader,
		S2C_SendCoffinItem aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// As with every handler in this part, the result is SUCCESS regardless of aReceiveHeader or
	/// aArg, so no coffin data reply is ever reported as failed here.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveGetUserCoffinData(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserCoffinData aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
