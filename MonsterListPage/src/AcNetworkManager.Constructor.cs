using System.Collections.Generic;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
	/// <summary>
	/// The constructor is private, so code outside the class cannot build the manager with new. It
	/// runs top to bottom with no branches: first every response callback field gets a default,
	/// then the queue, session, task controller and flag fields are set. Every value comes from a
	/// literal, an enum member or a fresh object, so two instances would start in the same state.
	/// </summary>
	private AcNetworkManager()
	{
		// Each response field gets an anonymous method that takes the receive header and the typed
		// S2C payload, uses neither, and returns SUCCESS. In C#, an anonymous method with a
		// parameter list converts to a delegate only when its parameter types match exactly. So
		// each payload type written here must be the one the field's delegate type declares, or
		// the file will not compile.
		m_networkCallbackEcho = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_Echo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The login default does not copy anything from the payload into m_sessionInfo. After
		// construction, user_id and m_version keep the zeros set further down until some other
		// code writes them.
		m_networkCallbackLogin = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_Login aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// None of the defaults captures a local variable or the instance. Each one's result
		// depends only on the fact that it was called, and for any input it is always
		// ENetworkReceiveCallbackResult.SUCCESS.
		m_networkCallbackCreateChara = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateChara aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The three monster list responses each have their own field and payload type, so
		// replacing one default does not affect the other two.
		m_networkCallbackGetUserMonsterList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserMonsterInfoList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterInfoList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserMonsterCollectionList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterCollectionList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// For sale and synthesis responses the default does not look at the payload, so on
		// construction nothing derived from those payloads is stored in this class.
		m_networkCallbackSaleUserMonster = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserMonster aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSynthesisUserMonster = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonster aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSynthesisUserMonsterSkill = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonsterSkill aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The evolution info response and the evolution synthesis response use separate fields
		// with separate payload types, even though their names are alike.
		m_networkCallbackGetMonsterEvolutionInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMonsterEvolutionInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSynthesisUserMonsterEvolution = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserMonsterEvolution aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// If code later adds a handler to one of these fields with += instead of replacing it with
		// =, the field holds a multicast delegate. Invoking a multicast delegate that returns a
		// value runs every target in order and gives back only the last target's result. A SUCCESS
		// default left at the front would therefore still run, but it would not decide the result.
		m_networkCallbackGetUserDeckList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserDeckList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserDeck = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserDeck aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserMainDeckIdx = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMainDeckIdx aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The gacha responses start with the same unconditional SUCCESS default as every other
		// field. Nothing in this constructor treats any gacha result differently.
		m_networkCallbackGetGachaList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetGachaList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackPlayGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetHelperUserList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetHelperUserList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserDataDebug = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserDataDebug aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The location gacha group includes Notify payloads next to request/response ones. In this
		// constructor they all get identical defaults, and nothing here tells messages that answer
		// a request apart from ones that arrive on their own.
		m_networkCallbackPlayLocationGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayLocationGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackNotifyPlayLocationGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyPlayLocationGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelLocationGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelLocationGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The multi variants of location gacha (entry, play, cancel) have their own fields,
		// separate from the single-player location gacha fields just above.
		m_networkCallbackEntryLocationGachaMulti = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntryLocationGachaMulti aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackPlayLocationGachaMulti = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayLocationGachaMulti aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelLocationGachaMulti = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelLocationGachaMulti aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Both Notify fields for multi location gacha, result and status, ignore their payloads by
		// default just like the request-driven fields.
		m_networkCallbackNotifyLocationGachaMultiResult = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyLocationGachaMultiResult aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackNotifyLocationGachaMultiStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_NotifyLocationGachaMultiStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Stock check and monster hold limit extension get the same default. The constructor
		// creates no per-message state for them.
		m_networkCallbackCheckUserStock = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckUserStock aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackExtendUserMonsterHoldMax = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendUserMonsterHoldMax aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The friend responses (list, remove, apply, cancel apply, application list, agree) each
		// take their own field, assigned here one after another. Their order has no effect,
		// because no assignment reads another field.
		m_networkCallbackGetUserFriendList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackRemoveUserFriendList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_RemoveUserFriendList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackApplyFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ApplyFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelApplyFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelApplyFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetFriendApplicationList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFriendApplicationList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackAgreeFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_AgreeFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserItemInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserItemInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The logout default does not reset m_sessionInfo or m_requestQueue. After a logout
		// response the session stays as whatever other code last set it.
		m_networkCallbackLogout = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_Logout aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Stage flow responses (score, ranking, event map and stage info, check and start,
		// results, continue) all return SUCCESS by default whatever data the server sent back.
		m_networkCallbackGetUserStageScore = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageScore aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserRanking = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserRanking aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetEventMapInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventMapInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetEventStageInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventStageInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCheckStartStage = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckStartStage aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackStartStage = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_StartStage aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSetStageResult = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetStageResult aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The raid stage result has its own field and payload type, separate from the ordinary
		// stage result assigned just above.
		m_networkCallbackSetRaidStageResult = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetRaidStageResult aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackContinueStage = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ContinueStage aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserName = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserName aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidEndList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidEndList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidEndInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidEndInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidSummonList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidSummonList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetRaidHelperCandidate = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetRaidHelperCandidate aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCallRaidHelper = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CallRaidHelper aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCreateRaid = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateRaid aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackReceiveRaidReward = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ReceiveRaidReward aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Coffin item sending and coffin data fetching are assigned as a pair. Like the rest, each
		// default drops its payload.
		m_networkCallbackSendCoffinItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendCoffinItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserCoffinData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserCoffinData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserFellowshipRecord = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFellowshipRecord aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// NPC create, fetch and cancel get their own fields, assigned before the partnership
		// fields that follow.
		m_networkCallbackCreateUserNpc = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserNpc aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserNpcData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserNpcData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelUserNpc = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserNpc aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The partnership data, create and cancel responses each get a default that ignores its
		// argument.
		m_networkCallbackGetUserPartnershipData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserPartnershipData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCreateUserPartnership = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserPartnership aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelUserPartnership = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserPartnership aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserSimpleData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSimpleData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Sequence list, status change, open info, end list and reset responses all share the
		// default body. None of them changes m_requestQueue or the task controller.
		m_networkCallbackGetUserSequenceList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSequenceList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserSequenceStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserSequenceStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetOpenSequenceInfoList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetOpenSequenceInfoList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserEndSequenceList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserEndSequenceList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackResetUserSequenceList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ResetUserSequenceList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Quest list and quest status change each have their own field with the default handler.
		m_networkCallbackGetUserQuestList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserQuestList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserQuestStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserQuestStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Item bag, warehouse, item box and new arrival responses get the default. The bag and
		// warehouse extension responses are assigned much further down, each in its own field.
		m_networkCallbackChangeUserItemBag = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserItemBag aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserWarehouse = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserWarehouse aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserItemBox = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserItemBox aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackOpenUserItemBox = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_OpenUserItemBox aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCheckNewArrivals = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckNewArrivals aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Stage data and chapter data each have a separate Set field and Get field, four fields in
		// total, and all of them start with the same default.
		m_networkCallbackSetUserStageData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserStageData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserStageData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSetUserChapterData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserChapterData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserChapterData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserChapterData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserEquip = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserEquip aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserFavorite = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFavorite aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Gem use, shop list, item buy and item sale responses return SUCCESS without looking at
		// their payloads.
		m_networkCallbackUseUserGem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_UseUserGem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserShopItemList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserShopItemList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackBuyUserItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSaleUserItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SaleUserItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackEntryFacebookId = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntryFacebookId aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackRemoveFacebookId = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_RemoveFacebookId aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackUpdateUserFacebookFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserFacebookFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserFacebookNotFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFacebookNotFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The search, block list and candidate list responses start with defaults that do not
		// touch any instance state.
		m_networkCallbackGetInterestsStageStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInterestsStageStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetPartnershipCandidateList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetPartnershipCandidateList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSearchUserData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SearchUserData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserBlockList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserBlockList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCreateUserBlockList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CreateUserBlockList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCancelUserBlockList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CancelUserBlockList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Stamina recovery and stamina expansion have separate fields. The stamina send response
		// further down has a third one.
		m_networkCallbackRecoverUserStamina = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_RecoverUserStamina aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackExpandUserStamina = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExpandUserStamina aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserFriendCode = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendCode aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Item synthesis and item update, like equipment synthesis further down, each keep their
		// own field.
		m_networkCallbackSynthesisUserItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackUpdateUserItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_UpdateUserItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserStageStar = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStageStar aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserAvatar = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserAvatar aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserFacilitiesLevel = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserFacilitiesLevel aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The forging and spell responses (list, forge, buy, shop list, user spell list) get the
		// default handler, one field for each payload type.
		m_networkCallbackGetFickleForgingList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFickleForgingList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackForgeFickleItem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ForgeFickleItem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackBuyUserSpell = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserSpell aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetSpellShopList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetSpellShopList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserSpellList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserSpellList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetExcellentUserInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetExcellentUserInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserCurrentChapter = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserCurrentChapter aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Gold purchase, star list, dungeon continue, help change and message flag change are next
		// in the same pattern, with nothing shared between them.
		m_networkCallbackBuyUserGold = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyUserGold aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserStarList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserStarList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackContinueUserDungeon = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ContinueUserDungeon aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserHelp = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserHelp aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserMessageFlg = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserMessageFlg aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSynthesisUserEquip = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SynthesisUserEquip aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Information, asset server info and item bag extension responses are handled the same as
		// the rest. The asset server payload is not read here, so no server address is stored on
		// construction.
		m_networkCallbackGetInfomation = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInfomation aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetAssetServerInfo = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAssetServerInfo aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackExtendItemBag = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendItemBag aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The job responses (job gacha, change job, job list) and the gender change get default
		// fields. Job colour is assigned later in its own field.
		m_networkCallbackPlayJobGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayJobGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeJob = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJob aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserJobList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserJobList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeGender = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeGender aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Friend add, follower list, stamina send, serial code entry and the event ranking
		// responses come next. Each is a separate field with the default handler.
		m_networkCallbackAddFriend = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_AddFriend aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserFollowerList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFollowerList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSendUserStamina = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendUserStamina aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackEntrySerialCode = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_EntrySerialCode aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetEventRanking = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRanking aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetEventRankingList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetEventRankingList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetAcquaintanceList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetAcquaintanceList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Gem purchase and gem purchase check are separate fields. Both report SUCCESS by default
		// whatever payload arrives.
		m_networkCallbackBuyGem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_BuyGem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCheckBuyGem = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckBuyGem aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackDestroyPot = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_DestroyPot aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetInvitationStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetInvitationStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSendInvitationReward = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SendInvitationReward aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The ability gacha, ability fetch and ability set responses have three fields. Setting
		// one does not change the others.
		m_networkCallbackPlayAbilityGacha = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_PlayAbilityGacha aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetUserAbility = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserAbility aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackSetUserAbility = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_SetUserAbility aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The server data, profile, random message and option responses all get defaults that
		// ignore their arguments.
		m_networkCallbackGetServerData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetServerData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserProfile = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserProfile aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserRandomMsg = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserRandomMsg aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeUserOption = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeUserOption aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCheckUserLoginReward = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckUserLoginReward aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The auth ticket check default returns SUCCESS and does not read m_forceAuthTicketError,
		// which is set to false at the end of this constructor.
		m_networkCallbackCheckAuthTicket = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckAuthTicket aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackExtendWarehouse = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ExtendWarehouse aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackUseSatori = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_UseSatori aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeJobColor = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeJobColor aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// Flowing message, pot count and follower check responses are assigned just before the
		// mission group.
		m_networkCallbackGetFlowingMessage = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetFlowingMessage aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetDestroyPotCount = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDestroyPotCount aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackCheckFollower = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckFollower aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The mission responses (daily, coop, general list, status change, set list, reward) each
		// get the shared default body.
		m_networkCallbackGetDailyMissionList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetDailyMissionList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetCoopMissionList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetCoopMissionList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetMissionList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackChangeMissionStatus = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeMissionStatus aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetMissionSetList = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionSetList aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackGetMissionReward = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionReward aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// The raid friend list and direct user data responses are the last two S2C fields to get
		// defaults.
		m_networkCallbackGetUserFriendListForRaid = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserFriendListForRaid aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		m_networkCallbackAddDirectUserData = delegate(AcReceiveHeader aReceiveHeader, Protocol.S2C_AddDirectUserData aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// This last handler's payload type is Protocol.ResSample, not an S2C_ type, but its body
		// is the same as the others and returns SUCCESS.
		m_networkCallbackSample = delegate(AcReceiveHeader aReceiveHeader, Protocol.ResSample aArg)
		{
			return ENetworkReceiveCallbackResult.SUCCESS;
		};
		// m_enableUseServer starts as true. Like every field below, it is set after all the
		// callback fields, and no handler reads it.
		m_enableUseServer = true;
		// Outgoing requests go into a Queue, so they come out first in, first out, in the order
		// they were added. The queue starts empty.
		m_requestQueue = new Queue<AcNetworkRequest>();
		// The session starts as a fresh SessionInfo with user_id and m_version set to zero just
		// below.
		m_sessionInfo = new Protocol.SessionInfo();
		m_sessionInfo.user_id = 0uL;
		m_sessionInfo.m_version = 0;
		// The controller gets tasks with ids 0 through 8, each tied to an exec method and in id
		// order. Ids 6 and 7 also pass a start method as well as an exec method, which sets them
		// apart from the other seven registrations.
		m_taskController = new LcTaskController();
		// Id 0 runs _taskExec_Setupping. The SetCurrentTask call below names this id as the first
		// current task.
		m_taskController.RegistTask(new LcTask(0, _taskExec_Setupping));
		m_taskController.RegistTask(new LcTask(1, _taskExec_Wait));
		m_taskController.RegistTask(new LcTask(2, _taskExec_Sending));
		// Ids 3 and 5 are the retry pair: _taskExec_Retry and _taskExec_WaitRetryConfirm. Id 4,
		// which sits between them, runs _taskExec_ErrorClose.
		m_taskController.RegistTask(new LcTask(3, _taskExec_Retry));
		m_taskController.RegistTask(new LcTask(4, _taskExec_ErrorClose));
		m_taskController.RegistTask(new LcTask(5, _taskExec_WaitRetryConfirm));
		// Force login and re-authentication are the only two registrations with a start callback,
		// _taskStart_ForceLogin and _taskStart_ReAuth. Id 8 then runs _taskExec_WaitReAuth with no
		// start callback.
		m_taskController.RegistTask(new LcTask(6, _taskStart_ForceLogin, _taskExec_ForceLogin));
		m_taskController.RegistTask(new LcTask(7, _taskStart_ReAuth, _taskExec_ReAuth));
		m_taskController.RegistTask(new LcTask(8, _taskExec_WaitReAuth));
		// This call comes after all nine RegistTask calls, so id 0 is already registered when it
		// becomes the current task.
		m_taskController.SetCurrentTask(0, false);
		// The error-close pause flag starts as false and its retry counter starts at zero. Both
		// are set after the controller has been pointed at the setup task.
		m_pauseByErrorClose = false;
		m_pauseByErrorRetryCount = 0;
		// m_norveLor gets a new NorveLor instance here, and the constructor does nothing else with
		// it.
		m_norveLor = new NorveLor();
		m_serverId = 0;
		// Debug mode starts as OFF and its backup timeout as 0f. The ChangeUserDataDebug handler
		// above does not check either value.
		m_debugMode = EDebugMode.OFF;
		m_debugBackupTimeOut = 0f;
		// The pause option starts as None. The last critical code starts as RESULT_CODE_SUCCESS,
		// so until another code is stored, reading it gives success.
		m_applicationPauseOption = EApplicationPauseOption.None;
		m_lastCriticalCode = Protocol.CriticalCode.RESULT_CODE_SUCCESS;
		// The forced auth ticket error flag starts as false. It is the last field this constructor
		// sets.
		m_forceAuthTicketError = false;
	}
}
