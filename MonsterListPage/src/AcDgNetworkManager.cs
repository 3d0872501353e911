/*
 * Runs the dungeon's server exchanges (stage start, stage and raid results, user stock, continue,
 * friend apply and agree) as coroutines on a singleton component. Each public Request method
 * starts a coroutine that clears a header/response field pair, sends the request through
 * AcNetworkManager, then polls each frame until the handler registered in Awake stores the reply.
 * On a success code with a non-null body, the reply is written into DataHolderNew and related
 * singletons, and the caller's callback then receives the header and body. The stage-start
 * response is kept and reused by both result requests, so a start stage must succeed before either
 * result is sent.
 */
using System;
using System.Linq;
using UnityEngine;

public class AcDgNetworkManager : Singleton<AcDgNetworkManager>
{
    public AcDgNetworkManager()
	{
    }

	/// <summary>
	/// The callback runs after local data has been updated. It may get a null response, so callers
	/// should check the header's result code first.
	/// </summary>
	public void RequestStartStage(System.Action<AcReceiveHeader, Protocol.S2C_StartStage> aCallback)
	{
		base.StartCoroutine(this._requestStartStage(aCallback));
	}

	private System.Collections.IEnumerator _requestStartStage(System.Action<AcReceiveHeader, Protocol.S2C_StartStage> aCallback)
	{
		// Clearing both fields first makes the wait loop below block until this request's own
		// reply arrives. The fields are shared by every call of this kind, so a second call made
		// before the first finishes clears the reply the first is waiting on.
		this.m_headerStartStage = null;
		this.m_resStartStage = null;
		Protocol.RaidUnique raidUnique = null;
		// Raid identifiers are sent only for this battle type. Otherwise raidUnique stays null.
		if (AcDgInfoManager.IsSatanBattle())
		{
			raidUnique = new Protocol.RaidUnique();
			raidUnique.raid_user_id = DataHolderNew.Instance.RaidData.RaidData.host_user_id;
			raidUnique.raid_id = DataHolderNew.Instance.RaidData.RaidData.raid_id;
			raidUnique.raid_index = DataHolderNew.Instance.RaidData.RaidData.raid_index;
		}
		// The request sends the local play count plus one, with an empty item list and a false
		// flag. For example, a stored count of 41 sends 42, and the server's total_play_count then
		// replaces the local value.
		AcNetworkManager.RequestNetworkStartStage(DataHolderNew.Instance.MapData.MapId, DataHolderNew.Instance.MapData.StageId, (int)DataHolderNew.Instance.DeckManager.GetCurrentDeckIndex(), DataHolderNew.Instance.DungeonOption.HelperInfo, DataHolderNew.Instance.MapData.EventId, new System.Collections.Generic.List<Protocol.ItemInfo>(), false, DataHolderNew.Instance.UserData.TotalPlayCount + 1, raidUnique, null);
		// _callbackStartStage sets the header, so this loop yields one frame at a time until that
		// handler has run.
		while (this.m_headerStartStage == null)
		{
			yield return null;
		}
		if (this.m_headerStartStage.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && this.m_resStartStage != null)
		{
			DataHolderNew.Instance.UserData.TotalPlayCount = this.m_resStartStage.total_play_count;
			// Drop tables are set up only on success. The later result requests also read
			// sv_start_time and total_play_count from m_resStartStage.
			Singleton<AcDgDropManager>.Instance.Initialize(this.m_resStartStage.drop_info, this.m_resStartStage.treasure_box_drop_info);
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerStartStage, this.m_resStartStage);
		}
		yield break;
	}

	public void RequestSetStageResult(Protocol.GameEndStatusType aGameEndStatusType, System.Action<AcReceiveHeader, Protocol.S2C_SetStageResult> aCallback)
	{
		base.StartCoroutine(this._requestSetStageResult(aGameEndStatusType, aCallback));
	}

	private System.Collections.IEnumerator _requestSetStageResult(Protocol.GameEndStatusType aGameEndStatusType, System.Action<AcReceiveHeader, Protocol.S2C_SetStageResult> aCallback)
	{
		this.m_headerSetStageResult = null;
		this.m_resSetStageResult = null;
		// The stage record supplies the gold awarded on a win and the stage id used by
		// _setStageProgress.
		AcMasterDataStageRecord stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)DataHolderNew.Instance.MapData.StageId);
		System.Collections.Generic.List<Protocol.DeckMonsterResultData> deckMsResultList = this._getDeckMonsterResultList();
		Protocol.FailedData failedData = new Protocol.FailedData();
		failedData.death_position_x = AcDgHero.FloorHero.GridX;
		failedData.death_position_y = AcDgHero.FloorHero.GridY;
		int getGold = 0;
		System.Collections.Generic.List<Protocol.FloorResult> floorResultList = new System.Collections.Generic.List<Protocol.FloorResult>();
		// A win reports the stage's gold from master data. Any other end status reports 0 gold and
		// calls RemoveGain first, so the floor results read by GetFloorResultList below already
		// have the gains removed.
		if (aGameEndStatusType == Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN)
		{
			getGold = (int)stageRecord.Gold;
		}
		else
		{
			Singleton<AcDgFloorResultManager>.Instance.RemoveGain();
		}
		// The server expects the four ranks in this order: turn, damage, attack, then kill count.
		System.Collections.Generic.List<Protocol.StageEvaluateRankType> rankList = new System.Collections.Generic.List<Protocol.StageEvaluateRankType>
		{
			AcDgUtility.ClRankToSvRank(Singleton<AcDgGuiResult>.Instance.ReviewTurn),
			AcDgUtility.ClRankToSvRank(Singleton<AcDgGuiResult>.Instance.ReviewDamage),
			AcDgUtility.ClRankToSvRank(Singleton<AcDgGuiResult>.Instance.ReviewAttack),
			AcDgUtility.ClRankToSvRank(Singleton<AcDgGuiResult>.Instance.ReviewKillCount)
		};
		// This reads m_resStartStage without a null check, so it depends on an earlier
		// RequestStartStage having received a response.
		AcNetworkManager.RequestNetworkSetStageResult(DataHolderNew.Instance.MapData.MapId, DataHolderNew.Instance.MapData.StageId, DataHolderNew.Instance.UserData.FloorId, aGameEndStatusType, DataHolderNew.Instance.MapData.EventId, this.m_resStartStage.sv_start_time, this.m_resStartStage.total_play_count, deckMsResultList, Singleton<AcDgFloorResultManager>.Instance.GetFloorResultList(), failedData, getGold, rankList, null, Singleton<AcDgFloorResultManager>.Instance.MaxChain, null);
		while (this.m_headerSetStageResult == null)
		{
			yield return null;
		}
		if (this.m_headerSetStageResult.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && this.m_resSetStageResult != null)
		{
			// The best-cleared id is saved before it is overwritten so _setStageProgress can spot
			// a first clear. For example, 12 before and 13 after counts as a new clear, while
			// replaying an old stage leaves both at 13.
			int beforeBestStageClearedId = DataHolderNew.Instance.UserData.BestStageClearedId;
			DataHolderNew.Instance.UserData.Level = this.m_resSetStageResult.after_player_level;
			DataHolderNew.Instance.UserData.Exp = this.m_resSetStageResult.after_player_exp;
			DataHolderNew.Instance.UserData.Gold = this.m_resSetStageResult.after_gold_normal;
			DataHolderNew.Instance.UserData.GoldArt = this.m_resSetStageResult.after_gold_art;
			DataHolderNew.Instance.UserData.FriendPoint = this.m_resSetStageResult.after_friend_point;
			DataHolderNew.Instance.UserData.BestStageId = this.m_resSetStageResult.best_stage_id;
			DataHolderNew.Instance.UserData.BestStageClearedId = this.m_resSetStageResult.best_stage_cleared_id;
			Singleton<AcGameStaminaTimer>.Instance.UpdateStamina(this.m_resSetStageResult.have_stamina, this.m_resSetStageResult.recover_stamina_sec);
			DataHolderNew.Instance.UserData.Gem = this.m_resSetStageResult.after_gem_normal;
			DataHolderNew.Instance.UserData.GemArt = this.m_resSetStageResult.after_gem_art;
			// Monsters won in the stage and bonus monsters are both turned into AcUnitInfo objects
			// and stored through SetUnit.
			foreach (Protocol.MonsterInfo mon in this.m_resSetStageResult.get_monster_info)
			{
				AcUnitInfo unitInfo = new AcUnitInfo(mon);
				DataHolderNew.Instance.UnitManager.SetUnit(unitInfo);
			}
			foreach (Protocol.BonusMonsterInfo item in this.m_resSetStageResult.bonus_monster_info)
			{
				AcUnitInfo unitInfo2 = new AcUnitInfo(item.monster_info);
				DataHolderNew.Instance.UnitManager.SetUnit(unitInfo2);
			}
			// The deck is rebuilt from the server's deck_info after the new units are stored.
			DataHolderNew.Instance.DeckManager.Initialize(this.m_resSetStageResult.deck_info);
			this._setStageProgress(stageRecord, aGameEndStatusType, beforeBestStageClearedId);
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerSetStageResult, this.m_resSetStageResult);
		}
		yield break;
	}

	public void RequestSetRaidStageResult(Protocol.GameEndStatusType aGameEndStatusType, System.Action<AcReceiveHeader, Protocol.S2C_SetRaidStageResult> aCallback)
	{
		base.StartCoroutine(this._requestSetRaidStageResult(aGameEndStatusType, aCallback));
	}

	private System.Collections.IEnumerator _requestSetRaidStageResult(Protocol.GameEndStatusType aGameEndStatusType, System.Action<AcReceiveHeader, Protocol.S2C_SetRaidStageResult> aCallback)
	{
		this.m_headerSetRaidStageResult = null;
		this.m_resSetRaidStageResult = null;
		Protocol.RaidInfo raidInfo = DataHolderNew.Instance.RaidData.RaidData;
		int damage = Singleton<AcDgRaidManager>.Instance.GetBossTotalDamage();
		// Clamp only lifts negative totals to 0, because its upper bound is the value itself. For
		// example, -5 becomes 0 and 10 stays 10.
		damage = Mathf.Clamp(damage, 0, damage);
		System.Collections.Generic.List<Protocol.DeckMonsterResultData> deckMsResultList = this._getDeckMonsterResultList();
		System.Collections.Generic.List<Protocol.FloorResult> floorResultList = Singleton<AcDgFloorResultManager>.Instance.GetFloorResultList();
		// If there are no floor results, the coroutine ends here after logging. No request is sent
		// and aCallback is never called.
		if (LcUtility.IsNullOrEmptyList<Protocol.FloorResult>(floorResultList))
		{
			LcLogger.Error("_requestSetRaidStageResult error.", 1);
			yield break;
		}
		// Only the first floor result is sent for a raid.
		Protocol.FloorResult floorResult = floorResultList.First<Protocol.FloorResult>();
		// Like the normal result, this needs m_resStartStage from an earlier start-stage reply.
		AcNetworkManager.RequestNetworkSetRaidStageResult(DataHolderNew.Instance.MapData.MapId, DataHolderNew.Instance.MapData.StageId, raidInfo.host_user_id, raidInfo.raid_id, raidInfo.raid_index, damage, Singleton<AcDgFloorResultManager>.Instance.BossWeakDefeatCount, aGameEndStatusType, this.m_resStartStage.sv_start_time, this.m_resStartStage.total_play_count, deckMsResultList, floorResult, null);
		while (this.m_headerSetRaidStageResult == null)
		{
			yield return null;
		}
		Protocol.ResultCode resultCode = this.m_headerSetRaidStageResult.Header.result_code;
		if (resultCode == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && this.m_resSetRaidStageResult != null)
		{
			int beforeBestStageClearedId = DataHolderNew.Instance.UserData.BestStageClearedId;
			DataHolderNew.Instance.UserData.Level = this.m_resSetRaidStageResult.after_player_level;
			DataHolderNew.Instance.UserData.Exp = this.m_resSetRaidStageResult.after_player_exp;
			DataHolderNew.Instance.UserData.Gold = this.m_resSetRaidStageResult.after_gold_normal;
			DataHolderNew.Instance.UserData.GoldArt = this.m_resSetRaidStageResult.after_gold_art;
			Singleton<AcGameStaminaTimer>.Instance.UpdateStamina(this.m_resSetRaidStageResult.have_stamina, this.m_resSetRaidStageResult.recover_stamina_sec);
			// Any end status other than PROGRESS counts as completion.
			if (this.m_resSetRaidStageResult.raidEndStatus == Protocol.RaidEndStatus.RAID_END_STATUS_PROGRESS)
			{
				DataHolderNew.Instance.RaidData.Completion = false;
			}
			else
			{
				DataHolderNew.Instance.RaidData.Completion = true;
			}
		}
		else if (resultCode == Protocol.ResultCode.RESULT_CODE_ERROR_TIME_OVER || resultCode == Protocol.ResultCode.RESULT_CODE_ERROR_RAID_KILLED)
		{
			DataHolderNew.Instance.RaidData.Completion = true;
		}
		else
		{
			// Any other error logs the code and forces a move to the Home scene. The callback
			// below still runs afterwards.
			LcLogger.Error("raid result error : " + resultCode.ToString(), 1);
			Singleton<AcDgGameController>.Instance.ForceChangeScene(ESceneName.Home, true);
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerSetRaidStageResult, this.m_resSetRaidStageResult);
		}
		yield break;
	}

	public void RequestCheckUserStock(System.Action<AcReceiveHeader, Protocol.S2C_CheckUserStock> aCallback)
	{
		base.StartCoroutine(this._requestCheckUserStock(aCallback));
	}

	private System.Collections.IEnumerator _requestCheckUserStock(System.Action<AcReceiveHeader, Protocol.S2C_CheckUserStock> aCallback)
	{
		this.m_headerCheckUserStock = null;
		this.m_resCheckUserStock = null;
		// Only the friend point balance is taken from this reply.
		AcNetworkManager.RequestNetworkCheckUserStock(null);
		while (this.m_headerCheckUserStock == null)
		{
			yield return null;
		}
		if (this.m_headerCheckUserStock.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && this.m_resCheckUserStock != null)
		{
			DataHolderNew.Instance.UserData.FriendPoint = this.m_resCheckUserStock.have_friend_point;
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerCheckUserStock, this.m_resCheckUserStock);
		}
		yield break;
	}

	public void RequestContinueStage(System.Action<AcReceiveHeader, Protocol.S2C_ContinueStage> aCallback)
	{
		base.StartCoroutine(this._requestContinueStage(aCallback));
	}

	private System.Collections.IEnumerator _requestContinueStage(System.Action<AcReceiveHeader, Protocol.S2C_ContinueStage> aCallback)
	{
		this.m_headerContinueStage = null;
		this.m_resContinueStage = null;
		// The continue count sent is the local count plus one. For example, after 2 continues the
		// request carries 3, along with the current floor number and the local gold and gem
		// totals.
		AcNetworkManager.RequestNetworkContinueStage(DataHolderNew.Instance.MapData.StageId, AcDgFloorNoManager.GetCurrentFloorNo(), DataHolderNew.Instance.UserData.TotalPlayCount, Singleton<AcDgFloorResultManager>.Instance.TotalContinueCount + 1, DataHolderNew.Instance.UserData.TotalGold, DataHolderNew.Instance.UserData.TotalGem, null);
		while (this.m_headerContinueStage == null)
		{
			yield return null;
		}
		if (this.m_headerContinueStage.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE && this.m_resContinueStage != null)
		{
			// On success, both gem balances are replaced with the server's values.
			DataHolderNew.Instance.UserData.Gem = this.m_resContinueStage.have_gem;
			DataHolderNew.Instance.UserData.GemArt = this.m_resContinueStage.have_gem_art;
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerContinueStage, this.m_resContinueStage);
		}
		yield break;
	}

	public void RequestApplyFriend(System.Action<AcReceiveHeader, Protocol.S2C_ApplyFriend> aCallback)
	{
		base.StartCoroutine(this._requestApplyFriend(aCallback));
	}

	private System.Collections.IEnumerator _requestApplyFriend(System.Action<AcReceiveHeader, Protocol.S2C_ApplyFriend> aCallback)
	{
		this.m_headerApplyFriend = null;
		this.m_resApplyFriend = null;
		// Both friend requests target the helper user chosen for this dungeon. Neither one updates
		// local data before its callback runs.
		AcNetworkManager.RequestNetworkApplyFriend(DataHolderNew.Instance.DungeonOption.HelperInfo.user_id, string.Empty, null);
		while (this.m_headerApplyFriend == null)
		{
			yield return null;
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerApplyFriend, this.m_resApplyFriend);
		}
		yield break;
	}

	public void RequestAgreeFriend(System.Action<AcReceiveHeader, Protocol.S2C_AgreeFriend> aCallback)
	{
		base.StartCoroutine(this._requestAgreeFriend(aCallback));
	}

	private System.Collections.IEnumerator _requestAgreeFriend(System.Action<AcReceiveHeader, Protocol.S2C_AgreeFriend> aCallback)
	{
		this.m_headerAgreeFriend = null;
		this.m_resAgreeFriend = null;
		// The true argument is passed as the agree flag for the helper user.
		AcNetworkManager.RequestNetworkAgreeFriend(DataHolderNew.Instance.DungeonOption.HelperInfo.user_id, true, null);
		while (this.m_headerAgreeFriend == null)
		{
			yield return null;
		}
		if (aCallback != null)
		{
			aCallback(this.m_headerAgreeFriend, this.m_resAgreeFriend);
		}
		yield break;
	}

	/// <summary>
	/// The getters below return whatever the last reply stored. A getter returns null while a
	/// request of that kind is in progress, because the coroutine clears the field when it starts.
	/// </summary>
	public Protocol.S2C_StartStage GetResStartStage()
	{
		return this.m_resStartStage;
	}

	public Protocol.S2C_SetStageResult GetResSetStageResult()
	{
		return this.m_resSetStageResult;
	}

	public Protocol.S2C_SetRaidStageResult GetResSetRaidStageResult()
	{
		return this.m_resSetRaidStageResult;
	}

	public AcReceiveHeader GetHeaderSetRaidStageResult()
	{
		return this.m_headerSetRaidStageResult;
	}

	/// <summary>
	/// Registering the handlers here is what lets the coroutines' wait loops end. A request sent
	/// before Awake has run would never see its header set.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		AcNetworkManager.RegistNetworkCallbackStartStage(new AcNetworkManager.DgNetworkCallbackStartStage(this._callbackStartStage));
		AcNetworkManager.RegistNetworkCallbackSetStageResult(new AcNetworkManager.DgNetworkCallbackSetStageResult(this._callbackSetStageResult));
		AcNetworkManager.RegistNetworkCallbackSetRaidStageResult(new AcNetworkManager.DgNetworkCallbackSetRaidStageResult(this._callbackSetRaidStageResult));
		AcNetworkManager.RegistNetworkCallbackCheckUserStock(new AcNetworkManager.DgNetworkCallbackCheckUserStock(this._callbackCheckUserStock));
		AcNetworkManager.RegistNetworkCallbackContinueStage(new AcNetworkManager.DgNetworkCallbackContinueStage(this._callbackContinueStage));
		AcNetworkManager.RegistNetworkCallbackApplyFriend(new AcNetworkManager.DgNetworkCallbackApplyFriend(this._callbackApplyFriend));
		AcNetworkManager.RegistNetworkCallbackAgreeFriend(new AcNetworkManager.DgNetworkCallbackAgreeFriend(this._callbackAgreeFriend));
	}

	protected override void OnDestroy()
	{
		// These are new delegates over the same target and methods that Awake registered.
		AcNetworkManager.UnregistNetworkCallbackStartStage(new AcNetworkManager.DgNetworkCallbackStartStage(this._callbackStartStage));
		AcNetworkManager.UnregistNetworkCallbackSetStageResult(new AcNetworkManager.DgNetworkCallbackSetStageResult(this._callbackSetStageResult));
		AcNetworkManager.UnregistNetworkCallbackSetRaidStageResult(new AcNetworkManager.DgNetworkCallbackSetRaidStageResult(this._callbackSetRaidStageResult));
		AcNetworkManager.UnregistNetworkCallbackCheckUserStock(new AcNetworkManager.DgNetworkCallbackCheckUserStock(this._callbackCheckUserStock));
		AcNetworkManager.UnregistNetworkCallbackContinueStage(new AcNetworkManager.DgNetworkCallbackContinueStage(this._callbackContinueStage));
		AcNetworkManager.UnregistNetworkCallbackApplyFriend(new AcNetworkManager.DgNetworkCallbackApplyFriend(this._callbackApplyFriend));
		AcNetworkManager.UnregistNetworkCallbackAgreeFriend(new AcNetworkManager.DgNetworkCallbackAgreeFriend(this._callbackAgreeFriend));
		base.OnDestroy();
	}

	/// <summary>
	/// Builds one result entry for each EDeckPos value that has a current unit. Unit stats come
	/// from the deck. Skill counts and attack damage come from the floor result data when that
	/// position has an entry, and are 0 otherwise.
	/// </summary>
	private System.Collections.Generic.List<Protocol.DeckMonsterResultData> _getDeckMonsterResultList()
	{
		System.Collections.Generic.Dictionary<EDeckPos, Protocol.DeckMonsterResultData> deckResultData = Singleton<AcDgFloorResultManager>.Instance.GetDeckResultData();
		System.Collections.Generic.List<Protocol.DeckMonsterResultData> list = new System.Collections.Generic.List<Protocol.DeckMonsterResultData>();
		foreach (object obj in Enum.GetValues(typeof(EDeckPos)))
		{
			EDeckPos edeckPos = (EDeckPos)obj;
			// In the Tutorial dungeon type the Friend position is skipped entirely. In all other
			// types every position is visited.
			if (DataHolderNew.Instance.DungeonOption.DgType != AcDungeonOption.EDgType.Tutorial || edeckPos != EDeckPos.Friend)
			{
				AcUnitInfo unitCurrent = DataHolderNew.Instance.DeckManager.GetUnitCurrent(edeckPos);
				// A position with no current unit is logged and left out, so the list can be
				// shorter than the number of positions.
				if (unitCurrent == null)
				{
					LcLogger.Error(string.Format("deckMsResultList error. deckPos = {0}, DgType = {1}", edeckPos.ToString(), DataHolderNew.Instance.DungeonOption.DgType.ToString()), 1);
				}
				else
				{
					Protocol.DeckMonsterResultData deckMonsterResultData = new Protocol.DeckMonsterResultData();
					deckMonsterResultData.unique_monster_id = unitCurrent.UniqueId;
					deckMonsterResultData.monster_id = (int)unitCurrent.MasterDataLink.Id;
					deckMonsterResultData.skill_full_count = 0;
					deckMonsterResultData.skill_use_count = 0;
					deckMonsterResultData.reliability = unitCurrent.Reliability;
					deckMonsterResultData.level = unitCurrent.Lv;
					deckMonsterResultData.atk = (int)unitCurrent.MainPow;
					deckMonsterResultData.hp = unitCurrent.Life;
					deckMonsterResultData.luck = unitCurrent.Luck;
					// def and agi are always sent as zero.
					deckMonsterResultData.def = 0;
					deckMonsterResultData.agi = 0f;
					deckMonsterResultData.attack_damege = 0;
					if (deckResultData.ContainsKey(edeckPos))
					{
						deckMonsterResultData.skill_full_count = deckResultData[edeckPos].skill_full_count;
						deckMonsterResultData.skill_use_count = deckResultData[edeckPos].skill_use_count;
						deckMonsterResultData.attack_damege = deckResultData[edeckPos].attack_damege;
					}
					// Only the Friend entry carries a user id, which is the helper's.
					if (edeckPos == EDeckPos.Friend)
					{
						deckMonsterResultData.user_id = DataHolderNew.Instance.DungeonOption.HelperInfo.user_id;
					}
					list.Add(deckMonsterResultData);
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Updates local progress flags after a normal-stage result. Every other dungeon type leaves
	/// them unchanged.
	/// </summary>
	private void _setStageProgress(AcMasterDataStageRecord aStageRecord, Protocol.GameEndStatusType aGameEndStatusType, int aBeforeBestStageClearedId)
	{
		if (DataHolderNew.Instance.DungeonOption.DgType == AcDungeonOption.EDgType.Normal)
		{
			if (aGameEndStatusType == Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN)
			{
				AcMasterDataStageRecord nextStage = Singleton<AcMasterDataStage>.Instance.GetNextStage(aStageRecord.Id);
				// When there is no next stage, or the next stage is this one, the last stage has
				// been reached and the status becomes CLEAR.
				if (nextStage == null || nextStage.Id == aStageRecord.Id)
				{
					DataHolderNew.Instance.UserData.BestStageStatusType = Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
				}
				else
				{
					DataHolderNew.Instance.UserData.BestStageStatusType = Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
					// The next stage is saved as unlocked only when this win raised the
					// best-cleared id, so replaying an old stage unlocks nothing.
					if (DataHolderNew.Instance.UserData.BestStageClearedId > aBeforeBestStageClearedId)
					{
						AcSaveData.SaveUnlockStageId((int)nextStage.Id);
					}
				}
				// A raised best-cleared id marks a first clear. The new id is then compared with
				// two master-data values to decide whether raid or evolution becomes unlocked.
				if (DataHolderNew.Instance.UserData.BestStageClearedId > aBeforeBestStageClearedId)
				{
					AcSaveData.SaveFirstClear(true);
					if (DataHolderNew.Instance.UserData.BestStageClearedId == Singleton<AcMasterDataAll>.Instance.GetValue("UNLOCK_RAID_STAGE_ID"))
					{
						AcSaveData.SaveUnlockRaid(true);
					}
					if (DataHolderNew.Instance.UserData.BestStageClearedId == Singleton<AcMasterDataAll>.Instance.GetValue("UNLOCK_EVOLUTION_STAGE_ID"))
					{
						AcSaveData.SaveUnlockEvolution(true);
					}
				}
			}
			else
			{
				// A loss or any other non-win status sets the best stage status to PROGRESS.
				DataHolderNew.Instance.UserData.BestStageStatusType = Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
			}
		}
	}

	/// <summary>
	/// Each handler stores the reply and returns SUCCESS. Writing the header is the signal that
	/// releases the matching coroutine's wait loop.
	/// </summary>
	private ENetworkReceiveCallbackResult _callbackStartStage(AcReceiveHeader aHeader, Protocol.S2C_StartStage aArg)
	{
		this.m_headerStartStage = aHeader;
		this.m_resStartStage = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackSetStageResult(AcReceiveHeader aHeader, Protocol.S2C_SetStageResult aArg)
	{
		this.m_headerSetStageResult = aHeader;
		this.m_resSetStageResult = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackSetRaidStageResult(AcReceiveHeader aHeader, Protocol.S2C_SetRaidStageResult aArg)
	{
		this.m_headerSetRaidStageResult = aHeader;
		this.m_resSetRaidStageResult = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackCheckUserStock(AcReceiveHeader aHeader, Protocol.S2C_CheckUserStock aArg)
	{
		this.m_headerCheckUserStock = aHeader;
		this.m_resCheckUserStock = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackContinueStage(AcReceiveHeader aHeader, Protocol.S2C_ContinueStage aArg)
	{
		this.m_headerContinueStage = aHeader;
		this.m_resContinueStage = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackApplyFriend(AcReceiveHeader aHeader, Protocol.S2C_ApplyFriend aArg)
	{
		this.m_headerApplyFriend = aHeader;
		this.m_resApplyFriend = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult _callbackAgreeFriend(AcReceiveHeader aHeader, Protocol.S2C_AgreeFriend aArg)
	{
		this.m_headerAgreeFriend = aHeader;
		this.m_resAgreeFriend = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// A non-null header means the reply has arrived. The response beside it may still be null,
	/// which is why the success checks test both.
	/// </summary>
	private AcReceiveHeader m_headerStartStage;

	/// <summary>
	/// Kept after the start-stage coroutine ends and read by both result requests for the start
	/// time and play count.
	/// </summary>
	private Protocol.S2C_StartStage m_resStartStage;

	private AcReceiveHeader m_headerSetStageResult;

	private Protocol.S2C_SetStageResult m_resSetStageResult;

	private AcReceiveHeader m_headerSetRaidStageResult;

	private Protocol.S2C_SetRaidStageResult m_resSetRaidStageResult;

	private AcReceiveHeader m_headerCheckUserStock;

	private Protocol.S2C_CheckUserStock m_resCheckUserStock;

	private AcReceiveHeader m_headerContinueStage;

	private Protocol.S2C_ContinueStage m_resContinueStage;

	private AcReceiveHeader m_headerApplyFriend;

	private Protocol.S2C_ApplyFriend m_resApplyFriend;

	private AcReceiveHeader m_headerAgreeFriend;

	private Protocol.S2C_AgreeFriend m_resAgreeFriend;
}
