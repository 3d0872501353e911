/*
 * Runs the hero's turn as a per-frame state machine keyed on the process state held by
 * AcDgGameController: each UpdateTurn call hands the frame to the handler for the current state,
 * and a handler moves the state on through _changeProcess once its waits clear. A turn goes BEGIN,
 * BEFORE_PROCESS (phase direction and help panels), PROCESSING (touch input), then ACTIONING,
 * DAMAGING_BEGIN, DAMAGING, FALLING_BEGIN and FALLING, and ends with poison and buff updates that
 * lead to END or the hero-dying game state. Outside code changes state through SetProcessState,
 * and PauseProcess and ResumeProcess stash and restore the interrupted state in the backup fields.
 * A mimicry registered during an action makes ACTIONING knock the hero back one grid and expose
 * the spawned enemy before the action ends. FALLING also drives the multi-hit sequence that shows
 * the combo count.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// 英雄のターン処理を管理するクラス
public class AcDgTurnHero : Singleton<AcDgTurnHero>
{
	/// <summary>
	/// Set from outside; _updateTurnFalling reads and clears it, and a true value sends the turn
	/// through the after-skill help check and can restart BEFORE_PROCESS instead of ending the
	/// turn.
	/// </summary>
	public bool UsingSkill { get; set; }

	[SerializeField] private Transform[] m_transAdjust = null;
	[SerializeField] private AcDgBgManager m_bgManager = null;

	/// <summary>
	/// Passed to the multi-hit sequence only when nothing is falling; with the default 0.5, a turn
	/// with no falling objects waits half a second before the combo count is shown.
	/// </summary>
	[SerializeField] private float m_timeScreeningHitCount = 0.5f;  // コンボのヒット回数をかける場合、何秒待ってから加算するか

	// 行動後の処理タイプ
	private enum EActionAfterProcessType
	{
		NONE = 0,
		ON_MIMICRY,
	};

	/// <summary>
	/// Written by PauseProcess and by SetProcessState while paused; ResumeProcess applies this
	/// state and the delay below.
	/// </summary>
	private EDgProcessState m_interruptBackupProcessState;
	private float m_interruptBackupDelay;

	/// <summary>
	/// Seconds that ACTIONING counts down by Time.deltaTime before it checks whether the action has
	/// ended; set by SetProcessState, ResumeProcess and the knock-back step.
	/// </summary>
	private float m_actionWaitTime;
	/// <summary>
	/// Anything but NONE makes ACTIONING run _execActionAfterProcess once instead of ending the
	/// action.
	/// </summary>
	private EActionAfterProcessType m_actionAferProcessType;
	/// <summary>
	/// Grid the hero is moved to when a mimicry enemy appears; computed in
	/// _setActionAfterProcessTypeMimicry.
	/// </summary>
	private AcDgGrid m_knockBackGrid;
	private AcDgFloorEnemy m_mimicryEnemy;

	private enum EDecBreadState
	{
		None = 0,
		BreadDamage = 1,
		SkipDecBreadForLvUp = 2,
	}
	private EDecBreadState m_breadState;

	/// <summary>
	/// Captured from the floor hero when an action ends; stays at 1 if no hero was present.
	/// </summary>
	private int m_heroLevel;

	private AcDgTurnHeroMultiHitSequence m_multiHitSequence;

	// 初期化
	protected override void Awake()
	{
		base.Awake();
		// Resets the wait time and marks the next turn as the first turn of the floor.
		this._clear();

		this.m_breadState = EDecBreadState.None;
		this.m_heroLevel = 1;
		this.m_multiHitSequence = new AcDgTurnHeroMultiHitSequence();
	}

	// クリア
	public static void Clear()
	{
		// Like the other static entry points, does nothing when no instance exists.
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		Singleton<AcDgTurnHero>.Instance._clear();
	}

	private void _clear()
	{
		this.m_actionWaitTime = 0;
		// While true, the next BEGIN starts the first phase instead of counting down, and
		// _checkHelp picks the first-turn raid help.
		this.m_isFirstTurnFloor = true;
	}

	// ターン処理更新
	public static void UpdateTurn()
	{
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		Singleton<AcDgTurnHero>.Instance._updateTurn();
	}

	private void _updateTurn()
	{
		EDgProcessState tProcess = Singleton<AcDgGameController>.Instance.GetProcessState();
		// While paused no handler runs, so every wait and countdown stops.
		if (tProcess == EDgProcessState.PAUSE)
		{ return; }

		AcDgFloorHero tFlrHero = AcDgHero.FloorHero;
		switch (tProcess)
		{
			case EDgProcessState.BEGIN:				// ターン開始
				this._updateTurnBegin(tFlrHero);
				break;
			case EDgProcessState.BEFORE_PROCESS:	// ターンプロセス直前
				this._updateTurnBeforeProcess(tFlrHero);
				break;
			case EDgProcessState.PROCESSING:		// 処理中
				this._updateTurnProcessing(tFlrHero);
				break;
			case EDgProcessState.ACTIONING:			// 行動中
				this._updateTurnActioning(tFlrHero);
				break;
			case EDgProcessState.DAMAGING_BEGIN:	// ダメージ開始
				this._updateTurnDamagingBegin();
				break;
			case EDgProcessState.DAMAGING:			// ダメージ中
				this._updateTurnDamaging(tFlrHero);
				break;
			case EDgProcessState.FALLING_BEGIN:		// 落下開始
				this._updateTurnFallingBegin();
				break;
			case EDgProcessState.FALLING:			// 落下中
				this._updateTurnFalling(tFlrHero);
				break;
		}
	}

	// プロセス変更
	private void _changeProcess(EDgProcessState aProcess)
	{
		Singleton<AcDgGameController>.Instance.SetProcessState(aProcess);
		// Every state except PROCESSING disables the option button; it is enabled again only in
		// _onEventTurnStart and at the end of BEFORE_PROCESS.
		if (aProcess != EDgProcessState.PROCESSING)
		{ AcDgGuiOptionButton.SetIsEnable(false); }
	}

	// 処理開始
	public static void SetProcessState(EDgProcessState aProcessState, float aDelayTime = 0)
	{
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		EDgProcessState tCurrentProcessState = Singleton<AcDgGameController>.Instance.GetProcessState();
		// While paused the requested state is not applied but stored, so a later resume uses it;
		// for example SetProcessState(DAMAGING_BEGIN, 0.5) during a pause leads ResumeProcess to
		// enter DAMAGING_BEGIN with a 0.5 second wait.
		if (tCurrentProcessState == EDgProcessState.PAUSE)
		{	// ポーズからの復帰
			Singleton<AcDgTurnHero>.Instance.m_interruptBackupProcessState = aProcessState;
			Singleton<AcDgTurnHero>.Instance.m_interruptBackupDelay = aDelayTime;
		}
		else
		{	// 通常時の遷移
			Singleton<AcDgTurnHero>.Instance._changeProcess(aProcessState);
			Singleton<AcDgTurnHero>.Instance.m_actionWaitTime = aDelayTime;
		}
	}

	// ポーズ
	public static void PauseProcess()
	{
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		// Calling this while already paused stores PAUSE itself as the state to return to.
		Singleton<AcDgTurnHero>.Instance.m_interruptBackupProcessState = Singleton<AcDgGameController>.Instance.GetProcessState();
		Singleton<AcDgTurnHero>.Instance._changeProcess(EDgProcessState.PAUSE);
	}

	// 再開
	public static void ResumeProcess()
	{
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		Singleton<AcDgTurnHero>.Instance._changeProcess(Singleton<AcDgTurnHero>.Instance.m_interruptBackupProcessState);
		Singleton<AcDgTurnHero>.Instance.m_actionWaitTime = Singleton<AcDgTurnHero>.Instance.m_interruptBackupDelay;
	}

	// 機能設定: ミミック生成
	public static void SetActionAfterProcessTypeMimicry(AcDgGrid aToGrid, AcDgFloorObject aMimicryObject)
	{
		if (!Singleton<AcDgTurnHero>.IsValid)
		{ return; }

		Singleton<AcDgTurnHero>.Instance._setActionAfterProcessTypeMimicry(aToGrid, aMimicryObject);
	}


	//-------------------------------------
	bool isUsedSkill_ = false;


	// 最初のターンかどうか
	public bool m_isFirstTurnFloor;

	//////////////////////////////////////////////////////////////////////////
	// ターンビフォアーの更新
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnBegin(AcDgFloorHero aFlrHero)
	{
		// Clears the previous turn's attack line before anything else, including the no-hero path.
		Singleton<AcDgAttackLine>.Instance.Clear(false);
		this.isUsedSkill_ = false;

		// Without a floor hero the turn goes straight to damage processing.
		if (aFlrHero == null)
		{ this._changeProcess(EDgProcessState.DAMAGING_BEGIN); return; }

		this.m_actionWaitTime = 0;
		this._onEventTurnStart();

		// The first turn of a floor starts the first phase; later turns advance GUI unit timers
		// and count the phase down.
		if (this.m_isFirstTurnFloor)
		{
			AcDgUtility.UpdateAttackPowInfo();
			Singleton<AcDgPhaseManager>.Instance.StartFirstPhase();
		}
		else
		{
			Singleton<AcDgGuiUnitManager>.Instance.TurnElapsed();
			Singleton<AcDgPhaseManager>.Instance.CountDown();
		}

		int tTurnCount = Singleton<AcDgPhaseManager>.Instance.GetTurnCount();
		if(Singleton<AcDgMidBossManager>.Instance.IsAppeared() ||
			AcDgInfoManager.IsSatanBattle()){

			// The warning plays only during a mid-boss or final battle and only when the turn
			// count is from 1 up to REMAINING_TURN_WARNING_NUM.
			if (0 < tTurnCount && tTurnCount <= AcDgDefine.REMAINING_TURN_WARNING_NUM)
			{	// 残りターン警告対応
				Singleton<AcDgGuiSimpleLwf>.Instance.PlayTurnWarning(tTurnCount);
				Singleton<AcDgGuiMidBossCountDown>.Instance.PlayTurnWarning(tTurnCount);
			}
		}

		Singleton<AcDgFloorResultManager>.Instance.TurnElapsed();

		Resources.UnloadUnusedAssets();
		// The sub-step must be reset here because BEFORE_PROCESS resumes from whatever step it
		// stopped at.
		this.m_beforeProcessStep = EBeforeProcessStep.PhaseProcWait;
		this._changeProcess(EDgProcessState.BEFORE_PROCESS);
	}


	//////////////////////////////////////////////////////////////////////////
	// ターンプロセス直前
	//////////////////////////////////////////////////////////////////////////
	private enum EBeforeProcessStep
	{
		PhaseProcWait = 0,
		CheckHelp,
		CheckHelpWait,
		EndBeforeProc,
	}

	private EBeforeProcessStep m_beforeProcessStep;

	private void _updateTurnBeforeProcess(AcDgFloorHero aFlrHero)
	{
		// At most one step runs per frame; CheckHelp stays on CheckHelp after opening a help, so
		// the next frames wait for that panel to close and then check again, which can open a
		// further help.
		switch (this.m_beforeProcessStep)
		{
			case EBeforeProcessStep.PhaseProcWait:
				if (Singleton<AcDgPhaseManager>.Instance.IsPlayDirection())
				{ return; }
				this.m_beforeProcessStep = EBeforeProcessStep.CheckHelp;
				break;
			case EBeforeProcessStep.CheckHelp:
				if (Singleton<AcHelpPanel>.Instance.IsOpen)
				{ return; }
				bool tIsOpenHelp = this._checkHelp();
				if (!tIsOpenHelp)
				{ this.m_beforeProcessStep = EBeforeProcessStep.EndBeforeProc; }
				break;

			case EBeforeProcessStep.EndBeforeProc:
				if (Singleton<AcHelpPanel>.Instance.IsOpen || Singleton<AcDgGuiBlackFade>.Instance.IsEnableFadeFront())
				{ return; }
				// The first-turn flag is cleared only here, so _checkHelp during the first turn
				// still sees it as true.
				this.m_isFirstTurnFloor = false;
				AcDgGuiOptionButton.SetIsEnable(true);
				Singleton<AcDgAttackLine>.Instance.SetVisibleWaitEffect(true);

				// 敵の行動範囲を表示
				AcUnitInfo tCurrentUnitInfo = AcDgHero.FloorHero.GetCurrentUnit();
				List<AcDgFloorEnemy> tFloorEnemyList = AcDgGridManager.GetFloorEnemyList();
				foreach (AcDgFloorEnemy tFloorEnemy in tFloorEnemyList)
				{ tFloorEnemy.SetEnableAttr(true, tCurrentUnitInfo.MainColorType); }

				if (Singleton<AcDgMidBossManager>.Instance.IsMidBossClimax())
				{	// 中ボスクライマックスのBGM開始
					Singleton<AcDgGameController>.Instance.PlayFloorMidBossClimaxBgm();
				}

				this._changeProcess(EDgProcessState.PROCESSING);
				break;
		}
	}



	//////////////////////////////////////////////////////////////////////////
	//  プロセス中
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnProcessing(AcDgFloorHero aFlrHero)
	{
		// An open yes/no window holds the turn before any input is read.
		if (Singleton<AcYesNoWindow>.Instance.IsOpen())
		{ return; }

		if (aFlrHero == null)
		{ this._changeProcess(EDgProcessState.DAMAGING_BEGIN); return; }

		// 定型ガイドの更新
		AcDgDefinedDungeonOperation.UpdateOperation();



		// Skipped after a skill this turn so the before-player help check is not repeated when
		// BEFORE_PROCESS restarts.
		if (!this.isUsedSkill_)
		{
			Singleton<AcDgDefinedDungeonOperation>.Instance.CheckHelp(
				EDgOperationType.HelpBeforePlayer,
				Singleton<AcDgFloorResultManager>.Instance.TotalTurn
			);
		}


		// 入力の更新
		AcDgTouchManager.UpdateTouch();
	}



	//////////////////////////////////////////////////////////////////////////
	//  行動待ち
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnActioning(AcDgFloorHero aFlrHero)
	{
		if (Singleton<AcDgGuiSkillCutIn>.Instance.IsPlaying)
		{ return; }

		// Countdown runs before the action-end check; after a knock-back the 0.3 second wait lasts
		// about 18 frames at 60 fps.
		if (0 < this.m_actionWaitTime)
		{
			this.m_actionWaitTime -= Time.deltaTime;
			return;
		}

		if (!AcDgTouchManager.IsActionEndAsync())
		{ return; }

		// _execActionAfterProcess sets the type back to NONE and a new wait, so after that wait
		// the action ends on a later pass through this method.
		if (this.m_actionAferProcessType != EActionAfterProcessType.NONE)
		{	// 移動後の処理
			this._execActionAfterProcess();
			return;
		}

		// 行動終了
		Singleton<AcDgAttackLine>.Instance.Clear(false);

		List<AcDgFloorEnemy> tFloorEnemyList = AcDgGridManager.GetFloorEnemyList();
		foreach (AcDgFloorEnemy tFloorEnemy in tFloorEnemyList)
		{ tFloorEnemy.SetEnableAttr(false, 0); }

		this.m_actionWaitTime = 0;
		this.m_breadState = EDecBreadState.None;

		// レベル取得
		if (aFlrHero != null)
		{ this.m_heroLevel = aFlrHero.UserDataLink.Level; }

		this._changeProcess(EDgProcessState.DAMAGING_BEGIN);

	}

	//////////////////////////////////////////////////////////////////////////
	// ダメージ開始
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnDamagingBegin()
	{
		// Starts damage resolution as the hero's turn.
		AcDgDamage.StartDamageProcess(EDgActionTurn.HERO);
		this._changeProcess(EDgProcessState.DAMAGING);
	}

	//////////////////////////////////////////////////////////////////////////
	// ダメージ中
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnDamaging(AcDgFloorHero aFlrHero)
	{
		if (Singleton<AcDgGuiSkillCutIn>.Instance.IsPlaying)
		{ return; }

		if (AcDgSkill.IsSkillRunning())
		{ return; }

		// Damage is finished only when UpdateDamage returns 0 and no final-battle weak point is
		// changing; dead enemies are then handled before falling begins.
		if (AcDgDamage.UpdateDamage() == 0 && !AcDgDamage.IsSatanWeakPointChanging())
		{	// ダメージ計算終了
			Singleton<AcDgDamage>.Instance.DeadEnemyProcess();
			this._changeProcess(EDgProcessState.FALLING_BEGIN);
		}
	}

	//////////////////////////////////////////////////////////////////////////
	// 落下開始
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnFallingBegin()
	{
		AcDgTurnCommon.BeginFalling();
		this._changeProcess(EDgProcessState.FALLING);

		// A falling count of 0 or less gives the screening delay; any falling object gives no
		// delay.
		this.m_multiHitSequence.BeginSimpleSequence(AcDgTurnCommon.GetFallingObjectCount() <= 0 ? this.m_timeScreeningHitCount : 0);
	}

	//////////////////////////////////////////////////////////////////////////
	// 落下中
	//////////////////////////////////////////////////////////////////////////
	private void _updateTurnFalling(AcDgFloorHero aFlrHero)
	{
		// Each of the following waits must clear in order: falling, the multi-hit sequence, then
		// any hero tween.
		if (!AcDgTurnCommon.UpdateFalling())
		{ return; }

		if (this.m_multiHitSequence.UpdateSimpleSequence() != ESimpleSequenceState.COMPLETE)
		{ return; }

		if (aFlrHero != null && aFlrHero.IsTweening())
		{ return; }

		Singleton<AcDgCameraTarget>.Instance.MoveToHero();

		// After a skill, the turn ends if no enemies remain outside the final battle; otherwise
		// BEFORE_PROCESS restarts without BEGIN, so no turn is counted down and the hero returns
		// to PROCESSING for another input.
		if(Singleton<AcDgTurnHero>.Instance.UsingSkill)
		{
			// チュートリアルで使われた
			Singleton<AcDgTurnHero>.Instance.UsingSkill = false;
			this.isUsedSkill_ = true;

			Singleton<AcDgDefinedDungeonOperation>.Instance.CheckHelp(
				EDgOperationType.HelpAfterSkill,
				Singleton<AcDgFloorResultManager>.Instance.TotalTurn
			);


			var tEnemyList = AcDgGridManager.GetFloorEnemyList();
			if(LcUtility.IsNullOrEmptyList(tEnemyList) && !AcDgInfoManager.IsSatanBattle())
			{
				//////////////////////////////////////////////////////////////////////////
				// ターン終了時の処理
				this._afterPlayerTurnProc(aFlrHero);
			}
			else
			{
				//////////////////////////////////////////////////////////////////////////
				// なにか倒したのでフェーズの呼び出し
				this.m_beforeProcessStep = EBeforeProcessStep.PhaseProcWait;
				this._changeProcess(EDgProcessState.BEFORE_PROCESS);
			}
		}
		else
		{
			//////////////////////////////////////////////////////////////////////////
			// ターン終了時の処理
			this._afterPlayerTurnProc(aFlrHero);
		}

		// In the final battle the raid action range is reset whichever path was taken above.
		if (AcDgInfoManager.IsSatanBattle())
		{
			Singleton<AcDgRaidManager>.Instance.ResetActionRange();
		}
	}

	/// <summary>
	/// Order matters: poison and buff or debuff ticks come first, then UpdateDamage applies the
	/// poison damage, and only after that is the hero's death checked to choose between dying and
	/// END.
	/// </summary>
	private void _afterPlayerTurnProc(AcDgFloorHero aFlrHero)
	{
		// ポイズン処理
		if (aFlrHero != null)
		{ aFlrHero.ExecPoison(); }

		// バフ・デバフを1つ進める
		if (aFlrHero != null)
		{ aFlrHero.UpdateBuffDebuffTurn(); }

		// ダメージ（ポイズン）更新
		AcDgDamage.UpdateDamage();

		// 主人公が死亡した場合
		if (aFlrHero != null && aFlrHero.IsKilled)
		{
			Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
		}
		else
		{
			Singleton<AcDgDefinedDungeonOperation>.Instance.CheckHelp(
				EDgOperationType.HelpAfterPlayer,
				Singleton<AcDgFloorResultManager>.Instance.TotalTurn
			);
			this._changeProcess(EDgProcessState.END);
		}
	}


	private void _addBlockLine() { }

	/// <summary>
	/// Waits two frames before returning the camera to normal mode.
	/// </summary>
	private IEnumerator _procAfterAddBlock()
	{
		yield return null;
		yield return null;
		Singleton<AcDgCamera>.Instance.SetMode(EDgCameraMode.NORMAL);
	}

	//===================================================
	private void _setActionAfterProcessTypeMimicry(AcDgGrid aToGrid, AcDgFloorObject aMimicryObject)
	{
		// Needs at least two attack-line grids so the grid the hero reached has a predecessor.
		if (Singleton<AcDgAttackLine>.Instance.Count <= 1)
		{ LcLogger.Error("empty AcDgAttackLine list."); ; return; }

		AcDgGrid tFrontGrid = null;
		// Starts at index 1 so that i - 1 is always a valid grid on the line.
		for (int i = 1; i < Singleton<AcDgAttackLine>.Instance.Count; i++)
		{
			AcDgGrid tPassedGrid = Singleton<AcDgAttackLine>.Instance.Get(i);
			if (tPassedGrid.IsEqual(aToGrid.GridX, aToGrid.GridY))
			{ tFrontGrid = Singleton<AcDgAttackLine>.Instance.Get(i - 1); break; }
		}

		if (tFrontGrid == null)
		{ LcLogger.Error("not found just before passed grid."); ; return; }

		// The knock-back offset is the sign of the step into aToGrid, reversed; for a front grid
		// at (2,3) and aToGrid at (3,3), xDiff 1 gives -1 and yDiff 0 gives 0, so the knock-back
		// grid is (2,3).
		int xDiff = aToGrid.GridX - tFrontGrid.GridX;
		int yDiff = aToGrid.GridY - tFrontGrid.GridY;
		int xAtackLine = 0;
		int yAtackLine = 0;
		if (xDiff == 0)
		{ xAtackLine = 0; }
		else
		{ xAtackLine = (xDiff < 0) ? 1 : -1; }
		if (yDiff == 0)
		{ yAtackLine = 0; }
		else
		{ yAtackLine = (yDiff < 0) ? 1 : -1; }

		this.m_mimicryEnemy = AcDgDungeonGenerator.CreateFieldEnemy(
			aMimicryObject.MimiclyMonsterId,
			aToGrid.GridX,
			aToGrid.GridY,
			true,
			0,
			1,
			0,
			EDgBuffDebuffFlag.NONE
		);

		// If no enemy was created, the mimicry object stays and no after-action step is set.
		if (m_mimicryEnemy == null)
		{ return; }

		// The grid entry is removed before the game object is destroyed so the grid holds no
		// reference to it.
		AcDgGridManager.RemoveGridObject(aMimicryObject.ObjectId, aToGrid.GridX, aToGrid.GridY);
		GameObject.Destroy(aMimicryObject.gameObject);

		this.m_knockBackGrid = AcDgGridManager.GetGrid(aToGrid.GridX + xAtackLine, aToGrid.GridY + yAtackLine);
		this.m_actionAferProcessType = EActionAfterProcessType.ON_MIMICRY;
	}

	//===================================================
	private void _execActionAfterProcess()
	{
		AcDgFloorHero tFlrHero = AcDgHero.FloorHero;

		// 主人公移動
		AcDgGridManager.MoveGrid(tFlrHero, this.m_knockBackGrid.GridX, this.m_knockBackGrid.GridY);
		Vector3 tHeroGridCoord = AcDgGridManager.GridToCoord(
			this.m_knockBackGrid.GridX,
			this.m_knockBackGrid.GridY
		);
		iTween.MoveTo(tFlrHero.gameObject, iTween.Hash(
			"x", tHeroGridCoord.x,
			"y", tHeroGridCoord.y,
			"easetype", "linear",
			"delay", 0.1f,
			"time", 0.1f
		));
		this.m_actionWaitTime = 0.3f;

		// ミミック発生
		this.m_mimicryEnemy.ExposeMimicry();

		this.m_actionAferProcessType = EActionAfterProcessType.NONE;
		// Triggers the object on the knock-back grid immediately with the hero's new position.
		AcDgTouchManager.ExecOnActiveObjectImmediate(this.m_knockBackGrid);
	}

	//===================================================
	// 特定条件を満たした場合、ヘルプ画面を表示する
	// 表示した場合、trueを返す
	private bool _checkHelp()
	{
		// Checks in priority order (final-battle turn help, the action-range help just before a
		// raid action, then the stage's start help) and opens at most one per call.
		bool tResult = false;

		// 最終バトル用ヘルプ
		if (AcDgInfoManager.IsSatanBattle())
		{
			if (this.m_isFirstTurnFloor)
			{
				if (!Singleton<AcHelpPanel>.Instance.IsReadHelp((int)EHelpViewType.RAID_TURN_FIRST))
				{
					Singleton<AcHelpPanel>.Instance.OpenHelp((int)EHelpViewType.RAID_TURN_FIRST, null);
					tResult = true;
				}
			}
			else
			{
				if (!Singleton<AcHelpPanel>.Instance.IsReadHelp((int)EHelpViewType.RAID_TURN))
				{
					Singleton<AcHelpPanel>.Instance.OpenHelp((int)EHelpViewType.RAID_TURN, null);
					tResult = true;
				}
			}

			if (!tResult)
			{
				if (!Singleton<AcHelpPanel>.Instance.IsReadHelp((int)EHelpViewType.RAID_ACT_RANGE) &&
					 Singleton<AcDgRaidManager>.Instance.IsJustBeforeAction())
				{
					Singleton<AcHelpPanel>.Instance.OpenHelp((int)EHelpViewType.RAID_ACT_RANGE, null);
					tResult = true;
				}
			}
		}

		// ステージヘルプ
		if (!tResult)
		{
			AcMasterDataStageRecord tMasterStageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)DataHolderNew.Instance.MapData.StageId);
			// A StartHelpId of 0 means the stage has no start help.
			if (tMasterStageRecord.StartHelpId != 0 && !Singleton<AcHelpPanel>.Instance.IsReadHelp((int)tMasterStageRecord.StartHelpId))
			{
				Singleton<AcHelpPanel>.Instance.OpenHelp((int)tMasterStageRecord.StartHelpId, null);
				tResult = true;
			}
		}


		return tResult;
	}

	//===================================================
	private void _onEventTurnStart()
	{
		// Each turn start enables the option button and resets the camera to normal mode.
		AcDgGuiOptionButton.SetIsEnable(true);
		Singleton<AcDgCamera>.Instance.SetMode(EDgCameraMode.NORMAL);
	}
}
