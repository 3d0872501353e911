/*
 * Runs a dungeon floor ("phase") from setup to the start of play, and drives the per-turn
 * countdown that ends it. Initialize stores the stage and dungeon data, StartFirstPhase sets up
 * floor 1, and each CountDown call spends one turn. A spent turn may push new block lines, move to
 * the next floor, make the mid boss escape or end the raid on turns. _startPhase picks the phase
 * type, plays the previous floor's clear effects, places defined, minimum-count and lottery
 * monsters, then treasure and any mid boss or raid boss. It then refills the counter through
 * CountUp. m_state stays PlayDirection while either coroutine runs, so other code can check
 * IsPlayDirection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AcDgPhaseManager : Singleton<AcDgPhaseManager>
{
	/// <summary>
	/// PlayDirection is set at the start of _startFirstPhase and _countDown and cleared to None
	/// when they finish; nothing here blocks a new call while it is set.
	/// </summary>
	private enum EDgPhaseState
	{
		//	None
		None	=	0,
		//	演出
		PlayDirection,
	}
	
	/// <summary>
	/// Chosen at the top of each _startPhase: Raid in a Satan battle, otherwise MidBoss when the
	/// floor is the last one, otherwise Normal.
	/// </summary>
	private enum EDgPhaseType
	{
		//	通常
		Normal	=	0,
		//	中ボス
		MidBoss,
		//	レイド
		Raid,
	}
	
	//	ステージ情報
	private AcMasterDataStageRecord					m_stageInfo;
	//	生成ダンジョン情報
	private AcDgGeneratedDungeonInfo				m_dgInfo;
	
	//	フェイズ種別
	private AcDgPhaseManager.EDgPhaseType			m_phaseType;
	//	ステータス
	private EDgPhaseState							m_state;
	
	//	残りターン数
	private LcEncryptInt							m_countDown;
	
	public bool IsPlayDirection() {
		return m_state == EDgPhaseState.PlayDirection;
	}
	
	public bool IsMidBossPhase() {
		return m_phaseType == EDgPhaseType.MidBoss;
	}
	
	public int GetTurnCount() {
		return	m_countDown;
	}
	
	/// <summary>
	/// Must run before StartFirstPhase, because _startPhase reads m_dgInfo for monsters and
	/// treasure and m_stageInfo for turn counts. It also zeroes the turn counter.
	/// </summary>
	public void Initialize(AcMasterDataStageRecord aStageInfo, AcDgGeneratedDungeonInfo aDgInfo)
	{
		m_stageInfo			=	aStageInfo;
		m_dgInfo			=	aDgInfo;
		m_countDown			=	0;
	}
	
	//	最初のフェイズ開始
	public void StartFirstPhase() {
		StartCoroutine(_startFirstPhase());
	}
	
	/// <summary>
	/// Phase 1 counts as the first phase, so _startPhase skips the clear effects and the
	/// floor-number update and begins with a rest turn count of 0.
	/// </summary>
	private IEnumerator _startFirstPhase()
	{
		m_state	=	EDgPhaseState.PlayDirection;
		
		yield return StartCoroutine(_startPhase(1, false, 0));
		
		m_state	=	EDgPhaseState.None;
	}
	
	//	カウント減算・開始
	public void CountDown() {
		StartCoroutine(_countDown());
	}
	
	/// <summary>
	/// Spends one turn. An empty board (outside a Satan battle) takes priority over the turn check,
	/// so a Normal floor advances early. A board with enemies left and no turns remaining ends the
	/// phase by type. Otherwise up to two block lines are pushed.
	/// </summary>
	private IEnumerator _countDown()
	{
		m_state	=	EDgPhaseState.PlayDirection;
		
		// The GUI shows the new value: an escape count during a mid boss phase, otherwise an
		// appear count.
		m_countDown--;
		if(m_phaseType == EDgPhaseType.MidBoss)
		{
			Singleton<AcDgGuiMidBossCountDown>.Instance.SetEscapeCount(m_countDown);
		}
		else
		{
			Singleton<AcDgGuiMidBossCountDown>.Instance.SetAppearCount(m_countDown);
		}
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_count_number.ToString());
		
		//	空のラインの場合はフェイズを終了させる
		List<AcDgFloorEnemy>		flrEnemyList	=	AcDgGridManager.GetFloorEnemyList();
		if(flrEnemyList.IsNullOrEmptyList() &&
			!AcDgInfoManager.IsSatanBattle())
		{
			if(m_phaseType == EDgPhaseType.Normal)
			{
				// The remaining turns carry over. For example, with 2 turns left and
				// NormalPhaseTurn 5, the next floor starts with 7. MidBoss and Raid phases do
				// nothing on an empty board.
				yield return StartCoroutine(_startPhase(AcDgFloorNoManager.GetCurrentFloorNo() + 1, true, m_countDown));
			}
		}
		else if(m_countDown <= 0)
		{
			switch(m_phaseType)
			{
				case EDgPhaseType.Normal:
					// Turn 0 on a Normal floor goes to the next floor with no carried turns and
					// the turn-0 clear effect.
					yield return StartCoroutine(_startPhase(AcDgFloorNoManager.GetCurrentFloorNo() + 1, false, 0));
					break;
				case EDgPhaseType.MidBoss:
					Singleton<AcDgMidBossManager>.Instance.Escape();
					break;
				case EDgPhaseType.Raid:
					Singleton<AcDgGameController>.Instance.ChangeGameStateRaidTurnExcess();
					break;
			}
		}
		else
		{
			//	レイドの場合は次のユニットを表示
			if(AcDgTouchManager.GetLastTouchState() == EDgTouchState.RAID)
			{
				AcDgHero.FloorHero.ChangeNextUnit();
				while(AcDgHero.FloorHero.IsChangingUnit)
				{
					yield return	null;
				}
			}
			
			// Pushes at most two lines, one at a time, and stops as soon as the hero's row is no
			// longer below StartGridY. The sounds are se_add_blockline01 and 02.
			for(int i = 0; i < 2; ++i)
			{
				Point	heroGrid	=	AcDgHero.GetCurrentGridXY();
				if(heroGrid.y > AcDgHero.FloorHero.StartGridY)
				{
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(string.Format("se_add_blockline{0:00}", i + 1));
					yield return StartCoroutine(Singleton<AcDgGridManager>.Instance.Popup());
				}
				else
				{
					break;
				}
			}
		}
		
		m_state	=	EDgPhaseState.None;
	}
	
	/// <summary>
	/// Public but returns an IEnumerator, so callers must run it with StartCoroutine. It adds one
	/// turn per step, 0.05 seconds apart, so adding 5 takes about 0.25 seconds.
	/// </summary>
	public IEnumerator CountUp(int aAddCount)
	{
		for(int i = 0; i < aAddCount; ++i)
		{
			m_countDown++;
			if(IsMidBossPhase())
			{
				Singleton<AcDgGuiMidBossCountDown>.Instance.SetEscapeCount(m_countDown);
			}
			else
			{
				Singleton<AcDgGuiMidBossCountDown>.Instance.SetAppearCount(m_countDown);
			}
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_count_number.ToString());
			
			yield return	new WaitForSeconds(0.05f);
		}
	}
	
	//	ステージスタート
	private IEnumerator _startPhase(int aPhase, bool aIsAllDefeat, int aRestTurn)
	{
		// The attack GUI stays hidden for the whole setup and is shown again only at the end.
		AcDgGuiAttack.SetIsVisible(false);
		
		//	最初のフェイズかどうか
		bool		isFirstPhase	=	(aPhase <= 1);
		
		//	フェイズ種別を設定
		if(AcDgInfoManager.IsSatanBattle())
		{
			m_phaseType	=	EDgPhaseType.Raid;
		}
		else
		{
			// The phase type is set before the first yield, so IsMidBossPhase answers for the new
			// floor as soon as this starts.
			m_phaseType	=	(Singleton<AcDgClearManager>.Instance.IsLastFloor(aPhase)) ? EDgPhaseType.MidBoss : EDgPhaseType.Normal;
		}
		
		//	最初以外はステージ終了後のアニメーションの演出を表示
		if(!isFirstPhase)
		{
			// Waits while the drop manager reports its effect is still running, before the floor
			// changes.
			while(Singleton<AcDgDropManager>.Instance.IsWaitEffectComplete())
			{
				yield return	null;
			}
			
			//	現在フロアを設定
			AcDgFloorNoManager.SetCurrentFloorNo(aPhase);
			// The floor number, floor info and clear progress are reset for the new floor before
			// any monster is placed.
			AcDgInfoManager.InitializeFloorInfo((uint)aPhase, -1);
			
			//	クリア進捗をリセット
			Singleton<AcDgClearManager>.Instance.Reset();
			
			bool		isPlayEffect	=	true;
			// aIsAllDefeat chooses the all-kill effect; otherwise the turn-0 effect plays. The
			// lambda clears isPlayEffect when the effect ends.
			if(aIsAllDefeat)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_stage_clear_defeat.ToString());
				Singleton<AcDgGuiSimpleLwf>.Instance.PlayStageAllKill(() => { isPlayEffect = false; });
			}
			else
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_stage_clear_turn.ToString());
				Singleton<AcDgGuiSimpleLwf>.Instance.PlayStageTurn0(() => { isPlayEffect = false; });
			}
			
			while(isPlayEffect)
			{
				yield return	null;
			}
			
			//	盤面を空にする演出
			if(AcDgTouchManager.GetLastTouchState() == EDgTouchState.RAID)
			{
				AcDgHero.FloorHero.ChangeNextUnit();
				while(AcDgHero.FloorHero.IsChangingUnit)
				{
					yield return	null;
				}
			}
			//	ヒーローのある段目まで上げる
			Point		heroGrid	=	AcDgHero.GetCurrentGridXY();
			// Raises the board until the hero is back on the start row. For example, with the hero
			// at y 7 and StartGridY 4, there are three popups, with sounds se_add_blockline01 to
			// 03.
			for(int i = 0; i < (heroGrid.y - AcDgHero.FloorHero.StartGridY); ++i)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(string.Format("se_add_blockline{0:00}", i + 1));
				yield return StartCoroutine(Singleton<AcDgGridManager>.Instance.Popup());
			}

			while(isPlayEffect)
			{
				yield return	null;
			}
		}
		
		//	●●●定義済みダンジョンを配置●●●
		if(AcDgInfoManager.IsDefinedDungeon())
		{
			yield return	StartCoroutine(_emitDefinedDungeonMonster());
		}
		//	●●●規定数の雑魚モンスターを配置●●●
		List<AcMasterDataDungeonRecordMonster>		addList	=	m_dgInfo.MonsterRecordList;
		if(!addList.IsNullOrEmptyList())
		{
			// Mid boss records are skipped here because the boss is placed in its own step below.
			// Each remaining record emits MinCount monsters.
			foreach(AcMasterDataDungeonRecordMonster record in (from elm in addList where (elm.MinCount > 0) && !elm.IsMidBoss select elm))
			{
				for(int j = 0; j < record.MinCount; ++j)
				{
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_enemy_appear.ToString());
					// Not awaited, so each monster's appear effect runs alongside the next ones,
					// which start MonsterAppearWait seconds apart.
					StartCoroutine(_emitMinCountMonster(record));
					yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearWait);
				}
			}
			//	抽選排出
			for(int k = 0; k < m_dgInfo.OriginalRecordFloorTypeLink.LotteryMonsterNum; ++k)
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_enemy_appear.ToString());
				// LotteryMonsterNum draws, staggered the same way as the minimum-count monsters.
				StartCoroutine(_emitLotteryMonster(m_dgInfo));
				yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearWait);
			}
		}
		
		//	●●●トレジャーを配置●●●
		AcMasterDataTreasureRecord		treasureRecord	=	Singleton<AcMasterDataTreasure>.Instance.GetRecordByStageIdAndFloorId(m_dgInfo.StageId, (uint)aPhase);
		if(treasureRecord != null)
		{
			//	出現するトレジャーの個数を取得
			int		appearTreasure	=	_getAppearTreasureCount(treasureRecord);
			
			// Stops early once the result manager's total treasure count reaches 5.
			for(int i = 0; i < appearTreasure; ++i)
			{
				//	5匹以上の場合は出現させない
				if(Singleton<AcDgFloorResultManager>.Instance.TotalTreasureAppear >= 5)
				{
					break;
				}
				
				StartCoroutine(_emitTreasure());
				yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearWait);
			}
		}
		
		//	●●●中ボスを配置●●●
		if(IsMidBossPhase())
		{
			// A defined dungeon builds its boss from dungeon data; otherwise Appear gets null.
			// Both paths wait for the appear effect and then for the camera to stop.
			if(AcDgInfoManager.IsDefinedDungeon())
			{
				//	定義ダンジョンのボスを出現させる
				AcDgFloorEnemy		flrEnemy	=	Singleton<AcDgDefinedDungeonAddObj>.Instance.CreateAddMidBoss(Singleton<AcDgGridManager>.Instance.AddLineNum);
				
				Singleton<AcDgMidBossManager>.Instance.Appear(flrEnemy);
			}
			else	//	通常ダンジョン
			{
				Singleton<AcDgMidBossManager>.Instance.Appear(null);
			}
			
			//	中ボス出現演出終了まで待つ
			while(Singleton<AcDgMidBossManager>.Instance.IsRunningAppearEffect())
			{
				yield return	null;
			}
			
			//	カメラが動いていたら中ボスのカメラが終了するまで待つ
			while(Singleton<AcDgCamera>.Instance.IsMoving())
			{
				yield return	null;
			}
		}
		
		//	●●●レイド出現●●●
		if(AcDgInfoManager.IsSatanBattle())
		{
			Singleton<AcDgRaidManager>.Instance.Appear();
		}
		
		//	●●●カウント開始●●●
		m_countDown	=	aRestTurn;
		//	増減カウントアニメーション
		int		addTurn	=	(int)((IsMidBossPhase() || AcDgInfoManager.IsSatanBattle()) ? m_stageInfo.BossPhaseTurn : m_stageInfo.NormalPhaseTurn);
		yield return StartCoroutine(CountUp(addTurn));
		
		//	ステージスタート
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_stage_start.ToString());
		
		bool		isPlaying	=	true;
		// Only Normal floors get the numbered stage-start effect and a refresh of the clear
		// condition text.
		if(AcDgInfoManager.IsSatanBattle())
		{
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidAttack(() => { isPlaying = false; });
		}
		else if(IsMidBossPhase())
		{
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayBossStageStart(() => { isPlaying = false; });
		}
		else
		{
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayStageStart(aPhase, () => { isPlaying = false; });
			
			//	クリア条件を更新
			Singleton<AcDgClearManager>.Instance.ChangeClearConditionText(false, aPhase);
		}
		
		while(isPlaying)
		{
			yield return	null;
		}
		
		//	レイドの場合は初期台詞を表示
		if(AcDgInfoManager.IsSatanBattle())
		{
			Singleton<AcDgRaidManager>.Instance.ReadyNextAction(true);
		}

		AcDgGuiAttack.SetIsVisible(true);
	}
	
	//	定義済みダンジョン・モンスター排出
	private IEnumerator _emitDefinedDungeonMonster()
	{
		// Visits every grid cell. Cells for which CreateAddEnemy returns null cost no wait, so the
		// delay only falls between monsters actually placed.
		for(int x = 0; x < AcDgGridManager.GetGridMaxX(); ++x)
		{
			for(int y = 0; y < AcDgGridManager.GetGridMaxY(); ++y)
			{
				AcDgFloorEnemy		flrEnemy	=	Singleton<AcDgDefinedDungeonAddObj>.Instance.CreateAddEnemy(x, y, Singleton<AcDgGridManager>.Instance.AddLineNum);
				if(flrEnemy != null)
				{
					StartCoroutine(_emitMonsterProc(flrEnemy));
					yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearWait);
				}
			}
		}
	}
	
	//	規定数排出モンスター
	private IEnumerator _emitMinCountMonster(AcMasterDataDungeonRecordMonster aDgMsRecord)
	{
		//	規定数モンスターを排出
		AcDgFloorEnemy		flrEnemy	=	Singleton<AcDgDungeonGenerator>.Instance.EmitMinCountMonster(aDgMsRecord);
		
		yield return	StartCoroutine(_emitMonsterProc(flrEnemy));
	}
	
	//	抽選排出モンスター
	private IEnumerator _emitLotteryMonster(AcDgGeneratedDungeonInfo aDgInfo)
	{
		//	抽選でモンスターを排出
		AcDgFloorEnemy		flrEnemy	=	Singleton<AcDgDungeonGenerator>.Instance.EmitLotteryMonster(aDgInfo);
		
		yield return	StartCoroutine(_emitMonsterProc(flrEnemy));
	}
	
	//	モンスター排出処理
	private IEnumerator _emitMonsterProc(AcDgFloorEnemy aFlrEnemy)
	{
		// A failed emit ends here without counting. A successful one waits for the enemy to be
		// ready and hides it while the bone effect plays for MonsterAppearEffectWait. It then
		// shows it with a jump and a camera shake, and adds 1 to the clear count.
		if(aFlrEnemy == null)
		{
			yield break;
		}
		
		//	排出に成功
		while(!aFlrEnemy.IsReady)
		{
			yield return	null;
		}
	
		//	モンスターを非表示
		aFlrEnemy.SetRendererEnable(false);
		
		AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_Bone_Enemy_h2d,
			aFlrEnemy.transform,
			Vector3.zero,
			true);
		
		//	出現待ち
		yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearEffectWait);
		
		//	モンスターを表示
		aFlrEnemy.SetRendererEnable(true);
		
		aFlrEnemy.PlayAnimation(EDgMonsterAnimationId.JUMP_01);
		
		AcDgGuiEffect.ShakeCamera(
			0.05f,
			0.05f);
		
		//	クリア条件の数をカウント
		Singleton<AcDgClearManager>.Instance.AddCount(1);
	}
	
	//	出現するトレジャーの個数を取得
	private int _getAppearTreasureCount(AcMasterDataTreasureRecord aTreasureRecord)
	{
		//	乱数で生成する
		int				appear	=	(int)aTreasureRecord.MinAppear;
		// Starts at MinAppear and makes one independent draw for each unit up to MaxAppear. For
		// example, Min 1, Max 3 and Rate 500000 give two 50% draws, for 1 to 3 treasures.
		if(aTreasureRecord.MinAppear < aTreasureRecord.MaxAppear)
		{
			//	1つ1つ抽選する
			for(uint i = 0; i < aTreasureRecord.MaxAppear - aTreasureRecord.MinAppear; ++i)
			{
				// The int overload excludes the upper bound, so rnd is 1 to 1000000 and Rate is a
				// chance per million.
				int		rnd	=	UnityEngine.Random.Range(1, 1000001);
				if(rnd <= (int)aTreasureRecord.Rate)
				{
					appear++;
				}
			}
		}
		
		return	appear;
	}
	
	//	トレジャー排出
	private IEnumerator _emitTreasure()
	{
		//	抽選でモンスターを排出
		AcDgFloorEnemy		flrEnemy	=	Singleton<AcDgDungeonGenerator>.Instance.EmitTreasure();
		
		//	排出に成功
		if(flrEnemy != null)
		{
			yield return	StartCoroutine(_emitTreasureProc(flrEnemy));
		}
	}
	
	//	トレジャー排出処理
	private IEnumerator _emitTreasureProc(AcDgFloorEnemy aFlrEnemy)
	{
		//	排出に成功
		while(!aFlrEnemy.IsReady)
		{
			yield return	null;
		}
	
		//	モンスターを非表示
		aFlrEnemy.SetRendererEnable(false);
		
		AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Monster_Bone_Enemy_h2d,
			aFlrEnemy.transform,
			Vector3.zero,
			true);
		
		//	出現待ち
		yield return	new WaitForSeconds(Singleton<AcDgSetting>.Instance.MonsterAppearEffectWait);
		
		//	モンスターを表示
		aFlrEnemy.SetRendererEnable(true);
		
		aFlrEnemy.PlayAnimation(EDgMonsterAnimationId.JUMP_01);
		
		// Same sequence as _emitMonsterProc, but no clear-condition count is added for treasure.
		AcDgGuiEffect.ShakeCamera(
			0.05f,
			0.05f);
	}
}
