using ProtoBuf;

using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
	/// <summary>
	/// Returns the body field of the PrpgMessage that matches the given message ID, typed as
	/// IExtensible so one caller can handle every reply type. The ID and the field are paired by
	/// the same number (ID_102 reads msg_102), so a new message needs both a new enum value and a
	/// new case here, or its body is silently dropped.
	/// </summary>
	private IExtensible _getBody(
		PrpgMessageID aPrpgMessageId,
		PrpgMessage aPrpgMsg
	) {
		// Only even IDs from 102 to 444 are mapped, and the run skips 206, 256 to 258 and 338 to
		// 350. An ID in one of those gaps, an odd ID, or any ID above 444 falls to the default
		// branch.
		switch (aPrpgMessageId) {
		// The switch reads only the field chosen by the ID, so the body comes back null when the
		// ID and the field that is actually set disagree. A caller that trusts the ID must still
		// check the result for null.
		case PrpgMessageID.ID_102: return aPrpgMsg.msg_102;
		case PrpgMessageID.ID_104: return aPrpgMsg.msg_104;
		case PrpgMessageID.ID_106: return aPrpgMsg.msg_106;
		case PrpgMessageID.ID_108: return aPrpgMsg.msg_108;
		case PrpgMessageID.ID_110: return aPrpgMsg.msg_110;
		case PrpgMessageID.ID_112: return aPrpgMsg.msg_112;
		case PrpgMessageID.ID_114: return aPrpgMsg.msg_114;
		case PrpgMessageID.ID_116: return aPrpgMsg.msg_116;
		case PrpgMessageID.ID_118: return aPrpgMsg.msg_118;
		case PrpgMessageID.ID_120: return aPrpgMsg.msg_120;
		case PrpgMessageID.ID_122: return aPrpgMsg.msg_122;
		case PrpgMessageID.ID_124: return aPrpgMsg.msg_124;
		case PrpgMessageID.ID_126: return aPrpgMsg.msg_126;
		case PrpgMessageID.ID_128: return aPrpgMsg.msg_128;
		case PrpgMessageID.ID_130: return aPrpgMsg.msg_130;
		case PrpgMessageID.ID_132: return aPrpgMsg.msg_132;
		case PrpgMessageID.ID_134: return aPrpgMsg.msg_134;
		case PrpgMessageID.ID_136: return aPrpgMsg.msg_136;
		case PrpgMessageID.ID_138: return aPrpgMsg.msg_138;
		case PrpgMessageID.ID_140: return aPrpgMsg.msg_140;
		case PrpgMessageID.ID_142: return aPrpgMsg.msg_142;
		case PrpgMessageID.ID_144: return aPrpgMsg.msg_144;
		case PrpgMessageID.ID_146: return aPrpgMsg.msg_146;
		case PrpgMessageID.ID_148: return aPrpgMsg.msg_148;
		case PrpgMessageID.ID_150: return aPrpgMsg.msg_150;
		case PrpgMessageID.ID_152: return aPrpgMsg.msg_152;
		case PrpgMessageID.ID_154: return aPrpgMsg.msg_154;
		case PrpgMessageID.ID_156: return aPrpgMsg.msg_156;
		case PrpgMessageID.ID_158: return aPrpgMsg.msg_158;
		case PrpgMessageID.ID_160: return aPrpgMsg.msg_160;
		case PrpgMessageID.ID_162: return aPrpgMsg.msg_162;
		case PrpgMessageID.ID_164: return aPrpgMsg.msg_164;
		case PrpgMessageID.ID_166: return aPrpgMsg.msg_166;
		case PrpgMessageID.ID_168: return aPrpgMsg.msg_168;
		case PrpgMessageID.ID_170: return aPrpgMsg.msg_170;
		case PrpgMessageID.ID_172: return aPrpgMsg.msg_172;
		case PrpgMessageID.ID_174: return aPrpgMsg.msg_174;
		case PrpgMessageID.ID_176: return aPrpgMsg.msg_176;
		case PrpgMessageID.ID_178: return aPrpgMsg.msg_178;
		case PrpgMessageID.ID_180: return aPrpgMsg.msg_180;
		case PrpgMessageID.ID_182: return aPrpgMsg.msg_182;
		case PrpgMessageID.ID_184: return aPrpgMsg.msg_184;
		case PrpgMessageID.ID_186: return aPrpgMsg.msg_186;
		case PrpgMessageID.ID_188: return aPrpgMsg.msg_188;
		case PrpgMessageID.ID_190: return aPrpgMsg.msg_190;
		case PrpgMessageID.ID_192: return aPrpgMsg.msg_192;
		case PrpgMessageID.ID_194: return aPrpgMsg.msg_194;
		case PrpgMessageID.ID_196: return aPrpgMsg.msg_196;
		case PrpgMessageID.ID_198: return aPrpgMsg.msg_198;
		case PrpgMessageID.ID_200: return aPrpgMsg.msg_200;
		case PrpgMessageID.ID_202: return aPrpgMsg.msg_202;
		case PrpgMessageID.ID_204: return aPrpgMsg.msg_204;
		case PrpgMessageID.ID_208: return aPrpgMsg.msg_208;
		case PrpgMessageID.ID_210: return aPrpgMsg.msg_210;
		case PrpgMessageID.ID_212: return aPrpgMsg.msg_212;
		case PrpgMessageID.ID_214: return aPrpgMsg.msg_214;
		case PrpgMessageID.ID_216: return aPrpgMsg.msg_216;
		case PrpgMessageID.ID_218: return aPrpgMsg.msg_218;
		case PrpgMessageID.ID_220: return aPrpgMsg.msg_220;
		case PrpgMessageID.ID_222: return aPrpgMsg.msg_222;
		case PrpgMessageID.ID_224: return aPrpgMsg.msg_224;
		case PrpgMessageID.ID_226: return aPrpgMsg.msg_226;
		case PrpgMessageID.ID_228: return aPrpgMsg.msg_228;
		case PrpgMessageID.ID_230: return aPrpgMsg.msg_230;
		case PrpgMessageID.ID_232: return aPrpgMsg.msg_232;
		case PrpgMessageID.ID_234: return aPrpgMsg.msg_234;
		case PrpgMessageID.ID_236: return aPrpgMsg.msg_236;
		case PrpgMessageID.ID_238: return aPrpgMsg.msg_238;
		case PrpgMessageID.ID_240: return aPrpgMsg.msg_240;
		case PrpgMessageID.ID_242: return aPrpgMsg.msg_242;
		case PrpgMessageID.ID_244: return aPrpgMsg.msg_244;
		case PrpgMessageID.ID_246: return aPrpgMsg.msg_246;
		case PrpgMessageID.ID_248: return aPrpgMsg.msg_248;
		case PrpgMessageID.ID_250: return aPrpgMsg.msg_250;
		case PrpgMessageID.ID_252: return aPrpgMsg.msg_252;
		case PrpgMessageID.ID_254: return aPrpgMsg.msg_254;
		case PrpgMessageID.ID_260: return aPrpgMsg.msg_260;
		case PrpgMessageID.ID_262: return aPrpgMsg.msg_262;
		case PrpgMessageID.ID_264: return aPrpgMsg.msg_264;
		case PrpgMessageID.ID_266: return aPrpgMsg.msg_266;
		case PrpgMessageID.ID_268: return aPrpgMsg.msg_268;
		case PrpgMessageID.ID_270: return aPrpgMsg.msg_270;
		case PrpgMessageID.ID_272: return aPrpgMsg.msg_272;
		case PrpgMessageID.ID_274: return aPrpgMsg.msg_274;
		case PrpgMessageID.ID_276: return aPrpgMsg.msg_276;
		case PrpgMessageID.ID_278: return aPrpgMsg.msg_278;
		case PrpgMessageID.ID_280: return aPrpgMsg.msg_280;
		case PrpgMessageID.ID_282: return aPrpgMsg.msg_282;
		case PrpgMessageID.ID_284: return aPrpgMsg.msg_284;
		case PrpgMessageID.ID_286: return aPrpgMsg.msg_286;
		case PrpgMessageID.ID_288: return aPrpgMsg.msg_288;
		case PrpgMessageID.ID_290: return aPrpgMsg.msg_290;
		case PrpgMessageID.ID_292: return aPrpgMsg.msg_292;
		case PrpgMessageID.ID_294: return aPrpgMsg.msg_294;
		case PrpgMessageID.ID_296: return aPrpgMsg.msg_296;
		case PrpgMessageID.ID_298: return aPrpgMsg.msg_298;
		case PrpgMessageID.ID_300: return aPrpgMsg.msg_300;
		case PrpgMessageID.ID_302: return aPrpgMsg.msg_302;
		case PrpgMessageID.ID_304: return aPrpgMsg.msg_304;
		case PrpgMessageID.ID_306: return aPrpgMsg.msg_306;
		case PrpgMessageID.ID_308: return aPrpgMsg.msg_308;
		case PrpgMessageID.ID_310: return aPrpgMsg.msg_310;
		case PrpgMessageID.ID_312: return aPrpgMsg.msg_312;
		case PrpgMessageID.ID_314: return aPrpgMsg.msg_314;
		case PrpgMessageID.ID_316: return aPrpgMsg.msg_316;
		case PrpgMessageID.ID_318: return aPrpgMsg.msg_318;
		case PrpgMessageID.ID_320: return aPrpgMsg.msg_320;
		case PrpgMessageID.ID_322: return aPrpgMsg.msg_322;
		case PrpgMessageID.ID_324: return aPrpgMsg.msg_324;
		case PrpgMessageID.ID_326: return aPrpgMsg.msg_326;
		case PrpgMessageID.ID_328: return aPrpgMsg.msg_328;
		case PrpgMessageID.ID_330: return aPrpgMsg.msg_330;
		case PrpgMessageID.ID_332: return aPrpgMsg.msg_332;
		case PrpgMessageID.ID_334: return aPrpgMsg.msg_334;
		case PrpgMessageID.ID_336: return aPrpgMsg.msg_336;
		case PrpgMessageID.ID_352: return aPrpgMsg.msg_352;
		case PrpgMessageID.ID_354: return aPrpgMsg.msg_354;
		case PrpgMessageID.ID_356: return aPrpgMsg.msg_356;
		case PrpgMessageID.ID_358: return aPrpgMsg.msg_358;
		case PrpgMessageID.ID_360: return aPrpgMsg.msg_360;
		case PrpgMessageID.ID_362: return aPrpgMsg.msg_362;
		case PrpgMessageID.ID_364: return aPrpgMsg.msg_364;
		case PrpgMessageID.ID_366: return aPrpgMsg.msg_366;
		case PrpgMessageID.ID_368: return aPrpgMsg.msg_368;
		case PrpgMessageID.ID_370: return aPrpgMsg.msg_370;
		case PrpgMessageID.ID_372: return aPrpgMsg.msg_372;
		case PrpgMessageID.ID_374: return aPrpgMsg.msg_374;
		case PrpgMessageID.ID_376: return aPrpgMsg.msg_376;
		case PrpgMessageID.ID_378: return aPrpgMsg.msg_378;
		case PrpgMessageID.ID_380: return aPrpgMsg.msg_380;
		case PrpgMessageID.ID_382: return aPrpgMsg.msg_382;
		case PrpgMessageID.ID_384: return aPrpgMsg.msg_384;
		case PrpgMessageID.ID_386: return aPrpgMsg.msg_386;
		case PrpgMessageID.ID_388: return aPrpgMsg.msg_388;
		case PrpgMessageID.ID_390: return aPrpgMsg.msg_390;
		case PrpgMessageID.ID_392: return aPrpgMsg.msg_392;
		case PrpgMessageID.ID_394: return aPrpgMsg.msg_394;
		case PrpgMessageID.ID_396: return aPrpgMsg.msg_396;
		case PrpgMessageID.ID_398: return aPrpgMsg.msg_398;
		case PrpgMessageID.ID_400: return aPrpgMsg.msg_400;
		case PrpgMessageID.ID_402: return aPrpgMsg.msg_402;
		case PrpgMessageID.ID_404: return aPrpgMsg.msg_404;
		case PrpgMessageID.ID_406: return aPrpgMsg.msg_406;
		case PrpgMessageID.ID_408: return aPrpgMsg.msg_408;
		case PrpgMessageID.ID_410: return aPrpgMsg.msg_410;
		case PrpgMessageID.ID_412: return aPrpgMsg.msg_412;
		case PrpgMessageID.ID_414: return aPrpgMsg.msg_414;
		case PrpgMessageID.ID_416: return aPrpgMsg.msg_416;
		case PrpgMessageID.ID_418: return aPrpgMsg.msg_418;
		case PrpgMessageID.ID_420: return aPrpgMsg.msg_420;
		case PrpgMessageID.ID_422: return aPrpgMsg.msg_422;
		case PrpgMessageID.ID_424: return aPrpgMsg.msg_424;
		case PrpgMessageID.ID_426: return aPrpgMsg.msg_426;
		case PrpgMessageID.ID_428: return aPrpgMsg.msg_428;
		case PrpgMessageID.ID_430: return aPrpgMsg.msg_430;
		case PrpgMessageID.ID_432: return aPrpgMsg.msg_432;
		case PrpgMessageID.ID_434: return aPrpgMsg.msg_434;
		case PrpgMessageID.ID_436: return aPrpgMsg.msg_436;
		case PrpgMessageID.ID_438: return aPrpgMsg.msg_438;
		case PrpgMessageID.ID_440: return aPrpgMsg.msg_440;
		case PrpgMessageID.ID_442: return aPrpgMsg.msg_442;
		case PrpgMessageID.ID_444: return aPrpgMsg.msg_444;
		// Unknown IDs give null rather than throwing, so the caller decides whether a message
		// without a body is an error. Since a matched but unset field is also null, a null result
		// alone does not tell an unknown ID from an empty body.
		default: return null;
		}
	}

	/// <summary>
	/// Default handler for S2C_Echo. It ignores both the header and the body and always returns
	/// SUCCESS, so receiving this reply changes no client state.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveEcho(
		AcReceiveHeader aReceiveHeader,
		S2C_Echo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Default login handler. It reports SUCCESS without reading aArg, so any failure or status
	/// carried in the header or body is not acted on here.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveLogin(
		AcReceiveHeader aReceiveHeader,
		S2C_Login aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Default handler for character creation. It always returns SUCCESS and keeps nothing from the
	/// reply.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveCreateChara(
		AcReceiveHeader aReceiveHeader,
		S2C_CreateChara aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetUserInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The monster replies below (list, info list, collection, sale, synthesis, skill, evolution)
	/// all use the same pattern. Each one takes its typed body and returns SUCCESS without touching
	/// local monster data.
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
	/// Deck replies return SUCCESS without storing the deck list or the main deck index, so the
	/// client keeps its own copy unchanged after these replies arrive.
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

	private static ENetworkReceiveCallbackResult _onReceiveGetGachaList(
		AcReceiveHeader aReceiveHeader,
		S2C_GetGachaList aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// Default gacha draw handler. The drawn results in aArg are not read, and the call still
	/// counts as SUCCESS.
	/// </summary>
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
	/// The debug data change reply is accepted like any other reply, and the same SUCCESS result is
	/// returned here.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveChangeUserDataDebug(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserDataDebug aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The location gacha handlers cover both requests and Notify messages, and the Notify messages
	/// may arrive without a matching request. All of them return SUCCESS, so no status or result
	/// here ever rejects a message.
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

	private static ENetworkReceiveCallbackResult _onReceiveEntryLocationGachaMulti(
		AcReceiveHeader aReceiveHeader,
		S2C_EntryLocationGachaMulti aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The multi location gacha handlers for entry, play, cancel, result and status follow the same
	/// rule. Each returns SUCCESS whatever the body holds, including when the body is null.
	/// </summary>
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

	private static ENetworkReceiveCallbackResult _onReceiveCheckUserStock(
		AcReceiveHeader aReceiveHeader,
		S2C_CheckUserStock aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveExtendUserMonsterHoldMax(
		AcReceiveHeader aReceiveHeader,
		S2C_ExtendUserMonsterHoldMax aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The friend list, application and agree handlers return SUCCESS without reading the friend
	/// data in the body.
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

	private static ENetworkReceiveCallbackResult _onReceiveGetUserItemInfo(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserItemInfo aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The logout reply is accepted without running any cleanup in this handler.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveLogout(
		AcReceiveHeader aReceiveHeader,
		S2C_Logout aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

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
	/// The stage flow runs from check start, through start and result, to continue. Each handler
	/// returns SUCCESS on its own, so the order of the flow is not enforced here.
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

	/// <summary>
	/// The raid stage result is kept separate from the normal stage result, and both are accepted
	/// unread.
	/// </summary>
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

	private static ENetworkReceiveCallbackResult _onReceiveChangeUserName(
		AcReceiveHeader aReceiveHeader,
		S2C_ChangeUserName aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// The raid handlers for list, info, end, summon, helper, create and reward each return SUCCESS
	/// and ignore both arguments.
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
	/// The coffin item send and coffin data handlers are the last defaults in this class. Like the
	/// others, they accept every reply unread.
	/// </summary>
	private static ENetworkReceiveCallbackResult _onReceiveSendCoffinItem(
		AcReceiveHeader aReceiveHeader,
		S2C_SendCoffinItem aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private static ENetworkReceiveCallbackResult _onReceiveGetUserCoffinData(
		AcReceiveHeader aReceiveHeader,
		S2C_GetUserCoffinData aArg
	) {
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
