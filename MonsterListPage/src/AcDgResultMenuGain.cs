/*
 * Drives the monster-gain part of the dungeon result screen as a chain of coroutines. Initialize
 * reads the stage result from the network manager. It builds one bonus slot per bonus type, with
 * an egg icon when that bonus was won, places the leader icon and adds a grid icon for each
 * dropped monster. OnStartMenu starts the chain: help wait, bonus eggs appear, bonus eggs hatch,
 * dropped eggs hatch, then EXP and gold count up, each step setting m_state before starting the
 * next. Screen taps shorten or jump the current step, and OnClickNext forces the final look or,
 * once finished, moves to the next result menu.
 */
using UnityEngine;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// AcDgResultMenuGain
/// ダンジョンリザルト画面 モンスター獲得部分
/// </summary>
public class AcDgResultMenuGain : AcDgResultMenuBase
{
	#region serialize

	[SerializeField]
	AcDgGuiResultReview m_resultReview;
	[SerializeField]
	GameObject m_pfbMonsterIcon;
	[SerializeField]
	GameObject m_pfbNoBonus;
	[SerializeField]
	Transform m_tfBonusSpeed;
	[SerializeField]
	Transform m_tfBonusLuck;
	[SerializeField]
	Transform m_tfBonusLuckMax;
	[SerializeField]
	Transform m_tfLeaderMonsterRoot;
	[SerializeField]
	UISprite m_spBonusSpeed;
	[SerializeField]
	UISprite m_spBonusLuck;
	[SerializeField]
	UISprite m_spBonusLuckMax;
	[SerializeField]
	UIGrid m_gridMonster;
	[SerializeField]
	AcLabelCountUp m_lbGetExp;
	[SerializeField]
	AcLabelCountUp m_lbGetGold;
	[SerializeField]
	UIButton m_btnNext;
	[SerializeField]
	UILabel m_lbBtnNext;

	#endregion
	#region private value

	/// <summary>
	/// Bonus types in the order Initialize looks them up; only these three get a slot.
	/// </summary>
	List<Protocol.StageBonusType> m_bonusTypeList = null;
	Protocol.S2C_SetStageResult m_stageResult = null;
	List<AcDgBonusInfo> m_monsterIconList = null;
	/// <summary>
	/// Pause between bonus slots; a tap sets it to 0 so waits created after that no longer pause,
	/// while a wait already running still ends normally.
	/// </summary>
	float m_bonusMonsterWaitTime = 0f;
	float m_monsterIconWaitTime = 0f;
	/// <summary>
	/// Set only when the luck bonus was won; _stateInitialWait uses it to decide whether help 2040
	/// may open.
	/// </summary>
	bool m_isGetLuckBonus = false;

	/// <summary>
	/// Current step, read by OnClickNext and _skipResultEffect to decide how far to jump.
	/// </summary>
	EMenuGainState m_state = EMenuGainState.Init;
	/// <summary>
	/// One entry per bonus type that _getBonusInfo accepted, won or missed; MonsterIcon is set only
	/// for won entries.
	/// </summary>
	Dictionary<Protocol.StageBonusType, AcDgBonusInfo> m_dictBonusMonsterInfo = null;

	/// <summary>
	/// Monster ids whose detail window has already been shown, so a new id dropped twice opens the
	/// window once.
	/// </summary>
	List<int> m_newDirectionExecuted = null; // 新規獲得演出確認（監獄でのキープを除く）

	#endregion
	#region public method

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		// Resets the EXP and gold labels first, so a result with no data still shows cleared
		// counters.
		_clear();
		m_state = EMenuGainState.Init;
		m_bonusTypeList = new List<Protocol.StageBonusType>() { Protocol.StageBonusType.STAGE_BONUS_TYPE_SPEED, Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK, Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX };
		m_stageResult = Singleton<AcDgNetworkManager>.Instance.GetResSetStageResult();
		m_monsterIconList = new List<AcDgBonusInfo>();
		m_newDirectionExecuted = new List<int>();
		m_dictBonusMonsterInfo = new Dictionary<Protocol.StageBonusType, AcDgBonusInfo>();

		// 通信結果が無い場合そもそも演出しない
		if (m_stageResult == null)
		{
			// Marks the menu ready without building any icons; _stateInitialWait later goes
			// straight to Finish.
			m_ready = true;
			return;
		}

		// ボーナスモンスター
		foreach (var stageBonusType in m_bonusTypeList)
		{
			// FirstOrDefault means only the first entry of a type is used if the server sends
			// duplicates.
			var bonusMonster = m_stageResult.bonus_monster_info.FirstOrDefault(x => x.stage_bonus_type == stageBonusType);
			if (bonusMonster != null) // 獲得したボーナス
			{
				var bonusInfo = _getBonusInfo(stageBonusType, true);
				if (bonusInfo != null)
				{
					var icon = _getMonsterIcon(bonusMonster.monster_info);
					icon.transform.SetParent(bonusInfo.Transform, false);
					// _getMonsterIcon turned the egg root on; it is turned off again here and the
					// born effect is played later in _stateBornBonusMonster.
					icon.SetEnableEggRoot(false);
					bonusInfo.MonsterIcon = icon;
					m_dictBonusMonsterInfo[stageBonusType] = bonusInfo;
					if (stageBonusType == Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK)
					{
						m_isGetLuckBonus = true;
					}
				}
			}
			else // 取れなかったボーナス
			{
				// A missed bonus gets no icon; only its slot and the missed base sprite are set
				// now, and the no-bonus marker is added during the born step.
				var bonusInfo = _getBonusInfo(stageBonusType, false);
				if (bonusInfo != null)
				{
					m_dictBonusMonsterInfo[stageBonusType] = bonusInfo;
				}
			}
		}

		// リーダーモンスター
		AcUnitInfo ai = SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent(EDeckPos.Unit1);
		GameObject goIcon = GameObject.Instantiate(m_pfbMonsterIcon);
		AcMonsterIcon icon1 = goIcon.GetComponent<AcMonsterIcon>();
		icon1.Initialize(ai);
		icon1.SetEnableLuck(true);
		icon1.SetOnLongPress((AcMonsterIcon aMsIcon) => {});
		LcUtility.SetTransformParent(goIcon.transform, m_tfLeaderMonsterRoot);

		// ドロップモンスター
		foreach (Protocol.MonsterInfo mi in m_stageResult.get_monster_info)
		{
			_addMonsterList(mi);
		}

		// Lays out the grid once after every drop icon has been parented to it.
		m_gridMonster.Reposition();
		m_ready = true;
	}

	/// <summary>
	/// メニュー開始時の処理
	/// </summary>
	public override void OnStartMenu()
	{
		// The button reads as a skip until _stateFinish swaps it to the next label.
		m_lbBtnNext.text = AcMasterDataText.GetText("TX_DG_RESULT_SKIP");
		StartCoroutine(_stateInitialWait());
	}

	/// <summary>
	/// 画面タッチ時の処理
	/// </summary>
	public override void OnTapScreen()
	{
		_skipResultEffect();
	}

	public void OnClickNext()
	{
		// Init means the coroutine chain has not set a state yet, so the click is ignored.
		if (m_state == EMenuGainState.Init)
		{
			return;
		}

		if (m_state != EMenuGainState.Finish)
		{
			// Stops every running step and then brings each icon to its final look; hatch
			// coroutines started below run after the stop and survive it.
			StopAllCoroutines();
			foreach (var bInfo in m_monsterIconList)
			{
				if (!bInfo.MonsterIcon.IsEnableMsUiRoot())
				{
					// 孵化演出開始済みの場合は直接表示
					if (bInfo.IsCompleteBreakEffect)
					{
						bInfo.MonsterIcon.SetEnableMsUiRoot(true);
					}
					// 孵化演出未開始の場合は孵化させる
					else
					{
						StartCoroutine(_eggBreakAndAppear(bInfo.MonsterIcon));
					}
				}
			}

			foreach (var pair in m_dictBonusMonsterInfo)
			{
				if (pair.Value.IsGet)
				{
					// Stops the looping born effect on won bonus eggs before they are shown.
					pair.Value.MonsterIcon.StopEggBornEffect();
					if (!pair.Value.MonsterIcon.IsEnableMsUiRoot())
					{
						// 孵化演出開始済みの場合は直接表示
						if (pair.Value.IsCompleteBreakEffect)
						{
							pair.Value.MonsterIcon.SetEnableMsUiRoot(true);
						}
						// 孵化演出未開始の場合は孵化させる
						else
						{
							StartCoroutine(_eggBreakAndAppear(pair.Value.MonsterIcon));
						}
					}
				}
				// 獲得していない演出・開始していない場合は直接ボーナスなし表示
				else if (!pair.Value.IsCompleteBornEffect)
				{
					_playNoBonus(pair.Value);
				}
			}

			// Very short durations with the last flag off make both labels jump to their final
			// values.
			m_lbGetExp.SetValue(m_stageResult.get_player_exp, null, 0.01f, 0.01f, false);
			m_lbGetGold.SetValue(m_stageResult.get_gold, null, 0.01f, 0.01f, false);

			_stateFinish();
		}
		else if (m_stageResult != null)
		{
			// After Finish: level-up menu if the playing level is below after_player_level, else
			// friend menu when a helper was used and an application is allowed, else close.
			if (Singleton<AcDgGuiResult>.Instance.GetPlayingPlayerLevel() < m_stageResult.after_player_level)
			{
				Singleton<AcDgGuiResult>.Instance.ChangeMenu(EDgResultMenu.LvUp);
			}
			else if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.HelperInfo != null
					 && Singleton<AcDgGuiResult>.Instance.CanFriendApply())
			{
				Singleton<AcDgGuiResult>.Instance.ChangeMenu(EDgResultMenu.Friend);
			}
			else
			{
				Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
			}
		}
		else
		{
			// No stage result, so there is nothing further to show and the result flow is
			// finished.
			Singleton<AcDgGuiResult>.Instance.FinishMenuProc();
		}
	}

	#endregion
	#region private method

	/// <summary>
	/// クリア
	/// </summary>
	void _clear()
	{
		m_lbGetExp.Clear();
		m_lbGetGold.Clear();
	}

	/// <summary>
	/// ボーナス表示情報の取得
	/// </summary>
	AcDgBonusInfo _getBonusInfo(Protocol.StageBonusType aStageBonusType, bool aIsGet)
	{
		AcDgBonusInfo bonusInfo = new AcDgBonusInfo();
		switch (aStageBonusType)
		{
			case Protocol.StageBonusType.STAGE_BONUS_TYPE_SPEED:
				bonusInfo.Transform = m_tfBonusSpeed;
				m_spBonusSpeed.spriteName = aIsGet ? "ui_result_Ebase01" : "ui_result_Ebase02";
				break;
			case Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK:
				bonusInfo.Transform = m_tfBonusLuck;
				m_spBonusLuck.spriteName = aIsGet ? "ui_result_Ebase01" : "ui_result_Ebase02";
				break;
			case Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX:
				bonusInfo.Transform = m_tfBonusLuckMax;
				m_spBonusLuckMax.spriteName = aIsGet ? "ui_result_Ebase01" : "ui_result_Ebase02";
				break;
			default:
				return null;
		}
		bonusInfo.IsGet = aIsGet;
		return bonusInfo;
	}

	/// <summary>
	/// モンスター一覧に追加
	/// </summary>
	AcMonsterIcon _addMonsterList(Protocol.MonsterInfo aMonsterInfo)
	{
		AcMonsterIcon icon = _getMonsterIcon(aMonsterInfo);
		LcUtility.SetTransformParent(icon.transform, m_gridMonster.transform);

		AcDgBonusInfo iInfo = new AcDgBonusInfo();
		iInfo.MonsterIcon = icon;
		m_monsterIconList.Add(iInfo);

		return icon;
	}

	/// <summary>
	/// モンスターアイコンの取得
	/// </summary>
	AcMonsterIcon _getMonsterIcon(Protocol.MonsterInfo aMonsterInfo)
	{
		AcUnitInfo ai = new AcUnitInfo(aMonsterInfo);
		GameObject goIcon = GameObject.Instantiate(m_pfbMonsterIcon);
		AcMonsterIcon icon = goIcon.GetComponent<AcMonsterIcon>();
		icon.Initialize(ai);
		icon.SetEnableRarity(true);
		icon.SetEnableMsUiRoot(false);
		icon.SetEnableEggRoot(true);
		icon.SetOnLongPress((AcMonsterIcon aMsIcon) => {});
		return icon;
	}

	/// <summary>
	/// タマゴの孵化とモンスター出現
	/// </summary>
	IEnumerator _eggBreakAndAppear(AcMonsterIcon aMonsterIcon)
	{
		bool isPlaying = true;
		aMonsterIcon.PlayBreakEggEffect(() =>
		{
			isPlaying = false;
		});
		while (isPlaying)
		{
			yield return null;
		}
		aMonsterIcon.SetEnableMsUiRoot(true);
	}

	/// <summary>
	/// 通常報酬獲得待ち
	/// タッチガイドが表示される
	/// </summary>
	IEnumerator _stateInitialWait()
	{
		// 通信結果が無い場合そもそも演出しない
		if (m_stageResult == null)
		{
			_stateFinish();
			yield break;
		}

		m_state = EMenuGainState.InitialWait;

		// ヘルプ
		if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(eHelp.HELP_ID_2010))
		{
			bool isWaitInput = true;
			Singleton<AcHelpPanel>.Instance.OpenHelp(eHelp.HELP_ID_2010, () =>
			{
				isWaitInput = false;
			});
			while (isWaitInput)
			{
				yield return null;
			}
		}
		else if (!Singleton<AcHelpPanel>.Instance.IsReadHelp(eHelp.HELP_ID_2040)
			&& m_isGetLuckBonus
			&& !AcDgInfoManager.IsTutorialDungeon())
		{
			bool isWaitInput = true;
			Singleton<AcHelpPanel>.Instance.OpenHelp(eHelp.HELP_ID_2040, () =>
			{
				isWaitInput = false;
			});
			while (isWaitInput)
			{
				yield return null;
			}
		}

		// One-second pause before the bonus eggs appear; a tap during it or during help jumps
		// straight to hatching and skips the born step.
		yield return new WaitForSeconds(1f);

		StartCoroutine(_stateBornBonusMonster());
	}

	/// <summary>
	/// ボーナスモンスター獲得演出
	/// </summary>
	IEnumerator _stateBornBonusMonster()
	{
		m_state = EMenuGainState.BornMonster;
		// Reset to 0.5 s here because a tap in an earlier run may have left it at 0.
		m_bonusMonsterWaitTime = 0.5f;

		foreach (var pair in m_dictBonusMonsterInfo)
		{
			if (pair.Value.IsGet)
			{
				pair.Value.MonsterIcon.PlayEggBornEffect(null);
			}
			else
			{
				_playNoBonus(pair.Value);
			}
			pair.Value.IsCompleteBornEffect = true;
			yield return new WaitForSeconds(m_bonusMonsterWaitTime);
		}

		StartCoroutine(_stateGainBonusMonster());
	}

	/// <summary>
	/// ボーナスモンスター獲得演出
	/// </summary>
	IEnumerator _stateGainBonusMonster()
	{
		m_state = EMenuGainState.BonusMonster;

		// 待ってから開始
		yield return new WaitForSeconds(0.5f);
		// Reset after the initial wait, so a tap during the born step only speeds up that step and
		// this one starts at normal pace.
		m_bonusMonsterWaitTime = 0.5f;

		foreach (var pair in m_dictBonusMonsterInfo)
		{
			if (pair.Value.IsGet)
			{
				pair.Value.MonsterIcon.StopEggBornEffect();
				// Set before the hatch starts so OnClickNext shows this icon directly rather than
				// restarting its hatch.
				pair.Value.IsCompleteBreakEffect = true;
				yield return StartCoroutine(_eggBreakAndNewDirection(pair.Value.MonsterIcon));
				yield return new WaitForSeconds(m_bonusMonsterWaitTime);
			}
		}

		StartCoroutine(_stateGainMonster());
	}

	/// <summary>
	/// モンスター獲得演出
	/// </summary>
	IEnumerator _stateGainMonster()
	{
		m_state = EMenuGainState.DropMonster;
		m_monsterIconWaitTime = 0.5f;
		// 背景画像
		string pathBg = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgResult.ToString();

		foreach (AcDgBonusInfo bonusInfo in m_monsterIconList)
		{
			yield return new WaitForSeconds(m_monsterIconWaitTime);
			bonusInfo.IsCompleteBreakEffect = true;
			yield return StartCoroutine(_eggBreakAndNewDirection(bonusInfo.MonsterIcon));
		}

		StartCoroutine(_stateGainExpGold());
	}

	/// <summary>
	/// EXP/ゴールドカウントアップ
	/// </summary>
	IEnumerator _stateGainExpGold()
	{
		m_state = EMenuGainState.ExpGold;

		bool isCountUp = true;
		m_lbGetExp.SetValue(m_stageResult.get_player_exp, () =>
		{
			isCountUp = false;
		}, 1f, 0f, true);
		while (isCountUp)
		{
			yield return null;
		}
		isCountUp = true;
		m_lbGetGold.SetValue(m_stageResult.get_gold, () =>
		{
			isCountUp = false;
		}, 1f, 0f, true);
		while (isCountUp)
		{
			yield return null;
		}

		_stateFinish();
	}

	/// <summary>
	/// 演出終了
	/// </summary>
	void _stateFinish()
	{
		foreach (AcDgBonusInfo bonusInfo in m_monsterIconList)
		{
			bonusInfo.MonsterIcon.SetOnLongPress(null);
		}
		foreach (var pair in m_dictBonusMonsterInfo)
		{
			if (pair.Value.IsGet)
			{
				pair.Value.MonsterIcon.SetOnLongPress(null);
			}
		}

		m_state = EMenuGainState.Finish;
		m_lbBtnNext.text = AcMasterDataText.GetText("TX_DG_RESULT_NEXT");
	}

	void _skipResultEffect()
	{
		switch (m_state)
		{
			case EMenuGainState.Init:
			case EMenuGainState.Finish:
				return;
			case EMenuGainState.InitialWait:
				// Ends any help wait or the one-second pause and moves to bonus hatching.
				StopAllCoroutines();
				StartCoroutine(_stateGainBonusMonster());
				break;
			case EMenuGainState.BornMonster:
			case EMenuGainState.BonusMonster:
				// Only shortens later waits; a hatch or detail window already in progress runs to
				// its end.
				m_bonusMonsterWaitTime = 0f;
				break;
			case EMenuGainState.DropMonster:
				m_monsterIconWaitTime = 0f;
				break;
			case EMenuGainState.ExpGold:
				// Stops the count-up, sets both labels to their final values and finishes.
				StopAllCoroutines();
				if (m_stageResult != null)
				{
					m_lbGetExp.SetValue(m_stageResult.get_player_exp, null, 0.01f, 0.01f, false);
					m_lbGetGold.SetValue(m_stageResult.get_gold, null, 0.01f, 0.01f, false);
				}
				_stateFinish();
				break;
		}
	}

	/// <summary>
	/// 獲得モンスター孵化と新規モンスター演出
	/// </summary>
	IEnumerator _eggBreakAndNewDirection(AcMonsterIcon aMonsterIcon)
	{
		int monsterId = (int)aMonsterIcon.GetUnitInfo().MasterDataLink.Id;
		// Example: two drops of the same new id at rarity 3 open the window once and then break
		// normally; a rarity 5 drop opens it every time.
		if (aMonsterIcon.GetUnitInfo().MasterDataLink.Rarity >= 5
			|| (m_stageResult.get_new_monser_id.Contains(monsterId) && !m_newDirectionExecuted.Contains(monsterId)))
		{
			// The result contents are hidden while the detail window is open and shown again when
			// it closes.
			m_contentsObject.SetActive(false);
			bool isPlayingEffect = true;
			AcMonsterDetailWindow wnd = Singleton<AcMonsterDetailWindow>.Instance;
			List<AcMonsterIcon> iconList = new List<AcMonsterIcon>() { aMonsterIcon };
			yield return wnd.WindowOpen(iconList, new List<int> { monsterId }, false, (bool aIsYes) =>
			{
				isPlayingEffect = false;
			});
			while (isPlayingEffect)
			{
				yield return null;
			}
			m_contentsObject.SetActive(true);
			if (!m_newDirectionExecuted.Contains(monsterId))
			{
				m_newDirectionExecuted.Add(monsterId);
			}
			// The window path plays no break effect, so the egg is hidden directly here.
			aMonsterIcon.SetEnableEggRoot(false);
		}
		else
		{
			bool isPlayingEffect = true;
			aMonsterIcon.PlayBreakEggEffect(() =>
			{
				isPlayingEffect = false;
			});
			while (isPlayingEffect)
			{
				yield return null;
			}
		}
		aMonsterIcon.SetEnableMsUiRoot(true);

		yield break;
	}

	/// <summary>
	/// ボーナスなし表示
	/// </summary>
	void _playNoBonus(AcDgBonusInfo aBonusInfo)
	{
		GameObject goNoBonus = GameObject.Instantiate(m_pfbNoBonus);
		goNoBonus.transform.SetParent(aBonusInfo.Transform, false);
	}

	#endregion

	#region private inner

	/// <summary>
	/// Shared by bonus slots and dropped monsters; Transform and IsGet matter only for bonus slots.
	/// </summary>
	class AcDgBonusInfo
	{
		public Transform Transform;
		public AcMonsterIcon MonsterIcon;
		public bool IsGet;
		/// <summary>
		/// Set by the born step after a slot is handled; OnClickNext reads it to avoid a second
		/// no-bonus marker.
		/// </summary>
		public bool IsCompleteBornEffect;
		/// <summary>
		/// Set just before a hatch starts, not when it ends.
		/// </summary>
		public bool IsCompleteBreakEffect;
	}

	/// <summary>
	/// Steps in the order the coroutine chain runs them; skip and click handling branch on these
	/// values.
	/// </summary>
	enum EMenuGainState
	{
		Init,
		InitialWait,
		BornMonster,
		BonusMonster,
		DropMonster,
		ExpGold,
		Finish,
	}
	#endregion
}
