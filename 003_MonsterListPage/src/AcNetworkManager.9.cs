partial class AcNetworkManager:LcSingleton<AcNetworkManager>
{
        bool _createResultOnlyInstance(Protocol.PrpgMessageID aPrpgMessageId,Protocol.ResultCode aResultCode,string aResultMessage,ref Protocol.PrpgMessageID oS2cPrpgMessageId,out AcReceiveHeader oHeader,out ProtoBuf.IExtensible oMessageInstance)
        {
        // The header is built before the switch, so oHeader is always non-null and always carries
        // the given code and message, even when the method returns false. Keep it here: being an
        // out parameter, it must be assigned on every return path, and the default branch relies
        // on this assignment.
        oHeader = new AcReceiveHeader();
        oHeader.Header = new Protocol.S2C_Header();
        // The code and message are copied as given, with no check. A null or empty aResultMessage
        // reaches the header unchanged.
        oHeader.Header.result_code = aResultCode;
        oHeader.Header.result_message = aResultMessage;
        switch(aPrpgMessageId){
          // Unlike every other case, this reply type carries no "S2C_" prefix. It is used here by
          // its own name and must not be renamed to fit the pattern.
          case Protocol.PrpgMessageID.ISample:
            // oS2cPrpgMessageId is a ref parameter, not out, so it is written only in the cases
            // that match. On the false path, the caller's own value comes back unchanged. A caller
            // that reads it after a false return sees whatever it passed in.
            oS2cPrpgMessageId = Protocol.PrpgMessageID.Sample;
            oMessageInstance = new Protocol.ResSample();
            return true;
          case Protocol.PrpgMessageID.IEcho:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.Echo;
            oMessageInstance = new Protocol.S2C_Echo();
            return true;
          case Protocol.PrpgMessageID.ILogin:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.Login;
            oMessageInstance = new Protocol.S2C_Login();
            return true;
          case Protocol.PrpgMessageID.ICreateChara:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CreateChara;
            oMessageInstance = new Protocol.S2C_CreateChara();
            return true;
          case Protocol.PrpgMessageID.IGetUserInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserInfo;
            oMessageInstance = new Protocol.S2C_GetUserInfo();
            return true;
          case Protocol.PrpgMessageID.IGetUserMonsterList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserMonsterList;
            oMessageInstance = new Protocol.S2C_GetUserMonsterList();
            return true;
          case Protocol.PrpgMessageID.IGetUserMonsterInfoList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserMonsterInfoList;
            oMessageInstance = new Protocol.S2C_GetUserMonsterInfoList();
            return true;
          case Protocol.PrpgMessageID.IGetUserMonsterCollectionList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserMonsterCollectionList;
            oMessageInstance = new Protocol.S2C_GetUserMonsterCollectionList();
            return true;
          case Protocol.PrpgMessageID.ISaleUserMonster:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SaleUserMonster;
            oMessageInstance = new Protocol.S2C_SaleUserMonster();
            return true;
          case Protocol.PrpgMessageID.ISynthesisUserMonster:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SynthesisUserMonster;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonster();
            return true;
          case Protocol.PrpgMessageID.ISynthesisUserMonsterSkill:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SynthesisUserMonsterSkill;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonsterSkill();
            return true;
          case Protocol.PrpgMessageID.IGetMonsterEvolutionInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetMonsterEvolutionInfo;
            oMessageInstance = new Protocol.S2C_GetMonsterEvolutionInfo();
            return true;
          case Protocol.PrpgMessageID.ISynthesisUserMonsterEvolution:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SynthesisUserMonsterEvolution;
            oMessageInstance = new Protocol.S2C_SynthesisUserMonsterEvolution();
            return true;
          case Protocol.PrpgMessageID.IGetUserDeckList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserDeckList;
            oMessageInstance = new Protocol.S2C_GetUserDeckList();
            return true;
          case Protocol.PrpgMessageID.IChangeUserDeck:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserDeck;
            oMessageInstance = new Protocol.S2C_ChangeUserDeck();
            return true;
          case Protocol.PrpgMessageID.IChangeUserMainDeckIdx:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserMainDeckIdx;
            oMessageInstance = new Protocol.S2C_ChangeUserMainDeckIdx();
            return true;
          case Protocol.PrpgMessageID.IGetGachaList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetGachaList;
            oMessageInstance = new Protocol.S2C_GetGachaList();
            return true;
          case Protocol.PrpgMessageID.IPlayGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.PlayGacha;
            oMessageInstance = new Protocol.S2C_PlayGacha();
            return true;
          case Protocol.PrpgMessageID.IGetHelperUserList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetHelperUserList;
            oMessageInstance = new Protocol.S2C_GetHelperUserList();
            return true;
          case Protocol.PrpgMessageID.IChangeUserDataDebug:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserDataDebug;
            oMessageInstance = new Protocol.S2C_ChangeUserDataDebug();
            return true;
          case Protocol.PrpgMessageID.IPlayLocationGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.PlayLocationGacha;
            oMessageInstance = new Protocol.S2C_PlayLocationGacha();
            return true;
          // Here the request id and the reply id keep the same name apart from the prefix, just as
          // in the other cases. The mapping is purely by name, one request to one reply. No case
          // maps two request ids to the same reply.
          case Protocol.PrpgMessageID.INotifyPlayLocationGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.NotifyPlayLocationGacha;
            oMessageInstance = new Protocol.S2C_NotifyPlayLocationGacha();
            return true;
          case Protocol.PrpgMessageID.ICancelLocationGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelLocationGacha;
            oMessageInstance = new Protocol.S2C_CancelLocationGacha();
            return true;
          case Protocol.PrpgMessageID.IEntryLocationGachaMulti:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.EntryLocationGachaMulti;
            oMessageInstance = new Protocol.S2C_EntryLocationGachaMulti();
            return true;
          case Protocol.PrpgMessageID.IPlayLocationGachaMulti:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.PlayLocationGachaMulti;
            oMessageInstance = new Protocol.S2C_PlayLocationGachaMulti();
            return true;
          case Protocol.PrpgMessageID.ICancelLocationGachaMulti:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelLocationGachaMulti;
            oMessageInstance = new Protocol.S2C_CancelLocationGachaMulti();
            return true;
          case Protocol.PrpgMessageID.INotifyLocationGachaMultiResult:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.NotifyLocationGachaMultiResult;
            oMessageInstance = new Protocol.S2C_NotifyLocationGachaMultiResult();
            return true;
          case Protocol.PrpgMessageID.INotifyLocationGachaMultiStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.NotifyLocationGachaMultiStatus;
            oMessageInstance = new Protocol.S2C_NotifyLocationGachaMultiStatus();
            return true;
          case Protocol.PrpgMessageID.ICheckUserStock:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckUserStock;
            oMessageInstance = new Protocol.S2C_CheckUserStock();
            return true;
          case Protocol.PrpgMessageID.IExtendUserMonsterHoldMax:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ExtendUserMonsterHoldMax;
            oMessageInstance = new Protocol.S2C_ExtendUserMonsterHoldMax();
            return true;
          case Protocol.PrpgMessageID.IGetUserFriendList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFriendList;
            oMessageInstance = new Protocol.S2C_GetUserFriendList();
            return true;
          case Protocol.PrpgMessageID.IRemoveUserFriendList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.RemoveUserFriendList;
            oMessageInstance = new Protocol.S2C_RemoveUserFriendList();
            return true;
          case Protocol.PrpgMessageID.IApplyFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ApplyFriend;
            oMessageInstance = new Protocol.S2C_ApplyFriend();
            return true;
          case Protocol.PrpgMessageID.ICancelApplyFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelApplyFriend;
            oMessageInstance = new Protocol.S2C_CancelApplyFriend();
            return true;
          case Protocol.PrpgMessageID.IGetFriendApplicationList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetFriendApplicationList;
            oMessageInstance = new Protocol.S2C_GetFriendApplicationList();
            return true;
          case Protocol.PrpgMessageID.IAgreeFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.AgreeFriend;
            oMessageInstance = new Protocol.S2C_AgreeFriend();
            return true;
          case Protocol.PrpgMessageID.IGetUserItemInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserItemInfo;
            oMessageInstance = new Protocol.S2C_GetUserItemInfo();
            return true;
          case Protocol.PrpgMessageID.ILogout:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.Logout;
            oMessageInstance = new Protocol.S2C_Logout();
            return true;
          case Protocol.PrpgMessageID.IGetUserStageScore:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserStageScore;
            oMessageInstance = new Protocol.S2C_GetUserStageScore();
            return true;
          case Protocol.PrpgMessageID.IGetUserRanking:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserRanking;
            oMessageInstance = new Protocol.S2C_GetUserRanking();
            return true;
          case Protocol.PrpgMessageID.IGetEventMapInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetEventMapInfo;
            oMessageInstance = new Protocol.S2C_GetEventMapInfo();
            return true;
          case Protocol.PrpgMessageID.IGetEventStageInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetEventStageInfo;
            oMessageInstance = new Protocol.S2C_GetEventStageInfo();
            return true;
          case Protocol.PrpgMessageID.ICheckStartStage:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckStartStage;
            oMessageInstance = new Protocol.S2C_CheckStartStage();
            return true;
          case Protocol.PrpgMessageID.IStartStage:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.StartStage;
            oMessageInstance = new Protocol.S2C_StartStage();
            return true;
          case Protocol.PrpgMessageID.ISetStageResult:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SetStageResult;
            oMessageInstance = new Protocol.S2C_SetStageResult();
            return true;
          case Protocol.PrpgMessageID.ISetRaidStageResult:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SetRaidStageResult;
            oMessageInstance = new Protocol.S2C_SetRaidStageResult();
            return true;
          case Protocol.PrpgMessageID.IContinueStage:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ContinueStage;
            oMessageInstance = new Protocol.S2C_ContinueStage();
            return true;
          case Protocol.PrpgMessageID.IChangeUserName:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserName;
            oMessageInstance = new Protocol.S2C_ChangeUserName();
            return true;
          case Protocol.PrpgMessageID.IGetRaidList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidList;
            oMessageInstance = new Protocol.S2C_GetRaidList();
            return true;
          case Protocol.PrpgMessageID.IGetRaidInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidInfo;
            oMessageInstance = new Protocol.S2C_GetRaidInfo();
            return true;
          case Protocol.PrpgMessageID.IGetRaidEndList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidEndList;
            oMessageInstance = new Protocol.S2C_GetRaidEndList();
            return true;
          case Protocol.PrpgMessageID.IGetRaidEndInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidEndInfo;
            oMessageInstance = new Protocol.S2C_GetRaidEndInfo();
            return true;
          case Protocol.PrpgMessageID.IGetRaidSummonList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidSummonList;
            oMessageInstance = new Protocol.S2C_GetRaidSummonList();
            return true;
          case Protocol.PrpgMessageID.IGetRaidHelperCandidate:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetRaidHelperCandidate;
            oMessageInstance = new Protocol.S2C_GetRaidHelperCandidate();
            return true;
          case Protocol.PrpgMessageID.ICallRaidHelper:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CallRaidHelper;
            oMessageInstance = new Protocol.S2C_CallRaidHelper();
            return true;
          case Protocol.PrpgMessageID.ICreateRaid:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CreateRaid;
            oMessageInstance = new Protocol.S2C_CreateRaid();
            return true;
          case Protocol.PrpgMessageID.IReceiveRaidReward:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ReceiveRaidReward;
            oMessageInstance = new Protocol.S2C_ReceiveRaidReward();
            return true;
          case Protocol.PrpgMessageID.ISendCoffinItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SendCoffinItem;
            oMessageInstance = new Protocol.S2C_SendCoffinItem();
            return true;
          case Protocol.PrpgMessageID.IGetUserCoffinData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserCoffinData;
            oMessageInstance = new Protocol.S2C_GetUserCoffinData();
            return true;
          case Protocol.PrpgMessageID.IGetUserFellowshipRecord:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFellowshipRecord;
            oMessageInstance = new Protocol.S2C_GetUserFellowshipRecord();
            return true;
          case Protocol.PrpgMessageID.ICreateUserNpc:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CreateUserNpc;
            oMessageInstance = new Protocol.S2C_CreateUserNpc();
            return true;
          case Protocol.PrpgMessageID.IGetUserNpcData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserNpcData;
            oMessageInstance = new Protocol.S2C_GetUserNpcData();
            return true;
          case Protocol.PrpgMessageID.ICancelUserNpc:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelUserNpc;
            oMessageInstance = new Protocol.S2C_CancelUserNpc();
            return true;
          case Protocol.PrpgMessageID.IGetUserPartnershipData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserPartnershipData;
            oMessageInstance = new Protocol.S2C_GetUserPartnershipData();
            return true;
          case Protocol.PrpgMessageID.ICreateUserPartnership:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CreateUserPartnership;
            oMessageInstance = new Protocol.S2C_CreateUserPartnership();
            return true;
          case Protocol.PrpgMessageID.ICancelUserPartnership:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelUserPartnership;
            oMessageInstance = new Protocol.S2C_CancelUserPartnership();
            return true;
          case Protocol.PrpgMessageID.IGetUserSimpleData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserSimpleData;
            oMessageInstance = new Protocol.S2C_GetUserSimpleData();
            return true;
          case Protocol.PrpgMessageID.IGetUserSequenceList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserSequenceList;
            oMessageInstance = new Protocol.S2C_GetUserSequenceList();
            return true;
          case Protocol.PrpgMessageID.IChangeUserSequenceStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserSequenceStatus;
            oMessageInstance = new Protocol.S2C_ChangeUserSequenceStatus();
            return true;
          case Protocol.PrpgMessageID.IGetOpenSequenceInfoList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetOpenSequenceInfoList;
            oMessageInstance = new Protocol.S2C_GetOpenSequenceInfoList();
            return true;
          case Protocol.PrpgMessageID.IGetUserEndSequenceList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserEndSequenceList;
            oMessageInstance = new Protocol.S2C_GetUserEndSequenceList();
            return true;
          case Protocol.PrpgMessageID.IResetUserSequenceList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ResetUserSequenceList;
            oMessageInstance = new Protocol.S2C_ResetUserSequenceList();
            return true;
          case Protocol.PrpgMessageID.IGetUserQuestList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserQuestList;
            oMessageInstance = new Protocol.S2C_GetUserQuestList();
            return true;
          case Protocol.PrpgMessageID.IChangeUserQuestStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserQuestStatus;
            oMessageInstance = new Protocol.S2C_ChangeUserQuestStatus();
            return true;
          case Protocol.PrpgMessageID.IChangeUserItemBag:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserItemBag;
            oMessageInstance = new Protocol.S2C_ChangeUserItemBag();
            return true;
          case Protocol.PrpgMessageID.IChangeUserWarehouse:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserWarehouse;
            oMessageInstance = new Protocol.S2C_ChangeUserWarehouse();
            return true;
          case Protocol.PrpgMessageID.IGetUserItemBox:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserItemBox;
            oMessageInstance = new Protocol.S2C_GetUserItemBox();
            return true;
          case Protocol.PrpgMessageID.IOpenUserItemBox:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.OpenUserItemBox;
            oMessageInstance = new Protocol.S2C_OpenUserItemBox();
            return true;
          case Protocol.PrpgMessageID.ICheckNewArrivals:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckNewArrivals;
            oMessageInstance = new Protocol.S2C_CheckNewArrivals();
            return true;
          case Protocol.PrpgMessageID.ISetUserStageData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SetUserStageData;
            oMessageInstance = new Protocol.S2C_SetUserStageData();
            return true;
          case Protocol.PrpgMessageID.IGetUserStageData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserStageData;
            oMessageInstance = new Protocol.S2C_GetUserStageData();
            return true;
          case Protocol.PrpgMessageID.ISetUserChapterData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SetUserChapterData;
            oMessageInstance = new Protocol.S2C_SetUserChapterData();
            return true;
          case Protocol.PrpgMessageID.IGetUserChapterData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserChapterData;
            oMessageInstance = new Protocol.S2C_GetUserChapterData();
            return true;
          case Protocol.PrpgMessageID.IChangeUserEquip:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserEquip;
            oMessageInstance = new Protocol.S2C_ChangeUserEquip();
            return true;
          case Protocol.PrpgMessageID.IChangeUserFavorite:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserFavorite;
            oMessageInstance = new Protocol.S2C_ChangeUserFavorite();
            return true;
          case Protocol.PrpgMessageID.IUseUserGem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.UseUserGem;
            oMessageInstance = new Protocol.S2C_UseUserGem();
            return true;
          case Protocol.PrpgMessageID.IGetUserShopItemList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserShopItemList;
            oMessageInstance = new Protocol.S2C_GetUserShopItemList();
            return true;
          case Protocol.PrpgMessageID.IBuyUserItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.BuyUserItem;
            oMessageInstance = new Protocol.S2C_BuyUserItem();
            return true;
          case Protocol.PrpgMessageID.ISaleUserItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SaleUserItem;
            oMessageInstance = new Protocol.S2C_SaleUserItem();
            return true;
          case Protocol.PrpgMessageID.IEntryFacebookId:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.EntryFacebookId;
            oMessageInstance = new Protocol.S2C_EntryFacebookId();
            return true;
          case Protocol.PrpgMessageID.IRemoveFacebookId:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.RemoveFacebookId;
            oMessageInstance = new Protocol.S2C_RemoveFacebookId();
            return true;
          case Protocol.PrpgMessageID.IUpdateUserFacebookFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.UpdateUserFacebookFriend;
            oMessageInstance = new Protocol.S2C_UpdateUserFacebookFriend();
            return true;
          case Protocol.PrpgMessageID.IGetUserFacebookNotFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFacebookNotFriend;
            oMessageInstance = new Protocol.S2C_GetUserFacebookNotFriend();
            return true;
          case Protocol.PrpgMessageID.IGetInterestsStageStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetInterestsStageStatus;
            oMessageInstance = new Protocol.S2C_GetInterestsStageStatus();
            return true;
          case Protocol.PrpgMessageID.IGetPartnershipCandidateList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetPartnershipCandidateList;
            oMessageInstance = new Protocol.S2C_GetPartnershipCandidateList();
            return true;
          case Protocol.PrpgMessageID.ISearchUserData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SearchUserData;
            oMessageInstance = new Protocol.S2C_SearchUserData();
            return true;
          case Protocol.PrpgMessageID.IGetUserBlockList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserBlockList;
            oMessageInstance = new Protocol.S2C_GetUserBlockList();
            return true;
          case Protocol.PrpgMessageID.ICreateUserBlockList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CreateUserBlockList;
            oMessageInstance = new Protocol.S2C_CreateUserBlockList();
            return true;
          case Protocol.PrpgMessageID.ICancelUserBlockList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CancelUserBlockList;
            oMessageInstance = new Protocol.S2C_CancelUserBlockList();
            return true;
          case Protocol.PrpgMessageID.IRecoverUserStamina:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.RecoverUserStamina;
            oMessageInstance = new Protocol.S2C_RecoverUserStamina();
            return true;
          case Protocol.PrpgMessageID.IExpandUserStamina:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ExpandUserStamina;
            oMessageInstance = new Protocol.S2C_ExpandUserStamina();
            return true;
          case Protocol.PrpgMessageID.IGetUserFriendCode:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFriendCode;
            oMessageInstance = new Protocol.S2C_GetUserFriendCode();
            return true;
          case Protocol.PrpgMessageID.ISynthesisUserItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SynthesisUserItem;
            oMessageInstance = new Protocol.S2C_SynthesisUserItem();
            return true;
          case Protocol.PrpgMessageID.IUpdateUserItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.UpdateUserItem;
            oMessageInstance = new Protocol.S2C_UpdateUserItem();
            return true;
          case Protocol.PrpgMessageID.IGetUserStageStar:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserStageStar;
            oMessageInstance = new Protocol.S2C_GetUserStageStar();
            return true;
          case Protocol.PrpgMessageID.IChangeUserAvatar:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserAvatar;
            oMessageInstance = new Protocol.S2C_ChangeUserAvatar();
            return true;
          case Protocol.PrpgMessageID.IChangeUserFacilitiesLevel:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserFacilitiesLevel;
            oMessageInstance = new Protocol.S2C_ChangeUserFacilitiesLevel();
            return true;
          case Protocol.PrpgMessageID.IGetFickleForgingList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetFickleForgingList;
            oMessageInstance = new Protocol.S2C_GetFickleForgingList();
            return true;
          case Protocol.PrpgMessageID.IForgeFickleItem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ForgeFickleItem;
            oMessageInstance = new Protocol.S2C_ForgeFickleItem();
            return true;
          case Protocol.PrpgMessageID.IBuyUserSpell:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.BuyUserSpell;
            oMessageInstance = new Protocol.S2C_BuyUserSpell();
            return true;
          case Protocol.PrpgMessageID.IGetSpellShopList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetSpellShopList;
            oMessageInstance = new Protocol.S2C_GetSpellShopList();
            return true;
          case Protocol.PrpgMessageID.IGetUserSpellList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserSpellList;
            oMessageInstance = new Protocol.S2C_GetUserSpellList();
            return true;
          case Protocol.PrpgMessageID.IGetExcellentUserInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetExcellentUserInfo;
            oMessageInstance = new Protocol.S2C_GetExcellentUserInfo();
            return true;
          case Protocol.PrpgMessageID.IChangeUserCurrentChapter:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserCurrentChapter;
            oMessageInstance = new Protocol.S2C_ChangeUserCurrentChapter();
            return true;
          case Protocol.PrpgMessageID.IBuyUserGold:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.BuyUserGold;
            oMessageInstance = new Protocol.S2C_BuyUserGold();
            return true;
          case Protocol.PrpgMessageID.IGetUserStarList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserStarList;
            oMessageInstance = new Protocol.S2C_GetUserStarList();
            return true;
          case Protocol.PrpgMessageID.IContinueUserDungeon:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ContinueUserDungeon;
            oMessageInstance = new Protocol.S2C_ContinueUserDungeon();
            return true;
          case Protocol.PrpgMessageID.IChangeUserHelp:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserHelp;
            oMessageInstance = new Protocol.S2C_ChangeUserHelp();
            return true;
          case Protocol.PrpgMessageID.IChangeUserMessageFlg:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserMessageFlg;
            oMessageInstance = new Protocol.S2C_ChangeUserMessageFlg();
            return true;
          case Protocol.PrpgMessageID.ISynthesisUserEquip:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SynthesisUserEquip;
            oMessageInstance = new Protocol.S2C_SynthesisUserEquip();
            return true;
          case Protocol.PrpgMessageID.IGetInfomation:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetInfomation;
            oMessageInstance = new Protocol.S2C_GetInfomation();
            return true;
          case Protocol.PrpgMessageID.IGetAssetServerInfo:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetAssetServerInfo;
            oMessageInstance = new Protocol.S2C_GetAssetServerInfo();
            return true;
          case Protocol.PrpgMessageID.IExtendItemBag:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ExtendItemBag;
            oMessageInstance = new Protocol.S2C_ExtendItemBag();
            return true;
          case Protocol.PrpgMessageID.IPlayJobGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.PlayJobGacha;
            oMessageInstance = new Protocol.S2C_PlayJobGacha();
            return true;
          case Protocol.PrpgMessageID.IChangeJob:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeJob;
            oMessageInstance = new Protocol.S2C_ChangeJob();
            return true;
          case Protocol.PrpgMessageID.IGetUserJobList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserJobList;
            oMessageInstance = new Protocol.S2C_GetUserJobList();
            return true;
          case Protocol.PrpgMessageID.IChangeGender:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeGender;
            oMessageInstance = new Protocol.S2C_ChangeGender();
            return true;
          case Protocol.PrpgMessageID.IAddFriend:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.AddFriend;
            oMessageInstance = new Protocol.S2C_AddFriend();
            return true;
          case Protocol.PrpgMessageID.IGetUserFollowerList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFollowerList;
            oMessageInstance = new Protocol.S2C_GetUserFollowerList();
            return true;
          case Protocol.PrpgMessageID.ISendUserStamina:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SendUserStamina;
            oMessageInstance = new Protocol.S2C_SendUserStamina();
            return true;
          case Protocol.PrpgMessageID.IEntrySerialCode:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.EntrySerialCode;
            oMessageInstance = new Protocol.S2C_EntrySerialCode();
            return true;
          case Protocol.PrpgMessageID.IGetEventRanking:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetEventRanking;
            oMessageInstance = new Protocol.S2C_GetEventRanking();
            return true;
          case Protocol.PrpgMessageID.IGetEventRankingList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetEventRankingList;
            oMessageInstance = new Protocol.S2C_GetEventRankingList();
            return true;
          case Protocol.PrpgMessageID.IGetAcquaintanceList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetAcquaintanceList;
            oMessageInstance = new Protocol.S2C_GetAcquaintanceList();
            return true;
          case Protocol.PrpgMessageID.IBuyGem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.BuyGem;
            oMessageInstance = new Protocol.S2C_BuyGem();
            return true;
          case Protocol.PrpgMessageID.ICheckBuyGem:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckBuyGem;
            oMessageInstance = new Protocol.S2C_CheckBuyGem();
            return true;
          case Protocol.PrpgMessageID.IDestroyPot:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.DestroyPot;
            oMessageInstance = new Protocol.S2C_DestroyPot();
            return true;
          case Protocol.PrpgMessageID.IGetInvitationStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetInvitationStatus;
            oMessageInstance = new Protocol.S2C_GetInvitationStatus();
            return true;
          case Protocol.PrpgMessageID.ISendInvitationReward:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SendInvitationReward;
            oMessageInstance = new Protocol.S2C_SendInvitationReward();
            return true;
          case Protocol.PrpgMessageID.IPlayAbilityGacha:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.PlayAbilityGacha;
            oMessageInstance = new Protocol.S2C_PlayAbilityGacha();
            return true;
          case Protocol.PrpgMessageID.IGetUserAbility:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserAbility;
            oMessageInstance = new Protocol.S2C_GetUserAbility();
            return true;
          case Protocol.PrpgMessageID.ISetUserAbility:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.SetUserAbility;
            oMessageInstance = new Protocol.S2C_SetUserAbility();
            return true;
          case Protocol.PrpgMessageID.IGetServerData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetServerData;
            oMessageInstance = new Protocol.S2C_GetServerData();
            return true;
          case Protocol.PrpgMessageID.IChangeUserProfile:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserProfile;
            oMessageInstance = new Protocol.S2C_ChangeUserProfile();
            return true;
          case Protocol.PrpgMessageID.IChangeUserRandomMsg:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserRandomMsg;
            oMessageInstance = new Protocol.S2C_ChangeUserRandomMsg();
            return true;
          case Protocol.PrpgMessageID.IChangeUserOption:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeUserOption;
            oMessageInstance = new Protocol.S2C_ChangeUserOption();
            return true;
          case Protocol.PrpgMessageID.ICheckUserLoginReward:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckUserLoginReward;
            oMessageInstance = new Protocol.S2C_CheckUserLoginReward();
            return true;
          // The reply to this authentication check is also an empty instance on failure. Any
          // caller that treats a missing field as a pass must look at the header's result code
          // instead.
          case Protocol.PrpgMessageID.ICheckAuthTicket:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckAuthTicket;
            oMessageInstance = new Protocol.S2C_CheckAuthTicket();
            return true;
          case Protocol.PrpgMessageID.IExtendWarehouse:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ExtendWarehouse;
            oMessageInstance = new Protocol.S2C_ExtendWarehouse();
            return true;
          case Protocol.PrpgMessageID.IUseSatori:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.UseSatori;
            oMessageInstance = new Protocol.S2C_UseSatori();
            return true;
          case Protocol.PrpgMessageID.IChangeJobColor:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeJobColor;
            oMessageInstance = new Protocol.S2C_ChangeJobColor();
            return true;
          case Protocol.PrpgMessageID.IGetFlowingMessage:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetFlowingMessage;
            oMessageInstance = new Protocol.S2C_GetFlowingMessage();
            return true;
          case Protocol.PrpgMessageID.IGetDestroyPotCount:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetDestroyPotCount;
            oMessageInstance = new Protocol.S2C_GetDestroyPotCount();
            return true;
          case Protocol.PrpgMessageID.ICheckFollower:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.CheckFollower;
            oMessageInstance = new Protocol.S2C_CheckFollower();
            return true;
          case Protocol.PrpgMessageID.IGetDailyMissionList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetDailyMissionList;
            oMessageInstance = new Protocol.S2C_GetDailyMissionList();
            return true;
          case Protocol.PrpgMessageID.IGetCoopMissionList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetCoopMissionList;
            oMessageInstance = new Protocol.S2C_GetCoopMissionList();
            return true;
          case Protocol.PrpgMessageID.IGetMissionList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetMissionList;
            oMessageInstance = new Protocol.S2C_GetMissionList();
            return true;
          case Protocol.PrpgMessageID.IChangeMissionStatus:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.ChangeMissionStatus;
            oMessageInstance = new Protocol.S2C_ChangeMissionStatus();
            return true;
          case Protocol.PrpgMessageID.IGetMissionSetList:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetMissionSetList;
            oMessageInstance = new Protocol.S2C_GetMissionSetList();
            return true;
          case Protocol.PrpgMessageID.IGetMissionReward:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetMissionReward;
            oMessageInstance = new Protocol.S2C_GetMissionReward();
            return true;
          case Protocol.PrpgMessageID.IGetUserFriendListForRaid:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.GetUserFriendListForRaid;
            oMessageInstance = new Protocol.S2C_GetUserFriendListForRaid();
            return true;
          case Protocol.PrpgMessageID.IAddDirectUserData:
            oS2cPrpgMessageId = Protocol.PrpgMessageID.AddDirectUserData;
            oMessageInstance = new Protocol.S2C_AddDirectUserData();
            return true;
        // The default branch covers every id without a case, so the switch never leaves
        // oMessageInstance unassigned. The caller receives null together with a header that still
        // holds the error, and it must not use the instance when the result is false.
        default:
            oMessageInstance = null;
            return false;
        }
    }
};
