/*
 * Converts pointer input during the hero's turn into dungeon actions. A press that starts on the
 * hero's grid grows a path in the shared AcDgAttackLine singleton, either a move route or an
 * attack chain over blocks and enemies, and the release commits it. UpdateTouch samples the tap
 * flags first each frame, so the begin, move, camera, end and long-press handlers that follow all
 * read one snapshot. m_touchState is the state machine that every handler shares. A committed move
 * tweens the hero and may start coroutines for objects on the destination, and m_isActionEndAsync
 * stays false until such a coroutine ends.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LcLib.Event;
using Protocol;

/// <summary>
/// The public static methods forward to Instance, so they expect the singleton to exist;
/// ExecOnActiveObjectImmediate is the one that checks IsValid first.
/// </summary>
public class AcDgTouchManager : Singleton<AcDgTouchManager>
{
	/// <summary>
	/// Minimum local-space distance between the grid under the finger and the line's last grid
	/// before _moveTouchSelected treats the drag as a step; anything shorter returns early with
	/// nothing decided.
	/// </summary>
	[SerializeField] private float m_moveStartThreshold = 0.8f;
	/// <summary>
	/// Seconds a press must stay on the same informable grid before the enemy information window
	/// opens; compared against m_elapsedTimeInfomationOpen, which grows by Time.deltaTime on each
	/// held frame.
	/// </summary>
	[SerializeField] private float m_timeInfomationWindowOpen = 0.5f; // 情報ウィンドウが開く秒数まで
	[SerializeField] private float m_pitchUpStepBlockChain = 0.05f;
	/// <summary>
	/// Reset to false at the start of every committed attack and set true as soon as one grid in
	/// the line holds an enemy, so after _endTouchAttack it tells whether the attack reached any
	/// enemy.
	/// </summary>
	public bool IsAttackEnemy = false;
	#region member

	/// <summary>
	/// The three tap flags mirror mouse button 0 pressed, held and released for the current frame.
	/// Only _updateTapState writes them, and _tapStateInvalidation forces all three false when
	/// input is not allowed, which quietly disables every handler for that frame.
	/// </summary>
	private bool m_isTouchStateBegin = false;
	private bool m_isTouchStateDown = false;
	private bool m_isTouchStateEnd = false;

	/// <summary>
	/// Current step of the touch state machine; every handler reads it to pick a branch, and it is
	/// changed almost only through _changeTouchState.
	/// </summary>
	private EDgTouchState m_touchState;
	/// <summary>
	/// State that was committed on the last release, captured in _endTouch just before the line is
	/// executed, or RAID when a skill was fired by a tap.
	/// </summary>
	private EDgTouchState m_lastTouchState;
	private Vector3 m_touchPos;

	private AcDgFloorItem m_tresureTargetItem = null;

	private AcDgGrid m_tresureTargetGrid = null;

	/// <summary>
	///  リスナイベント
	/// </summary>
	private LcEvent<EDgEventId> m_event;
	
	/// <summary>
	/// 最後にカメラが追尾しているグリッド
	/// </summary>
	private AcDgGrid m_gridLastCameraTargetMove = null;
	/// <summary>
	/// Cooldown in seconds for edge-of-screen handling and the time the finger has spent in an edge
	/// zone; both drop to zero whenever the button is not held.
	/// </summary>
	private float m_cameraMoveInterval = 0.5f;
	private float m_cameraMoveTimer = 0f;
	/// <summary>
	/// Accumulated hold time for the long-press information window; reset to zero when
	/// INFOMATION_START begins.
	/// </summary>
	private float m_elapsedTimeInfomationOpen = 0f;
	/// <summary>
	/// Debug switches flipped by the _debugSwitch methods; m_isDbgChaseFingerCamera gates
	/// _moveToFinger, and m_isDbgCameraResetTapAllArea sends the camera back to the hero on every
	/// release.
	/// </summary>
	private bool m_isDbgChaseFingerCamera = true;
	private bool m_isDbgCameraResetTapAllArea = false;
	private bool m_isDbgCameraResetAttackCancel = true;
	private bool m_isDbgMoveStepOne = false;
	private bool m_isDbgPickaxe = false;
	/// <summary>
	/// False while a floor-object coroutine started by a move is still pending, true otherwise; set
	/// true again on every touch begin and by each coroutine or immediate handler when it finishes.
	/// </summary>
	private bool m_isActionEndAsync = true;
	/// <summary>
	/// Type of floor object the last move landed on, reset to BLANK on each touch begin;
	/// IsMoveToExit reports true only while it equals EXIT_DOOR.
	/// </summary>
	private EFloorObjectType m_lastOnFloorObjectType;

	/// <summary>
	/// Direction of the last successful move extension. It forbids turning away from a downward
	/// move while the line's end is in the air, and it is cleared when an extension fails, when the
	/// line returns to the hero or when the finger is released.
	/// </summary>
	private EDgDir m_moveDirCase = EDgDir.None;

	/// <summary>
	/// Grid where the long press started; a held press that drifts onto a different grid aborts the
	/// window instead of opening it.
	/// </summary>
	private AcDgGrid m_gridInfomationTarget = null;
	private Protocol.CoffinData m_coffinDataLink = null;

	/// <summary>
	/// State saved on entering CANCEL, so moving the finger off the hero's grid can restore it;
	/// NONE means nothing is saved.
	/// </summary>
	private EDgTouchState m_backupTouchState = EDgTouchState.NONE;
	private List<int> m_abilityMessagedList = new List<int>();

	/// <summary>
	/// スキップ数
	/// </summary>
	private int m_skipFloorCount = 0;

	/// <summary>
	/// Last target passed to _reroutingMove. A repeat request for the same grid returns at once, so
	/// a failed search is not rerun every frame while the finger rests there; a successful search
	/// clears it.
	/// </summary>
	private AcDgGrid m_researchTargetGrid = null;

	/// <summary>
	/// Set on the release frame, so _endTouch commits one UpdateTouch later rather than at once.
	/// </summary>
	private bool m_isTouchEndWaitOneFrame = false;

	#endregion member

	// 今のタッチの状態を返却する。
	public static EDgTouchState GetTouchState()
	{
		return Instance.m_touchState;
	}

	// 一つ前のタッチの状態を返却する。
	public static EDgTouchState GetLastTouchState()
	{
		return Instance.m_lastTouchState;
	}

	// カメラが動かせる状態かどうか
	public static bool IsCameraMovable()
	{
		// Camera dragging is allowed only on the hero's turn. While a finger is held, it is
		// allowed only before a line has started (NONE) or during a pending long press, so
		// building a path never scrolls the board.
		if (!AcDgGameController.Instance.IsActionTurnHero())
		{
			return false;
		}

		if (!Instance.m_isTouchStateDown)
		{
			return true;
		}

		if (
			Instance._isTouchState(EDgTouchState.NONE)
				|| Instance._isTouchState(EDgTouchState.INFOMATION_START)
		) {
			return true;
		}

		return false;
	}

	public static Vector3 GetTouchPos()
	{
		return Instance.m_touchPos;
	}

	// アクティブの時に更新する処理
	public static void UpdateTouch()
	{
		// タップ情報の状態更新
		UpdateTapState();

		// 行動フェーズがプレイヤーの場合にだけ、タッチで操作出来る
		Instance._beginTouch();
		Instance._moveTouch();
		Instance._cameraControl();
		// _endTouch only flags a release on the frame it appears and commits it on the following
		// call; _viewInfomation then runs on the same snapshot.
		Instance._endTouch();

		// ユーザーのタッチパネルタップ情報（ゲームエリア外）
		Instance._viewInfomation();
	}

	// タップ情報更新
	public static void UpdateTapState()
	{
		Instance._updateTapState();
	}

	/// <summary>
	/// 盤面スクロールが発行された
	/// </summary>
	public static void EmitDrag()
	{
		// A board scroll aborts a long press that is still waiting for its timer, so dragging the
		// camera never pops up the enemy window.
		if(Instance._isTouchState(EDgTouchState.INFOMATION_START))
		{
			Instance._changeTouchState(EDgTouchState.NONE);
			Instance.m_gridInfomationTarget = null;
		}
	}

	/// <summary>
	/// ダンジョン終了
	/// </summary>
	public static void CallExitFloor(bool aIsCheckPoint, bool aIsSkipCheckPointEffect, int aSkipFloorCount)
	{
		// The exit door link given here is what the tutorial and checkpoint branches of
		// _setFloorComplete inspect; the skip count is passed before the effect flag, the reverse
		// of this method's parameter order.
		Instance._setFloorComplete(AcDgHero.FloorHero, AcDgInfoManager.GetExitDoorLink()
		, aIsCheckPoint, aSkipFloorCount, aIsSkipCheckPointEffect);
	}

	/// <summary>
	/// 非同期の行動終了？
	/// </summary>
	public static bool IsActionEndAsync()
	{
		return Instance.m_isActionEndAsync;
	}

	/// <summary>
	/// いま出口まで移動中？
	/// </summary>
	public static bool IsMoveToExit()
	{
		return Instance.m_lastOnFloorObjectType == EFloorObjectType.EXIT_DOOR;
	}

	/// <summary>
	/// タッチ状態をキャンセルする
	/// </summary>
	public static void CancelSelection()
	{
		Instance._cancelSelection();
	}


	/// <summary>
	/// オンアクティブオブジェクトを即座に実行
	/// </summary>
	public static void ExecOnActiveObjectImmediate(AcDgGrid aTargetGrid)
	{
		// Does nothing before the singleton exists or without a target grid; otherwise the object
		// on the grid is handled at once, with no waiting coroutine.
		if(!IsValid)
		{
			return;
		}

		if(aTargetGrid == null)
		{
			return;
		}

		Instance._execOnActiveObjectImmediate(aTargetGrid, AcDgHero.FloorHero);
	}

	void OnApplicationPause(bool aIsPause)
	{
		// Runs on both pause and resume, since aIsPause is not read. The selection is cancelled
		// only while the game is running, it is the hero's turn and the hero's processing is in
		// progress, so a half-drawn line does not survive leaving the app.
		if(AcDgGameController.Instance == null
		|| !AcDgGameController.Instance.IsGameState(EDgGameState.GAMING) 
		|| !AcDgGameController.Instance.IsActionTurnHero() 
		|| AcDgGameController.Instance.GetProcessState() != EDgProcessState.PROCESSING)
		{
			return; // ヒーローの行動処理中でなければ何もしない
		}

		CancelSelection();
	}
	
	void OnDestroy()
	{

	}

	protected override void Awake()
	{
		base.Awake();

		// Input flags and state start cleared and NONE before the first UpdateTouch, and the
		// WINDOW_CLOSE registration below lets the result window's closing return the state to
		// NONE.
		m_isTouchStateBegin = false;
		m_isTouchStateDown = false;
		m_isTouchStateEnd = false;

		m_touchState = EDgTouchState.NONE;
		m_touchPos = Vector3.zero;
		
		// リスナイベントを登録
		m_event = new LcEvent<EDgEventId>(this, LcEventManager<EDgEventId>.Instance);
		m_event.RegistEventCallbackFunction(EDgEventId.WINDOW_CLOSE, _eventCb_WINDOW_CLOSE, false);

		m_moveDirCase = EDgDir.None;
		m_coffinDataLink = null;

		m_backupTouchState = EDgTouchState.NONE;
		m_abilityMessagedList = new List<int>();
		m_skipFloorCount = 0;
		
		m_isTouchEndWaitOneFrame = false;

		m_isActionEndAsync = true;
	}

	/// <summary>
	/// Yields one frame at a time until AcNetworkManager reports ready, then ends without further
	/// work.
	/// </summary>
	private IEnumerator Start()
	{
		// ネットワークの初期化完了まで待機
		while (!AcNetworkManager.IsReady())
		{
			yield return 0;
		}
	}

	/// <summary>
	/// Produces the frame's tap snapshot. Every path that ends in _tapStateInvalidation leaves all
	/// flags false, so the handlers in UpdateTouch do nothing that frame.
	/// </summary>
	private void _updateTapState()
	{
		// While the 3D scene is inactive or the camera is being dragged, touch input is ignored
		// entirely.
		if (!_getActive3dScene() || AcDgRtsCameraInput.IsCameraDragging())
		{
			_tapStateInvalidation();
			return;
		}

		// In skill-using mode a release fires the skill instead of starting a line, and the flags
		// are cleared afterwards either way.
		if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode() && AcDgDefinedDungeonOperation.IsEnableAction(EDgOperationType.SkillTap))
		{
			if (Input.GetMouseButtonUp(0))
			{
				// 必殺技実行
				AcDgGrid lHitGrid = _getRayHitGrid();
				// Grids where the active skill can land from the hero's current grid; an empty
				// result also decides below whether the mode may be cancelled.
				List<AcDgGrid> lSkillGrids = Singleton<AcDgSkill>.Instance.GetSkillUsableGrid(
					AcDgHero.GetCurrentGrid(),
					Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill(),
					true);

				// Only a release over a grid inside the usable range fires; the process state then
				// moves to DAMAGING so the turn proceeds to damage handling.
				if (lHitGrid != null && Singleton<AcDgSkill>.Instance.IsSkillUsableRange(lHitGrid, lSkillGrids))
				{
					m_lastTouchState = EDgTouchState.RAID;
					Singleton<AcDgGuiUnitManager>.Instance.DeleteTutorialArrow();
					Singleton<AcDgGuiUnitManager>.Instance.StopSkillUsingModeSe();

					// スキル情報を受け渡す
					Singleton<AcDgGuiAttack>.Instance.SetEnableSkillInfo(false, string.Empty);
					Singleton<AcDgSkill>.Instance.SkillRecord = Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill();
					Singleton<AcDgSkill>.Instance.MonsterRecord = Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().GetMonsterIcon().GetUnitInfo().MasterDataLink;

					// アクション実行 発動者, アクション, 効果対象 チェックはスキルで行う
					AcDgSkill.ExecSkill(AcDgHero.GetCurrentGrid(), lHitGrid, AcDgHero.GetCurrentGrid(), true);

					Singleton<AcDgTurnHero>.Instance.UsingSkill = true;
					Singleton<AcDgGameController>.Instance.SetProcessState(EDgProcessState.DAMAGING);
					
					// チュートリアルチェック　下段
					AcDgDefinedDungeonOperation.CheckSkillTap();
				}
				else
				{
					// A release outside the range cancels the mode only when the operation rules
					// are free, the mode was not entered in this same frame and the skill has no
					// usable grid at all; otherwise the player stays in skill mode and may tap
					// again.
					if (AcDgDefinedDungeonOperation.IsFree() 
						&& !Singleton<AcDgGuiUnitManager>.Instance.IsToSkillUsingModeFrame
						&& lSkillGrids.IsNullOrEmptyList())
					{
						Singleton<AcDgGuiUnitManager>.Instance.CancelSkillUsingMode();
					}
				}
			}
			
			_tapStateInvalidation();
			
			return;
		}

		// ユニットの能力選択をしていないときにだけ、タッチで操作出来る
		if (AcDgDefinedDungeonOperation.IsEnableAction(EDgOperationType.Move)
			|| AcDgDefinedDungeonOperation.IsEnableAction(EDgOperationType.Attack)
		) {
			m_isTouchStateBegin = Input.GetMouseButtonDown(0);
			m_isTouchStateDown = Input.GetMouseButton(0);
			m_isTouchStateEnd = Input.GetMouseButtonUp(0);
			m_touchPos = Input.mousePosition;
		}
		else
		{
			_tapStateInvalidation();
		}
	}

	private void _tapStateInvalidation()
	{
		m_isTouchStateBegin = false;
		m_isTouchStateDown = false;
		m_isTouchStateEnd = false;
		m_touchPos = Vector3.zero;
	}

	private bool _isTouchState(EDgTouchState aTouchState)
	{
		return m_touchState == aTouchState;
	}

	// 渡された値が、配列として渡した方向の中に含まれるかチェック
	private bool _isContaintsDir(EDgDir aSearchParam, params EDgDir[] aParamList)
	{
		return AcDgUtility.IsContaintsDir(aSearchParam, aParamList);
	}

	private void _cancelSelection()
	{
		// Undoes any selection. Every selected grid first gets its enemy's damage preview and
		// chain highlight, or its block's highlight, reset; this must happen before Clear empties
		// the line.
		Singleton<AcDgAttackLine>.Instance.ChangeRushMode(false);
		
		foreach (AcDgGrid lSelectGrid in Singleton<AcDgAttackLine>.Instance.GetSelectGridAll())
		{
			AcDgFloorEnemy lFlrEnemy = lSelectGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
			if (lFlrEnemy != null)
			{
				lFlrEnemy.ReturnToDispBeforeDamage();
				lFlrEnemy.OnChain(false);
			}
			else
			{
				AcDgFloorBlock lFlrBlock = lSelectGrid.GetFloorObjectByType(EFloorObjectType.BLOCK) as AcDgFloorBlock;
				if (lFlrBlock != null)
				{
					lFlrBlock.OnChain(false);
				}
			}
		}

		int lChainColorId = Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId();
		
		Singleton<AcDgAttackLine>.Instance.Clear(false);
		// Besides setting NONE, this resets the board color filter to 0.
		_toChangeAttackLineDecideStateNone();

		_changeTouchState(EDgTouchState.NONE);
		
		m_backupTouchState = EDgTouchState.NONE;
		// The camera returns to the hero, the selection visuals go back to Selecting, the cancel
		// sound plays and any pending one-frame release wait is dropped.
		Singleton<AcDgCameraTarget>.Instance.ToDefault(EDgCameraModeResetPosition.HERO);
		
		Singleton<AcDgAttackLine>.Instance.SetGridSelectState(EDgGridSelectState.Selecting);

		// キャンセル音鳴らす
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_hero_link99.ToString());

		m_isTouchEndWaitOneFrame = false;

		// If skill mode is still on, the skill markers are rebuilt from the hero's grid so they
		// stay visible after the line is gone.
		if (Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
		{
			AcDgGridMarkerManager.DestroyMarkerSkill();
			List<AcDgGrid> lGrids = AcDgGridUtility.GetSkillGrid(AcDgHero.GetCurrentGrid(), Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill());
			AcDgGridMarkerManager.EmitMarkerSkill(lGrids);
		}

		Singleton<AcDgAttackLine>.Instance.SetVisibleWaitEffect(true);
		Singleton<AcDgGuiUnitManager>.Instance.ResetSkillCount();
		
	}


	// 入力開始
	private void _beginTouch()
	{
		if (!m_isTouchStateBegin)
		{
			return;
		}

		// A new press clears the object-landing state, so IsActionEndAsync and IsMoveToExit
		// describe only the latest move.
		m_isActionEndAsync = true;
		m_lastOnFloorObjectType = EFloorObjectType.BLANK;
	}

	// タッチムーブ
	private void _moveTouch()
	{
		if (!m_isTouchStateDown)
		{
			return;
		}
		
		AcDgFloorHero lFlrHero = AcDgHero.FloorHero;
		if (lFlrHero == null)
		{
			return;
		}

		// With no line yet, a press starts one only when it lies on the hero's own grid; in HERO,
		// MOVE, RAID or CANCEL the existing line is extended, shortened or cancelled.
		if (_isTouchState(EDgTouchState.NONE))
		{
			Singleton<AcDgCameraTarget>.Instance.ExitMoveToHero();
			_moveTouchNone(lFlrHero); // 何のタッチもしてないとき

		}
		else if (_isTouchState(EDgTouchState.HERO)
			|| _isTouchState(EDgTouchState.MOVE)
			|| _isTouchState(EDgTouchState.RAID)
			|| _isTouchState(EDgTouchState.CANCEL))
		{
			_moveTouchSelected(lFlrHero); // なにかしらの情報が入っている時
			if (Singleton<AcDgCameraTarget>.Instance.IsStateNormal())
			{
				Singleton<AcDgCameraTarget>.Instance.SelectHero();
			}
		}
	}

	// タッチムーブ 処理 何も決まってない
	private void _moveTouchNone(AcDgFloorHero aFlrHero)
	{
		// Seeds the line with the hero's grid as element 0, which is why other checks count steps
		// as Count - 1; the color filter is set to 0 so no block color is preferred yet.
		AcDgGrid lHitGrid = _getRayHitGridHero(aFlrHero);
		if (lHitGrid == null)
		{
			return;
		}

		_changeTouchState(EDgTouchState.HERO);
		Singleton<AcDgAttackLine>.Instance.Clear(false);
		Singleton<AcDgAttackLine>.Instance.Add(lHitGrid, true);
		AcDgGridManager.SetColorType(0);

		m_gridLastCameraTargetMove = lHitGrid;
		m_abilityMessagedList.Clear();
	}

	// 何かのタッチが決まっている場合
	private void _moveTouchSelected(AcDgFloorHero aFlrHero)
	{
		// An empty line means the selection was lost elsewhere, so the state falls back to NONE.
		if (Singleton<AcDgAttackLine>.Instance.Count <= 0)
		{
			_changeTouchState(EDgTouchState.NONE);
			return;
		}

		// レイに当たったブロックのグリッド情報を取得する
		GameObject lHit = _getRayHit();
		if (lHit == null) return;
		var lSelectGrid = lHit.GetComponent<AcDgGrid>();

		// 2マス目以上を選択中にヒーローマスを選択したら、キャンセル状態にする
		if (2 < Singleton<AcDgAttackLine>.Instance.Count)
		{
			if (lSelectGrid.HasType(EFloorObjectType.HERO))
			{
				if (m_touchState != EDgTouchState.CANCEL)
				{
					// キャンセルマスに触れた時の音
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_attack_cancel.ToString());

					// ロールバック用に保存
					m_backupTouchState = m_touchState;
					_changeTouchState(EDgTouchState.CANCEL);
					Singleton<AcDgAttackLine>.Instance.SetGridSelectState(EDgGridSelectState.Cancel);
				}

				return;
			}
			else if (m_backupTouchState != EDgTouchState.NONE)
			{
				// キャンセルマスから離れたので、元の状態に戻す
				_changeTouchState(m_backupTouchState);
				m_backupTouchState = EDgTouchState.NONE;
				Singleton<AcDgAttackLine>.Instance.SetGridSelectState(EDgGridSelectState.Selecting);
			}
		}

		// 比較対象グリッドを取得
		var lLastGrid = Singleton<AcDgAttackLine>.Instance.GetLastGrid();
		if (lLastGrid == null)
		{
			_changeTouchState(EDgTouchState.NONE);
			return;
		}

		// ベクトルの計算
		Vector3 lDistance = lSelectGrid.GetPositionLocal() - lLastGrid.GetPositionLocal();
		// The offset from the last grid to the finger's grid picks the direction; if it is shorter
		// than m_moveStartThreshold, the finger has not moved far enough from the last grid.
		if (lDistance.magnitude < m_moveStartThreshold)
		{
			return; // 何も決まってない
		}

		var lDirection = AcDgUtility.GetDirection(lDistance.x, lDistance.y);
		var lDir = AcDgUtility.GetDirectionNo(lDirection);
		if (lDir == EDgDir.None)
		{
			return; // 何も決まってない
		}
		// Unit step for the direction. The x, y below is the grid one step from the last grid, and
		// it must exist on the board.
		var lNorm = AcDgUtility.GetDirectionNorm(lDir);

		var x = lLastGrid.GridX + lNorm.x;
		var y = lLastGrid.GridY + lNorm.y;
		// 存在しないグリッドなら処理しない
		if (!AcDgGridManager.IsValidGrid(x, y))
		{
			return;
		}

		// 判定に使用するグリッドを保存
		AcDgGrid lHitGrid = null;
		// If the finger's own grid is enterable, it is used directly, even several cells away, so
		// one drag can add several moves. Otherwise the adjacent step grid is the candidate, which
		// is how attacks advance one cell at a time.
		if (lSelectGrid.IsPlayerCanEnter())
		{
			lHitGrid = lSelectGrid;
		}
		else
		{
			lHitGrid = AcDgGridManager.GetGrid(x, y);
		}

		// The hero's grid is rejected as a target unless the finger is within one cell of the last
		// grid, which stops a long jump back onto the hero.
		if (lHitGrid.IsEqual(aFlrHero.GridX, aFlrHero.GridY) &&
			!lSelectGrid.IsInRange(lLastGrid.GridX, lLastGrid.GridY, 1))
		{
			return;
		}

		// Rows at or beyond AcDgDefine.HEIGHT are never used as targets.
		if (lHitGrid.GridY >= AcDgDefine.HEIGHT)
		{
			return;
		}
		
		// In HERO or MOVE an enterable target extends the move. A non-enterable one may start an
		// attack, but only from HERO, so a move line never turns into an attack.
		if (_isTouchState(EDgTouchState.HERO)
			|| _isTouchState(EDgTouchState.MOVE))
		{
			if (lHitGrid.IsPlayerCanEnter()) // 進入可能判定
			{
				bool lSelectionChange = _moveTouchSelected_MoveHero(
					lHitGrid, 
					lDir, 
					lLastGrid,
					2 <= Singleton<AcDgAttackLine>.Instance.Count ? Singleton<AcDgAttackLine>.Instance.Get(Singleton<AcDgAttackLine>.Instance.Count - 2) : null,
					lNorm,
					aFlrHero
				);
				// If the move was accepted but the line still does not end on the finger's grid, a
				// route from the hero to that grid is searched for and replaces the line.
				if (lSelectionChange)
				{
					var lLast = Singleton<AcDgAttackLine>.Instance.GetLastGrid();
					if (lLast != null && !lSelectGrid.IsEqual(lLast.GridX, lLast.GridY))
					{
						_reroutingMove(lSelectGrid, aFlrHero, lDir);
					}
				}
			}
			else
			{
				if (!_isTouchState(EDgTouchState.MOVE))
				{
					_moveTouchSelected_MoveHeroAttack(lHitGrid, lLastGrid, aFlrHero);
				}
			}
		}
		
		// Backtracking: if the finger returns to the second-to-last grid, the last grid is removed
		// and nothing else is done this frame.
		if (_isTouchState(EDgTouchState.RAID)
			|| _isTouchState(EDgTouchState.MOVE))
		{
			// キャンセル操作
			if (_moveTouchSelected_RaidCancel(x, y, aFlrHero))
			{
				_checkHeroAttackAnimation(aFlrHero);
				return;
			}
		}

		if (_isTouchState(EDgTouchState.HERO) 
			|| _isTouchState(EDgTouchState.RAID))
		{
			if (2 == Singleton<AcDgAttackLine>.Instance.Count 
				&& _moveTouchSelected_RaidChange(lHitGrid, aFlrHero, lLastGrid))
			{
				_checkHeroAttackAnimation(aFlrHero);
				return;
			}
			
			// レイド
			if(lHitGrid.IsPlayerCanAttack())
			{
				_moveTouchSelected_RaidAttack(aFlrHero, lHitGrid, lLastGrid);
			}
		}
		
		_checkHeroAttackAnimation(aFlrHero);
	}
	
	private void _checkHeroAttackAnimation(AcDgFloorHero aFlrHero)
	{
	}

	// タッチムーブ 移動操作
	private bool _moveTouchSelected_MoveHero(AcDgGrid aSelectGrid, EDgDir aDir, AcDgGrid aLastGrid, AcDgGrid aSecondLastGrid, Point aNorm, AcDgFloorHero aFlrHero)
	{
		// Returns true when the selection should count as handled, including cases that added
		// nothing, such as an already selected grid or a refused upward step. Returning false
		// stops the caller from rerouting.
		if (!_getActive3dScene())
		{
			// 選択解消
			_changeTouchState(EDgTouchState.NONE);
			Singleton<AcDgAttackLine>.Instance.Clear(false);
			return false;
		}

		if (aSelectGrid == null)
		{
			return false;
		}

		// 現在の状態でヒーローを移動できるかどうか
		if (!AcDgDefinedDungeonOperation.IsEnableAction(EDgOperationType.Move))
		{
			return false;
		}

		if (!_isMovableDir(aDir))
		{
			// A direction outside the eight movable ones counts as handled only when a move is
			// already in progress.
			return _isTouchState(EDgTouchState.MOVE);
		}

		// すでに選択済みのグリッドなら何もしない
		if (Singleton<AcDgAttackLine>.Instance.IsContaints(aSelectGrid.GridX, aSelectGrid.GridY))
		{
			return true;
		}

		// 移動可能なブロック数以下であることを確認
		if (Singleton<AcDgAttackLine>.Instance.Count - 1 >= aFlrHero.RecordLink.Locomotion)
		{
			return false;
		}

		// 移動したいグリッドの差分を取得
		Point diffLocalGridPoint = new Point(
			aSelectGrid.GridX - aLastGrid.GridX,
			aSelectGrid.GridY - aLastGrid.GridY
		);

		// 移動量が無い場合終了
		if (System.Math.Abs(diffLocalGridPoint.x) + System.Math.Abs(diffLocalGridPoint.y) <= 0)
		{
			return false;
		}

		Point gridPoint = new Point(aLastGrid.GridX, aLastGrid.GridY);

		// グリッド操作用の変数
		AcDgGrid targetGrid = null;

		// 地上判定
		bool lIsExistsGround = _isExistsGround(aLastGrid.GridX, aLastGrid.GridY);
		bool isAir = !lIsExistsGround; //isAir = 空中状態確認用

		// 比較して大きい方を回数とする（1マスずつの移動に対応）
		var moveCountX = System.Math.Abs(diffLocalGridPoint.x);
		var moveCountY = System.Math.Abs(diffLocalGridPoint.y);
		var moveCount = moveCountX < moveCountY ? moveCountY : moveCountX;

		// 移動中に、ヒーローの隣のグリッドへ移動先を切り替える場合
		if (_isTouchState(EDgTouchState.MOVE)
			&& _isGirdDistance(aFlrHero.GridX, aFlrHero.GridY, aSelectGrid.GridX, aSelectGrid.GridY, 1)
			&& 2 == Singleton<AcDgAttackLine>.Instance.Count
			&& aSelectGrid.IsPlayerCanEnter())
		{  
			// ヒーローを移動させるためのチェック
			EDgDir lDgDir = EDgDir.None;

			if (!_checkMovableGridFromHero(aFlrHero, aSelectGrid, ref lDgDir))
			{
				// 移動できない
				return true;
			}
			else
			{
				// 移動できる
				Singleton<AcDgAttackLine>.Instance.PopAfterAdd(aSelectGrid);
				AcDgGridManager.SetColorType(Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId());

				// チェインする音
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_hero_link20.ToString());
				_changeMoveStatus(lDgDir, aSelectGrid.GridX, aSelectGrid.GridY);

				// カメラ追跡更新
				_moveToFinger(aLastGrid, aSelectGrid);

				return true;
			}
		}
		// 2マス目以降は上方向へ移動できない
		if (2 <= Singleton<AcDgAttackLine>.Instance.Count
		    && _isContaintsDir(aDir, EDgDir.Top)
		)
		{
			return true;
		}

		// 下方向へ移動中に空中で別方向へは移動できない
		if (_isContaintsDir(m_moveDirCase, EDgDir.Bottom)
		    && !_isContaintsDir(aDir, EDgDir.Bottom)
		    && isAir)
		{
			return true;
		}
		// 履歴を保存
		m_moveDirCase = aDir;

		bool isChange = false;
		// For diagonal-up moves, the walk stops as soon as it would leave the ground.
		bool isIgnoreGround = _isContaintsDir(aDir, EDgDir.TopLeft, EDgDir.TopRight);
		// 左上か右上で移動かつ飛び出した先に地上が無かった場合は探索を終了する
		for (int i = 0; i < moveCount; i++)
		{
			if (isAir)
			{
				break;
			}

			// 直線移動の場合、その方向にグリッドをたどる
			Point lNextGridPoint = new Point(gridPoint.x + aNorm.x, gridPoint.y + aNorm.y);

			// すでにチェインしているグリッドなら終了
			if (Singleton<AcDgAttackLine>.Instance.IsContaints(lNextGridPoint.x, lNextGridPoint.y))
			{
				break;
			}

			// 地上判定
			lIsExistsGround = _isExistsGround(lNextGridPoint.x, lNextGridPoint.y);
			isAir = !lIsExistsGround;

			// 貫通チェック
			if (!_isPenetrationable(aLastGrid.GridX, aLastGrid.GridY, lNextGridPoint.x, lNextGridPoint.y))
			{
				break;
			}

			// ↖↗方向に移動開始し、空中を延伸中の場合は処理を抜ける
			if (isIgnoreGround && isAir)
			{
				break;
			}

			targetGrid = AcDgGridManager.GetGrid(lNextGridPoint.x, lNextGridPoint.y);
			// Each enterable grid reached is appended. A non-enterable grid leaves gridPoint
			// unchanged, so the remaining iterations test that same point again.
			if (null != targetGrid && targetGrid.IsPlayerCanEnter())
			{
				gridPoint = lNextGridPoint;
				isChange = true;

				Singleton<AcDgAttackLine>.Instance.Add(targetGrid, true);
 
			}
		}

		// After any addition, the camera follows from the previous camera target and the move
		// state is set at the last grid reached; if nothing was added, the remembered direction is
		// cleared.
		if (isChange)
		{
			if (m_gridLastCameraTargetMove != targetGrid)
			{
				_moveToFingerMove(targetGrid, m_gridLastCameraTargetMove);
			}
			
			_changeMoveStatus(aDir, gridPoint.x, gridPoint.y);
			
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_hero_link20.ToString()); // チェインする音
		}
		else
		{
			m_moveDirCase = EDgDir.None;
		}

		return isChange;
	}

	// 移動可能な向きの場合ならtrue
	private bool _isMovableDir(EDgDir aDir)
	{
		// Accepts all eight compass directions, so only None or any other value is refused.
		return _isContaintsDir(aDir,
			EDgDir.Bottom,
			EDgDir.BottomLeft,
			EDgDir.BottomRight,
			EDgDir.Left,
			EDgDir.Right,
			EDgDir.Top,
			EDgDir.TopLeft,
			EDgDir.TopRight
		);
	}

	// 地面が存在するか判定
	private bool _isExistsGround(int aGridX, int aGridY)
	{
		// Y grows downward here, so the grid at Y + 1 is the one underneath. A grid has ground
		// when that grid is ground or lies off the board, so the bottom row always counts as
		// standing.
		AcDgGrid lDownGrid = AcDgGridManager.GetGrid(aGridX, aGridY + 1);
		return lDownGrid == null ? true : lDownGrid.IsGround();
	}

	// 貫通可能かどうかの判定
	private bool _isPenetrationable(int aFromGridX, int aFromGridY, int aToGridX, int aToGridY)
	{
		// Y座標が変わらなければ通過できる
		if (aFromGridY == aToGridY)
		{
			// Moves within one row always pass.
			return true;
		}

		AcDgGrid lFlowGrid = null;

		// 斜め移動の場合は横のグリッドを判定
		if (aFromGridX != aToGridX)
		{
			// For a diagonal step, the grid beside the destination, on its row and toward the
			// source column, is checked first; if it is off the board or enterable, the step
			// passes. For example, (2,5) to (3,4) checks (2,4).
			lFlowGrid = AcDgGridManager.GetGrid(aToGridX + (aFromGridX < aToGridX ? -1 : 1), aToGridY);
			if (lFlowGrid == null
				|| lFlowGrid.IsPlayerCanEnter())
			{
				return true;
			}
		}

		// 縦のグリッドを判定
		lFlowGrid = AcDgGridManager.GetGrid(aToGridX, aToGridY + (aFromGridY < aToGridY ? -1 : 1));
		// Otherwise the grid above or below the destination, toward the source row, is checked; it
		// passes when it is missing, enterable or holds the hero. For (2,5) to (3,4) that is
		// (3,5).
		if (lFlowGrid == null
			|| lFlowGrid.IsPlayerCanEnter()
			|| lFlowGrid.HasType(EFloorObjectType.HERO))
		{
			return true;
		}

		return false;
	}

	// ヒーローからの移動順やその向きを考慮して、移動可能なグリッドかどうか
	private bool _checkMovableGridFromHero(AcDgFloorHero aFlrHero, AcDgGrid aToGrid, ref EDgDir oDgDir)
	{
		// FromToGridは通過できるかどうかすら判定を行っていないので、先にチェック
		if (!_isPenetrationable(aFlrHero.GridX, aFlrHero.GridY, aToGrid.GridX, aToGrid.GridY))
		{
			// Called by the first-step swap in _moveTouchSelected_MoveHero; oDgDir is written only
			// on success, so the caller keeps its initial None otherwise.
			return false;
		}

		// A diagonal-up direction into a grid without ground is refused.
		var dir = AcDgUtility.GetDirectionByGrid(aFlrHero.GridX, aFlrHero.GridY, aToGrid.GridX, aToGrid.GridY);

		// 地上ではないのに、進む方向が斜め上ならfalse
		if (!_isExistsGround(aToGrid.GridX, aToGrid.GridY) && _isContaintsDir(dir, EDgDir.TopLeft, EDgDir.TopRight))
		{
			return false;
		}

		oDgDir = dir;

		return true;
	}

	/*
	'指が動いた際に、ヒーロー位置からタッチ座標までの最短ルートにグリッドのタッチを更新する。
	'aHitGrid	タッチのあったグリッド
	*/

	public bool _reroutingMove(AcDgGrid aHitGrid, AcDgFloorHero aFlrHero, EDgDir aDir)
	{
		
		// Replaces the whole line with a depth-first route from the hero's grid to aHitGrid, if
		// one exists, then updates the camera, move state and sound as a normal extension does.
		if(aHitGrid == null)
		{
			return false;
		}
		
		if(aFlrHero == null)
		{
			return false;
		}

		if (aHitGrid == m_researchTargetGrid)
		{
			return false;
		}
		
		m_researchTargetGrid = aHitGrid;
		
		var routeList = new List<Point>();
		var tempRouteList = new List<Point>();

		int dirX;
		// dirX is the horizontal side of the target relative to the hero (-1, 0 or 1);
		// _searchRoute tries that side before the opposite one.
		dirX = aHitGrid.GridX == aFlrHero.GridX ? 0 : aHitGrid.GridX < aFlrHero.GridX ? -1 : 1;

		// routeList starts with the target, and the recursion appends each grid on the way back
		// from the goal, so it ends up ordered from target to hero. The loop below adds it in
		// reverse, hero first: for hero H, grid A and target T it holds T, A, H, and the line
		// becomes H, A, T.
		routeList.Add(new Point(aHitGrid.GridX, aHitGrid.GridY));
		// tempRouteList holds the grids on the current search path; it is seeded with the hero so
		// the search never walks back onto it.
		tempRouteList.Add(new Point(aFlrHero.GridX, aFlrHero.GridY));

		if (_searchRoute(AcDgGridManager.GetGrid(aFlrHero.GridX, aFlrHero.GridY), aHitGrid, routeList, tempRouteList, dirX, 0))
		{
			Singleton<AcDgAttackLine>.Instance.Clear(false);
			for(int i = routeList.Count - 1; 0 <= i; i--)
			{
				Singleton<AcDgAttackLine>.Instance.Add(AcDgGridManager.GetGrid(routeList[i].x, routeList[i].y), true);
			}

			m_researchTargetGrid = null;
			
			if (m_gridLastCameraTargetMove != aHitGrid)
			{
				_moveToFingerMove(aHitGrid, m_gridLastCameraTargetMove);
			}
			
			_changeMoveStatus(aDir, aHitGrid.GridX, aHitGrid.GridY);
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_hero_link20.ToString()); // チェインする音
			
			return true; // ルート取得
		}
		
		return false; // ルート取得できず
	}

	/// <summary>
	/// The start grid must be enterable, except at level 0 where it is the hero's own grid, and it
	/// must stand on ground. Neighbours are then tried in a fixed order: up, up-forward, forward,
	/// down-forward, down, then the three backward ones, where forward is aDirX. With aDirX 0,
	/// those candidates collapse onto straight up, the start itself and straight down.
	/// </summary>
	private bool _searchRoute(AcDgGrid aStartGrid, AcDgGrid aEndGrid, List<Point> aRouteList, List<Point> aTempRouteList, int aDirX, int aLevel)
	{
		if (aStartGrid == null)
		{
			return false;
		}

		if (0 != aLevel && !aStartGrid.IsPlayerCanEnter())
		{
			return false; // 進めない
		}

		if (!_isExistsGround(aStartGrid.GridX, aStartGrid.GridY))
		{
			return false;
		}

		var targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX, aStartGrid.GridY - 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX + aDirX, aStartGrid.GridY - 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX + aDirX, aStartGrid.GridY);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX + aDirX, aStartGrid.GridY + 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX, aStartGrid.GridY + 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		// 戻る方向
		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX - aDirX, aStartGrid.GridY - 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX - aDirX, aStartGrid.GridY);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		targetGrid = AcDgGridManager.GetGrid(aStartGrid.GridX - aDirX, aStartGrid.GridY + 1);
		if (_checkRoute(targetGrid, aStartGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel))
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// A neighbour is accepted only if it exists, is enterable, has ground, is not already on the
	/// current path and passes _isPenetrationable from the start grid. Reaching the goal, or a
	/// successful deeper search, appends the start grid to aRouteList; a failed branch removes its
	/// grid from the path so other branches may use it.
	/// </summary>
	private bool _checkRoute(AcDgGrid aTargetGrid, AcDgGrid aStartGrid, AcDgGrid aEndGrid, List<Point> aRouteList, List<Point> aTempRouteList, int aDirX, int aLevel)
	{
		if (aTargetGrid == null)
		{
			return false;
		}

		if (!aTargetGrid.IsPlayerCanEnter())
		{
			return false;
		}

		if (!_isExistsGround(aTargetGrid.GridX, aTargetGrid.GridY))
		{
			return false;
		}

		if (_isContaintsGridList(aTempRouteList, aTargetGrid.GridX, aTargetGrid.GridY))
		{
			// チェック済み
			return false; // 探索済みに使用
		}

		if (!_isPenetrationable(aStartGrid.GridX, aStartGrid.GridY, aTargetGrid.GridX, aTargetGrid.GridY))
		{
			return false;
		}

		// ルートが見つかった
		if (aTargetGrid.IsEqual(aEndGrid.GridX, aEndGrid.GridY))
		{
			aRouteList.Add(new Point(aStartGrid.GridX, aStartGrid.GridY));
			return true;
		}
		aTempRouteList.Add(new Point(aTargetGrid.GridX, aTargetGrid.GridY));
		if (_searchRoute(aTargetGrid, aEndGrid, aRouteList, aTempRouteList, aDirX, aLevel + 1))
		{
			aRouteList.Add(new Point(aStartGrid.GridX, aStartGrid.GridY));
			return true;
		}

		aTempRouteList.RemoveAt(aTempRouteList.Count - 1); // 探索済みから外す

		return false;
	}

	private bool _isContaintsGridList(List<Point> aList, int aGridX, int aGridY)
	{
		// Linear scan comparing coordinates.
		for(int i = 0; i < aList.Count; i++)
		{
			if(aList[i].IsEqual(aGridX, aGridY))
			{
				return true;
			}
		}

		return false;
	}


	// タッチムーブ 移動操作 攻撃
	private void _moveTouchSelected_MoveHeroAttack(AcDgGrid aGrid, AcDgGrid aLastGrid, AcDgFloorHero aFlrHero)
	{
		// 移動攻撃適正確認
		if (!aGrid.IsPlayerCanAttack())
		{
			// Starts an attack from the hero's grid: the first target is previewed and appended,
			// and the state becomes RAID.
			return;
		}

		// 移動中の入力を抑制
		if (_isTouchState(EDgTouchState.MOVE))
		{
			return;
		}

		// 攻撃可能状態化
		if (!AcDgDefinedDungeonOperation.IsEnableAction(EDgOperationType.Attack))
		{
			return;
		}

		bool lIsChainContinue = true;
		//自分が攻撃して倒せる相手かチェック
		if (aGrid.HasType(EFloorObjectType.ENEMY))
		{
		
			var lFlrEnemy = aGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
			
			// The damage preview uses the chain's current color, block count and line length, then
			// the enemy's reduction. The chain continues past this enemy only if the enemy
			// survives the hit or is a treasure; damage 30 against life 25 stops the chain here.
			int damage = AcDgDamage.CalcDamage(
				aFlrHero,
				lFlrEnemy,
				Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId(),
				Singleton<AcDgAttackLine>.Instance.GetChainBlockCount(),
				Singleton<AcDgAttackLine>.Instance.Count);

			damage = lFlrEnemy.GetReducedDamage(damage, EDamagedBy.Hero, aFlrHero.GetCurrentUnit().MainColorType);
			int life = aGrid.GetEnemyLife();
			lIsChainContinue = damage < life || lFlrEnemy.RecordLink.IsTreasure();
			
			if (lFlrEnemy != null)
			{
				lFlrEnemy.SetDamageView(damage);
			}

			if(!lIsChainContinue)
			{
				// A killing hit plays the rush sound in rush mode and otherwise a kill sound
				// graded by chain count; a surviving enemy plays a hit sound graded the same way.
				if (Singleton<AcDgAttackLine>.Instance.IsRush)
				{
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_chain_enemy_rush.ToString(), 0, 0, false);
				}
				else
				{
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getEnemyDeadChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));
				}
				
			}
			else
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getEnemyChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));
			}
			
			Singleton<AcDgAttackLine>.Instance.Add(aGrid, lIsChainContinue);

		}
		else 
		{
			// 敵以外はブロックのチェインとして継続
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getBlockChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));

			Singleton<AcDgAttackLine>.Instance.Add(aGrid, lIsChainContinue);
			
			int lColorType = Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId();
			AcDgGridManager.SetColorType(lColorType);
			// When the first block chained matches the active unit's color, a color match sound
			// named with a two-digit color number plays; for example, color 3 gives
			// se_match_color03.
			if (1 == Singleton<AcDgAttackLine>.Instance.GetChainBlockCount()
				&& lColorType == Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().RecordLink.UnitColor)
			{
				var lSeName = string.Format("se_match_color{0:00}", lColorType);
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(lSeName);
			}
		}

		// Blocks of other colors are dimmed so only the chain's color stays selectable; color 0 or
		// colorless enables them all.
		_updateEnableBlock(new List<int>{ AcDgGridManager.GetColorType() });
		aGrid.IsSelected = true;
		
		_changeTouchState(EDgTouchState.RAID);
		
		// カメラ追跡更新
		_moveToFinger(aLastGrid, aGrid);
	}

	// タッチムーブ レイド操作 キャンセル
	private bool _moveTouchSelected_RaidCancel(int aGridX, int aGridY, AcDgFloorHero aFlrHero)
	{
		// キャンセル操作
		if (Singleton<AcDgAttackLine>.Instance.Count <= 1)
		{
			// Undoes the last step when the finger returns to the second-to-last grid; a line
			// holding only the hero has nothing to undo.
			return false;
		}

		AcDgGrid lRemoveGrid = Singleton<AcDgAttackLine>.Instance.Get(Singleton<AcDgAttackLine>.Instance.Count - 2);
		if (!lRemoveGrid.IsEqual(aGridX, aGridY))
		{
			return false;
		}

		var lLastGrid = Singleton<AcDgAttackLine>.Instance.GetLastGrid();
		// カメラ追跡更新
		_moveToFinger(lLastGrid, lRemoveGrid);

		// The removed grid's enemy, if any, gets its pre-damage display back.
		AcDgFloorEnemy lFlrEnemy = lLastGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
		if(lFlrEnemy != null)
		{
			lFlrEnemy.ReturnToDispBeforeDamage();
		}

		if (lRemoveGrid.HasType(EFloorObjectType.ENEMY))
		{
			AcDgFloorEnemy lRemoveFlrEnemy = lRemoveGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;

			// Both branches pop the last grid and recompute the color filter from what remains.
			Singleton<AcDgAttackLine>.Instance.Pop();
			AcDgGridManager.SetColorType(Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId());
		}
		else
		{
			Singleton<AcDgAttackLine>.Instance.Pop();
			AcDgGridManager.SetColorType(Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId());
		}

		_updateEnableBlock( new List<int> {AcDgGridManager.GetColorType()} );
		
		// During a move, the hero is turned toward Bottom at the grid that is now the line's end.
		if (_isTouchState(EDgTouchState.MOVE))
		{
			// ヒーローを後退方法へ向かせる
			AcDgTurnCommon.ChangeMoveStatus(EDgDir.Bottom, lRemoveGrid.GridX, lRemoveGrid.GridY);
		}

		// キャンセルマスに触れた時の音
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_hero_link99.ToString());
		
		// Back to only the hero: the state returns to HERO, the remembered direction is cleared
		// and every block is usable again.
		if (Singleton<AcDgAttackLine>.Instance.Count == 1)
		{
			_changeTouchState(EDgTouchState.HERO);
			m_moveDirCase = EDgDir.None;
			
			Singleton<AcDgFloorBlockFactory>.Instance.AllBlockEnable(); // 一手戻ったら全ブロックを有効にしてやる
		}

		return true;
	}

	// タッチムーブ レイド操作  チェンジ
	private bool _moveTouchSelected_RaidChange(AcDgGrid aSelectGrid, AcDgFloorHero aFlrHero, AcDgGrid aLastTargetGrid)
	{
		return false;
	}

	/// <summary>
	/// Extends an attack chain by one grid. Already selected grids are skipped, and Count - 1 steps
	/// may not reach the hero's AttackRange; with AttackRange 4, a line of five grids accepts
	/// nothing more.
	/// </summary>
	private void _moveTouchSelected_RaidAttack(AcDgFloorHero aFlrHero, AcDgGrid aGrid, AcDgGrid aLastTarget)
	{
		
		if (aGrid.IsSelected)
		{
			return;
		}
		
		// 攻撃範囲外
		if(Singleton<AcDgAttackLine>.Instance.Count - 1 >= aFlrHero.RecordLink.AttackRange)
		{
			return;
		}

		// 攻撃対象判定
		if (aLastTarget.HasType(EFloorObjectType.HERO) 
			|| aGrid.HasType(EFloorObjectType.ENEMY) 
			|| aGrid.GetBreakableBlockColor() == AcDgGridManager.GetColorType()
			|| aGrid.HasBreakableBlock() && AcDgGridManager.GetColorType() == 0
			|| aGrid.HasBreakableObjExcludeBlock())
		{
			// Reached for any target when the previous grid is the hero, for any enemy, for a
			// breakable block of the chain's color, for any breakable block while no color is
			// fixed (0), or for a breakable non-block object.
			bool lIsChainContinue = true;
			
			if (aGrid.HasType(EFloorObjectType.ENEMY)) 
			{
				AcDgFloorEnemy lFlrEnemy = aGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
				int damage = AcDgDamage.CalcDamage(
					aFlrHero,
					lFlrEnemy,
					Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId(),
					Singleton<AcDgAttackLine>.Instance.GetChainBlockCount(),
					Singleton<AcDgAttackLine>.Instance.Count);

				damage = lFlrEnemy.GetReducedDamage(damage, EDamagedBy.Hero, aFlrHero.GetCurrentUnit().MainColorType);
				// Same continue rule as the first attack step, but here the enemy's Life is read
				// directly.
				lIsChainContinue = damage < lFlrEnemy.Life || lFlrEnemy.RecordLink.IsTreasure();
				lFlrEnemy.SetDamageView(damage);
				
				Singleton<AcDgAttackLine>.Instance.Add(aGrid, lIsChainContinue);
				// After an enemy, the color filter is recomputed from the chain's block color.
				AcDgGridManager.SetColorType(Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId());
			}
			else
			{
				// 敵以外はブロックのチェインとして追加
				Singleton<AcDgAttackLine>.Instance.Add(aGrid, lIsChainContinue);
				
				int lColorType = Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId();
				AcDgGridManager.SetColorType(lColorType);
				if (1 == Singleton<AcDgAttackLine>.Instance.GetChainBlockCount()
					&& lColorType == Singleton<AcDgGuiUnitManager>.Instance.GetActiveUnit().RecordLink.UnitColor)
				{
					var lSeName = string.Format("se_match_color{0:00}", lColorType);
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(lSeName);
				}
			}
			
			_updateEnableBlock( new List<int> { AcDgGridManager.GetColorType() } );
			
			aGrid.IsSelected = true;
			
			if (aGrid.HasType(EFloorObjectType.ENEMY))
			{
				if (!lIsChainContinue)
				{
					if (Singleton<AcDgAttackLine>.Instance.IsRush)
					{
						SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_chain_enemy_rush.ToString(), 0, 0, false);
					}
					else
					{
						SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getEnemyDeadChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));
					}
				}
				else
				{
					SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getEnemyChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));
				}
			}
			else
			{
				SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(_getBlockChainSe(Singleton<AcDgAttackLine>.Instance.GetChainCount()));
			}
			
			_changeTouchState(EDgTouchState.RAID);
			
			// カメラ追跡更新
			_moveToFinger(aLastTarget, aGrid);
		}
	}

	// ブロックの不透明状態を更新
	private void _updateEnableBlock(List<int> aEnableBlockColorList)
	{
		// Color 0 or colorless in the list enables every block; otherwise only the listed colors
		// stay enabled.
		if (aEnableBlockColorList.Contains(0)                               // 0 は 無色 レインボーに対応
			|| aEnableBlockColorList.Contains((int)AcDgDefine.COLORLESS))  // 無色
		{
			Singleton<AcDgFloorBlockFactory>.Instance.AllBlockEnable();
		}
		else 
		{
			Singleton<AcDgFloorBlockFactory>.Instance.SetEnableBlock(aEnableBlockColorList);
		}
	}

	// チェインレベルに合わせたブロックのチェインSEを取得するやつ
	private string _getBlockChainSe(int aChainCount)
	{
		// Thresholds are checked from the highest level down, and the first one met picks the
		// sound. A chain count at or above BLOCK_CHAIN_SE_LEVEL_8 gives se_chain_block07, and one
		// below LEVEL_2 gives se_chain_block00. The enemy hit and enemy kill lookups below use the
		// same thresholds.
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_8 <= aChainCount)
		{
			return ESeName.se_chain_block07.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_7 <= aChainCount)
		{
			return ESeName.se_chain_block06.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_6 <= aChainCount)
		{
			return ESeName.se_chain_block05.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_5 <= aChainCount)
		{
			return ESeName.se_chain_block04.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_4 <= aChainCount)
		{
			return ESeName.se_chain_block03.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_3 <= aChainCount)
		{
			return ESeName.se_chain_block02.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_2 <= aChainCount)
		{
			return ESeName.se_chain_block01.ToString();
		}
		
		return ESeName.se_chain_block00.ToString();
	}

	// チェインレベルに合わせた敵のチェインSEを取得するやつ
	private string _getEnemyChainSe(int aChainCount)
	{
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_8 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal07.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_7 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal06.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_6 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal05.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_5 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal04.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_4 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal03.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_3 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal02.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_2 <= aChainCount)
		{
			return ESeName.se_chain_enemy_normal01.ToString();
		}

		return ESeName.se_chain_enemy_normal00.ToString();
	}

	// チェインレベルに合わせた、敵の撃破チェインSEを取得するやつ
	private string _getEnemyDeadChainSe(int aChainCount)
	{
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_8 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead07.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_7 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead06.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_6 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead05.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_5 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead04.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_4 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead03.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_3 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead02.ToString();
		}
		
		if(AcDgDefine.BLOCK_CHAIN_SE_LEVEL_2 <= aChainCount)
		{
			return ESeName.se_chain_enemy_dead01.ToString();
		}

		return ESeName.se_chain_enemy_dead00.ToString();
	}

	private static bool _isGirdDistance(int aFromGridX, int aFromGridY, int aToGridX, int aToGridY, int aDistance)
	{
		// Chebyshev distance check: (2,3) to (3,4) gives max(1,1) = 1, while (2,3) to (4,3) gives
		// 2.
		int subX = Mathf.Abs(aFromGridX - aToGridX);
		int subY = Mathf.Abs(aFromGridY - aToGridY);
		int max = subX < subY ? subY : subX;
		return max == aDistance;
	}
	
	// 入力終了
	private void _endTouch()
	{
		// A release is committed on the call after the one that saw it. The first call only sets
		// m_isTouchEndWaitOneFrame, and the next call proceeds even though the release flag has
		// gone by then.
		if (!m_isTouchStateEnd && !m_isTouchEndWaitOneFrame)
		{
			return;
		}
		
		// 入力終了時は一度処理を抜けて１フレーム待つ
		if (!m_isTouchEndWaitOneFrame)
		{
			m_isTouchEndWaitOneFrame = true;
			return;
		}
		
		// 全ブロック有効化
		m_isTouchEndWaitOneFrame = false;
		// Every block is re-enabled before any outcome, since the color filter no longer applies.
		Singleton<AcDgFloorBlockFactory>.Instance.AllBlockEnable();

		// Releasing on the hero's grid while cancelling discards the line.
		if (m_touchState == EDgTouchState.CANCEL)
		{
			_cancelSelection();
			return;
		}

		if (_isTouchState(EDgTouchState.INFOMATION_START)
			|| _isTouchState(EDgTouchState.INFOMATION_VIEWING)
		) {
			return; // 情報表示処理
		}

		if (0 == m_touchState)
		{
			return;
		}
		
		
		// If the operation rules accept the line neither as a move nor as an attack, it is
		// cancelled instead of executed.
		if (!AcDgDefinedDungeonOperation.CheckMove(Singleton<AcDgAttackLine>.Instance.GetSelectGridAll())
			&& !AcDgDefinedDungeonOperation.CheckAttack(Singleton<AcDgAttackLine>.Instance.GetSelectGridAll()))
		{
			_cancelSelection();
			return;
		}

		AcDgFloorHero lFlrHero = AcDgHero.FloorHero;
		if (lFlrHero == null)
		{
			return;
		}

		m_moveDirCase = EDgDir.None;
		m_gridLastCameraTargetMove = null;

		// The condition reduces to HERO or the debug flag: the camera returns to the hero for a
		// bare tap on the hero, and to the area view otherwise.
		if ((_isTouchState(EDgTouchState.HERO) && !m_isDbgCameraResetTapAllArea) || m_isDbgCameraResetTapAllArea)
		{
			// スポットカメラ復帰
			Singleton<AcDgCameraTarget>.Instance.ToDefault(EDgCameraModeResetPosition.HERO);
		}
		else
		{
			// スポットカメラ復帰
			Singleton<AcDgCameraTarget>.Instance.ToDefault(EDgCameraModeResetPosition.AREA);
		}

		m_lastTouchState = m_touchState;

		// A HERO release means the line holds only the hero, so nothing is executed.
		if (_isTouchState(EDgTouchState.HERO))
		{
			// 選択解消
			_cancelSelection();
			_changeTouchState(EDgTouchState.NONE);
		}
		else if (_isTouchState(EDgTouchState.MOVE))
		{	//--------------------------------------------移動終了--------------------------------------------
			_endTouchMove(lFlrHero);
		}
		else
		{	//--------------------------------------------攻撃終了--------------------------------------------
			// Any other state, such as RAID, executes the chain as an attack and hides the attack
			// GUI.
			_endTouchAttack(lFlrHero);
			AcDgGuiAttack.SetMultiHitCount(0);
			AcDgGuiAttack.Hide();
		}

		_toChangeAttackLineDecideStateNone();
		
	}
	private void _endTouchAttack(AcDgFloorHero aFlrHero)
	{
		// Commits the chain: plays the hero's attack, rolls one critical for the whole chain,
		// queues delayed damage on each grid after the hero, then moves the turn to ACTIONING.
		_changeTouchState(EDgTouchState.NONE);
		aFlrHero.PlayAnimationUntilEnd(EDgMonsterAnimationId.ATTACK_00);

		// クリティカル判定
		bool isCritical = _lotteryCritical(aFlrHero);

		// 各グリッドでダメージを適用するまでのディレイ
		var lApplyDelay = AcDgTimeDefine.DamageApplyDelay;
		// The per-grid delay is DamageApplyDelay unless the whole line would reach
		// DamageApplyDelayMax, in which case the maximum is split evenly. With 0.1, a maximum of
		// 0.5 and eight grids, 0.8 exceeds 0.5, so each grid gets 0.0625.
		if(AcDgTimeDefine.DamageApplyDelayMax <= AcDgTimeDefine.DamageApplyDelay * Singleton<AcDgAttackLine>.Instance.Count)
		{
			lApplyDelay = AcDgTimeDefine.DamageApplyDelayMax / Singleton<AcDgAttackLine>.Instance.Count;
		}
		var lAllDelay = 0f;
		int totalDmg = 0;
		int breakBlockNum = 0;
		float addDelayTime = 0; // 足止め用の追加ディレイ
		int workingDamage = 0;
		int powObjNum = 0;
		int damagePerBlock = Singleton<AcDgAttackLine>.Instance.GetAttackDamagePerBlock();
		IsAttackEnemy = false;
		int rushNum = 0;
		AcDgGrid lastDamageTargetGrid = null;
		
		// 順番にダメージをセット
		for(int i = 1; i < Singleton<AcDgAttackLine>.Instance.Count; i++)
		{
			// グリッド取得
			var lTargetGrid = Singleton<AcDgAttackLine>.Instance.Get(i);
			// Index 0 is the hero, so targets start at 1; the last target is remembered for the
			// skill check after the loop.
			lastDamageTargetGrid = lTargetGrid;
			
			// Each breakable block adds the per-block damage to totalDmg and raises breakBlockNum,
			// which feeds the damage of every later grid.
			if(lTargetGrid.HasBreakableBlock())
			{
				// ブロックが存在すればブロックの個数をカウントして、
				breakBlockNum++;
				
				// ここでダメをブロックの個数分セット
				totalDmg += damagePerBlock;
			}
			
			// 敵のダメージ計算
			AcDgFloorEnemy lFlrEnemy = lTargetGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
			// Damage for this grid uses the blocks broken so far and i + 1 as the line length, so
			// later grids are computed with more chain behind them; lFlrEnemy is null for grids
			// without an enemy.
			int currentDamage = AcDgDamage.CalcDamage(
				aFlrHero,
				lFlrEnemy,
				Singleton<AcDgAttackLine>.Instance.GetChainBlockColorId(),
				breakBlockNum,
				i + 1);

			var totalRatio = 1f;

			if (isCritical)
			{
				// クリティカル発生
				totalRatio *= LcUtility.ClampValue((float)(Singleton<AcMasterDataAll>.Instance.GetValue("CRITICAL_HIT_HERO") / 100f), 1, float.MaxValue);
			}

			// The cast truncates toward zero: 33 * 1.5 = 49.5 becomes 49.
			workingDamage = (int) (currentDamage * totalRatio);

			EColorType lSourceColor = (EColorType) aFlrHero.GetCurrentUnit().MainColorType;
			EColorType lTargetColor = AcDgDefine.COLORLESS;

			// Hit-stop time is 1.5 s for a treasure, HitStopDelayDeath for a kill,
			// HitStopDelayDamage for a surviving enemy, and none without an enemy.
			addDelayTime = 0;
			// 敵がいる場合
			if(lFlrEnemy != null)
			{
				// 攻撃色
				lTargetColor = (EColorType) (int) lFlrEnemy.RecordLink.UnitColor;
				// 当たった時
				IsAttackEnemy = true;
				
				// 宝箱なら演出分のディレイ
				if(lFlrEnemy.RecordLink.IsTreasure())
				{
					addDelayTime += 1.5f;
				}
				else if(lFlrEnemy.Life <= workingDamage)
				{
					addDelayTime += AcDgTimeDefine.HitStopDelayDeath;
					// ブロックラッシュ数より大きいと、ラッシュ演出の対象になるよ
					if (breakBlockNum >= Singleton<AcDgAttackLine>.Instance.ToRushBlockNum)
					{
						if ( !lFlrEnemy.RecordLink.IsTreasure() )
						{	lFlrEnemy.IsRushDamage = true;	rushNum++;	}
						
					}
				}
				else
				{
					addDelayTime += AcDgTimeDefine.HitStopDelayDamage;
				}
			}
			
			// The apply delay is added before SetDamage and the hit stop after it, so a hit stop
			// postpones later grids but not this one. With 0.1 per grid and a 0.3 stop on grid 1,
			// grid 1 fires at 0.1 and grid 2 at 0.5.
			lAllDelay += lApplyDelay;
			// A critical hit passes the damage source shifted four values along EDamagedBy.
			lTargetGrid.SetDamage(
				workingDamage,
				lAllDelay,
				EDamagedBy.Hero + (isCritical ? 4 : 0),
				null,
				aFlrHero.ObjectId,
				breakBlockNum,
				lSourceColor,
				AcDgUtility.GetAttrTypeAttacker(lSourceColor, lTargetColor),
				false
			);
			
			// 足止めした分のディレイを追加
			lAllDelay += addDelayTime;

			AcDgFloorPowerBall lPowObj = lTargetGrid.GetFloorObjectByType(EFloorObjectType.POWER_BALL) as AcDgFloorPowerBall;
			if (lPowObj != null)
			{	//パワーボールに触れていたら数に入れる
				// Power ball values on the chain are summed into powObjNum.
				powObjNum += lPowObj.Pow;
			}
		}
		// スキル発動確認
		AcDgFloorObject lFlrObj = lastDamageTargetGrid.GetFloorObjectByTypeList(EFloorObjectType.BLOCK, EFloorObjectType.ENEMY);
		// In skill mode, the block or enemy on the last grid carries the skill trigger along with
		// the number of blocks broken. lastDamageTargetGrid is set only inside the loop, so this
		// needs at least one grid after the hero.
		if (null != lFlrObj && Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
		{
			lFlrObj.IsSkillExec = true;
			Singleton<AcDgSkill>.Instance.SkillRecord = Singleton<AcDgGuiUnitManager>.Instance.GetActiveSkill();
			Singleton<AcDgSkill>.Instance.SkillBlockCount = breakBlockNum;
		}
		// コンボ表記用
		Singleton<AcDgFloorResultManager>.Instance.Chain(Singleton<AcDgAttackLine>.Instance.Count - 1);
		// ラッシュ表記用
		if (0 < rushNum)
		{
			Singleton<AcDgFloorResultManager>.Instance.RunRush(rushNum);
		}
		
		// 処理
		AcDgMiddleBgShaker.Shake(Singleton<AcDgAttackLine>.Instance.Count);
		// The chain count shown is Count - 1, the grids after the hero; afterwards the color
		// filter and rush mode are reset and the line's effect runs.
		AcDgGridManager.SetColorType(0);
		
		Singleton<AcDgAttackLine>.Instance.ChangeRushMode(false);
		Singleton<AcDgAttackLine>.Instance.ExecAtkLineEffect();
		
		AcDgTurnHero.SetProcessState(EDgProcessState.ACTIONING, 0f);
	}
	private void _endTouchMove(AcDgFloorHero aFlrHero)
	{
		// Commits a move: reads the destination from AcDgTurnCommon, chooses jump or walk timing,
		// schedules handlers for objects on the destination, moves the hero on the grid, then
		// tweens it along the line.
		Singleton<AcDgGuiBlackFade>.Instance.SetEnable(false);

		// 目的地取得
		int lMoveToX = 0, lMoveToY = 0;
		_getMoveTo(ref lMoveToX, ref lMoveToY);

		// 目的地
		AcDgGrid lMoveToGrid = AcDgGridManager.GetGrid(lMoveToX, lMoveToY);

		// 移動にかかる時間 
		// 上に出ている時はジャンプの時間に固定してやる
		float lMoveTime = _getMoveTime();
		EDgDir lTopDir = _getMoveDir();
		// A single upward step (heading Top with at most two grids in the line) is a jump with a
		// fixed time and one sound; anything else plays footsteps for the whole move time.
		if (lTopDir != EDgDir.Top || 2 < Singleton<AcDgAttackLine>.Instance.Count)
		{
			StartCoroutine(_playFootStepSe(lMoveTime, AcDgTimeDefine.HeroFootStepInterval));
		}
		else
		{
			lMoveTime = AcDgTimeDefine.HeroJumpTime;
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_jump.ToString());
		}

		// 移動先のギミック
		if (lMoveToGrid.HasType(EFloorObjectType.GM_GOLD))
		{	//ゴールドギミック
			_moveEndOnActiveObject(EFloorObjectType.GM_GOLD);
			// Each object handler runs 0.2 s before the move time ends. Marking it first sets
			// m_isActionEndAsync false until its coroutine finishes, and when several types share
			// the grid, the last mark decides m_lastOnFloorObjectType.
			StartCoroutine(_crtnMoveToGimmickGold(lMoveToGrid, aFlrHero, lMoveTime - 0.2f));
		}
		if (lMoveToGrid.HasType(EFloorObjectType.GM_WARP))
		{	//ワープギミック
			_moveEndOnActiveObject(EFloorObjectType.GM_WARP);
			StartCoroutine(_crtnMoveToGimmickWarp(lMoveToGrid, aFlrHero, lMoveTime - 0.2f));
		}

		if (lMoveToGrid.HasType(EFloorObjectType.ENEMY_MIMICRY))
		{	//擬態型敵
			_moveEndOnActiveObject(EFloorObjectType.ENEMY_MIMICRY);
			StartCoroutine(_crtnMoveToEnemyMimicry(lMoveToGrid, aFlrHero, lMoveTime - 0.2f));
		}

		if (lMoveToGrid.HasType(EFloorObjectType.EXIT_DOOR))
		{	//出口
			_moveEndOnActiveObject(EFloorObjectType.EXIT_DOOR);
			StartCoroutine(_crtnSetFloorComplete(aFlrHero, lMoveToGrid.GetFloorObjectByType(EFloorObjectType.EXIT_DOOR) as AcDgFloorExitDoor, lMoveTime - 0.2f));
		}
		
		// The logical position changes at once; the tweens below only animate the model.
		AcDgGridManager.MoveGrid(aFlrHero, lMoveToX, lMoveToY);


		//===Tweenで移動==================
		float lFootTime = lMoveTime / Singleton<AcDgAttackLine>.Instance.Count;
		// Each grid gets an equal slice of the move time, and its tween starts j slices in; the
		// last tween also gets the full move time with an ease-out. With 0.6 s and three grids,
		// slices are 0.2 s, tweens start at 0, 0.2 and 0.4, and the last lasts 0.8 s.
		Vector3 lLastPos = AcDgGridManager.GridToCoord(aFlrHero.GridX, aFlrHero.GridY);
		for(int j = 0; j < Singleton<AcDgAttackLine>.Instance.Count; j++)
		{
			AcDgGrid lGrid = Singleton<AcDgAttackLine>.Instance.Get(j);
			
			Vector3 lPos = lGrid.GetPositionLocal();
			{	//Tweenの開始
				float lPosTime = lFootTime; //移動時間
				iTween.EaseType lEaseType = iTween.EaseType.linear;
				if (0 == j)
				{
					lEaseType = iTween.EaseType.linear;
				}
				else if (Singleton<AcDgAttackLine>.Instance.Count - 1 == j)
				{
					lEaseType = iTween.EaseType.easeOutQuint;
					lPosTime += lMoveTime;
				}
				
				iTween.MoveTo(aFlrHero.gameObject,
					iTween.Hash(
						"x",
						lPos.x,
						"y",
						lPos.y,
						"islocal",
						true,
						"easetype",
						lEaseType,
						"delay",
						lFootTime * j,
						"time",
						lPosTime
					)
				);
				
				// When the X coordinate changes between consecutive grids, _cbHeroRotate is called
				// at that step's start with 0 for a move right and 180 for a move left.
				if (0 < j && lLastPos.x != lPos.x)
				{	// 0以上かつ X軸を変更
					iTween.RotateTo(aFlrHero.gameObject,
						iTween.Hash(
							"delay",
							lFootTime * j,
							"time",
							0.01f,
							
							"oncomplete",
							"_cbHeroRotate",
							"oncompletetarget",
							gameObject,
							"oncompleteparams",
							lLastPos.x < lPos.x ? 0f : 180f
						)
					);
				}
				
				lLastPos = lPos;
			}//Tweenの終り
		}
		
		// The hero's process state becomes ACTIONING 0.2 s before the move time ends, while the
		// touch state returns to NONE right away.
		AcDgTurnHero.SetProcessState(EDgProcessState.ACTIONING, lMoveTime - 0.2f);
		//移動し始めたら触ってない状態にする。
		_changeTouchState(EDgTouchState.NONE);
	}

	private IEnumerator _playFootStepSe(float aTotalTime, float aInterval)
	{
		// Plays a step sound at once, then again after each interval until the total is used: a
		// total of 0.5 and an interval of 0.2 give sounds at 0, 0.2 and 0.4.
		float lTimer = aTotalTime;

		while(0f < lTimer)
		{
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(ESeName.se_move.ToString());
			yield return new WaitForSeconds(aInterval);
			lTimer -= aInterval;
		}
	}

	private void _cbHeroRotate(float aDir)
	{
		if (AcDgHero.FloorHero == null)
		{
			return;
		}
	}

	/// <summary>
	/// 移動にかかる時間の取得
	/// </summary>
	/// <returns></returns>
	private float _getMoveTime()
	{
		// A line holding only the hero that points Top takes the jump time. Otherwise it takes
		// HeroMoveTime per grid, clamped to at most 1 s: at 0.15 per grid, four grids take 0.6 s
		// and eight take 1 s.
		if (Singleton<AcDgAttackLine>.Instance.Count == 1)
		{
			EDgDir lTopDir = _getMoveDir();
			if (lTopDir == EDgDir.Top)
			{
				return AcDgTimeDefine.HeroJumpTime;
			}
		}

		return Mathf.Clamp(AcDgTimeDefine.HeroMoveTime * Singleton<AcDgAttackLine>.Instance.Count, 0, 1);
	}

	/// <summary>
	/// オブジェクト移動終了
	/// </summary>
	private void _moveEndOnActiveObject(EFloorObjectType aFloorObjectType)
	{
		// Marks a pending object handler: IsActionEndAsync reports false, and IsMoveToExit uses
		// the type until the next touch begins.
		m_isActionEndAsync = false;
		m_lastOnFloorObjectType = aFloorObjectType;
	}

	/// 指定時間経過後に行動終了とする

	private IEnumerator _crtnMoveToItem(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero, float aWaitTime)
	{
		yield return new WaitForSeconds(aWaitTime);
		m_isActionEndAsync = true;
	}
	// アイテムを取得する

	private void _moveToItem(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero)
	{
		// Removes only the first item on the grid. The destroy delay is HeroMoveTime times (the
		// Manhattan distance from hero to item minus HeroMoveTime / 2), plus 2 s.
		var lAllItems = aMoveToGrid.GetFloorObjectListByType(EFloorObjectType.ITEM).OfType<AcDgFloorItem>().ToArray();
		if(lAllItems.IsNullOrEmptyArray())
		{
			return;
		}

		// NOTE::移動してタッチすると1個だけ取得します
		foreach(AcDgFloorItem lFlrItem in lAllItems)
		{
			// アイテム移動
			Vector2 lDiffLocalGridPoint = new Vector2(
				aFlrHero.GridX - lFlrItem.GridX,
				aFlrHero.GridY - lFlrItem.GridY
			);
			float lMoveTime = AcDgTimeDefine.HeroMoveTime *
				(Mathf.Abs(lDiffLocalGridPoint.x) + Mathf.Abs(lDiffLocalGridPoint.y) - AcDgTimeDefine.HeroMoveTime / 2); // 移動

			AcDgUtility.RemoveGridAndDestroyGameObject(aMoveToGrid, lFlrItem, lMoveTime + 2);
			break;
		}
	}

	/// 指定時間経過後にゴールドのギミックを取得する

	private IEnumerator _crtnMoveToGimmickGold(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero, float aWaitTime)
	{
		yield return new WaitForSeconds(aWaitTime);
		_moveToGimmickGold(aMoveToGrid, aFlrHero);
		m_isActionEndAsync = true;
	}
	// ゴールドのギミックを取得する
	private void _moveToGimmickGold(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero)
	{
		// Every gold gimmick on the grid is removed, and its Arg string is parsed as an integer
		// gold amount. The effect variant is a random integer from 0 to 2, since Random.Range
		// excludes its upper bound for integers.
		AcDgFloorObject[] lAllGimmicks = aMoveToGrid.GetFloorObjectListByType(EFloorObjectType.GM_GOLD);
		if(lAllGimmicks.IsNullOrEmptyArray())
		{
			return;
		}

		foreach(AcDgFloorGimmick lFlrGimmick in lAllGimmicks)
		{
			{	// アイテム移動
				Vector2 lDiffLocalGridPoint = new Vector2(
					aFlrHero.GridX - lFlrGimmick.GridX,
					aFlrHero.GridY - lFlrGimmick.GridY
				);
				float lMoveTime = AcDgTimeDefine.HeroMoveTime *
					(Mathf.Abs(lDiffLocalGridPoint.x) + Mathf.Abs(lDiffLocalGridPoint.y) - AcDgTimeDefine.HeroMoveTime / 2); // 移動

				AcDgUtility.RemoveGridAndDestroyGameObject(aMoveToGrid, lFlrGimmick, lMoveTime);
			}
			
			// ギミックのGoldを取得する
			int gold = int.Parse(lFlrGimmick.Arg);
			AcDgUtility.AddGold(gold);
			AcDgEffect.InvokeEnemyDefeatEffectGold(
				lFlrGimmick.transform.parent,
				lFlrGimmick.transform.localPosition,
				UnityEngine.Random.Range(0, 3));
		}
	}

	// 直接ゴールドに置き換える
	private IEnumerator _crtnMoveThroughGimmickGold(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero, float aWaitTime)
	{
		yield return new WaitForSeconds(aWaitTime);
		_moveThroughGimmickGold(aMoveToGrid, aFlrHero);
	}
	// 直接ゴールドに置き換える	
	private void _moveThroughGimmickGold(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero)
	{
		// Unlike _moveToGimmickGold, this removes the gimmicks immediately and adds the gold
		// straight to the user data.
		AcDgFloorObject[] lAllGimmicks = aMoveToGrid.GetFloorObjectListByType(EFloorObjectType.GM_GOLD);
		if(lAllGimmicks.IsNullOrEmptyArray())
		{
			return;
		}

		foreach(AcDgFloorGimmick lFlrGimmick in lAllGimmicks)
		{
			// ギミックのGoldを取得する
			AcDgUtility.RemoveGridAndDestroyGameObject(aMoveToGrid, lFlrGimmick, 0f);
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Gold += int.Parse(lFlrGimmick.Arg);
			AcDgEffect.InvokeEnemyDefeatEffectGold(
				lFlrGimmick.transform.parent,
				lFlrGimmick.transform.localPosition,
				UnityEngine.Random.Range(0, 3));
		}
	}

	private IEnumerator _crtnMoveToGimmickWarp(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero, float aWaitTime)
	{
		yield return new WaitForSeconds(aWaitTime);
		_moveToGimmickWarp(aMoveToGrid, aFlrHero);
		m_isActionEndAsync = true;
	}

	private void _moveToGimmickWarp(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero)
	{

	}

	// 棺桶取得確認後の復帰

	private void _cbConfirmConffinReturn(bool aIsYes)
	{
		// The answer is not read: either way, the hero's life is restored to maximum, the coffin
		// link is cleared and the action is marked finished.
		m_isActionEndAsync = true;
		AcDgFloorHero lFlrHero = AcDgHero.FloorHero;
		lFlrHero.RecoverMaxLife();
		AcDgEffect.InvokeEffectByEffectId(
			EDgEffectId.Effect_Item_LifeHeal,
			lFlrHero.transform,
			Vector3.zero
		);
		m_coffinDataLink = null; // 復帰後呼ばれる処理の副作用防止
		AcDgGuiHeroPopupMessage.TweetDiscoverCoffin();
	}
	
	private static bool _lotteryCritical(AcDgFloorHero aFlrHero)
	{
		// No hero record means no critical; otherwise one random check is made with the equipment
		// bonus as the ratio.
		if (aFlrHero.HeroRecordLink == null)
		{
			return false;
		}

		float ratio = _getEquipCriticalBonus(aFlrHero);
		
		return AcDgUtility.IsRandomHit(ratio);
	}

	private static float _getEquipCriticalBonus(AcDgFloorHero aFlrHero)
	{
		return 0;
	}


	// 指定時間経過後に擬態型敵の処理を行う
	private IEnumerator _crtnMoveToEnemyMimicry(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero, float aWaitTime)
	{
		yield return new WaitForSeconds(aWaitTime);
		_moveToEnemyMimicry(aMoveToGrid, aFlrHero);
		m_isActionEndAsync = true;
	}
	// 擬態型敵の処理を行う
	private void _moveToEnemyMimicry(AcDgGrid aMoveToGrid, AcDgFloorHero aFlrHero)
	{
		AcDgTurnHero.SetActionAfterProcessTypeMimicry(aMoveToGrid, aMoveToGrid.GetFloorObjectByType(EFloorObjectType.ENEMY_MIMICRY));
	}

	// 指定時間経過後にフロアを終了する
	private IEnumerator _crtnSetFloorComplete(AcDgFloorHero aFlrHero, AcDgFloorExitDoor aFlrExitDoor, float aWaitTime)
	{
		// Mid-boss floors stay locked until the mid boss is defeated, so the wait ends as a
		// finished action without leaving the floor.
		yield return new WaitForSeconds(aWaitTime);

		if (AcDgInfoManager.IsMidBossFloor() && !AcDgInfoManager.IsDefeatMidBoss())
		{	// ロックしてるから。脱出しないよと
			m_isActionEndAsync = true;
			yield break;
		}

		AcDgGuiAttack.SetIsVisible(false);
		AcDgGuiTurnChange.SetIsVisible(false);
		Singleton<AcDgAttackLine>.Instance.Clear(false);
		
		// Otherwise the HUD is hidden, the line is cleared, the floor is completed with a skip of
		// 1 and the game state is set to GAME_END.
		_setFloorComplete(aFlrHero, aFlrExitDoor, false, 1, false);
		
		AcDgGameController.Instance.ChangeGameSate(EDgGameState.GAME_END, EDgProcessState.BEGIN);
		
		m_isActionEndAsync = true;
	}
	
	/// <summary>
	/// ダンジョン終了
	/// </summary>
	private void _setFloorComplete(AcDgFloorHero aFlrHero, AcDgFloorExitDoor aFlrExitDoor, bool aIsCheckPoint, int aSkipFloorCount, bool aIsSkipCheckPointEffect = false)
	{
		// The best floor recorded for the stage is recalculated from the current floor plus the
		// skip count; for example, floor 12 with a skip of 1 offers 13.
		int bestFloor = AcDgFloorNoManager.RecalcBestFloorNo(AcDgFloorNoManager.GetCurrentFloorNo() + aSkipFloorCount);
		
		AcMapData lMapData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData;
		uint lMapDataId = (uint)lMapData.StageId;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapDataManager.SetStageBestFloor(lMapDataId, bestFloor, false);

		AcAchievementController.DungeonClear(lMapDataId, AcDgFloorNoManager.GetCurrentFloorNo());

		m_skipFloorCount = aSkipFloorCount;

		// Branches are tried in order. A tutorial checkpoint door ends the tutorial; floor 99 or
		// beyond, or an event's last floor, plays the clear; a checkpoint shows its help and plays
		// the clear; any other exit moves to the next floor. The tutorial branch needs a non-null
		// exit door.
		if (AcDgInfoManager.IsTutorialDungeon() && aFlrExitDoor.IsCheckPoint())
		{
			_playClearProcess(aFlrHero);
			_playTutorialDungeonEnd();
		}
		else if (99 <= AcDgFloorNoManager.GetCurrentFloorNo() // 全階層もう終わり
			|| AcDgInfoManager.IsEventDungeonLastFloor(AcDgFloorNoManager.GetCurrentFloorNo()))
		{	
			_playClearProcess(aFlrHero);
		}
		// セーブポイント
		else if ( !AcDgInfoManager.IsTutorialDungeon() &&
		          (aIsCheckPoint || null != aFlrExitDoor && aFlrExitDoor.IsCheckPoint()))
		{
			AcDgHelp.InvokeHelpCheckPoint();
			// リザルト処理
			_playClearProcess(aFlrHero);
		}
		else
		{	// 次の階へ
			AcDgGameController.Instance.SetFloorComplete(GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE, aSkipFloorCount);
		}
	}

	private void _playClearProcess(AcDgFloorHero aFlrHero)
	{
	}

	private void _cbInfinityDungeonEscapeYesNo(bool aIsYes)
	{
		// Yes resumes the hero and completes the floor with the stored skip count; No ends the run
		// as a win and returns home.
		if(aIsYes)
		{	// NOTE::出口に移動させちゃだめ
			AcDgCameraTarget.Instance.ExitMoveToHeroDirect();
			AcDgTurnHero.ResumeProcess();
			
			AcDgGameController.Instance.SetFloorComplete(GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE, m_skipFloorCount);
		}
		else
		{
			AcDgGameController.Instance.GoHome(GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd(), 0f);
		}
	}

	private void _playDungeonEndCommon()
	{
		AcDgGuiBaseTop.SlideOut();
		AcDgGuiBaseBottom.SlideOut();
		AcDgCameraTarget.Instance.SetLimitPosY(0f);
		AcDgCameraTarget.Instance.MoveToHeroDirect();
		AcDgCamera.Instance.SetMode(EDgCameraMode.CLEAR, false);
	}

	private void _playTutorialDungeonEnd()
	{
		_playDungeonEndCommon();
		AcDgGameController.Instance.GoHome(GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd(), 2);
	}

	private void _playFloorStarGetClearEffectEscapeConfirm()
	{
		// Asks whether to continue and routes the answer to _cbInfinityDungeonEscapeYesNo.
		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
			AcGameUtility.ConvertText("TX_UI_SATAN_SUSPEND_TITLE00"),
			AcGameUtility.ConvertText("TX_UI_SATAN_SUSPEND_TEXT00"),
			_cbInfinityDungeonEscapeYesNo,
			null,
			true);
		Singleton<AcYesNoWindow>.Instance.SetButtonText(
			AcGameUtility.ConvertText("TX_UI_SATAN_SUSPEND_BUTTON00"),
			AcGameUtility.ConvertText("TX_UI_SATAN_SUSPEND_BUTTON01"));
	}

	// オブジェクトを即座に取得する
	private void _execOnActiveObjectImmediate(AcDgGrid aTargetGrid, AcDgFloorHero aFlrHero)
	{
		// Handles only the first matching object type on the grid, and synchronously: each branch
		// marks the type, then sets m_isActionEndAsync back to true at once, so no wait remains.
		if(aTargetGrid == null || aFlrHero == null)
		{
			return;
		}

		if(aTargetGrid.HasType(EFloorObjectType.ITEM))
		{	// アイテムを取得する
			_moveEndOnActiveObject(EFloorObjectType.ITEM);
			_moveToItem(aTargetGrid, aFlrHero);
			m_isActionEndAsync = true;
		}
		else if(aTargetGrid.HasType(EFloorObjectType.GM_GOLD))
		{	// ギミックのGoldを取得する
			_moveEndOnActiveObject(EFloorObjectType.GM_GOLD);
			_moveToGimmickGold(aTargetGrid, aFlrHero);
			m_isActionEndAsync = true;
		}
		else if(aTargetGrid.HasType(EFloorObjectType.GM_WARP))
		{	// ワープギミック
			_moveEndOnActiveObject(EFloorObjectType.GM_WARP);
			_moveToGimmickWarp(aTargetGrid, aFlrHero);
			m_isActionEndAsync = true;
		}
		else if(aTargetGrid.HasType(EFloorObjectType.ENEMY_MIMICRY))
		{	// 擬態型
			_moveEndOnActiveObject(EFloorObjectType.ENEMY_MIMICRY);
			_moveToEnemyMimicry(aTargetGrid, aFlrHero);
			m_isActionEndAsync = true;
		}
		else if(aTargetGrid.HasType(EFloorObjectType.EXIT_DOOR))
		{
			_moveEndOnActiveObject(EFloorObjectType.EXIT_DOOR);
			// A locked mid-boss floor is still marked as an exit landing, but it is not left.
			if(AcDgInfoManager.IsMidBossFloor() && !AcDgInfoManager.IsDefeatMidBoss())
			{	// ロックしてるから。脱出しないよと
				m_isActionEndAsync = true;
				return;
			}

			AcDgGuiAttack.SetIsVisible(false);
			AcDgGuiTurnChange.SetIsVisible(false);
			AcDgFloorExitDoor lFlrExitDoor = aTargetGrid.GetFloorObjectByType(EFloorObjectType.EXIT_DOOR) as AcDgFloorExitDoor;

			_setFloorComplete(aFlrHero, lFlrExitDoor, false, 1);
			
			Singleton<AcDgGameController>.Instance.ChangeGameSate(EDgGameState.GAME_END, EDgProcessState.BEGIN);

			// 攻撃ラインは消しとくよ
			AcDgAttackLine.Instance.Clear(false);

			m_isActionEndAsync = true;

		}
	}

	// 情報表示系
	private void _viewInfomation()
	{
		//操作可能状態以外は処理しない（攻撃中や、アイテム使用中など
		if (!AcDgDefinedDungeonOperation.IsFree())
		{
			// Long press for enemy information, only while the operation rules are free. A press
			// on a grid with information enters INFOMATION_START, and each held frame adds
			// Time.deltaTime. After m_timeInfomationWindowOpen seconds on the same grid, an
			// enemy's window opens; releasing resets the state to NONE.
			return;
		}
		
		if (m_isTouchStateEnd)
		{
			m_gridInfomationTarget = null;
			if (m_touchState == EDgTouchState.INFOMATION_START)
			{
				_changeTouchState(EDgTouchState.NONE);
			}
			else if (m_touchState == EDgTouchState.INFOMATION_VIEWING)
			{
				_changeTouchState(EDgTouchState.NONE);
			}
		}
		else if (m_isTouchStateBegin)
		{
			if (m_touchState == EDgTouchState.INFOMATION_START)
			{
				// ウインドウ開かれてるなら 待ち時間を加算させないよ
				if(Singleton<AcMonsterMiniDetailWindow>.Instance.IsOpen())
				{
					// An already open window freezes the timer.
					return;
				}

				// タップし続けている状態ですよ
				m_elapsedTimeInfomationOpen += Time.deltaTime;
				if (m_timeInfomationWindowOpen <= m_elapsedTimeInfomationOpen)
				{
					AcDgGrid lHitGrid = _getRayHitGrid();
					if (lHitGrid == null)
					{
						_changeTouchState(EDgTouchState.NONE);
						return;
					}
					
					AcDgFloorEnemy lFlrEnemy = lHitGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
					if (lFlrEnemy != null)
					{
						_changeTouchState(EDgTouchState.INFOMATION_VIEWING);

						// 情報ウインドウを開く
						_openEnemyInfo(lFlrEnemy);
					}
				}
			}
			else if (m_touchState == EDgTouchState.NONE)
			{
				AcDgGrid lHitGrid = _getRayHitGrid();
				if (lHitGrid == null)
				{
					return;
				}

				if (!lHitGrid.HasInfomationable())
				{
					return;
				}
				
				_changeTouchState(EDgTouchState.INFOMATION_START);
				m_elapsedTimeInfomationOpen = 0;
				LcLogger.Debug("infomation start");
				m_gridInfomationTarget = lHitGrid;
			}
		}
		else if (m_isTouchStateDown && m_touchState == EDgTouchState.INFOMATION_START)
		{
			// ウインドウ開かれてるなら 待ち時間を加算させないよ
			if(Singleton<AcMonsterMiniDetailWindow>.Instance.IsOpen())
			{
				return;
			}

			// タップし続けている状態ですよ
			m_elapsedTimeInfomationOpen += Time.deltaTime;
			if (m_timeInfomationWindowOpen <= m_elapsedTimeInfomationOpen)
			{
				AcDgGrid lHitGrid = _getRayHitGrid();
				// Moving off the starting grid, or off the board, aborts the press.
				if (null == lHitGrid || m_gridInfomationTarget != lHitGrid)
				{
					m_gridInfomationTarget = null;
					_changeTouchState(EDgTouchState.NONE);
					return;
				}
				
				AcDgFloorEnemy lFlrEnemy = lHitGrid.GetFloorObjectByType(EFloorObjectType.ENEMY) as AcDgFloorEnemy;
				if (lFlrEnemy != null)
				{
					_changeTouchState(EDgTouchState.INFOMATION_VIEWING);

					// 情報ウインドウを開く
					_openEnemyInfo(lFlrEnemy);
				}
			}
		}
	}
	
	private void _openEnemyInfo(AcDgFloorEnemy aFlrEnemy)
	{
		// 宝箱なら表示しない
		if (aFlrEnemy.RecordLink.IsTreasure())
		{
			return;
		}

		// Treasures get no window; other enemies open one with _closeEnemyInfo as the close
		// callback.
		AcMasterDataSkillRecord lRecord = AcMasterDataSkill.GetRecord(aFlrEnemy.RecordLink.EnemySkillId);
		
		Singleton<AcDgGuiMonsterInfo>.Instance.Open( aFlrEnemy.GetUnitInfo(), aFlrEnemy.GetBuffDebuff(), lRecord ,
			_closeEnemyInfo);
		Singleton<AcMonsterMiniDetailWindow>.Instance.SetCurrentLife( aFlrEnemy.Life );

		List<AcDgGrid> lEmitMarkerGrid = null;
		List<AcDgGrid> lEmitMarkerEnemyAttack = AcDgGridMarkerManager.EmitMarkerEnemyAttack(aFlrEnemy);
		// The enemy's attack-range marker grids, plus its own grid, stay in front; every other
		// grid's enemy or block moves to the background layer behind the black fade. With G grids
		// and M markers, the check costs G times M comparisons.
		if(lEmitMarkerEnemyAttack != null)
		{
			lEmitMarkerGrid = lEmitMarkerEnemyAttack;
		}
		else
		{
			lEmitMarkerGrid = new List<AcDgGrid>();
		}
		lEmitMarkerGrid.Add(AcDgGridManager.GetGrid(aFlrEnemy.GridX, aFlrEnemy.GridY));

		// マーカー以外のグリッドの敵・ブロックを背面に下げる
		Singleton<AcDgGuiBlackFade>.Instance.SetEnable(true);
		{
			foreach(AcDgGrid grid in AcDgGridManager.GetGridAll())
			{
				if(!lEmitMarkerGrid.Any(x => x.GridX == grid.GridX && x.GridY == grid.GridY))
				{
					AcDgFloorObject lObj = grid.GetFloorObjectByTypeList(EFloorObjectType.ENEMY, EFloorObjectType.BLOCK);
					if (null != lObj)
					{
						lObj.SetSortingLayer(ESortingLayerName.background);
					}
				}
			}
		}
	}

	private void _closeEnemyInfo()
	{
		// Removes the attack markers, keeps the fade if skill mode still needs it and restores the
		// sorting layer of every enemy and block.
		AcDgGridMarkerManager.DestroyMarkerEnemyAttack();
		
		// スキル使用中ならフェードはそのまま
		{
			if(!Singleton<AcDgGuiUnitManager>.Instance.IsSkillUsingMode())
			{
				Singleton<AcDgGuiBlackFade>.Instance.SetEnable(false);
			}

			foreach (AcDgFloorEnemy lFlrEnemy in AcDgGridManager.GetFloorEnemyList())
			{
				// 描画順を元に戻す
				lFlrEnemy.ResetSortingLayer();

			}
			
			foreach (AcDgFloorBlock lFlrBlock in AcDgGridManager.GetFloorBlockList())
			{
				// 描画順を元に戻す
				lFlrBlock.ResetSortingLayer();
			}
		}
	}

	// カメラコントロール
	private void _cameraControl()
	{
		// Releasing resets both the timer and the cooldown, so each new press starts without
		// delay.
		if(!m_isTouchStateDown)
		{
			m_cameraMoveTimer = 0;
			m_cameraMoveInterval = 0;
			return;
		}
		
		
		// During the cooldown, the edge check is skipped.
		if (0 < m_cameraMoveInterval)
		{
			m_cameraMoveInterval -= Time.deltaTime;
			return;
		}
		
		Vector3 lPos = Input.mousePosition;
		// Edge zones are a fifth of the screen deep: the bottom fifth, the top 30 percent (1.5
		// fifths), and the left and right fifths; Input.mousePosition has Y growing upward. On a
		// 1000-pixel-high screen, the bottom zone ends at 200 and the top one starts at 700.
		float lMoveAreaWidth = Screen.width / 5f;
		float lMoveAreaHeight = Screen.height / 5f;
		
		bool isMoveOn = false;
		if (lPos.y <= lMoveAreaHeight
			|| Screen.height - lMoveAreaHeight * 1.5f <= lPos.y
		) {
			if (!isMoveOn)
			{
				m_cameraMoveTimer += Time.deltaTime;
				isMoveOn = true;
			}
			// After 0.2 s accumulated in an edge zone, a 0.3 s cooldown starts. The timer is not
			// reset, so later frames in a zone restart the cooldown immediately.
			if (0.2f <= m_cameraMoveTimer)
			{
				m_cameraMoveInterval = 0.3f;
			}
		}
		
		if (lPos.x <= lMoveAreaWidth
			|| Screen.width - lMoveAreaWidth <= lPos.x
		) {
			m_cameraMoveTimer += Time.deltaTime;
			isMoveOn = true;
			if (0.2f <= m_cameraMoveTimer)
			{
				m_cameraMoveInterval = 0.3f;
			}
		}
	}

	private void _moveToFinger(AcDgGrid aToGrid)
	{
		// Moves the camera from the second-to-last grid toward aToGrid; nothing happens without a
		// second grid.
		if (Singleton<AcDgAttackLine>.Instance.Count <= 1)
		{
			return;	// カメラ動かす基準の点が無い
		}
		
		AcDgGrid lFromGrid = Singleton<AcDgAttackLine>.Instance.Get(Singleton<AcDgAttackLine>.Instance.Count - 2);
		if (lFromGrid == null)
		{
			return;
		}

		_moveToFinger(lFromGrid, aToGrid);
	}
	
	private void _moveToFingerMove(AcDgGrid aToGrid, AcDgGrid aFromGrid)
	{
		// Moves only when a previous camera target exists.
		if (aFromGrid == null)
		{
			return;
		}

		_moveToFinger(aFromGrid, aToGrid);
	}


	private void _moveToFinger(AcDgGrid aFromGrid, AcDgGrid aToGrid)
	{
		// Moves the camera target by the unit direction between two grid positions and records
		// aToGrid as the latest camera target.
		if (!m_isDbgChaseFingerCamera)
		{
			return;
		}
		
		if (aFromGrid == null || aToGrid == null)
		{
			return;
		}
		
		Vector3 lFromPos = AcDgGridManager.GridToCoord(aFromGrid.GridX, aFromGrid.GridY);
		Vector3 lToPos = AcDgGridManager.GridToCoord(aToGrid.GridX, aToGrid.GridY);
		Vector3 lDir = lToPos - lFromPos;
		
		lDir.Normalize();
		
		AcDgCameraTarget.Instance.MoveToFinger(lDir);
		m_gridLastCameraTargetMove = aToGrid;
	}

	private GameObject _getRayHit()
	{
		// Casts 1000 units from the main camera through the pointer, against the Grid layer only,
		// and returns the first grid collider under the finger.
		Ray lRay = AcDgCameraHolder.Instance.CameraMain.ScreenPointToRay(Input.mousePosition);
		RaycastHit lHit;
		// Gridレイヤーのみ判定
		int lLayerMask = (1 << LayerMask.NameToLayer("Grid"));
		if (!Physics.Raycast(lRay, out lHit, 1000, lLayerMask))
		{
			return null;
		}

		return lHit.transform.gameObject;
	}

	private AcDgGrid _getRayHitGridHero(AcDgFloorHero aFlrHero)
	{
		if (aFlrHero == null)
		{
			return null;
		}

		AcDgGrid lHitGrid = _getRayHitGrid();
		if(lHitGrid == null)
		{
			return null;
		}

		AcDgFloorObject lFlrObj = lHitGrid.GetFloorObjectByType(EFloorObjectType.HERO);
		if(lFlrObj == null)
		{
			return null;
		}

		// Returns the grid only when the hero on it is the same object as aFlrHero.
		return lFlrObj.ObjectId == aFlrHero.ObjectId ? lHitGrid : null;
	}

	private AcDgGrid _getRayHitGrid()
	{
		GameObject lHitGo = _getRayHit();
		if(lHitGo == null)
		{
			return null;
		}

		return lHitGo.GetComponent<AcDgGrid>();
	}

	private void _toChangeAttackLineDecideStateNone()
	{
		_changeTouchState(EDgTouchState.NONE);
		// Also resets the board color filter to 0.
		AcDgGridManager.SetColorType(0);
	}

	private void _changeTouchState(EDgTouchState aTouchState)
	{
		m_touchState = aTouchState;
	}
	
	private void _changeMoveStatus(EDgDir aDir, int aGridX, int aGridY)
	{
		AcDgTurnCommon.ChangeMoveStatus(aDir, aGridX, aGridY);
		// A None direction means the line is back at the hero (HERO); any other direction means
		// MOVE.
		_changeTouchState(aDir == EDgDir.None ? EDgTouchState.HERO : EDgTouchState.MOVE);
	}

	private void _getMoveTo(ref int aGridX, ref int aGridY)
	{
		AcDgTurnCommon.GetMoveTo(ref aGridX, ref aGridY);
	}

	private EDgDir _getMoveDir()
	{
		return AcDgTurnCommon.GetMoveDir();
	}

	private bool _getActive3dScene()
	{
		return AcDgGameController.Instance.IsActive3dScene();
	}

	// イベントコールバック：ウインドウ閉じたよ
	private void _eventCb_WINDOW_CLOSE(object aSender, object[] aArgs)
	{
		if(aArgs.IsNullOrEmptyArray())
		{
			return;
		}
		// Only the result window's closing resets the state to NONE.
		if((int)aArgs[0] == (int)EWindowId.RESULT)
		{	// リザルトウインドウが閉じた合図
			_changeTouchState(EDgTouchState.NONE);
		}
	}

	/* -------- デバッグ用関数群 -------- */
	// 強制的にフロアを出る
	public static void _debugExitFloor(int aSkipCount)
	{
		// The exit floor is the current floor plus aSkipCount - 1, so a skip of 1 checks the
		// current floor. The last floor ends the run as a win; otherwise the floor is completed
		// with that skip.
		int lExitFloor = AcDgFloorNoManager.GetCurrentFloorNo() + (aSkipCount - 1);
		if( Singleton<AcDgClearManager>.Instance.IsLastFloor( lExitFloor ) )
		{
			AcDgGameController.Instance.GoHome(GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd(), 0f);

		}
		else
		{
			Singleton<AcDgTouchManager>.Instance._setFloorComplete(AcDgHero.FloorHero, AcDgInfoManager.GetExitDoorLink(), false, aSkipCount);
			AcDgGameController.Instance.ChangeGameSate(EDgGameState.GAME_END, EDgProcessState.BEGIN);
		}
	}

	public static void _debugSwitchChaseFingerCamera()
	{
		Instance.m_isDbgChaseFingerCamera = !Instance.m_isDbgChaseFingerCamera;
	}

	public static void _debugSwitchCameraResetTapAllArea()
	{
		Instance.m_isDbgCameraResetTapAllArea = !Instance.m_isDbgCameraResetTapAllArea;
	}

	public static void _debugSwitchCameraResetAttackCancel()
	{
		Instance.m_isDbgCameraResetAttackCancel = !Instance.m_isDbgCameraResetAttackCancel;
	}

	public static void _debugSwitchMoveStepOne()
	{
		Instance.m_isDbgMoveStepOne = !Instance.m_isDbgMoveStepOne;
	}

	public static void _debugSwitchPickaxe()
	{
		Instance.m_isDbgPickaxe = !Instance.m_isDbgPickaxe;
	}
}
