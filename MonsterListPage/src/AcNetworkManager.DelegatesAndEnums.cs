/*
 * Declares the callback shapes AcNetworkManager uses for server responses, with one delegate per
 * response payload, plus three private enums for its internal settings and state. Every delegate
 * takes an AcReceiveHeader and one Protocol payload object and returns an
 * ENetworkReceiveCallbackResult. A handler therefore gets the shared header next to the
 * message-specific body and reports back through one result type. The enums hold a pause option, a
 * two-value debug switch and the set of task states. Nothing here runs; it only defines types that
 * the class's methods can name.
 */
using UnityEngine;
using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
    /// <summary>
    /// Every delegate in this list has the same two-parameter shape and differs only in the payload
    /// type, so each one is a distinct type. A handler for one response cannot be stored where
    /// another is expected, even by casting, and moving a handler between two of them needs a new
    /// delegate built from the old one's Invoke. They are declared public inside an internal class,
    /// so only this assembly can reach them, as AcNetworkManager.DgNetworkCallbackAddFriend and so
    /// on.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackAddFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_AddFriend aArg);
    /// <summary>
    /// Any method with the parameters (AcReceiveHeader, Protocol.S2C_AgreeFriend) that returns
    /// ENetworkReceiveCallbackResult converts to this type as a method group. A lambda such as (h,
    /// a) =&gt; ... gets both parameter types inferred from the delegate, so handlers never need to
    /// cast the payload.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackAgreeFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_AgreeFriend aArg);
    /// <summary>
    /// The friend payloads (add, agree and apply here, and the cancel, remove and list entries
    /// further down) each have their own delegate. One handler can serve two of them only through a
    /// separate wrapper per type.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackApplyFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_ApplyFriend aArg);
    /// <summary>
    /// BuyGem here and CheckBuyGem further down are separate payload types with separate delegates,
    /// so a handler written for one does not compile where the other is expected.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackBuyGem(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyGem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackBuyUserGold(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserGold aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackBuyUserItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserItem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackBuyUserSpell(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserSpell aArg);
    /// <summary>
    /// If several handlers are combined with += into one instance of any of these delegates,
    /// invoking it calls each in the order added but returns only the last handler's
    /// ENetworkReceiveCallbackResult. The earlier results are discarded, so code that needs every
    /// result must walk GetInvocationList itself.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCallRaidHelper(AcReceiveHeader aReceiveHeader, Protocol.S2C_CallRaidHelper aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelApplyFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelApplyFriend aArg);
    /// <summary>
    /// The location gacha responses come in single and Multi forms with distinct payloads for
    /// cancel, entry, play and notify. A Multi delegate is never interchangeable with its single
    /// counterpart, and each has its own handler.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelLocationGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelLocationGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelLocationGachaMulti(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelLocationGachaMulti aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelUserBlockList(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserBlockList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelUserNpc(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserNpc aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCancelUserPartnership(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserPartnership aArg);
    /// <summary>
    /// Declarations are sorted by the part of the name after DgNetworkCallback, in ordinal order,
    /// with Sample placed among the S entries, which makes a missing entry easy to spot. A second
    /// declaration with the same name would not compile.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeGender(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeGender aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeJob(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJob aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeJobColor(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJobColor aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeMissionStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeMissionStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserAvatar(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserAvatar aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserCurrentChapter(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserCurrentChapter aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserDataDebug(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserDataDebug aArg);
    /// <summary>
    /// Invoking a variable of any of these types that holds null throws NullReferenceException. A
    /// field that may be unset can be called through ?.Invoke(header, arg), which skips the call
    /// when nothing is assigned; the caller must then choose a result itself.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserDeck(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserDeck aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserEquip(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserEquip aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserFacilitiesLevel(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFacilitiesLevel aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserFavorite(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFavorite aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserHelp(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserHelp aArg);
    /// <summary>
    /// The item bag and the warehouse each have a Change payload here and an Extend payload further
    /// down (ExtendItemBag, ExtendWarehouse), making four separate delegate types.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserItemBag(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserItemBag aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserMainDeckIdx(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMainDeckIdx aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserMessageFlg(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMessageFlg aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserName(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserName aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserOption(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserOption aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserProfile(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserProfile aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserQuestStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserQuestStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserRandomMsg(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserRandomMsg aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserSequenceStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserSequenceStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackChangeUserWarehouse(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserWarehouse aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckAuthTicket(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckAuthTicket aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckBuyGem(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckBuyGem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckFollower(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckFollower aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckNewArrivals(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckNewArrivals aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckStartStage(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckStartStage aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckUserLoginReward(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckUserLoginReward aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCheckUserStock(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckUserStock aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackContinueStage(AcReceiveHeader aReceiveHeader, Protocol.S2C_ContinueStage aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackContinueUserDungeon(AcReceiveHeader aReceiveHeader, Protocol.S2C_ContinueUserDungeon aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCreateChara(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateChara aArg);
    /// <summary>
    /// The raid responses span CallRaidHelper, CreateRaid, the GetRaid entries,
    /// GetUserFriendListForRaid, ReceiveRaidReward and SetRaidStageResult, so a component that
    /// reacts to all of them needs one handler per delegate.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCreateRaid(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateRaid aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCreateUserBlockList(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserBlockList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCreateUserNpc(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserNpc aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackCreateUserPartnership(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserPartnership aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackDestroyPot(AcReceiveHeader aReceiveHeader, Protocol.S2C_DestroyPot aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackEcho(AcReceiveHeader aReceiveHeader, Protocol.S2C_Echo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackEntryFacebookId(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntryFacebookId aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackEntryLocationGachaMulti(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntryLocationGachaMulti aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackEntrySerialCode(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntrySerialCode aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackExpandUserStamina(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExpandUserStamina aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackExtendItemBag(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendItemBag aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackExtendUserMonsterHoldMax(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendUserMonsterHoldMax aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackExtendWarehouse(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendWarehouse aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackForgeFickleItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_ForgeFickleItem aArg);
    /// <summary>
    /// The Get delegates from here on each carry a different response body, but they share the
    /// header parameter. Logic that only reads aReceiveHeader can live in one helper taking
    /// AcReceiveHeader and be called from every handler, while payload access stays per type.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetAcquaintanceList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAcquaintanceList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetAssetServerInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAssetServerInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetCoopMissionList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetCoopMissionList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetDailyMissionList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDailyMissionList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetDestroyPotCount(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDestroyPotCount aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetEventMapInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventMapInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetEventRanking(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRanking aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetEventRankingList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRankingList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetEventStageInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventStageInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetExcellentUserInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetExcellentUserInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetFickleForgingList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFickleForgingList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetFlowingMessage(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFlowingMessage aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetFriendApplicationList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFriendApplicationList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetGachaList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetGachaList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetHelperUserList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetHelperUserList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetInfomation(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInfomation aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetInterestsStageStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInterestsStageStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetInvitationStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInvitationStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetMissionList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetMissionReward(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionReward aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetMissionSetList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionSetList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetMonsterEvolutionInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMonsterEvolutionInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetOpenSequenceInfoList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetOpenSequenceInfoList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetPartnershipCandidateList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetPartnershipCandidateList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidEndInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidEndInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidEndList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidEndList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidHelperCandidate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidHelperCandidate aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetRaidSummonList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidSummonList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetServerData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetServerData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetSpellShopList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetSpellShopList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserAbility(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserAbility aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserBlockList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserBlockList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserChapterData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserChapterData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserCoffinData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserCoffinData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserDeckList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserDeckList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserEndSequenceList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserEndSequenceList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFacebookNotFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFacebookNotFriend aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFellowshipRecord(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFellowshipRecord aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFollowerList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFollowerList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFriendCode(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendCode aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFriendList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserFriendListForRaid(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendListForRaid aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserItemBox(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserItemBox aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserItemInfo(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserItemInfo aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserJobList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserJobList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserMonsterCollectionList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterCollectionList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserMonsterInfoList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterInfoList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserMonsterList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserNpcData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserNpcData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserPartnershipData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserPartnershipData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserQuestList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserQuestList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserRanking(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserRanking aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserSequenceList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSequenceList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserShopItemList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserShopItemList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserSimpleData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSimpleData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserSpellList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSpellList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserStageData(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserStageScore(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageScore aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserStageStar(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageStar aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackGetUserStarList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStarList aArg);
    /// <summary>
    /// Login and Logout each have their own payload. These delegate types carry no link to the
    /// ETaskState members such as ForceLogin or ReAuth declared below.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackLogin(AcReceiveHeader aReceiveHeader, Protocol.S2C_Login aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackLogout(AcReceiveHeader aReceiveHeader, Protocol.S2C_Logout aArg);
    /// <summary>
    /// The delegate shape does not mark the Notify payloads as different from the other responses.
    /// Any difference between them has to come from the header or the payload itself.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackNotifyLocationGachaMultiResult(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyLocationGachaMultiResult aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackNotifyLocationGachaMultiStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyLocationGachaMultiStatus aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackNotifyPlayLocationGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyPlayLocationGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackOpenUserItemBox(AcReceiveHeader aReceiveHeader, Protocol.S2C_OpenUserItemBox aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackPlayAbilityGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayAbilityGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackPlayGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackPlayJobGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayJobGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackPlayLocationGacha(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayLocationGacha aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackPlayLocationGachaMulti(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayLocationGachaMulti aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackReceiveRaidReward(AcReceiveHeader aReceiveHeader, Protocol.S2C_ReceiveRaidReward aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackRecoverUserStamina(AcReceiveHeader aReceiveHeader, Protocol.S2C_RecoverUserStamina aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackRemoveFacebookId(AcReceiveHeader aReceiveHeader, Protocol.S2C_RemoveFacebookId aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackRemoveUserFriendList(AcReceiveHeader aReceiveHeader, Protocol.S2C_RemoveUserFriendList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackResetUserSequenceList(AcReceiveHeader aReceiveHeader, Protocol.S2C_ResetUserSequenceList aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSaleUserItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserItem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSaleUserMonster(AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserMonster aArg);
    /// <summary>
    /// Unlike every other delegate here, this one's payload is Protocol.ResSample rather than an
    /// S2C_ type; its parameters and return type are otherwise the same.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSample(AcReceiveHeader aReceiveHeader, Protocol.ResSample aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSearchUserData(AcReceiveHeader aReceiveHeader, Protocol.S2C_SearchUserData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSendCoffinItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendCoffinItem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSendInvitationReward(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendInvitationReward aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSendUserStamina(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendUserStamina aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSetRaidStageResult(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetRaidStageResult aArg);
    /// <summary>
    /// SetStageResult and SetRaidStageResult take different payloads, so a stage-result handler
    /// cannot be reused for raids without a wrapper that adapts the argument.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSetStageResult(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetStageResult aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSetUserAbility(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserAbility aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSetUserChapterData(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserChapterData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSetUserStageData(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserStageData aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackStartStage(AcReceiveHeader aReceiveHeader, Protocol.S2C_StartStage aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSynthesisUserEquip(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserEquip aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSynthesisUserItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserItem aArg);
    /// <summary>
    /// Monster synthesis has three separate payloads (plain, Evolution and Skill), each with its
    /// own delegate. A handler registered for the plain one is not reached through the other two
    /// types.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSynthesisUserMonster(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonster aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSynthesisUserMonsterEvolution(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonsterEvolution aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackSynthesisUserMonsterSkill(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonsterSkill aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackUpdateUserFacebookFriend(AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserFacebookFriend aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackUpdateUserItem(AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserItem aArg);
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackUseSatori(AcReceiveHeader aReceiveHeader, Protocol.S2C_UseSatori aArg);
    /// <summary>
    /// A new response type needs its own delegate with the same (AcReceiveHeader, payload)
    /// parameters and ENetworkReceiveCallbackResult return, or existing handlers written in this
    /// shape will not fit it.
    /// </summary>
    public delegate ENetworkReceiveCallbackResult DgNetworkCallbackUseUserGem(AcReceiveHeader aReceiveHeader, Protocol.S2C_UseUserGem aArg);

    /// <summary>
    /// Only SkipDisconnectWebSocket has an explicit value. None takes 0, which is also
    /// default(EApplicationPauseOption), so an unassigned field of this type reads as None. There
    /// is no [Flags] attribute. With one nonzero member, an equality test against
    /// SkipDisconnectWebSocket and a bit test give the same answer; a second nonzero member such as
    /// 3 would make them differ.
    /// </summary>
    private enum EApplicationPauseOption
    {
        None,
        /// <summary>
        /// Because the value is explicit, it stays 1 even if a member is inserted above it, unlike
        /// the implicitly numbered members of the other two enums.
        /// </summary>
        SkipDisconnectWebSocket = 1,
    }

    /// <summary>
    /// ON is declared first and so equals 0, the default value, which means a field of this type
    /// that is never assigned reads as ON, not OFF. Being private, this enum and the other two
    /// cannot appear in the signature of any member more accessible than private; the compiler
    /// rejects, for example, a public method returning EDebugMode.
    /// </summary>
    private enum EDebugMode
    {
        ON,
        OFF,
    }

    /// <summary>
    /// Members are numbered implicitly from 0 in declaration order, from Setupping = 0 up to
    /// WaitReAuth = 8, so an unassigned field starts as Setupping. Inserting or reordering members
    /// shifts the numbers of every later member, and any value stored, logged or compared as an
    /// integer would then change meaning.
    /// </summary>
    private enum ETaskState
    {
        Setupping,
        Wait,
        Sending,
        /// <summary>
        /// Retry (3) and WaitRetryConfirm (5) are separate members, as are ReAuth (7) and
        /// WaitReAuth (8). A &lt; or &gt; comparison between two states follows these numbers, not
        /// any order in which the states are entered.
        /// </summary>
        Retry,
        ErrorClose,
        WaitRetryConfirm,
        /// <summary>
        /// ForceLogin (6) sits between WaitRetryConfirm and ReAuth. Moving it would renumber both
        /// ReAuth members along with it.
        /// </summary>
        ForceLogin,
        ReAuth,
        WaitReAuth,
    }
}
