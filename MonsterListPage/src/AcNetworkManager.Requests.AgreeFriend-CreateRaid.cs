using System.Collections.Generic;
#if UNITY_IOS
#endif
using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackAgreeFriend

	public static bool RegistNetworkCallbackAgreeFriend(DgNetworkCallbackAgreeFriend aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackAgreeFriend += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackAgreeFriend(DgNetworkCallbackAgreeFriend aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackAgreeFriend -= aCallback;
		return true;
	}

	public static uint RequestNetworkAgreeFriend(System.Int64 aTargetUserId, System.Boolean aIsAgree, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_AgreeFriend lReqMsg = new C2S_AgreeFriend();

		lReqMsg.target_user_id = aTargetUserId;
		lReqMsg.is_agree = aIsAgree;

		return Instance._requestC2S( PrpgMessageID.C2S_AGREE_FRIEND, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserItemInfo

	public static bool RegistNetworkCallbackGetUserItemInfo(DgNetworkCallbackGetUserItemInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserItemInfo += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserItemInfo(DgNetworkCallbackGetUserItemInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserItemInfo -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserItemInfo(System.Boolean aInBag, ItemType aItemType, System.Int32 aOffset, System.Int32 aLimit, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetUserItemInfo lReqMsg = new C2S_GetUserItemInfo();

		lReqMsg.in_bag = aInBag;
		lReqMsg.item_type = aItemType;
		lReqMsg.offset = aOffset;
		lReqMsg.limit = aLimit;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_ITEM_INFO, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackLogout

	public static bool RegistNetworkCallbackLogout(DgNetworkCallbackLogout aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackLogout += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackLogout(DgNetworkCallbackLogout aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackLogout -= aCallback;
		return true;
	}

	public static uint RequestNetworkLogout(System.Int64 aUserId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_Logout lReqMsg = new C2S_Logout();

		lReqMsg.user_id = aUserId;

		return Instance._requestC2S( PrpgMessageID.C2S_LOGOUT, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserStageScore

	public static bool RegistNetworkCallbackGetUserStageScore(DgNetworkCallbackGetUserStageScore aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserStageScore += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserStageScore(DgNetworkCallbackGetUserStageScore aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserStageScore -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserStageScore(System.Int64 aUserId, System.Int32 aMapId, System.Int32 aStageId, System.Int32 aDungeonId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetUserStageScore lReqMsg = new C2S_GetUserStageScore();

		lReqMsg.user_id = aUserId;
		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.dungeon_id = aDungeonId;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_STAGE_SCORE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserRanking

	public static bool RegistNetworkCallbackGetUserRanking(DgNetworkCallbackGetUserRanking aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserRanking += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserRanking(DgNetworkCallbackGetUserRanking aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserRanking -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserRanking(System.Int64 aUserId, System.Int32 aMapId, System.Int32 aStageId, System.Int32 aDungeonId, System.Int32 aRankingType, System.Int32 aOffset, System.Int32 aLimit, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetUserRanking lReqMsg = new C2S_GetUserRanking();

		lReqMsg.user_id = aUserId;
		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.dungeon_id = aDungeonId;
		lReqMsg.ranking_type = aRankingType;
		lReqMsg.offset = aOffset;
		lReqMsg.limit = aLimit;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_RANKING, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetEventMapInfo

	public static bool RegistNetworkCallbackGetEventMapInfo(DgNetworkCallbackGetEventMapInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetEventMapInfo += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetEventMapInfo(DgNetworkCallbackGetEventMapInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetEventMapInfo -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetEventMapInfo(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetEventMapInfo lReqMsg = new C2S_GetEventMapInfo();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_EVENT_MAP_INFO, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetEventStageInfo

	public static bool RegistNetworkCallbackGetEventStageInfo(DgNetworkCallbackGetEventStageInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetEventStageInfo += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetEventStageInfo(DgNetworkCallbackGetEventStageInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetEventStageInfo -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetEventStageInfo(System.Int32 aMapId, System.Int32 aEventId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetEventStageInfo lReqMsg = new C2S_GetEventStageInfo();

		lReqMsg.map_id = aMapId;
		lReqMsg.event_id = aEventId;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_EVENT_STAGE_INFO, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCheckStartStage

	public static bool RegistNetworkCallbackCheckStartStage(DgNetworkCallbackCheckStartStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCheckStartStage += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackCheckStartStage(DgNetworkCallbackCheckStartStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCheckStartStage -= aCallback;
		return true;
	}

	public static uint RequestNetworkCheckStartStage(System.Int64 aUserId, System.Int32 aMapId, System.Int32 aStageId, System.Int32 aDungeonId, StartFloorType aStartFloorType, StartLevelType aStartLevelType, System.Collections.Generic.List<Protocol.StartOptionType> aStartOptionType, System.Collections.Generic.List<System.Int64> aCollaboUserId, System.Int32 aStartFloorId, System.Int32 aEventDungeonId, System.Collections.Generic.List<Protocol.ItemInfo> aStartUseItemInfo, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_CheckStartStage lReqMsg = new C2S_CheckStartStage();

		lReqMsg.user_id = aUserId;
		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.dungeon_id = aDungeonId;
		lReqMsg.start_floor_type = aStartFloorType;
		lReqMsg.start_level_type = aStartLevelType;
		lReqMsg.start_option_type.AddRange( aStartOptionType );
		lReqMsg.collabo_user_id.AddRange( aCollaboUserId );
		lReqMsg.start_floor_id = aStartFloorId;
		lReqMsg.event_dungeon_id = aEventDungeonId;
		lReqMsg.start_use_item_info.AddRange( aStartUseItemInfo );

		return Instance._requestC2S( PrpgMessageID.C2S_CHECK_START_STAGE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackStartStage

	public static bool RegistNetworkCallbackStartStage(DgNetworkCallbackStartStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackStartStage += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackStartStage(DgNetworkCallbackStartStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackStartStage -= aCallback;
		return true;
	}

	public static uint RequestNetworkStartStage(System.Int32 aMapId, System.Int32 aStageId, System.Int32 aDeckIndexId, Protocol.HelperInfo aHelperInfo, System.Int32 aEventStageId, System.Collections.Generic.List<Protocol.ItemInfo> aStartUseItemInfo, System.Boolean aIsRetry, System.Int32 aTotalPlayCount, Protocol.RaidUnique aRaidUnique, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_StartStage lReqMsg = new C2S_StartStage();

		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.deck_index_id = aDeckIndexId;
		lReqMsg.helper_info = aHelperInfo;
		lReqMsg.event_stage_id = aEventStageId;
		lReqMsg.start_use_item_info.AddRange( aStartUseItemInfo );
		lReqMsg.is_retry = aIsRetry;
		lReqMsg.total_play_count = aTotalPlayCount;
		lReqMsg.raid_unique = aRaidUnique;

		return Instance._requestC2S( PrpgMessageID.C2S_START_STAGE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackSetStageResult

	public static bool RegistNetworkCallbackSetStageResult(DgNetworkCallbackSetStageResult aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSetStageResult += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackSetStageResult(DgNetworkCallbackSetStageResult aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSetStageResult -= aCallback;
		return true;
	}

	public static uint RequestNetworkSetStageResult(System.Int32 aMapId, System.Int32 aStageId, System.Int32 aCurrentFloorId, GameEndStatusType aGameEndStatusType, System.Int32 aEventDungeonId, System.Int32 aFirstSvStartTime, System.Int32 aTotalPlayCount, System.Collections.Generic.List<DeckMonsterResultData> aDeckMonsterResultData, System.Collections.Generic.List<Protocol.FloorResult> aFloorResult, Protocol.FailedData aFaildData, System.Int32 aGainGoldStage, System.Collections.Generic.List<StageEvaluateRankType> aStageEvaluateRankTypeList, Protocol.RaidStageData aRaidStageData, System.Int32 aMaxChainCount, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_SetStageResult lReqMsg = new C2S_SetStageResult();

		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.current_floor_id = aCurrentFloorId;
		lReqMsg.game_end_status_type = aGameEndStatusType;
		lReqMsg.event_dungeon_id = aEventDungeonId;
		lReqMsg.first_sv_start_time = aFirstSvStartTime;
		lReqMsg.total_play_count = aTotalPlayCount;
		lReqMsg.deck_monster_result_data.AddRange( aDeckMonsterResultData );
		lReqMsg.floor_result.AddRange( aFloorResult );
		lReqMsg.faild_data = aFaildData;
		lReqMsg.gain_gold_stage = aGainGoldStage;
		lReqMsg.stage_evaluate_rank_type_list.AddRange( aStageEvaluateRankTypeList );
		lReqMsg.raid_stage_data = aRaidStageData;
		lReqMsg.max_chain_count = aMaxChainCount;

		return Instance._requestC2S( PrpgMessageID.C2S_SET_STAGE_RESULT, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackSetRaidStageResult

	public static bool RegistNetworkCallbackSetRaidStageResult(DgNetworkCallbackSetRaidStageResult aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSetRaidStageResult += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackSetRaidStageResult(DgNetworkCallbackSetRaidStageResult aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSetRaidStageResult -= aCallback;
		return true;
	}

	public static uint RequestNetworkSetRaidStageResult(System.Int32 aMapId, System.Int32 aStageId, System.Int64 aRaidHostId, System.Int32 aRaidId, System.Int32 aRaidIndex, System.Int32 aTotalDamage, System.Int32 aKillCount, GameEndStatusType aGameEndStatusType, System.Int32 aFirstSvStartTime, System.Int32 aTotalPlayCount, System.Collections.Generic.List<DeckMonsterResultData> aDeckMonsterResultData, Protocol.FloorResult aFloorResult, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_SetRaidStageResult lReqMsg = new C2S_SetRaidStageResult();

		lReqMsg.map_id = aMapId;
		lReqMsg.stage_id = aStageId;
		lReqMsg.raid_host_id = aRaidHostId;
		lReqMsg.raid_id = aRaidId;
		lReqMsg.raid_index = aRaidIndex;
		lReqMsg.total_damage = aTotalDamage;
		lReqMsg.kill_count = aKillCount;
		lReqMsg.game_end_status_type = aGameEndStatusType;
		lReqMsg.first_sv_start_time = aFirstSvStartTime;
		lReqMsg.total_play_count = aTotalPlayCount;
		lReqMsg.deck_monster_result_data.AddRange( aDeckMonsterResultData );
		lReqMsg.floor_result = aFloorResult;

		return Instance._requestC2S( PrpgMessageID.C2S_SET_RAID_STAGE_RESULT, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackContinueStage

	public static bool RegistNetworkCallbackContinueStage(DgNetworkCallbackContinueStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackContinueStage += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackContinueStage(DgNetworkCallbackContinueStage aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackContinueStage -= aCallback;
		return true;
	}

	public static uint RequestNetworkContinueStage(System.Int32 aStageId, System.Int32 aContinueFloorId, System.Int32 aTotalPlayCount, System.Int32 aContinueCount, System.Int32 aClGold, System.Int32 aClGem, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_ContinueStage lReqMsg = new C2S_ContinueStage();

		lReqMsg.stage_id = aStageId;
		lReqMsg.continue_floor_id = aContinueFloorId;
		lReqMsg.total_play_count = aTotalPlayCount;
		lReqMsg.continue_count = aContinueCount;
		lReqMsg.cl_gold = aClGold;
		lReqMsg.cl_gem = aClGem;

		return Instance._requestC2S( PrpgMessageID.C2S_CONTINUE_STAGE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackChangeUserName

	public static bool RegistNetworkCallbackChangeUserName(DgNetworkCallbackChangeUserName aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackChangeUserName += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackChangeUserName(DgNetworkCallbackChangeUserName aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackChangeUserName -= aCallback;
		return true;
	}

	public static uint RequestNetworkChangeUserName(System.String aName, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_ChangeUserName lReqMsg = new C2S_ChangeUserName();

		lReqMsg.name = aName;

		return Instance._requestC2S( PrpgMessageID.C2S_CHANGE_USER_NAME, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidList

	public static bool RegistNetworkCallbackGetRaidList(DgNetworkCallbackGetRaidList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidList += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidList(DgNetworkCallbackGetRaidList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidList -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidList(System.Int32 aOffset, System.Int32 aLimit, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidList lReqMsg = new C2S_GetRaidList();

		lReqMsg.offset = aOffset;
		lReqMsg.limit = aLimit;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_LIST, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidInfo

	public static bool RegistNetworkCallbackGetRaidInfo(DgNetworkCallbackGetRaidInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidInfo += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidInfo(DgNetworkCallbackGetRaidInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidInfo -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidInfo(System.Int64 aRaidUserId, System.Int32 aRaidId, System.Int32 aRaidIndex, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidInfo lReqMsg = new C2S_GetRaidInfo();

		lReqMsg.raid_user_id = aRaidUserId;
		lReqMsg.raid_id = aRaidId;
		lReqMsg.raid_index = aRaidIndex;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_INFO, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidEndList

	public static bool RegistNetworkCallbackGetRaidEndList(DgNetworkCallbackGetRaidEndList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidEndList += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidEndList(DgNetworkCallbackGetRaidEndList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidEndList -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidEndList(System.Int32 aOffset, System.Int32 aLimit, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidEndList lReqMsg = new C2S_GetRaidEndList();

		lReqMsg.offset = aOffset;
		lReqMsg.limit = aLimit;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_END_LIST, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidEndInfo

	public static bool RegistNetworkCallbackGetRaidEndInfo(DgNetworkCallbackGetRaidEndInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidEndInfo += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidEndInfo(DgNetworkCallbackGetRaidEndInfo aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidEndInfo -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidEndInfo(System.Int64 aRaidUserId, System.Int32 aRaidId, System.Int32 aRaidIndex, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidEndInfo lReqMsg = new C2S_GetRaidEndInfo();

		lReqMsg.raid_user_id = aRaidUserId;
		lReqMsg.raid_id = aRaidId;
		lReqMsg.raid_index = aRaidIndex;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_END_INFO, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidSummonList

	public static bool RegistNetworkCallbackGetRaidSummonList(DgNetworkCallbackGetRaidSummonList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidSummonList += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidSummonList(DgNetworkCallbackGetRaidSummonList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidSummonList -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidSummonList(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidSummonList lReqMsg = new C2S_GetRaidSummonList();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_SUMMON_LIST, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetRaidHelperCandidate

	public static bool RegistNetworkCallbackGetRaidHelperCandidate(DgNetworkCallbackGetRaidHelperCandidate aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidHelperCandidate += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetRaidHelperCandidate(DgNetworkCallbackGetRaidHelperCandidate aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetRaidHelperCandidate -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetRaidHelperCandidate(System.Int32 aRaidId, System.Int32 aRaidIndex, RaidHelperCallType aCallHelperType, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetRaidHelperCandidate lReqMsg = new C2S_GetRaidHelperCandidate();

		lReqMsg.raid_id = aRaidId;
		lReqMsg.raid_index = aRaidIndex;
		lReqMsg.call_helper_type = aCallHelperType;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_RAID_HELPER_CANDIDATE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCallRaidHelper

	public static bool RegistNetworkCallbackCallRaidHelper(DgNetworkCallbackCallRaidHelper aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCallRaidHelper += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackCallRaidHelper(DgNetworkCallbackCallRaidHelper aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCallRaidHelper -= aCallback;
		return true;
	}

	public static uint RequestNetworkCallRaidHelper(System.Int32 aRaidId, System.Int32 aRaidIndex, RaidHelperCallType aCallHelperType, System.Collections.Generic.List<System.Int64> aUserIdList, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_CallRaidHelper lReqMsg = new C2S_CallRaidHelper();

		lReqMsg.raid_id = aRaidId;
		lReqMsg.raid_index = aRaidIndex;
		lReqMsg.call_helper_type = aCallHelperType;
		lReqMsg.user_id_list.AddRange( aUserIdList );

		return Instance._requestC2S( PrpgMessageID.C2S_CALL_RAID_HELPER, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCreateRaid

	public static bool RegistNetworkCallbackCreateRaid(DgNetworkCallbackCreateRaid aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCreateRaid += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackCreateRaid(DgNetworkCallbackCreateRaid aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCreateRaid -= aCallback;
		return true;
	}
}
