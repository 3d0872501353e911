/*
 * Packs an outgoing request body into the shared protocol envelope, choosing from the message ID
 * which typed slot of the envelope receives it. A caller that already holds a PrpgMessage and a
 * ProtoBuf.IExtensible body passes both, along with the matching PrpgMessageID. The single switch
 * in _setBody casts the body to the concrete request type for that ID and stores it in the one
 * msg_NNN field reserved for it. The envelope is changed in place and nothing is returned, so the
 * caller keeps using the same PrpgMessage afterwards. The ID and the runtime type of the body must
 * agree, because the cast is checked only at runtime.
 */
using ProtoBuf;

using Protocol;


partial class AcNetworkManager : LcSingleton< AcNetworkManager > {
    #region METHOD
    #region FILTER
    /// <summary>
    /// Writes aBody into exactly one field of aPrpgMsg, chosen by aPrpgMessageId, and leaves every
    /// other field as it was. Calling it twice on the same envelope with different IDs therefore
    /// sets two fields, while calling it twice with the same ID replaces the earlier body in that
    /// field. The ProtoBuf.IExtensible parameter lets one entry point accept every request class.
    /// The explicit cast in each case turns it back into the concrete type the target field is
    /// declared with.
    /// </summary>
    private void _setBody(PrpgMessageID aPrpgMessageId, PrpgMessage aPrpgMsg, ProtoBuf.IExtensible aBody) {
    // Dispatch is by the ID argument, not by inspecting aBody, so the ID alone decides the target
    // field. If aBody is of a different type than the one named in the matching case, the explicit
    // cast throws InvalidCastException and no field is written. For example, passing C2S_LOGIN
    // with a C2S_Logout body fails at the cast in the login case.
    switch (aPrpgMessageId) {
// REQ_SAMPLE is the one case whose body type, ReqSample, lacks the C2S_ prefix. It fills msg_101,
// the lowest slot in this table, and the field suffixes then rise by two from here: 101, 103, 105
// and so on.
case    PrpgMessageID.REQ_SAMPLE: {aPrpgMsg.msg_101 = (ReqSample)(aBody);}break;
case    PrpgMessageID.C2S_ECHO: {aPrpgMsg.msg_103 = (C2S_Echo)(aBody);}break;
case    PrpgMessageID.C2S_CREATE_CHARA: {aPrpgMsg.msg_105 = (C2S_CreateChara)(aBody);}break;
// Worked case: _setBody(PrpgMessageID.C2S_LOGIN, msg, loginBody), with loginBody a C2S_Login,
// casts cleanly, stores the body in msg.msg_107 and breaks out of the switch, leaving msg_101
// through msg_105 as they were.
case    PrpgMessageID.C2S_LOGIN: {aPrpgMsg.msg_107 = (C2S_Login)(aBody);}break;
case    PrpgMessageID.C2S_LOGOUT: {aPrpgMsg.msg_109 = (C2S_Logout)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_INFO: {aPrpgMsg.msg_111 = (C2S_GetUserInfo)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_ITEM_INFO: {aPrpgMsg.msg_113 = (C2S_GetUserItemInfo)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_STAGE_SCORE: {aPrpgMsg.msg_115 = (C2S_GetUserStageScore)(aBody);}break;
// Each case pairs three names that must stay in step: the enum member, the cast type and the
// field. Adding a new request means adding a line here with all three. An ID with no line reaches
// default, where its body is not stored and no error is raised.
case    PrpgMessageID.C2S_GET_USER_RANKING: {aPrpgMsg.msg_117 = (C2S_GetUserRanking)(aBody);}break;
case    PrpgMessageID.C2S_START_STAGE: {aPrpgMsg.msg_119 = (C2S_StartStage)(aBody);}break;
case    PrpgMessageID.C2S_SET_STAGE_RESULT: {aPrpgMsg.msg_121 = (C2S_SetStageResult)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_COFFIN_DATA: {aPrpgMsg.msg_123 = (C2S_GetUserCoffinData)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FELLOWSHIP_RECORD: {aPrpgMsg.msg_125 = (C2S_GetUserFellowshipRecord)(aBody);}break;
case    PrpgMessageID.C2S_CREATE_USER_NPC: {aPrpgMsg.msg_127 = (C2S_CreateUserNpc)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_NPC_DATA: {aPrpgMsg.msg_129 = (C2S_GetUserNpcData)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_USER_NPC: {aPrpgMsg.msg_131 = (C2S_CancelUserNpc)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_PARTNERSHIP_DATA: {aPrpgMsg.msg_133 = (C2S_GetUserPartnershipData)(aBody);}break;
case    PrpgMessageID.C2S_CREATE_USER_PARTNERSHIP: {aPrpgMsg.msg_135 = (C2S_CreateUserPartnership)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_USER_PARTNERSHIP: {aPrpgMsg.msg_137 = (C2S_CancelUserPartnership)(aBody);}break;
// Both get and change requests travel the same path; the method makes no distinction between reads
// and writes, only between field slots.
case    PrpgMessageID.C2S_GET_USER_SIMPLE_DATA: {aPrpgMsg.msg_139 = (C2S_GetUserSimpleData)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_SEQUENCE_LIST: {aPrpgMsg.msg_141 = (C2S_GetUserSequenceList)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_SEQUENCE_STATUS: {aPrpgMsg.msg_143 = (C2S_ChangeUserSequenceStatus)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_ITEM_BAG: {aPrpgMsg.msg_145 = (C2S_ChangeUserItemBag)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_WAREHOUSE: {aPrpgMsg.msg_147 = (C2S_ChangeUserWarehouse)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_ITEM_BOX: {aPrpgMsg.msg_149 = (C2S_GetUserItemBox)(aBody);}break;
case    PrpgMessageID.C2S_OPEN_USER_ITEM_BOX: {aPrpgMsg.msg_151 = (C2S_OpenUserItemBox)(aBody);}break;
case    PrpgMessageID.C2S_SET_USER_STAGE_DATA: {aPrpgMsg.msg_153 = (C2S_SetUserStageData)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_STAGE_DATA: {aPrpgMsg.msg_155 = (C2S_GetUserStageData)(aBody);}break;
case    PrpgMessageID.C2S_SET_USER_CHAPTER_DATA: {aPrpgMsg.msg_157 = (C2S_SetUserChapterData)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_CHAPTER_DATA: {aPrpgMsg.msg_159 = (C2S_GetUserChapterData)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_EQUIP: {aPrpgMsg.msg_161 = (C2S_ChangeUserEquip)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_FAVORITE: {aPrpgMsg.msg_163 = (C2S_ChangeUserFavorite)(aBody);}break;
// Every case ends with break, so exactly one assignment runs per call. C# does not allow a
// non-empty case to fall through into the next one.
case    PrpgMessageID.C2S_USE_USER_GEM: {aPrpgMsg.msg_165 = (C2S_UseUserGem)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_SHOP_ITEM_LIST: {aPrpgMsg.msg_167 = (C2S_GetUserShopItemList)(aBody);}break;
case    PrpgMessageID.C2S_BUY_USER_ITEM: {aPrpgMsg.msg_169 = (C2S_BuyUserItem)(aBody);}break;
case    PrpgMessageID.C2S_SALE_USER_ITEM: {aPrpgMsg.msg_171 = (C2S_SaleUserItem)(aBody);}break;
case    PrpgMessageID.C2S_GET_OPEN_SEQUENCE_INFO_LIST: {aPrpgMsg.msg_173 = (C2S_GetOpenSequenceInfoList)(aBody);}break;
// The compiler checks that each field exists and accepts the cast type. Nothing checks that the
// enum member on the left belongs with that field; that pairing rests only on these hand-written
// lines.
case    PrpgMessageID.C2S_ENTRY_FACEBOOK_ID: {aPrpgMsg.msg_175 = (C2S_EntryFacebookId)(aBody);}break;
case    PrpgMessageID.C2S_UPDATE_USER_FACEBOOK_FRIEND: {aPrpgMsg.msg_177 = (C2S_UpdateUserFacebookFriend)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FRIEND_LIST: {aPrpgMsg.msg_179 = (C2S_GetUserFriendList)(aBody);}break;
case    PrpgMessageID.C2S_REMOVE_USER_FRIEND_LIST: {aPrpgMsg.msg_181 = (C2S_RemoveUserFriendList)(aBody);}break;
case    PrpgMessageID.C2S_APPLY_FRIEND: {aPrpgMsg.msg_183 = (C2S_ApplyFriend)(aBody);}break;
case    PrpgMessageID.C2S_GET_FRIEND_APPLICATION_LIST: {aPrpgMsg.msg_185 = (C2S_GetFriendApplicationList)(aBody);}break;
case    PrpgMessageID.C2S_AGREE_FRIEND: {aPrpgMsg.msg_187 = (C2S_AgreeFriend)(aBody);}break;
case    PrpgMessageID.C2S_GET_INTERESTS_STAGE_STATUS: {aPrpgMsg.msg_189 = (C2S_GetInterestsStageStatus)(aBody);}break;
case    PrpgMessageID.C2S_REMOVE_FACEBOOK_ID: {aPrpgMsg.msg_191 = (C2S_RemoveFacebookId)(aBody);}break;
case    PrpgMessageID.C2S_GET_PARTNERSHIP_CANDIDATE_LIST: {aPrpgMsg.msg_193 = (C2S_GetPartnershipCandidateList)(aBody);}break;
case    PrpgMessageID.C2S_SEARCH_USER_DATA: {aPrpgMsg.msg_195 = (C2S_SearchUserData)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_BLOCK_LIST: {aPrpgMsg.msg_197 = (C2S_GetUserBlockList)(aBody);}break;
case    PrpgMessageID.C2S_CREATE_USER_BLOCK_LIST: {aPrpgMsg.msg_199 = (C2S_CreateUserBlockList)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_USER_BLOCK_LIST: {aPrpgMsg.msg_201 = (C2S_CancelUserBlockList)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_NEW_ARRIVALS: {aPrpgMsg.msg_203 = (C2S_CheckNewArrivals)(aBody);}break;
// The suffix steps from msg_203 on the line above to msg_207 here, so no case in this switch
// writes msg_205.
case    PrpgMessageID.C2S_RECOVER_USER_STAMINA: {aPrpgMsg.msg_207 = (C2S_RecoverUserStamina)(aBody);}break;
case    PrpgMessageID.C2S_EXPAND_USER_STAMINA: {aPrpgMsg.msg_209 = (C2S_ExpandUserStamina)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_START_STAGE: {aPrpgMsg.msg_211 = (C2S_CheckStartStage)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FRIEND_CODE: {aPrpgMsg.msg_213 = (C2S_GetUserFriendCode)(aBody);}break;
case    PrpgMessageID.C2S_SYNTHESIS_USER_ITEM: {aPrpgMsg.msg_215 = (C2S_SynthesisUserItem)(aBody);}break;
case    PrpgMessageID.C2S_UPDATE_USER_ITEM: {aPrpgMsg.msg_217 = (C2S_UpdateUserItem)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_STAGE_STAR: {aPrpgMsg.msg_219 = (C2S_GetUserStageStar)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_AVATAR: {aPrpgMsg.msg_221 = (C2S_ChangeUserAvatar)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_FACILITIES_LEVEL: {aPrpgMsg.msg_223 = (C2S_ChangeUserFacilitiesLevel)(aBody);}break;
case    PrpgMessageID.C2S_GET_FICKLE_FORGING_LIST: {aPrpgMsg.msg_225 = (C2S_GetFickleForgingList)(aBody);}break;
case    PrpgMessageID.C2S_FORGE_FICKLE_ITEM: {aPrpgMsg.msg_227 = (C2S_ForgeFickleItem)(aBody);}break;
case    PrpgMessageID.C2S_BUY_USER_SPELL: {aPrpgMsg.msg_229 = (C2S_BuyUserSpell)(aBody);}break;
case    PrpgMessageID.C2S_GET_SPELL_SHOP_LIST: {aPrpgMsg.msg_231 = (C2S_GetSpellShopList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_SPELL_LIST: {aPrpgMsg.msg_233 = (C2S_GetUserSpellList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_END_SEQUENCE_LIST: {aPrpgMsg.msg_235 = (C2S_GetUserEndSequenceList)(aBody);}break;
case    PrpgMessageID.C2S_GET_EXCELLENT_USER_INFO: {aPrpgMsg.msg_237 = (C2S_GetExcellentUserInfo)(aBody);}break;
case    PrpgMessageID.C2S_SEND_COFFIN_ITEM: {aPrpgMsg.msg_239 = (C2S_SendCoffinItem)(aBody);}break;
case    PrpgMessageID.C2S_RESET_USER_SEQUENCE_LIST: {aPrpgMsg.msg_241 = (C2S_ResetUserSequenceList)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_CURRENT_CHAPTER: {aPrpgMsg.msg_243 = (C2S_ChangeUserCurrentChapter)(aBody);}break;
case    PrpgMessageID.C2S_BUY_USER_GOLD: {aPrpgMsg.msg_245 = (C2S_BuyUserGold)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_STAR_LIST: {aPrpgMsg.msg_247 = (C2S_GetUserStarList)(aBody);}break;
case    PrpgMessageID.C2S_CONTINUE_USER_DUNGEON: {aPrpgMsg.msg_249 = (C2S_ContinueUserDungeon)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_HELP: {aPrpgMsg.msg_251 = (C2S_ChangeUserHelp)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_MESSAGE_FLG: {aPrpgMsg.msg_253 = (C2S_ChangeUserMessageFlg)(aBody);}break;
// Here the suffix jumps from msg_253 to msg_259, so msg_255 and msg_257 are not set by any case in
// this switch.
case    PrpgMessageID.C2S_SYNTHESIS_USER_EQUIP: {aPrpgMsg.msg_259 = (C2S_SynthesisUserEquip)(aBody);}break;
case    PrpgMessageID.C2S_GET_INFOMATION: {aPrpgMsg.msg_261 = (C2S_GetInfomation)(aBody);}break;
case    PrpgMessageID.C2S_GET_ASSET_SERVER_INFO: {aPrpgMsg.msg_263 = (C2S_GetAssetServerInfo)(aBody);}break;
case    PrpgMessageID.C2S_EXTEND_ITEM_BAG: {aPrpgMsg.msg_265 = (C2S_ExtendItemBag)(aBody);}break;
case    PrpgMessageID.C2S_PLAY_JOB_GACHA: {aPrpgMsg.msg_267 = (C2S_PlayJobGacha)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_JOB: {aPrpgMsg.msg_269 = (C2S_ChangeJob)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_JOB_LIST: {aPrpgMsg.msg_271 = (C2S_GetUserJobList)(aBody);}break;
case    PrpgMessageID.C2S_ADD_FRIEND: {aPrpgMsg.msg_273 = (C2S_AddFriend)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FOLLOWER_LIST: {aPrpgMsg.msg_275 = (C2S_GetUserFollowerList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FACEBOOK_NOT_FRIEND: {aPrpgMsg.msg_277 = (C2S_GetUserFacebookNotFriend)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_GENDER: {aPrpgMsg.msg_279 = (C2S_ChangeGender)(aBody);}break;
case    PrpgMessageID.C2S_SEND_USER_STAMINA: {aPrpgMsg.msg_281 = (C2S_SendUserStamina)(aBody);}break;
case    PrpgMessageID.C2S_ENTRY_SERIAL_CODE: {aPrpgMsg.msg_283 = (C2S_EntrySerialCode)(aBody);}break;
case    PrpgMessageID.C2S_GET_EVENT_RANKING: {aPrpgMsg.msg_285 = (C2S_GetEventRanking)(aBody);}break;
case    PrpgMessageID.C2S_GET_EVENT_RANKING_LIST: {aPrpgMsg.msg_287 = (C2S_GetEventRankingList)(aBody);}break;
case    PrpgMessageID.C2S_GET_ACQUAINTANCE_LIST: {aPrpgMsg.msg_289 = (C2S_GetAcquaintanceList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_QUEST_LIST: {aPrpgMsg.msg_291 = (C2S_GetUserQuestList)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_QUEST_STATUS: {aPrpgMsg.msg_293 = (C2S_ChangeUserQuestStatus)(aBody);}break;
case    PrpgMessageID.C2S_BUY_GEM: {aPrpgMsg.msg_295 = (C2S_BuyGem)(aBody);}break;
case    PrpgMessageID.C2S_DESTROY_POT: {aPrpgMsg.msg_297 = (C2S_DestroyPot)(aBody);}break;
case    PrpgMessageID.C2S_GET_INVITATION_STATUS: {aPrpgMsg.msg_299 = (C2S_GetInvitationStatus)(aBody);}break;
case    PrpgMessageID.C2S_SEND_INVITATION_REWARD: {aPrpgMsg.msg_301 = (C2S_SendInvitationReward)(aBody);}break;
case    PrpgMessageID.C2S_PLAY_ABILITY_GACHA: {aPrpgMsg.msg_303 = (C2S_PlayAbilityGacha)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_ABILITY: {aPrpgMsg.msg_305 = (C2S_GetUserAbility)(aBody);}break;
case    PrpgMessageID.C2S_SET_USER_ABILITY: {aPrpgMsg.msg_307 = (C2S_SetUserAbility)(aBody);}break;
case    PrpgMessageID.C2S_GET_SERVER_DATA: {aPrpgMsg.msg_309 = (C2S_GetServerData)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_PROFILE: {aPrpgMsg.msg_311 = (C2S_ChangeUserProfile)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_RANDOM_MSG: {aPrpgMsg.msg_313 = (C2S_ChangeUserRandomMsg)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_OPTION: {aPrpgMsg.msg_315 = (C2S_ChangeUserOption)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD: {aPrpgMsg.msg_317 = (C2S_CheckUserLoginReward)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_AUTH_TICKET: {aPrpgMsg.msg_319 = (C2S_CheckAuthTicket)(aBody);}break;
case    PrpgMessageID.C2S_EXTEND_WAREHOUSE: {aPrpgMsg.msg_321 = (C2S_ExtendWarehouse)(aBody);}break;
case    PrpgMessageID.C2S_USE_SATORI: {aPrpgMsg.msg_323 = (C2S_UseSatori)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_JOB_COLOR: {aPrpgMsg.msg_325 = (C2S_ChangeJobColor)(aBody);}break;
case    PrpgMessageID.C2S_GET_FLOWING_MESSAGE: {aPrpgMsg.msg_327 = (C2S_GetFlowingMessage)(aBody);}break;
case    PrpgMessageID.C2S_GET_DESTROY_POT_COUNT: {aPrpgMsg.msg_329 = (C2S_GetDestroyPotCount)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_FOLLOWER: {aPrpgMsg.msg_331 = (C2S_CheckFollower)(aBody);}break;
case    PrpgMessageID.C2S_GET_DAILY_MISSION_LIST: {aPrpgMsg.msg_333 = (C2S_GetDailyMissionList)(aBody);}break;
case    PrpgMessageID.C2S_GET_COOP_MISSION_LIST: {aPrpgMsg.msg_335 = (C2S_GetCoopMissionList)(aBody);}break;
// The monster-related requests start at msg_351, after msg_335 on the previous line, so no field
// numbered 337 through 349 receives anything from this method.
case    PrpgMessageID.C2S_GET_USER_MONSTER_LIST: {aPrpgMsg.msg_351 = (C2S_GetUserMonsterList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_MONSTER_INFO_LIST: {aPrpgMsg.msg_353 = (C2S_GetUserMonsterInfoList)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST: {aPrpgMsg.msg_355 = (C2S_GetUserMonsterCollectionList)(aBody);}break;
case    PrpgMessageID.C2S_SALE_USER_MONSTER: {aPrpgMsg.msg_357 = (C2S_SaleUserMonster)(aBody);}break;
case    PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER: {aPrpgMsg.msg_359 = (C2S_SynthesisUserMonster)(aBody);}break;
case    PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_SKILL: {aPrpgMsg.msg_361 = (C2S_SynthesisUserMonsterSkill)(aBody);}break;
case    PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_EVOLUTION: {aPrpgMsg.msg_363 = (C2S_SynthesisUserMonsterEvolution)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_DECK_LIST: {aPrpgMsg.msg_365 = (C2S_GetUserDeckList)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_DECK: {aPrpgMsg.msg_367 = (C2S_ChangeUserDeck)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_MAIN_DECK_IDX: {aPrpgMsg.msg_369 = (C2S_ChangeUserMainDeckIdx)(aBody);}break;
case    PrpgMessageID.C2S_GET_GACHA_LIST: {aPrpgMsg.msg_371 = (C2S_GetGachaList)(aBody);}break;
case    PrpgMessageID.C2S_PLAY_GACHA: {aPrpgMsg.msg_373 = (C2S_PlayGacha)(aBody);}break;
case    PrpgMessageID.C2S_GET_HELPER_USER_LIST: {aPrpgMsg.msg_375 = (C2S_GetHelperUserList)(aBody);}break;
// C2S_CHANGE_USER_DATA_DEBUG is handled like every other request; nothing in this method restricts
// it by build type or by a flag.
case    PrpgMessageID.C2S_CHANGE_USER_DATA_DEBUG: {aPrpgMsg.msg_377 = (C2S_ChangeUserDataDebug)(aBody);}break;
case    PrpgMessageID.C2S_PLAY_LOCATION_GACHA: {aPrpgMsg.msg_379 = (C2S_PlayLocationGacha)(aBody);}break;
case    PrpgMessageID.C2S_NOTIFY_PLAY_LOCATION_GACHA: {aPrpgMsg.msg_381 = (C2S_NotifyPlayLocationGacha)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_LOCATION_GACHA: {aPrpgMsg.msg_383 = (C2S_CancelLocationGacha)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_USER_STOCK: {aPrpgMsg.msg_385 = (C2S_CheckUserStock)(aBody);}break;
case    PrpgMessageID.C2S_EXTEND_USER_MONSTER_HOLD_MAX: {aPrpgMsg.msg_387 = (C2S_ExtendUserMonsterHoldMax)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_APPLY_FRIEND: {aPrpgMsg.msg_389 = (C2S_CancelApplyFriend)(aBody);}break;
case    PrpgMessageID.C2S_CONTINUE_STAGE: {aPrpgMsg.msg_391 = (C2S_ContinueStage)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_USER_NAME: {aPrpgMsg.msg_393 = (C2S_ChangeUserName)(aBody);}break;
// The multi location-gacha requests from here down to msg_403 are five separate cases with five
// separate fields. Entering, playing, cancelling and the two notifications therefore each need
// their own ID and body type, even though they belong to one feature.
case    PrpgMessageID.C2S_ENTRY_LOCATION_GACHA_MULTI: {aPrpgMsg.msg_395 = (C2S_EntryLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.C2S_PLAY_LOCATION_GACHA_MULTI: {aPrpgMsg.msg_397 = (C2S_PlayLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.C2S_CANCEL_LOCATION_GACHA_MULTI: {aPrpgMsg.msg_399 = (C2S_CancelLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_RESULT: {aPrpgMsg.msg_401 = (C2S_NotifyLocationGachaMultiResult)(aBody);}break;
case    PrpgMessageID.C2S_NOTIFY_LOCATION_GACHA_MULTI_STATUS: {aPrpgMsg.msg_403 = (C2S_NotifyLocationGachaMultiStatus)(aBody);}break;
case    PrpgMessageID.C2S_GET_MISSION_LIST: {aPrpgMsg.msg_405 = (C2S_GetMissionList)(aBody);}break;
case    PrpgMessageID.C2S_GET_MISSION_SET_LIST: {aPrpgMsg.msg_407 = (C2S_GetMissionSetList)(aBody);}break;
case    PrpgMessageID.C2S_GET_MISSION_REWARD: {aPrpgMsg.msg_409 = (C2S_GetMissionReward)(aBody);}break;
case    PrpgMessageID.C2S_GET_EVENT_MAP_INFO: {aPrpgMsg.msg_411 = (C2S_GetEventMapInfo)(aBody);}break;
case    PrpgMessageID.C2S_GET_EVENT_STAGE_INFO: {aPrpgMsg.msg_413 = (C2S_GetEventStageInfo)(aBody);}break;
// These lines follow ascending field numbers rather than grouping by feature.
// C2S_GET_MONSTER_EVOLUTION_INFO at msg_429 sits between the raid requests, which run from msg_415
// to msg_435.
case    PrpgMessageID.C2S_GET_RAID_LIST: {aPrpgMsg.msg_415 = (C2S_GetRaidList)(aBody);}break;
case    PrpgMessageID.C2S_GET_RAID_INFO: {aPrpgMsg.msg_417 = (C2S_GetRaidInfo)(aBody);}break;
case    PrpgMessageID.C2S_GET_RAID_END_LIST: {aPrpgMsg.msg_419 = (C2S_GetRaidEndList)(aBody);}break;
case    PrpgMessageID.C2S_GET_RAID_END_INFO: {aPrpgMsg.msg_421 = (C2S_GetRaidEndInfo)(aBody);}break;
case    PrpgMessageID.C2S_GET_RAID_SUMMON_LIST: {aPrpgMsg.msg_423 = (C2S_GetRaidSummonList)(aBody);}break;
case    PrpgMessageID.C2S_GET_RAID_HELPER_CANDIDATE: {aPrpgMsg.msg_425 = (C2S_GetRaidHelperCandidate)(aBody);}break;
case    PrpgMessageID.C2S_CALL_RAID_HELPER: {aPrpgMsg.msg_427 = (C2S_CallRaidHelper)(aBody);}break;
case    PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO: {aPrpgMsg.msg_429 = (C2S_GetMonsterEvolutionInfo)(aBody);}break;
case    PrpgMessageID.C2S_CREATE_RAID: {aPrpgMsg.msg_431 = (C2S_CreateRaid)(aBody);}break;
case    PrpgMessageID.C2S_RECEIVE_RAID_REWARD: {aPrpgMsg.msg_433 = (C2S_ReceiveRaidReward)(aBody);}break;
case    PrpgMessageID.C2S_SET_RAID_STAGE_RESULT: {aPrpgMsg.msg_435 = (C2S_SetRaidStageResult)(aBody);}break;
case    PrpgMessageID.C2S_CHECK_BUY_GEM: {aPrpgMsg.msg_437 = (C2S_CheckBuyGem)(aBody);}break;
case    PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID: {aPrpgMsg.msg_439 = (C2S_GetUserFriendListForRaid)(aBody);}break;
case    PrpgMessageID.C2S_CHANGE_MISSION_STATUS: {aPrpgMsg.msg_441 = (C2S_ChangeMissionStatus)(aBody);}break;
// This is the last mapped request, at msg_443; any ID not listed above falls to default below.
case    PrpgMessageID.C2S_ADD_DIRECT_USER_DATA: {aPrpgMsg.msg_443 = (C2S_AddDirectUserData)(aBody);}break;
// Unlisted IDs end here. aPrpgMsg is left exactly as it was passed in and no exception is raised,
// so the caller gets no signal that nothing was stored.
default: break;}
    }

    #endregion


    #endregion
}
