using ProtoBuf;

using Protocol;
using Gluon;

using GluonGu.Util;

partial class AcNetworkManager : LcSingleton< AcNetworkManager > {
    #region METHOD
    #region FILTER
    /// <summary>
    /// Copies the request body into the one message slot that matches aPrpgMessageId. Only that
    /// slot is written, and any other slot already set on aPrpgMsg stays as it is. Each case casts
    /// aBody explicitly to the request type for its ID. If a body of another type is passed with
    /// that ID, the cast throws InvalidCastException before the slot is touched. A null aBody
    /// passes every cast, so the matching slot is set to null without an error.
    /// </summary>
    private void _setBody(PrpgMessageID aPrpgMessageId, PrpgMessage aPrpgMsg, ProtoBuf.IExtensible aBody) {
    // The ID alone picks the slot, and the runtime type of aBody is never checked before the cast.
    // A caller must pass an ID and a body that belong together. When a new request type is added
    // to PrpgMessageID, it needs its own case here. Without one it falls to the default branch and
    // goes out with no body attached.
    switch (aPrpgMessageId) {
// The slot suffixes run in odd steps of two, starting at 101 for this first entry. Each case pairs
// one ID with one slot and one type, so keep all three in step when editing a line.
case    PrpgMessageID.PmidReqSample: {aPrpgMsg.msg_101 = (ReqSample)(aBody);}break;
case    PrpgMessageID.PmidC2sEcho: {aPrpgMsg.msg_103 = (C2S_Echo)(aBody);}break;
case    PrpgMessageID.PmidC2sCreateChara: {aPrpgMsg.msg_105 = (C2S_CreateChara)(aBody);}break;
case    PrpgMessageID.PmidC2sLogin: {aPrpgMsg.msg_107 = (C2S_Login)(aBody);}break;
case    PrpgMessageID.PmidC2sLogout: {aPrpgMsg.msg_109 = (C2S_Logout)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserInfo: {aPrpgMsg.msg_111 = (C2S_GetUserInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserItemInfo: {aPrpgMsg.msg_113 = (C2S_GetUserItemInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserStageScore: {aPrpgMsg.msg_115 = (C2S_GetUserStageScore)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserRanking: {aPrpgMsg.msg_117 = (C2S_GetUserRanking)(aBody);}break;
case    PrpgMessageID.PmidC2sStartStage: {aPrpgMsg.msg_119 = (C2S_StartStage)(aBody);}break;
case    PrpgMessageID.PmidC2sSetStageResult: {aPrpgMsg.msg_121 = (C2S_SetStageResult)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserCoffinData: {aPrpgMsg.msg_123 = (C2S_GetUserCoffinData)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFellowshipRecord: {aPrpgMsg.msg_125 = (C2S_GetUserFellowshipRecord)(aBody);}break;
case    PrpgMessageID.PmidC2sCreateUserNpc: {aPrpgMsg.msg_127 = (C2S_CreateUserNpc)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserNpcData: {aPrpgMsg.msg_129 = (C2S_GetUserNpcData)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelUserNpc: {aPrpgMsg.msg_131 = (C2S_CancelUserNpc)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserPartnershipData: {aPrpgMsg.msg_133 = (C2S_GetUserPartnershipData)(aBody);}break;
case    PrpgMessageID.PmidC2sCreateUserPartnership: {aPrpgMsg.msg_135 = (C2S_CreateUserPartnership)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelUserPartnership: {aPrpgMsg.msg_137 = (C2S_CancelUserPartnership)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserSimpleData: {aPrpgMsg.msg_139 = (C2S_GetUserSimpleData)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserSequenceList: {aPrpgMsg.msg_141 = (C2S_GetUserSequenceList)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserSequenceStatus: {aPrpgMsg.msg_143 = (C2S_ChangeUserSequenceStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserItemBag: {aPrpgMsg.msg_145 = (C2S_ChangeUserItemBag)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserWarehouse: {aPrpgMsg.msg_147 = (C2S_ChangeUserWarehouse)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserItemBox: {aPrpgMsg.msg_149 = (C2S_GetUserItemBox)(aBody);}break;
case    PrpgMessageID.PmidC2sOpenUserItemBox: {aPrpgMsg.msg_151 = (C2S_OpenUserItemBox)(aBody);}break;
case    PrpgMessageID.PmidC2sSetUserStageData: {aPrpgMsg.msg_153 = (C2S_SetUserStageData)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserStageData: {aPrpgMsg.msg_155 = (C2S_GetUserStageData)(aBody);}break;
case    PrpgMessageID.PmidC2sSetUserChapterData: {aPrpgMsg.msg_157 = (C2S_SetUserChapterData)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserChapterData: {aPrpgMsg.msg_159 = (C2S_GetUserChapterData)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserEquip: {aPrpgMsg.msg_161 = (C2S_ChangeUserEquip)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserFavorite: {aPrpgMsg.msg_163 = (C2S_ChangeUserFavorite)(aBody);}break;
case    PrpgMessageID.PmidC2sUseUserGem: {aPrpgMsg.msg_165 = (C2S_UseUserGem)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserShopItemList: {aPrpgMsg.msg_167 = (C2S_GetUserShopItemList)(aBody);}break;
case    PrpgMessageID.PmidC2sBuyUserItem: {aPrpgMsg.msg_169 = (C2S_BuyUserItem)(aBody);}break;
case    PrpgMessageID.PmidC2sSaleUserItem: {aPrpgMsg.msg_171 = (C2S_SaleUserItem)(aBody);}break;
case    PrpgMessageID.PmidC2sGetOpenSequenceInfoList: {aPrpgMsg.msg_173 = (C2S_GetOpenSequenceInfoList)(aBody);}break;
case    PrpgMessageID.PmidC2sEntryFacebookId: {aPrpgMsg.msg_175 = (C2S_EntryFacebookId)(aBody);}break;
case    PrpgMessageID.PmidC2sUpdateUserFacebookFriend: {aPrpgMsg.msg_177 = (C2S_UpdateUserFacebookFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFriendList: {aPrpgMsg.msg_179 = (C2S_GetUserFriendList)(aBody);}break;
case    PrpgMessageID.PmidC2sRemoveUserFriendList: {aPrpgMsg.msg_181 = (C2S_RemoveUserFriendList)(aBody);}break;
case    PrpgMessageID.PmidC2sApplyFriend: {aPrpgMsg.msg_183 = (C2S_ApplyFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sGetFriendApplicationList: {aPrpgMsg.msg_185 = (C2S_GetFriendApplicationList)(aBody);}break;
case    PrpgMessageID.PmidC2sAgreeFriend: {aPrpgMsg.msg_187 = (C2S_AgreeFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sGetInterestsStageStatus: {aPrpgMsg.msg_189 = (C2S_GetInterestsStageStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sRemoveFacebookId: {aPrpgMsg.msg_191 = (C2S_RemoveFacebookId)(aBody);}break;
case    PrpgMessageID.PmidC2sGetPartnershipCandidateList: {aPrpgMsg.msg_193 = (C2S_GetPartnershipCandidateList)(aBody);}break;
case    PrpgMessageID.PmidC2sSearchUserData: {aPrpgMsg.msg_195 = (C2S_SearchUserData)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserBlockList: {aPrpgMsg.msg_197 = (C2S_GetUserBlockList)(aBody);}break;
case    PrpgMessageID.PmidC2sCreateUserBlockList: {aPrpgMsg.msg_199 = (C2S_CreateUserBlockList)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelUserBlockList: {aPrpgMsg.msg_201 = (C2S_CancelUserBlockList)(aBody);}break;
// From here the suffix jumps from 203 to 207, so no case in this switch fills slot 205.
case    PrpgMessageID.PmidC2sCheckNewArrivals: {aPrpgMsg.msg_203 = (C2S_CheckNewArrivals)(aBody);}break;
case    PrpgMessageID.PmidC2sRecoverUserStamina: {aPrpgMsg.msg_207 = (C2S_RecoverUserStamina)(aBody);}break;
case    PrpgMessageID.PmidC2sExpandUserStamina: {aPrpgMsg.msg_209 = (C2S_ExpandUserStamina)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckStartStage: {aPrpgMsg.msg_211 = (C2S_CheckStartStage)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFriendCode: {aPrpgMsg.msg_213 = (C2S_GetUserFriendCode)(aBody);}break;
case    PrpgMessageID.PmidC2sSynthesisUserItem: {aPrpgMsg.msg_215 = (C2S_SynthesisUserItem)(aBody);}break;
case    PrpgMessageID.PmidC2sUpdateUserItem: {aPrpgMsg.msg_217 = (C2S_UpdateUserItem)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserStageStar: {aPrpgMsg.msg_219 = (C2S_GetUserStageStar)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserAvatar: {aPrpgMsg.msg_221 = (C2S_ChangeUserAvatar)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserFacilitiesLevel: {aPrpgMsg.msg_223 = (C2S_ChangeUserFacilitiesLevel)(aBody);}break;
case    PrpgMessageID.PmidC2sGetFickleForgingList: {aPrpgMsg.msg_225 = (C2S_GetFickleForgingList)(aBody);}break;
case    PrpgMessageID.PmidC2sForgeFickleItem: {aPrpgMsg.msg_227 = (C2S_ForgeFickleItem)(aBody);}break;
case    PrpgMessageID.PmidC2sBuyUserSpell: {aPrpgMsg.msg_229 = (C2S_BuyUserSpell)(aBody);}break;
case    PrpgMessageID.PmidC2sGetSpellShopList: {aPrpgMsg.msg_231 = (C2S_GetSpellShopList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserSpellList: {aPrpgMsg.msg_233 = (C2S_GetUserSpellList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserEndSequenceList: {aPrpgMsg.msg_235 = (C2S_GetUserEndSequenceList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetExcellentUserInfo: {aPrpgMsg.msg_237 = (C2S_GetExcellentUserInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sSendCoffinItem: {aPrpgMsg.msg_239 = (C2S_SendCoffinItem)(aBody);}break;
case    PrpgMessageID.PmidC2sResetUserSequenceList: {aPrpgMsg.msg_241 = (C2S_ResetUserSequenceList)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserCurrentChapter: {aPrpgMsg.msg_243 = (C2S_ChangeUserCurrentChapter)(aBody);}break;
case    PrpgMessageID.PmidC2sBuyUserGold: {aPrpgMsg.msg_245 = (C2S_BuyUserGold)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserStarList: {aPrpgMsg.msg_247 = (C2S_GetUserStarList)(aBody);}break;
case    PrpgMessageID.PmidC2sContinueUserDungeon: {aPrpgMsg.msg_249 = (C2S_ContinueUserDungeon)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserHelp: {aPrpgMsg.msg_251 = (C2S_ChangeUserHelp)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserMessageFlg: {aPrpgMsg.msg_253 = (C2S_ChangeUserMessageFlg)(aBody);}break;
// The suffix jumps from 253 to 259 here, so slots 255 and 257 are not filled by this method.
case    PrpgMessageID.PmidC2sSynthesisUserEquip: {aPrpgMsg.msg_259 = (C2S_SynthesisUserEquip)(aBody);}break;
case    PrpgMessageID.PmidC2sGetInfomation: {aPrpgMsg.msg_261 = (C2S_GetInfomation)(aBody);}break;
case    PrpgMessageID.PmidC2sGetAssetServerInfo: {aPrpgMsg.msg_263 = (C2S_GetAssetServerInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sExtendItemBag: {aPrpgMsg.msg_265 = (C2S_ExtendItemBag)(aBody);}break;
case    PrpgMessageID.PmidC2sPlayJobGacha: {aPrpgMsg.msg_267 = (C2S_PlayJobGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeJob: {aPrpgMsg.msg_269 = (C2S_ChangeJob)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserJobList: {aPrpgMsg.msg_271 = (C2S_GetUserJobList)(aBody);}break;
case    PrpgMessageID.PmidC2sAddFriend: {aPrpgMsg.msg_273 = (C2S_AddFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFollowerList: {aPrpgMsg.msg_275 = (C2S_GetUserFollowerList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFacebookNotFriend: {aPrpgMsg.msg_277 = (C2S_GetUserFacebookNotFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeGender: {aPrpgMsg.msg_279 = (C2S_ChangeGender)(aBody);}break;
case    PrpgMessageID.PmidC2sSendUserStamina: {aPrpgMsg.msg_281 = (C2S_SendUserStamina)(aBody);}break;
case    PrpgMessageID.PmidC2sEntrySerialCode: {aPrpgMsg.msg_283 = (C2S_EntrySerialCode)(aBody);}break;
case    PrpgMessageID.PmidC2sGetEventRanking: {aPrpgMsg.msg_285 = (C2S_GetEventRanking)(aBody);}break;
case    PrpgMessageID.PmidC2sGetEventRankingList: {aPrpgMsg.msg_287 = (C2S_GetEventRankingList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetAcquaintanceList: {aPrpgMsg.msg_289 = (C2S_GetAcquaintanceList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserQuestList: {aPrpgMsg.msg_291 = (C2S_GetUserQuestList)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserQuestStatus: {aPrpgMsg.msg_293 = (C2S_ChangeUserQuestStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sBuyGem: {aPrpgMsg.msg_295 = (C2S_BuyGem)(aBody);}break;
case    PrpgMessageID.PmidC2sDestroyPot: {aPrpgMsg.msg_297 = (C2S_DestroyPot)(aBody);}break;
case    PrpgMessageID.PmidC2sGetInvitationStatus: {aPrpgMsg.msg_299 = (C2S_GetInvitationStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sSendInvitationReward: {aPrpgMsg.msg_301 = (C2S_SendInvitationReward)(aBody);}break;
case    PrpgMessageID.PmidC2sPlayAbilityGacha: {aPrpgMsg.msg_303 = (C2S_PlayAbilityGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserAbility: {aPrpgMsg.msg_305 = (C2S_GetUserAbility)(aBody);}break;
case    PrpgMessageID.PmidC2sSetUserAbility: {aPrpgMsg.msg_307 = (C2S_SetUserAbility)(aBody);}break;
case    PrpgMessageID.PmidC2sGetServerData: {aPrpgMsg.msg_309 = (C2S_GetServerData)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserProfile: {aPrpgMsg.msg_311 = (C2S_ChangeUserProfile)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserRandomMsg: {aPrpgMsg.msg_313 = (C2S_ChangeUserRandomMsg)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserOption: {aPrpgMsg.msg_315 = (C2S_ChangeUserOption)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckUserLoginReward: {aPrpgMsg.msg_317 = (C2S_CheckUserLoginReward)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckAuthTicket: {aPrpgMsg.msg_319 = (C2S_CheckAuthTicket)(aBody);}break;
case    PrpgMessageID.PmidC2sExtendWarehouse: {aPrpgMsg.msg_321 = (C2S_ExtendWarehouse)(aBody);}break;
case    PrpgMessageID.PmidC2sUseSatori: {aPrpgMsg.msg_323 = (C2S_UseSatori)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeJobColor: {aPrpgMsg.msg_325 = (C2S_ChangeJobColor)(aBody);}break;
case    PrpgMessageID.PmidC2sGetFlowingMessage: {aPrpgMsg.msg_327 = (C2S_GetFlowingMessage)(aBody);}break;
case    PrpgMessageID.PmidC2sGetDestroyPotCount: {aPrpgMsg.msg_329 = (C2S_GetDestroyPotCount)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckFollower: {aPrpgMsg.msg_331 = (C2S_CheckFollower)(aBody);}break;
case    PrpgMessageID.PmidC2sGetDailyMissionList: {aPrpgMsg.msg_333 = (C2S_GetDailyMissionList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetCoopMissionList: {aPrpgMsg.msg_335 = (C2S_GetCoopMissionList)(aBody);}break;
// The suffix jumps from 335 to 351, so the slots from 337 to 349 have no case here.
case    PrpgMessageID.PmidC2sGetUserMonsterList: {aPrpgMsg.msg_351 = (C2S_GetUserMonsterList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserMonsterInfoList: {aPrpgMsg.msg_353 = (C2S_GetUserMonsterInfoList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserMonsterCollectionList: {aPrpgMsg.msg_355 = (C2S_GetUserMonsterCollectionList)(aBody);}break;
case    PrpgMessageID.PmidC2sSaleUserMonster: {aPrpgMsg.msg_357 = (C2S_SaleUserMonster)(aBody);}break;
case    PrpgMessageID.PmidC2sSynthesisUserMonster: {aPrpgMsg.msg_359 = (C2S_SynthesisUserMonster)(aBody);}break;
case    PrpgMessageID.PmidC2sSynthesisUserMonsterSkill: {aPrpgMsg.msg_361 = (C2S_SynthesisUserMonsterSkill)(aBody);}break;
case    PrpgMessageID.PmidC2sSynthesisUserMonsterEvolution: {aPrpgMsg.msg_363 = (C2S_SynthesisUserMonsterEvolution)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserDeckList: {aPrpgMsg.msg_365 = (C2S_GetUserDeckList)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserDeck: {aPrpgMsg.msg_367 = (C2S_ChangeUserDeck)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserMainDeckIdx: {aPrpgMsg.msg_369 = (C2S_ChangeUserMainDeckIdx)(aBody);}break;
case    PrpgMessageID.PmidC2sGetGachaList: {aPrpgMsg.msg_371 = (C2S_GetGachaList)(aBody);}break;
case    PrpgMessageID.PmidC2sPlayGacha: {aPrpgMsg.msg_373 = (C2S_PlayGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sGetHelperUserList: {aPrpgMsg.msg_375 = (C2S_GetHelperUserList)(aBody);}break;
// This case is mapped like every other ID. Nothing in this method limits which builds can send it.
case    PrpgMessageID.PmidC2sChangeUserDataDebug: {aPrpgMsg.msg_377 = (C2S_ChangeUserDataDebug)(aBody);}break;
case    PrpgMessageID.PmidC2sPlayLocationGacha: {aPrpgMsg.msg_379 = (C2S_PlayLocationGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sNotifyPlayLocationGacha: {aPrpgMsg.msg_381 = (C2S_NotifyPlayLocationGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelLocationGacha: {aPrpgMsg.msg_383 = (C2S_CancelLocationGacha)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckUserStock: {aPrpgMsg.msg_385 = (C2S_CheckUserStock)(aBody);}break;
case    PrpgMessageID.PmidC2sExtendUserMonsterHoldMax: {aPrpgMsg.msg_387 = (C2S_ExtendUserMonsterHoldMax)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelApplyFriend: {aPrpgMsg.msg_389 = (C2S_CancelApplyFriend)(aBody);}break;
case    PrpgMessageID.PmidC2sContinueStage: {aPrpgMsg.msg_391 = (C2S_ContinueStage)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeUserName: {aPrpgMsg.msg_393 = (C2S_ChangeUserName)(aBody);}break;
case    PrpgMessageID.PmidC2sEntryLocationGachaMulti: {aPrpgMsg.msg_395 = (C2S_EntryLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.PmidC2sPlayLocationGachaMulti: {aPrpgMsg.msg_397 = (C2S_PlayLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.PmidC2sCancelLocationGachaMulti: {aPrpgMsg.msg_399 = (C2S_CancelLocationGachaMulti)(aBody);}break;
case    PrpgMessageID.PmidC2sNotifyLocationGachaMultiResult: {aPrpgMsg.msg_401 = (C2S_NotifyLocationGachaMultiResult)(aBody);}break;
case    PrpgMessageID.PmidC2sNotifyLocationGachaMultiStatus: {aPrpgMsg.msg_403 = (C2S_NotifyLocationGachaMultiStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sGetMissionList: {aPrpgMsg.msg_405 = (C2S_GetMissionList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetMissionSetList: {aPrpgMsg.msg_407 = (C2S_GetMissionSetList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetMissionReward: {aPrpgMsg.msg_409 = (C2S_GetMissionReward)(aBody);}break;
case    PrpgMessageID.PmidC2sGetEventMapInfo: {aPrpgMsg.msg_411 = (C2S_GetEventMapInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetEventStageInfo: {aPrpgMsg.msg_413 = (C2S_GetEventStageInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidList: {aPrpgMsg.msg_415 = (C2S_GetRaidList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidInfo: {aPrpgMsg.msg_417 = (C2S_GetRaidInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidEndList: {aPrpgMsg.msg_419 = (C2S_GetRaidEndList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidEndInfo: {aPrpgMsg.msg_421 = (C2S_GetRaidEndInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidSummonList: {aPrpgMsg.msg_423 = (C2S_GetRaidSummonList)(aBody);}break;
case    PrpgMessageID.PmidC2sGetRaidHelperCandidate: {aPrpgMsg.msg_425 = (C2S_GetRaidHelperCandidate)(aBody);}break;
case    PrpgMessageID.PmidC2sCallRaidHelper: {aPrpgMsg.msg_427 = (C2S_CallRaidHelper)(aBody);}break;
case    PrpgMessageID.PmidC2sGetMonsterEvolutionInfo: {aPrpgMsg.msg_429 = (C2S_GetMonsterEvolutionInfo)(aBody);}break;
case    PrpgMessageID.PmidC2sCreateRaid: {aPrpgMsg.msg_431 = (C2S_CreateRaid)(aBody);}break;
case    PrpgMessageID.PmidC2sReceiveRaidReward: {aPrpgMsg.msg_433 = (C2S_ReceiveRaidReward)(aBody);}break;
case    PrpgMessageID.PmidC2sSetRaidStageResult: {aPrpgMsg.msg_435 = (C2S_SetRaidStageResult)(aBody);}break;
case    PrpgMessageID.PmidC2sCheckBuyGem: {aPrpgMsg.msg_437 = (C2S_CheckBuyGem)(aBody);}break;
case    PrpgMessageID.PmidC2sGetUserFriendListForRaid: {aPrpgMsg.msg_439 = (C2S_GetUserFriendListForRaid)(aBody);}break;
case    PrpgMessageID.PmidC2sChangeMissionStatus: {aPrpgMsg.msg_441 = (C2S_ChangeMissionStatus)(aBody);}break;
case    PrpgMessageID.PmidC2sAddDirectUserData: {aPrpgMsg.msg_443 = (C2S_AddDirectUserData)(aBody);}break;
// An ID with no case leaves aPrpgMsg unchanged and reports nothing. The caller gets no sign that
// the body was dropped.
default: break;}
    }

    #endregion


    #endregion
}
