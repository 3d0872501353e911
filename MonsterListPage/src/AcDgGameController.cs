/*
 * Runs one dungeon session in a Unity scene. A chain of setup tasks loads master data, builds the
 * floor and the hero, and opens the stage on the server. After that, Update switches on a
 * game-state value to run the intro steps, the hero/enemy/raid-boss turn cycle and the end states.
 * All setup tasks share one Start/Update phase flag, so each task runs a one-time start branch and
 * then polls. All server calls share one REQUESTING/WAIT flag that their callbacks clear. The
 * clear, death, escape and turn-limit endings run as coroutines that finish in GoHome, which
 * reports the result and picks the next scene, while a floor clear reruns only the later rebuild
 * tasks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Hashtable = System.Collections.Hashtable;
using UnityEngine;
using Protocol;

/// <summary>
/// Other code reaches the controller through AcDgGameController.Instance and through
/// Singleton&lt;AcDgGameController&gt;.Instance. DungeonInitialize uses the second form to call
/// back into this same object.
/// </summary>
public class AcDgGameController : Singleton<AcDgGameController>
{
	//------------------------------------------------------------
	//	シリアライズ
	//------------------------------------------------------------
	[SerializeField]
	public bool AlwaysDungeonDefinedLoad;	// チュートリアル以外でも Dungeon Defined の読み込みフラグ

	/// <summary>
	/// _defeatBossEffect samples this curve at elapsed divided by m_slowMotinTime, so its keys are
	/// read over the range 0 to 1. Each sample is clamped to 0..100 and written to Time.timeScale.
	/// </summary>
	[SerializeField]
	private AnimationCurve	 m_curveSlowMotin;
	
	/// <summary>
	/// Length of the slow-motion pass in unscaled seconds. When it is zero or below, the loop does
	/// not run and the time scale is restored at once.
	/// </summary>
	[SerializeField]
	private float	 m_slowMotinTime;

	/// <summary>
	/// Sub-state inside a turn. _updateGaming passes the turn to the next side when this reads END
	/// and sets it back to BEGIN. The death, falling and clear sequences also write it.
	/// </summary>
	private EDgProcessState m_processState;

	//------------------------------------------------------------
	//	メンバ変数
	//------------------------------------------------------------
	private LcTaskController m_setupTaskController;
	/// <summary>
	/// Phase shared by every setup task. Start means the task's next call is its first one; Update
	/// means the task is polling. Only _toUpdateTask and _finishTask write it, and _finishTask
	/// restores Start so the next task begins in its start branch.
	/// </summary>
	private ETaskType m_taskType;
	private List<ItemInfo> m_ownItemInfoListLink;
	private List<ItemInfo> m_dungeonExitOwnItemInfoListLink;
	private int m_npcEventEndFrameSkip;
	/// <summary>
	/// Records how the current floor was entered. _reset revives the hero only for Restart,
	/// _tu_CreateHero skips the level reset only for Resume, and _tu_FloorInitialize sets it back
	/// to Normal once the floor is built.
	/// </summary>
	private EDungeonStartRoute m_dgStartRoute;
	private bool m_isResumeDungeon;
	/// <summary>
	/// Seed picked during setup and exposed through GetRandomSeed. It stays zero until the
	/// InitializeUserData task has run.
	/// </summary>
	private int m_randomSeed;
	/// <summary>
	/// Armed for one second when master data becomes ready. _updateDungeonStart holds the intro
	/// until it expires.
	/// </summary>
	private LcWaitTimer m_waitTimer;
	private int m_returnStageId;
	/// <summary>
	/// When this is Killed, _updateSetupGaming starts the dying sequence as soon as the floor is
	/// ready and then clears it to None, so it fires once.
	/// </summary>
	private EDgFloorResumeSpecialState m_floorResumeSpecialState;
	/// <summary>
	/// Read by the ProgressDataLoadError task. Success lets that task finish on its first call;
	/// Awake sets it to Success.
	/// </summary>
	private EDgProgressDataLoadResult m_progressDataLoadResult;
	private int m_playerLevel;
	/// <summary>
	/// Set before the raid boss's first-appear effect and cleared by that effect's callback.
	/// _updateRaidDirectionWaitEnd waits on it.
	/// </summary>
	private bool m_isPlayingBossAppearEffect = false;
	/// <summary>
	/// Set before the hero appear effect and cleared by its end callback.
	/// _updateHeroDirectionWaitEnd waits on it.
	/// </summary>
	private bool m_isPlayingHeroAppearEffect = false;
	/// <summary>
	/// One handshake shared by every server request here. It is set to REQUESTING before a call and
	/// back to WAIT in that call's callback, and callers poll until it reads WAIT. Since all
	/// requests write this one field, they are issued one after another.
	/// </summary>
	private EDgNetworkState m_networkState;
	/// <summary>
	/// Filled by the StartStage callback. A null header counts as success in _tu_NetworkStartStage.
	/// </summary>
	private AcReceiveHeader m_headerStartStage = null;
	private S2C_StartStage m_resStartStage = null;
	private AcReceiveHeader m_headerSetStageResult = null;
	private S2C_SetStageResult m_resSetStageResult = null;
	/// <summary>
	/// Top-level flow state that Update switches on. Awake replaces this initial value with
	/// WAIT_SETUP before the first frame.
	/// </summary>
	private EDgGameState m_gameState = EDgGameState.GAMING;  //!< ゲームフロー
	private EDgActionTurn m_actionTurn = EDgActionTurn.HERO; //!< ターン 味方/敵
	/// <summary>
	/// Name of the last BGM passed to the sound manager by any of the four Play*Bgm methods. A
	/// request for the same name is ignored, so calling them again on each floor does not restart
	/// the track. It starts empty, so the first request always plays.
	/// </summary>
	private string	m_lastFloorBgmName	= string.Empty;

	//-------------------------------------------------------------------------------
	#region single pattern


	#region pulblic 外部からの参照メソッド

	public bool IsReady() { return m_gameState != EDgGameState.WAIT_SETUP; }

	//------------------------------------------------------------
	//	ターン処理
	//------------------------------------------------------------

	/// <summary>
	/// 味方ターンかどうか
	/// </summary>
	public bool IsActionTurnHero() { return m_actionTurn == EDgActionTurn.HERO; }

	/// <summary>
	/// プロセスステートの判定
	/// </summary>
	/// <param name='aProcessState'>
	/// プロセスステート
	/// </param>
	public bool IsProcessState( EDgProcessState aProcessState ) { return m_processState == aProcessState; }
	//--------------
	/// <summary>
	/// ターンを強制的に変更する処理
	/// </summary>
	/// <param name='aTurn'>
	/// A turn.
	/// </param>
	public void SetActionTurn(EDgActionTurn aTurn)
	{
		// Resetting the process state to BEGIN makes the new side start its turn from the
		// beginning, the same way _updateGaming resets it when it switches sides itself.
		m_processState = EDgProcessState.BEGIN;
		m_actionTurn = aTurn;
	}

	public EDgActionTurn GetActionTurn()
	{
		return m_actionTurn;
	}

	//------------------------------------------------------------
	//	3Dシーン関連
	//------------------------------------------------------------
	public bool IsActive3dScene() { return m_isActive3dSecene; }	/// 3D画面が前面に出ているか

	/// <summary>
	/// Picks the track by priority: a raid boss battle first, then a mid-boss floor whose boss is
	/// not yet defeated, then the floor's own BGM id from master data. For example, on a mid-boss
	/// floor after the boss is defeated, the second test fails and the floor's own track plays.
	/// </summary>
	public void PlayFloorBgm() {

		string	floorBgmName	= string.Empty;
		
		if( AcDgInfoManager.IsSatanBattle() ) {
			floorBgmName = EBgmName.bgm_raid_boss00.ToString();
		}
		else if( AcDgInfoManager.IsMidBossFloor() && !AcDgInfoManager.IsDefeatMidBoss() ) {
			floorBgmName = EBgmName.bgm_mid_boss00.ToString();
		}
		else {
			floorBgmName = AcMasterDataFileId.GetFileName( AcDgInfoManager.GetFloorBgmId() );
		}


		if( m_lastFloorBgmName != floorBgmName ) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( floorBgmName, false, 0f );
			m_lastFloorBgmName = floorBgmName;
		}
	}

	/// <summary>
	/// Shares m_lastFloorBgmName with PlayFloorBgm, so switching back to the floor track later
	/// still crossfades.
	/// </summary>
	public void PlayFloorMidBossBgm() {

		string	bgmName	= EBgmName.bgm_mid_boss00.ToString();
		
		if( m_lastFloorBgmName != bgmName ) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( bgmName, false, 0f );
			m_lastFloorBgmName = bgmName;
		}
	}
	
	public void PlayFloorMidBossClimaxBgm() {

		string	bgmName	= EBgmName.bgm_mid_boss_climax00.ToString();
		
		if( m_lastFloorBgmName != bgmName ) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( bgmName, false, 0f );
			m_lastFloorBgmName = bgmName;
		}
	}

	public void PlayFloorClearBgm() {

		string	bgmName	= EBgmName.bgm_stage_result00.ToString();
		
		if( m_lastFloorBgmName != bgmName ) {
			SingletonDontDestroyGameObject<SoundManager>.Instance.CrossFadeBgm( bgmName, false, 0f );
			m_lastFloorBgmName = bgmName;
		}
	}

	//------------------------------------------------------------
	//	古いままの処理
	//------------------------------------------------------------
	public void OnSceneEnd()
	{
		//	オートログインの時はデバッグモードをオフにする
		if (String.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)) 
		{
			// An empty auth ticket is the same test NetworkSetup uses to turn debug mode on, so
			// this call turns it off again when the scene ends.
			LcSingleton<AcNetworkManager>.Instance.SetDebugMode (false);
		}
	}
	//------------------------------------------------------------
	public void ResetFloorBySkill()
	{
		// The route is recorded before the reload so the rebuild tasks can see it. SkillFloorReset
		// is not Resume, so CreateHero resets the level and refills life. It is not Restart
		// either, so _reset skips RevivalAll.
		m_dgStartRoute = EDungeonStartRoute.SkillFloorReset;
		_reload();
	}
	//------------------------------------------------------------
	/// <summary>
	/// プロセスステートを設定する
	/// </summary>
	/// <param name='aProcessState'>
	/// A process state.
	/// </param>
	public void SetProcessState (EDgProcessState aProcessState)
	{
		m_processState = aProcessState;
	}
	//------------------------------------------------------------
	/// <summary>
	/// プロセスステートを返す
	/// </summary>
	/// <returns>
	/// The process state.
	/// </returns>
	public EDgProcessState GetProcessState ()
	{
		return m_processState;
	}
	//------------------------------------------------------------
	public void SetGameState(EDgGameState aGameState)
	{
		m_gameState = aGameState;
	}
	public bool IsGameState(EDgGameState aGameState)
	{
		return m_gameState == aGameState;
	}
	public bool IsFloorResume()
	{
		return m_isResumeDungeon;
	}
	//------------------------------------------------------------
	public int GetRandomSeed()
	{
		return m_randomSeed;
	}
	//------------------------------------------------------------
	public void SetIsQuiqMode( bool aIsEnable )
	{ 
		// Speed is one global time scale: enabled gives QUIQ_MODE_TIME_SCALE and disabled gives
		// 1.0.
		AcDgTimeDefine.TimeScale = (aIsEnable == true) ? AcDgDefine.QUIQ_MODE_TIME_SCALE : 1.0f;
	}
	//------------------------------------------------------------
	public void SwitchQuiqMode() {	AcDgTimeDefine.TimeScale = ( AcDgTimeDefine.TimeScale == 1.0f ) ? AcDgDefine.QUIQ_MODE_TIME_SCALE : 1.0f; }
	//------------------------------------------------------------
	public void SetReturnStageId( int aReturnStageId )
	{
		m_returnStageId = aReturnStageId;
	}
	
	#endregion


	#region private バックモジュール


	/// 3D画面が前面に出ているか(ヘルプ(ヘルプボタン)、DEBUG戦略地図、ｵﾌﾟｼｮﾝ 執事の気持ち、コンフィグ)
	private bool m_isActive3dSecene
	{
		get
		{
			// Starts from the debug panel check and ANDs in each overlay in turn. The result is
			// true only when none of these is open: debug panel, result, option, help, help lock,
			// yes/no, config, running skill, monster info or raid-boss action detail. Overlays
			// that are guarded by IsValid count as closed when their singleton does not exist.
			bool isFront = false;
			
			isFront = !(Singleton<AcDgGuiDebug>.IsValid && AcDgGuiDebug.IsOpen());
			isFront = isFront && !Singleton<AcDgGuiResult>.Instance.IsOpen() && !Singleton<AcDgGuiOptionNew>.Instance.IsOpen();
			isFront = isFront && !(Singleton<AcHelpPanel>.IsValid && Singleton<AcHelpPanel>.Instance.IsOpen);
			isFront = isFront && !(AcDgHelp.IsRequestLock());
			isFront = isFront && !(Singleton<AcYesNoWindow>.IsValid && Singleton<AcYesNoWindow>.Instance.IsOpen());
			isFront = isFront && !(Singleton<AcDgGuiWindowGameConfig>.IsValid && Singleton<AcDgGuiWindowGameConfig>.Instance.IsOpen());
			isFront = isFront && !(AcDgSkill.IsSkillRunning() || Singleton<AcHelpPanel>.Instance.IsOpen || Singleton<AcDgGuiMonsterInfo>.Instance.IsOpen);
			isFront = isFront && !(Singleton<AcDgGuiRbActionDetail>.Instance.IsOpen());	// レイドボスの行動確認画面が開いている場合
			
			return isFront;
		}
	}

	private AcDgFloorHero m_currentHero
	{
		get
		{
			// Read from AcDgHero on every access rather than cached. _updateDungeonStart waits
			// while this is null.
			return AcDgHero.FloorHero;
		}
	}

	private void OnDestroy()
	{
		//	シーン切替時にManager自体が破棄されて参照が外れる為、ここで破棄処理を行う。
		LcSingleton<LcEventManager<EDgEventId>>.Shutdown();
	}
	#endregion
	
	
	#endregion
	//-------------------------------------------------------------------------------

	//-------------------------------------------------------------------------------
	#region Mono


	#region public


	#endregion


	#region private 


	protected override void Awake()
	{	

		base.Awake();

		// WAIT_SETUP makes Update drive the setup task controller instead of using the field's
		// GAMING default.
		m_gameState = EDgGameState.WAIT_SETUP;

		
		//	準備用のTSK
		m_setupTaskController = new LcTaskController();
		// Registration only binds each ESetupTaskState id to its handler. The run order comes from
		// the chain set below, not from registration order or from the enum's numbers.
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.WaitLogin, _tu_WaitLogin) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.WaitMasterDataLoad, _tu_WaitMasterDataLoad) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.NetworkSetup, _tu_NetworkSetup) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.InitializeUserData, _tu_InitializeUserData) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.ProgressDataLoadError, _tu_ProgressDataLoadError) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.WaitOtherManager, _tu_WaitOtherManager) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.LoadDungeonDefined, _tu_LoadDungeonDefined) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.LoadDungeonInfo, _tu_LoadDungeonInfo) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.DungeonInitialize, _tu_DungeonInitialize) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.NetworkStartStage, _tu_NetworkStartStage) );

		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.ResetAll, _tu_ResetAll) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.NetworkGetUserCoffinData, _tu_NetworkGetUserCoffinData) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.CreateDungeon, _tu_CreateDungeon) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.CreateHero, _tu_CreateHero) );
		m_setupTaskController.RegistTask( new LcTask((int)ESetupTaskState.FloorInitialize, _tu_FloorInitialize) );

		// Full chain for a fresh scene. LoadDungeonDefined comes before LoadDungeonInfo because
		// the tutorial branch in LoadDungeonInfo reads the defined enemy list. NetworkStartStage
		// comes before CreateDungeon, so the stage is opened on the server before the floor is
		// built.
		m_setupTaskController.SetChainTask( new int[] {	(int)ESetupTaskState.WaitLogin, //_restart()で除外対象
														(int)ESetupTaskState.WaitMasterDataLoad,	//_restart()で除外対象
														(int)ESetupTaskState.NetworkSetup,	//_restart()で除外対象
														(int)ESetupTaskState.InitializeUserData,	//_restart()で除外対象
														(int)ESetupTaskState.ProgressDataLoadError,
														(int)ESetupTaskState.WaitOtherManager,
														(int)ESetupTaskState.LoadDungeonDefined,
														(int)ESetupTaskState.LoadDungeonInfo,
														(int)ESetupTaskState.DungeonInitialize,
														(int)ESetupTaskState.NetworkStartStage,
														(int)ESetupTaskState.ResetAll,
														(int)ESetupTaskState.NetworkGetUserCoffinData,
														(int)ESetupTaskState.CreateDungeon,
														(int)ESetupTaskState.CreateHero,
														(int)ESetupTaskState.FloorInitialize }, false );

		//	ネットワーク回りの初期化
		LcSingleton<AcNetworkManager>.Instance.SetSessionInfo((ulong)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket);

		//	その他
		m_networkState = EDgNetworkState.WAIT;
		// Everything from here sets the starting values for a fresh scene. _restart does not reset
		// them, so the route, timer and load result carry across floors except where the tasks
		// themselves change them.
		m_dgStartRoute = EDungeonStartRoute.Normal;
		m_randomSeed = 0;
		m_waitTimer = new LcWaitTimer();
		m_returnStageId = 0;
		m_floorResumeSpecialState = EDgFloorResumeSpecialState.None;
		m_progressDataLoadResult = EDgProgressDataLoadResult.Success;
	}

	void Start()
	{
		AcIndicatorBase<AcActivityIndicator>.Begin( false );	//	true だとGUIが準備中になってくれない。
		// Server timer requests stay off for the whole dungeon. _changeSceneRoutine turns them
		// back on before leaving.
		Singleton<AcServerTimer>.Instance.SetEnableServerRequest(false);
	}
	
	//	リスタートに必要なメソッドを順番にやる
	private void _restart()
	{
		//	除外対象を除外したのが _restart でやるチェイン設定
		m_setupTaskController.SetChainTask( new int[] {	(int)ESetupTaskState.ResetAll,
														(int)ESetupTaskState.NetworkGetUserCoffinData,
														(int)ESetupTaskState.LoadDungeonDefined,
														(int)ESetupTaskState.CreateDungeon,
														(int)ESetupTaskState.CreateHero,
														(int)ESetupTaskState.FloorInitialize}, false );

		// Setting WAIT_SETUP is what makes Update tick the controller again, using the shorter
		// chain set above. Stage info, dungeon settings and StartStage are not rerun, so a new
		// floor keeps the stage that was opened at scene start.
		m_gameState = EDgGameState.WAIT_SETUP;
	}

	/// <summary>
	/// Moves the running task into its polling phase and keeps it as the current task. Tasks return
	/// this right after starting an async request, so the request is issued only once.
	/// </summary>
	private ETaskResultCode _toUpdateTask()
	{
		m_taskType = ETaskType.Update;
		return ETaskResultCode.CONTINUE;
	}

	/// <summary>
	/// Ends the task and restores the Start phase, so the next task in the chain enters its start
	/// branch on its first call. Every setup task in this class finishes through here.
	/// </summary>
	private ETaskResultCode _finishTask()
	{
		m_taskType = ETaskType.Start;
		return ETaskResultCode.FINISH;
	}
	/// <summary>
	/// Polls every frame. It first waits until language master data is ready, calling Load on each
	/// frame it is not, and then waits until the user data holds a non-empty auth ticket.
	/// </summary>
	private ETaskResultCode _tu_WaitLogin(float aDeltaTime)
	{
		//	言語情報だけは絶対にここでロードしておかないと別シーンからダンジョンに直接入ったときに読み込まれていない
		if(!Singleton<AcMasterDataLanguage>.Instance.IsReady())
		{
			AcMasterDataLanguage.Load();
		    return ETaskResultCode.CONTINUE;
		}
		//	マスタロードとオートログインを待つ
		if (String.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)) //オートログインが完了し、認証キーが生成されるのを待つ
		{
			return ETaskResultCode.CONTINUE;
		}
		return _finishTask();
	}
	/// <summary>
	/// Finishes only when all four master data sets report ready. It then shows the tips and arms
	/// the one-second timer that _updateDungeonStart waits on.
	/// </summary>
	private ETaskResultCode _tu_WaitMasterDataLoad(float aDeltaTime)
	{
		//	レイドマスタも読み込むので、処理を追加
		if(		!SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.IsReady() 
			||	!Singleton<AcMasterDataDungeonOriginal>.Instance.IsReady() 
			||	!Singleton<AcMasterDataGimmick>.Instance.IsReady() 
			||	!Singleton<AcMasterDataRaidBossAction>.Instance.IsReady() 
		)
		{
			return ETaskResultCode.CONTINUE;
		}

		AcDgGuiTips.Open();
		m_waitTimer.SetTime(1.0f);
		return _finishTask();
	}
	private ETaskResultCode _tu_NetworkSetup(float aDeltaTime)
	{
		//	debugモード設定
		if (String.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
		{
			LcSingleton<AcNetworkManager>.Instance.SetDebugMode (true);
		}

		return _finishTask();
	}
	private ETaskResultCode _tu_InitializeUserData(float aDeltaTime)
	{
		// _initializeUserData runs before the seed is set because it normalises the stage id and
		// the floor number that later tasks read.
		_initializeUserData();

		//-- Randomシード値を設定
		UnityEngine.Random.seed = System.Environment.TickCount;
		// The seed comes from the system tick count, so it differs from session to session. It is
		// stored so GetRandomSeed can report the value that was used.
		m_randomSeed = UnityEngine.Random.seed;

		return _finishTask();
	}
	/// <summary>
	/// Has two phases when the load result is not Success. The start call sends the force-end
	/// result and moves to polling. Later calls wait for the network flag to read WAIT, then return
	/// to the first scene and finish.
	/// </summary>
	private ETaskResultCode _tu_ProgressDataLoadError(float aDeltaTime)
	{
		//	正常の場合は、次のTaskへ遷移を行う
		if ( m_progressDataLoadResult == EDgProgressDataLoadResult.Success )
		{
			return _finishTask();
		}

		//	エラーが発生した場合は、
		//	1. 通信を行い、ダンジョンの最終確認	→　クリア or エラー
		//	2. ホームへ遷移する
		//	※　通信要求完了後はホームに遷移する
		if ( m_taskType == ETaskType.Start )	//	通信要求を行い、Updateに遷移するまでの１フレーム
		{
			_requestNetworkSetStageResultProgressDataLoadError();
			return _toUpdateTask();
		}else{	//	通信要求完了後は、ホームへ遷移
			if ( m_networkState != EDgNetworkState.WAIT ) { return ETaskResultCode.CONTINUE; }
			AcGameUtility.ForceReturnFirstScene();
			return _finishTask();
		}
	}
	private ETaskResultCode _tu_WaitOtherManager(float aDeltaTime)
	{
		// Blocks the chain until the effect manager is ready; the intro states invoke effects
		// through AcDgEffect.
		if(!Singleton<AcDgEffect>.Instance.IsReady) { return ETaskResultCode.CONTINUE; }

		return _finishTask();
	}
	/// <summary>
	/// Loads only for tutorial dungeons or when AlwaysDungeonDefinedLoad is set. Otherwise both
	/// phases pass straight through, which costs one frame for the phase switch.
	/// </summary>
	private ETaskResultCode _tu_LoadDungeonDefined(float aDeltaTime)
	{
		if ( m_taskType == ETaskType.Start )	//	通信要求を行い、Updateに遷移するまでの１フレーム
		{
			//	ダンジョン定義データの読み込みリクエスト
			if ( AcDgInfoManager.IsTutorialDungeon() || AlwaysDungeonDefinedLoad )
			{
				// The file name is built from the stage id padded with zeros to six digits. For
				// example, stage 42 gives a name ending in _000042.
				AcMasterDataDungeonDefined.SetFilePath( string.Format("MasterData/DungeonDefined/8bit_Param_Dungeon_defined_{0:000000}", SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId) );
				Singleton<AcMasterDataDungeonDefined>.Instance.ReloadAsync();
			}

			return _toUpdateTask();
		}else{	//	Update

			//	ダンジョン定義データの読み込み終了待ち
			if ( AcDgInfoManager.IsTutorialDungeon() || AlwaysDungeonDefinedLoad )
			{
				if ( !Singleton<AcMasterDataDungeonDefined>.Instance.IsReady() ) { return ETaskResultCode.CONTINUE; }
			}
			
			return _finishTask();
		}
	}
	/// <summary>
	/// The start phase initialises the stage info, gathers every distinct enemy id the stage's
	/// floors can add, and starts preloading monster data and skills. The update phase polls both
	/// preloaders.
	/// </summary>
	private ETaskResultCode _tu_LoadDungeonInfo(float aDeltaTime)
	{
		if ( m_taskType == ETaskType.Start )	//	通信要求を行い、Updateに遷移するまでの１フレーム
		{
			AcDgInfoManager.InitializeDungeonInfo((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId, SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.EventId );


			//===============================
			//	戦う敵のLoad
			//===============================
			List<uint> enemyIdList = new List<uint>();

			//	作られたダンジョンから読み込むようにする
			AcMasterDataDungeonOriginalRecord OriginalRecord = AcMasterDataDungeonOriginal.GetRecord( (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
			// Ids are deduplicated with Contains, so a monster used on several floors or floor
			// types is preloaded once. For example, floors adding 3, 5 and 5, 9 give 3, 5, 9.
			foreach( AcMasterDataDungeonOriginalRecordFloor floorRecord in OriginalRecord.FloorList ) {
				foreach( AcMasterDataDungeonOriginalRecordFloorType floorType in floorRecord.FloorTypeList ) {
					foreach( AcMasterDataDungeonRecordMonster monsterRecord in floorType.AddMonsterList ) {
						if( !enemyIdList.Contains(monsterRecord.Id) ) {
							enemyIdList.Add( monsterRecord.Id );
						}
					}
				}
			}
			
			//	チュートリアルでは固定位置に敵を配置するので、DungeonDefinedにもとずいて決められた敵リストを再生成
			if( AcDgInfoManager.IsTutorialDungeon() ) {
				List<AcMasterDataDungeonDefinedRecord>	definedEnemyRecordList	= Singleton<AcMasterDataDungeonDefined>.Instance.GetEnemyRecordList();
				if( definedEnemyRecordList != null ) {
					foreach( AcMasterDataDungeonDefinedRecord definedEnemyRecord in definedEnemyRecordList ) {
						// Param01 holds the monster id as text, and uint.Parse throws if it is not
						// a number. This runs only when the defined list is non-null.
						uint monsterId	= uint.Parse( definedEnemyRecord.Param01 );
						if( !enemyIdList.Contains(monsterId) ) {
							enemyIdList.Add( monsterId );
						}
					}
				}
			}

			// Ids with no monster record are dropped instead of being passed to the preloaders.
			List<AcMasterDataMonsterRecord> preLoadMonsterList = new List<AcMasterDataMonsterRecord>();
			foreach( uint monsterId in enemyIdList ) {
				AcMasterDataMonsterRecord monsterRecord = AcMasterDataMonster.GetMonsterData(monsterId);
				if( monsterRecord != null ) {
					preLoadMonsterList.Add( monsterRecord );
				}
			}
			
			Singleton<AcDgFloorEnemyFactory>.Instance.PreLoad( preLoadMonsterList );
			Singleton<AcDgSkill>.Instance.PreLoad( preLoadMonsterList );

			return _toUpdateTask();
		}else{	//	Update
			// Both the enemy factory and the skill system must report ready; either one that is
			// not ready keeps the task waiting.
			if ( !Singleton<AcDgFloorEnemyFactory>.Instance.IsReady || !Singleton<AcDgSkill>.Instance.IsReady ) 
			{
				return ETaskResultCode.CONTINUE;
			}
			return _finishTask();
		}
	}
	/// <summary>
	/// Applies the user's power-save and quick-mode options and reads two tuning values from master
	/// data, all in one call with no waiting.
	/// </summary>
	private ETaskResultCode _tu_DungeonInitialize(float aDeltaTime)
	{
		//	省電力モード再設定
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.ApplyPowerSave();

		//	クイック処理
		Singleton<AcDgGameController>.Instance.SetIsQuiqMode( SingletonDontDestroyGameObject<DataHolderNew>.Instance.OptionData.isQuickMode );
		
		//--------------------
		Singleton<AcDgSetting>.Instance.ChainBlockAttackRate = Singleton<AcMasterDataAll>.Instance.GetValue( "DG_CHAIN_BLOCK_ATTACK_RATE" ) / 1000f;
		// ChainBlockAttackRate, set just above, divides its master value by 1000, so 1500 gives
		// 1.5. This max count is copied without scaling.
		Singleton<AcDgSetting>.Instance.ChainBlockIncMaxNum = Singleton<AcMasterDataAll>.Instance.GetValue( "DG_CHAIN_BLOCK_INC_MAX_NUM" );
		
		return _finishTask();
	}
	private ETaskResultCode _tu_ResetAll(float aDeltaTime)
	{
		//	リセット
		_reset();
		return _finishTask();
	}
	private ETaskResultCode _tu_NetworkGetUserCoffinData(float aDeltaTime)
	{
		return _finishTask();
	}
	private ETaskResultCode _tu_CreateDungeon(float aDeltaTime)
	{
		_createDungeon();
		return _finishTask();
	}
	/// <summary>
	/// The start phase initialises the floor hero from user data and requests the avatar, skin and
	/// weapon loads. The update phase waits for the avatar and then places the hero on the floor.
	/// </summary>
	private ETaskResultCode _tu_CreateHero(float aDeltaTime)
	{
		if ( m_taskType == ETaskType.Start)
		{	
			//	床キャラクタークラスを読み込んで、武器(素手)とスキンをロード
			AcDgHero.InitializeFloorHero(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData);	//	FlrHeroの初期化
			AcDgHero.LoadUnitAsync();	//	アバター、スキン、武器のロードリクエスト
			return _toUpdateTask();
		}else{	//	Update
			
			//	キャラクター読み込み待ち
			if ( AcDgHero.IsCompleteLoadAvatarAsync() == false ) 
			{
				return ETaskResultCode.CONTINUE;
			}

			//	ダンジョン最初から時のみ
			if ( !_isDungeonStartRouteResume() || AcDgDefinedDungeonOperation.IsRecoverAll() )
			{
				//	レベル設定と全回復
				AcDgFloorHero FlrHero = AcDgHero.FloorHero;
				// Level and full life are reset on every route except Resume, and also on Resume
				// when the defined dungeon asks for a full recovery.
				FlrHero.SetLevel( (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Level );
				FlrHero.RecoverMaxLife();
			}

			// The hero appears at half the floor width horizontally, on the fixed start row.
			AcDgHero.AppearFloor( AcDgInfoManager.GetFloorWidth() / 2, AcDgDefine.FR_START_GRID_Y );
			return _finishTask();
		}
	}

	/// <summary>
	/// Clears the stored start time, sends StartStage and polls the shared network flag. An error
	/// header leads one of three ways. Time-over or raid-killed shows one dialog and too-many shows
	/// another, and both lead to the Raid scene. Any other error is logged and forces Home, but the
	/// task still finishes.
	/// </summary>
	private ETaskResultCode _tu_NetworkStartStage( float aDeltaTime )
	{
		if ( m_taskType == ETaskType.Start)
		{
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.StartTime = 0;

			m_networkState = EDgNetworkState.REQUESTING;
			Singleton<AcDgNetworkManager>.Instance.RequestStartStage( (aHeader, aRes) => {
				
				m_headerStartStage = aHeader;
				m_resStartStage = aRes;
				m_networkState = EDgNetworkState.WAIT;
			});
			
			return _toUpdateTask();
		}else{											//	Update
			//	ネットワーク処理待ち
			if ( m_networkState != EDgNetworkState.WAIT ) 
			{
				return ETaskResultCode.CONTINUE;
			}

			// A null header is treated as success, so setup continues.
			if( m_headerStartStage != null && m_headerStartStage.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE ) {

				bool isErrorEventEnd = false;
				string title = string.Empty;
				string message = string.Empty;

				if ( m_headerStartStage.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_TIME_OVER
					|| m_headerStartStage.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_RAID_KILLED )
				{
					isErrorEventEnd = true;
					title = AcMasterDataText.GetText( "TX_DG_RAID_END_BATTLE_TITLE" );
					message = AcMasterDataText.GetText( "TX_DG_RAID_END_BATTLE_INFO" );
				}
				else if ( m_headerStartStage.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY )
				{
					isErrorEventEnd = true;
					title = AcMasterDataText.GetText( "TX_DG_RAID_TOO_MANY_TITLE" );
					message = AcMasterDataText.GetText( "TX_DG_RAID_TOO_MANY_INFO" );
				}
				else
				{
					LcLogger.Error("start stage error : " + m_headerStartStage.Header.result_code.ToString());
					AcDgGameController.Instance.ForceChangeScene( ESceneName.Home, false );
				}

				if ( isErrorEventEnd )
				{
					AcIndicatorBase<AcActivityIndicator>.End();
					Singleton<AcYesNoWindow>.Instance.OpenYesOnly( title, message, ( bool aIsYes ) => {

						_changeScene( ESceneName.Raid.ToString(), false, true );

					}, null, true);
					// DONT_PROCESS has no case in Update, so the setup controller stops ticking
					// here. Only the dialog's callback moves the game on.
					m_gameState = EDgGameState.DONT_PROCESS;
					return ETaskResultCode.CONTINUE;
				}
			}

			return _finishTask();
		}
	}
	/// <summary>
	/// The start phase builds the floor view, UI, camera and per-floor managers and requests the
	/// background. The update phase waits for the background, and for the raid manager in a raid
	/// battle, then frees memory and hands control to the intro states.
	/// </summary>
	private ETaskResultCode _tu_FloorInitialize(float aDeltaTime)
	{
		if ( m_taskType == ETaskType.Start)
		{
			AcDgDungeonGenerator.CreateBg( AcDgInfoManager.GetCurrentDungeonFloorInfo(), AcDgHero.FloorHero );

			AcDgGuiAttack.SetIsVisible(false);
			AcDgGuiTurnChange.Hide();

			if( Singleton<AcDgGuiWindowGameConfig>.IsValid ) {
				Singleton<AcDgGuiWindowGameConfig>.Instance.WindowClose();
			}

			AcDgGuiCommon.ClearOnFloor();

			AcDgGuiHeroStatus.BindData( AcDgHero.FloorHero );
			AcDgGuiTutorialNavigation.Close();	//	チュートリアルナビの表示終了

			//	クリック位置の生成
			Singleton<AcDgAttackLine>.Instance.Add( AcDgGridManager.GetGrid( 0, 0 ), true );
			Singleton<AcDgAttackLine>.Instance.Add( AcDgGridManager.GetGrid( 0, 1 ), true );
			Singleton<AcDgAttackLine>.Instance.Initialize();

			AcDgGuiBaseBottom.SlideOut();
			AcDgGuiBaseTop.SlideOut();
			
			// Raid battles centre the camera at x = 0 at the hero's height. Other floors use the
			// floor-enter position and snap the camera there.
			if( AcDgInfoManager.IsSatanBattle() ) {
				//	サタンバトルのカメラ設定
				Vector3 position	= m_currentHero.transform.localPosition;
				position.x			= 0f;
				Singleton<AcDgCameraTarget>.Instance.SetPosition( position );
				Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.NORMAL );
			}
			else {
				Singleton<AcDgCameraTarget>.Instance.SetFloorEnterPosition();
				Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.NORMAL );
				Singleton<AcDgCamera>.Instance.SetPositionForce();
			}
			
			Singleton<AcDgCamera>.Instance.ResetDofAdaptureDefault();

			AcDgGuiCommon.RefreshAllWidget();	//	UIの更新
			
			//	床毎のBGM再生
			PlayFloorBgm();
			
			//	イベントリジューム時のハンドル. 制限時間が来ていたらダンジョン終了処理へ.
			if ( _isDungeonStartRouteResume() && SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.EventId != 0 ) {
				// Only a resumed route with a non-zero event id is checked. Leaving here skips the
				// route reset and the manager setup below, and the forced-end states then show the
				// expiry dialog.
				if ( ! AcGameUtility.IsResumableEvent( AcDgInfoManager.GetEventDungeonRecord() ) ) {
					m_gameState = EDgGameState.EVENT_DUNGEON_FORCE_END_START;
					m_setupTaskController.GetAndClearIsCurrentTaskBreak();	//	TSK強制離脱
					AcIndicatorBase<AcActivityIndicator>.End();
					return _finishTask();
				}
			}
			
			// The route is cleared after the resume check, so later floors reached through
			// _restart are not treated as resumed.
			m_dgStartRoute = EDungeonStartRoute.Normal;

			AcIndicatorBase<AcActivityIndicator>.End();

			//	床が作成できたので、リザルト情報の初期化
			AcMasterDataStageRecord infoStageRecord		= Singleton<AcMasterDataStage>.Instance.GetRecordByStageId( (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
			AcDgGeneratedDungeonInfo infoFloor			= AcDgInfoManager.GetCurrentDungeonFloorInfo();
			
			Singleton<AcDgClearManager>.Instance.InitializeFloor( infoStageRecord, infoFloor.OriginalRecordLink );

			//	中ボスの初期化
			Singleton<AcDgMidBossManager>.Instance.Reset( infoStageRecord, infoFloor );
			
			//	フェーズの初期化
			Singleton<AcDgPhaseManager>.Instance.Initialize( infoStageRecord, infoFloor );

			Singleton<AcMonsterDetailWindow>.Instance.gameObject.SetActive(false);

			return _toUpdateTask();
		}else{
			//	Update
			if ( Singleton<AcDgDungeonGenerator>.Instance.IsReadyBg == false ) { return ETaskResultCode.CONTINUE; }
			if ( AcDgInfoManager.IsSatanBattle() && Singleton<AcDgRaidManager>.Instance.IsReady == false ) { return ETaskResultCode.CONTINUE; }
			// Unused assets from the floor that was torn down are released before play starts, and
			// a full garbage collection follows.
			Resources.UnloadUnusedAssets();
			System.GC.Collect();
			
			// DUNGEON_START begins the intro sequence in Update, and the break call ends the chain
			// from this last task.
			m_gameState = EDgGameState.DUNGEON_START;
			m_setupTaskController.GetAndClearIsCurrentTaskBreak();	//	TSK強制離脱		
			return _finishTask();
		}
	}
	//------------------------------------------------------------
	//	その他メソッド
	//------------------------------------------------------------
	private void _initializeUserData()
	{
		// The player level is cached here and later passed to the result window in WindowOpen.
		m_playerLevel = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Level;

		AcMasterDataStageRecord stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId);
		// The stage id is rewritten with the id of the record found for it, so later reads use the
		// record's own id.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId = (int)stageRecord.Id;

		//	床番号の指定
		if( SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.StartFloorId != 0 ) {
			// A StartFloorId of zero means no start floor was chosen, and play starts on floor 1.
			AcDgFloorNoManager.SetCurrentFloorNo( (int)SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.StartFloorId );
		}
		else {
			AcDgFloorNoManager.SetCurrentFloorNo( 1 );
		}

		//	UIの初期化
		Singleton<AcDgGuiUnitManager>.Instance.Initialize();
	}

	private void _reset()
	{
		// Tears down the current floor before CreateDungeon rebuilds it. The turn goes back to
		// hero/BEGIN, floor UI and hero turn data are cleared, and then the dungeon, the grids and
		// the managed floor objects are destroyed. The hero is revived only on the Restart route.
		m_actionTurn = EDgActionTurn.HERO;
		m_processState = EDgProcessState.BEGIN;
		AcDgTurnCommon.Reset();

		AcDgGuiCommon.ClearOnFloor();
		AcDgTurnHero.Clear();

		AcDgDungeonGenerator.DestroyDungeon();
		AcDgGridManager.DestroyGridListAll();
		AcDgGridManager.DestryManagedFloorObjectAll();


		if ( m_dgStartRoute == EDungeonStartRoute.Restart ) {

			AcDgHero.FloorHero.RevivalAll();
		}
		Resources.UnloadUnusedAssets();
	}
	
	//	ダンジョン再開ルートか
	private bool _isDungeonStartRouteResume()
	{
		return m_dgStartRoute == EDungeonStartRoute.Resume ? true : false;
	}

	private void _clearItemInventory()
	{
	}
	
	private void _requestNetworkSetStageResultProgressDataLoadError()
	{
		ScoreDetail scoreDetail = new ScoreDetail();
		scoreDetail.game_status = GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END;
	}
	
	private FailedData _getFailData(int aFlrHeroGridX, int aFlrHeroGridY)
	{
		// Builds failure data with the first result and situation codes and zero params. Only the
		// hero's grid position is taken from the arguments.
		FailedData failData = new FailedData();
		failData.result_dungeon				= Protocol.ResultDungeon.TX_DG_RESULT_R000;
		failData.result_dungeon_param		= 0;
		failData.death_position_x			= aFlrHeroGridX;
		failData.death_position_y			= aFlrHeroGridY;
		failData.result_dungeon_situation	= Protocol.ResultDungeonSituation.TX_DG_RESULT_S000;
		failData.result_dungeon_situation_param = 0;
		
		return failData;
	}

	//	FloorのInitializeの処理を分離
	private void _createDungeon()
	{
		// Floor info is taken from the user's FloorId, which _closeTransitionAfterRestart advances
		// through the floor number manager.
		AcDgInfoManager.InitializeFloorInfo((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId, -1);
		AcDgDungeonGenerator.CreateDungeon( AcDgInfoManager.GetCurrentDungeonFloorInfo(), false );
		
		if( AcDgInfoManager.IsSatanBattle() ) {
			RaidBossInfo raidInfo = SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData.raid_boss_info;
			Singleton<AcDgRaidManager>.Instance.Initialize(raidInfo.raid_boss_id, raidInfo.raid_boss_action_id, raidInfo.raid_boss_have_hp, raidInfo.raid_boss_max_hp);
			
			// Skill ids of the boss's actions are collected once each, skipping zero. For example,
			// actions with ids 0, 12, 12, 30 give 12, 30 for effect preloading.
			List<int> preLoadSkillIdList = new List<int>();
			List<AcMasterDataRaidBossActionRecord> bossActionList = Singleton<AcMasterDataRaidBossAction>.Instance.GetRecordListByActionId(raidInfo.raid_boss_action_id);
			foreach ( AcMasterDataRaidBossActionRecord actionData in bossActionList ) {
				if( actionData.SkillId == 0 || preLoadSkillIdList.Contains( actionData.SkillId ) ) {
					continue;
				}
				preLoadSkillIdList.Add( actionData.SkillId );
			}
			Singleton<AcDgSkill>.Instance.PreLoadSkillEffect( preLoadSkillIdList );
		}else{
			// Non-raid floors hide the raid manager.
			Singleton<AcDgRaidManager>.Instance.Hide();
		}
	}

	//アイテム数
	private List<ItemInfo> _getFloorItemInfoList()
	{
		List<ItemInfo> itemInfoList = new List<ItemInfo>();
		return itemInfoList;
	}

	/// <summary>
	/// 床から得たExpの合計.
	/// </summary>
	private int _getExpFloorTotal()
	{
		int total = 0;

		AcDgFloorObject[] objArray = AcDgGridManager.GetFloorObjectArrayByType(EFloorObjectType.ENEMY);
		if( LcUtility.IsNullOrEmptyArray<AcDgFloorObject>( objArray ) ) {
			return total;
		}
		
		//exp入りフロアオブジェクト対象.
		IEnumerable<AcDgFloorEnemy> expObjArray = objArray.OfType<AcDgFloorEnemy>();

		foreach( AcDgFloorEnemy value in expObjArray ) {
		}
		
		return total;
	}

	//-----------------------------------------------------------
	//	フロア床ここまでクリアしました、次の床に行きますBOX. 
	//-----------------------------------------------------------
	public void GoHome( Protocol.GameEndStatusType aGameEndStatusType, Protocol.GameProgressStatusType aGameProgressStatusType, float aWaitTime = 0f ) {

		// Clears markers, sound effects, enemy UI and the battle HUD at once, then hands reporting
		// and scene choice to _coroutineStageResult. The helper stored in the dungeon option is
		// dropped here.
		AcDgGridMarkerManager.DestroyMarkerAll();
		SingletonDontDestroyGameObject<SoundManager>.Instance.StopAllSE();
		
		//	敵のUIを消す
		List<AcDgFloorEnemy>	enemyFloorObjectList	= AcDgGridManager.GetFloorEnemyList();
		if( enemyFloorObjectList != null ) {
			foreach( AcDgFloorEnemy enemyFloorObject in enemyFloorObjectList ) {
				enemyFloorObject.SetUiVisible( false );
			}
		}
		
		AcDgGuiBaseBottom.SlideOut();
		AcDgGuiBaseTop.SlideOut();
		AcDgGuiAttack.SetIsVisible( false );
		AcDgGuiTurnChange.SetIsVisible( false );
		Singleton<AcDgGuiDangerSignal>.Instance.StopAll();
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.Helpmate = null;
		// The exit-death flag is set only when the progress status is DEATH_END.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.IsDungeonExitDeath = (aGameProgressStatusType == GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END) ? true : false;
		
		// aWaitTime is passed on, so the delay happens inside the coroutine after the UI is
		// already hidden.
		StartCoroutine( _coroutineStageResult( aGameEndStatusType, aWaitTime, aGameProgressStatusType) );
	}
	//------------------------------------------------------------
	private IEnumerator _coroutineStageResult( Protocol.GameEndStatusType aGameEndStatusType, float aWaitTime, Protocol.GameProgressStatusType aGameProgressStatusType) {
		
		// A zero wait skips the WaitForSeconds yield entirely.
		if( aWaitTime != 0.0f ) {
			yield return new WaitForSeconds(aWaitTime);
		}
		
		//	敗北ヘルプ
		if( aGameEndStatusType == GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP || aGameEndStatusType == GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN ) {
			// A loss by HP or by turns shows the stage's lose help first when it has one. The
			// coroutine waits until the panel's callback clears isWaitInput.
			AcMasterDataStageRecord stageRecord		= Singleton<AcMasterDataStage>.Instance.GetRecordByStageId( (uint) SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
			
			if( stageRecord.LoseHelpId != 0 ) {
				bool	isWaitInput	= true;
				Singleton<AcHelpPanel>.Instance.OpenHelp( (int) stageRecord.LoseHelpId, () => { isWaitInput	= false; } );
				while( isWaitInput ) { yield return null; }
			}
		}
		
		//	結果画面の準備
		Singleton<AcDgFloorResultManager>.Instance.EndFloor( AcDgFloorNoManager.GetCurrentFloorNo() );
		// DONT_PROCESS stops every Update branch while the result is sent and shown.
		m_gameState = EDgGameState.DONT_PROCESS;
		Singleton<AcDgGuiResult>.Instance.Initialize();
		
		AcIndicatorBase<AcActivityIndicator>.Begin( false );
		
		//	ゲーム中の情報リクエスト
		m_networkState				= EDgNetworkState.REQUESTING;
		AcReceiveHeader resHeaderStageResult		= null;
		
		// Raid battles report through the raid result request and other dungeons through the stage
		// result. Both callbacks keep the header and release the shared network flag.
		if( AcDgInfoManager.IsSatanBattle() ) {
			Singleton<AcDgNetworkManager>.Instance.RequestSetRaidStageResult( aGameEndStatusType,
				( aHeader, aRes ) => {
					resHeaderStageResult	= aHeader;
					m_networkState			= EDgNetworkState.WAIT;
				}
			);
		}
		else {
			Singleton<AcDgNetworkManager>.Instance.RequestSetStageResult( aGameEndStatusType,
				( aHeader, aRes ) => {
					resHeaderStageResult	= aHeader;
					m_networkState			= EDgNetworkState.WAIT;
				}
			);
		}

		//	待ち合わせ
		while( m_networkState != EDgNetworkState.WAIT ) {
			yield return null;
		}
		
		AcIndicatorBase<AcActivityIndicator>.End();
		
		//	リザルト画面の後の遷移先
		string returnSceneName	= string.Empty;
		// Picks the return scene by dungeon type: event goes to event select, raid to raid,
		// tutorial to home, and anything else to stage select.
		switch( SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType ) {
		case AcDungeonOption.EDgType.Event:		returnSceneName	= ESceneName.EventSelect.ToString();	break;
		case AcDungeonOption.EDgType.Raid:		returnSceneName	= ESceneName.Raid.ToString();			break;
		case AcDungeonOption.EDgType.Tutorial:	returnSceneName	= ESceneName.Home.ToString();			break;
		default:								returnSceneName	= ESceneName.StageSelect.ToString();	break;
		}
		
		//	チュートリアルの場合は専用の終了処理
		if( AcDgInfoManager.IsTutorialDungeon() ) {
			_tutorialEndProc( aGameEndStatusType );
		}
		else {
			//	既に終了したダンジョンの場合
			if ( resHeaderStageResult != null && ( resHeaderStageResult.Header.result_code == ResultCode.RESULT_CODE_ERROR_TIME_OVER || resHeaderStageResult.Header.result_code == ResultCode.RESULT_CODE_ERROR_RAID_KILLED ) ) {
				// A time-over or raid-killed header means the stage already ended on the server.
				// The dialog's button leaves without showing results.
				Singleton<AcYesNoWindow>.Instance.OpenYesOnly( AcMasterDataText.GetText( "TX_DG_RAID_END_BATTLE_TITLE" ), AcMasterDataText.GetText( "TX_DG_RAID_END_BATTLE_INFO" ), ( bool aIsYes ) => {
					
					_changeScene( returnSceneName, true, true );
					
				}, null, true);
				yield break;
			}
			
			// The result window is shown only for a WIN or a raid battle. Other endings
			// change scene at once.
			if( aGameEndStatusType == Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN || AcDgInfoManager.IsSatanBattle() ) {
				Singleton<AcMonsterDetailWindow>.Instance.gameObject.SetActive(true);
				Singleton<AcDgGuiResult>.Instance.WindowOpen( m_playerLevel, () => {
					
					//	リザルト画面終了後、シーン切り替え
					_changeScene( returnSceneName, true, true );
					
				} );
			}else
			{
				_changeScene( returnSceneName, true, true );
			}
		}
	}
	//------------------------------------------------------------

	/// <summary>
	/// チュートリアルマップでは、状態別に処理を変更する
	/// </summary>
	/// <param name='aGameEndStatusType'>
	/// A game end status type.
	/// </param>
	private void _tutorialEndProc(Protocol.GameEndStatusType aGameEndStatusType)
	{
		// A tutorial win shows the results, then loads the next tutorial stage in the Dungeon
		// scene, or the Gacha scene after the last stage. A loss offers a retry of the same stage.
		// Both dungeon reloads pass aIsRemoveHelper false, after SetDummyHelper sets a helper for
		// the stage.
		if ( aGameEndStatusType == Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN )
		{//クリアしたとき
			Singleton<AcMonsterDetailWindow>.Instance.gameObject.SetActive(true);
			Singleton<AcDgGuiResult>.Instance.WindowOpen( m_playerLevel, () => {
				//	次のチュートリアルステージを取得（最終ステージならnullが返る）
				AcMasterDataStageRecord nextStageRecord = Singleton<AcMasterDataStage>.Instance.GetNextTutorialStage( (uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
				
				if( nextStageRecord == null ) {
					//	最終チュートリアルステージをクリアしていたら、ガチャで進む
					AcAdEffectMeasure.SetResultsPointTutorialBreakthrough();
					_changeScene( ESceneName.Gacha.ToString(), true, true );
				}else{
					// Map and stage ids are switched before the reload, so the new Dungeon scene's
					// setup reads the next stage.
					SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId	= (int) nextStageRecord.MapId;
					SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId	= (int) nextStageRecord.Id;
					AcGameUtility.SetDummyHelper( SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
					_changeScene( ESceneName.Dungeon.ToString(), true, false );
				}
			});
		}else{	//	ゲームオーバー時
			string confirmTitle = AcMasterDataText.GetText( "TX_DG_TUTORIAL_RETRY_TITLE" );
			string confirmText = AcMasterDataText.GetText( "TX_DG_TUTORIAL_RETRY_INFO" );
			
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				confirmTitle, confirmText,
				( bool aIsYes ) => {
					AcGameUtility.SetDummyHelper( SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId );
					_changeScene( ESceneName.Dungeon.ToString(), true, false );
			},null, true
			);
		}
	}
	//------------------------------------------------------------
	//	シーン遷移
	//------------------------------------------------------------
	// Change the scene.
	private void _changeScene(string aSceneName, bool aIsTransition, bool aIsRemoveHelper = true )
	{
		// Runs as a coroutine so the stock check request can finish before the scene changes.
		StartCoroutine( _changeSceneRoutine( aSceneName, aIsTransition, aIsRemoveHelper ) );
	}

	private IEnumerator _changeSceneRoutine(string aSceneName, bool aIsTransition, bool aIsRemoveHelper )
	{
		// The order here matters. The event id is cleared and the friend slot emptied before
		// leaving, and server timer requests are turned back on. Then one stock check request
		// completes before the scene loads, either behind the close transition or directly.
		AcFpsSetter.SetLowPowerMode(true);
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.EventId = 0;		//	終了処理に入ったのでイベントIDをリセットしておく.

		if( aIsRemoveHelper ) {
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.SetUnitCurrent( EDeckPos.Friend, null );
		}

		Singleton<AcServerTimer>.Instance.SetEnableServerRequest(true);

		//ここ的には解禁チェックの1回だけ.
		m_networkState = EDgNetworkState.REQUESTING;
		Singleton<AcDgNetworkManager>.Instance.RequestCheckUserStock( ( aHeader, aRes ) => {
			m_networkState = EDgNetworkState.WAIT;
		});

		while( m_networkState != EDgNetworkState.WAIT ) { //通信の内容待ち.
			yield return null;
		}

		if( aIsTransition ) {
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition( aSceneName );
		}else{
			Singleton<SceneManager>.Instance.LoadScene( aSceneName );
		}
	}
	//------------------------------------------------------------
	
	public void ForceChangeScene( ESceneName aSceneName, bool aIsTransition )
	{
		// Always uses the default aIsRemoveHelper of true.
		_changeScene( aSceneName.ToString(), aIsTransition );
	}
	
	
	//------------------------------------------------------------
	public void SetFloorComplete(GameProgressStatusType aGameProgressStatusType, int aSkipFloorCount)
	{	
		// Clears the attack line and enters GAME_END, in which Update keeps refreshing UI panels.
		// It then moves the camera down and starts the close-and-restart coroutine.
		Singleton<AcDgAttackLine>.Instance.Clear (false);

		m_gameState = EDgGameState.GAME_END;

		Singleton<AcDgCameraTarget>.Instance.MoveDown();

		StartCoroutine( _closeTransitionAfterRestart(aSkipFloorCount) );
	}

	/// <summary>
	/// 画面を閉じてから次の床へ進む
	/// </summary>
	/// <param name='aSkipFloorCount'>
	/// 追加で進む床数
	/// </param>
	private IEnumerator _closeTransitionAfterRestart(int aSkipFloorCount)
	{			
		// Waits half a second, then waits for the close transition until the screen reports
		// closed, so the new floor is built behind it.
		yield return new WaitForSeconds(0.5f);
		
		Singleton<SceneManager>.Instance.PlayCloseTransition();

		while (!Singleton<SceneManager>.Instance.IsClosed())
		{
			yield return 0;
		}
		
		Singleton<AcDgCameraTarget>.Instance.ExitMoveDown();
		
		//	画面が閉じた時に、遷移先の値を設定
		AcDgEffect.DestroyHasComboBonus();
		// The next floor is UserData.FloorId plus the skip count, clamped to 1..99. For example,
		// FloorId 98 with a skip of 3 gives 99, not 101.
		AcDgFloorNoManager.SetCurrentFloorNo( LcUtility.ClampValue( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FloorId + aSkipFloorCount, 1, 99 ) );
		// The total floor counter grows by one whatever the skip count is.
		AcDgUtility.AddTotalFloor( 1 );
		// _restart then reruns only the rebuild tasks, from ResetAll to FloorInitialize.
		_restart();
	}
	//-------------------------------------------------------------
	//	フロアクリア ここまで
	//-------------------------------------------------------------


	//-------------------------------------------------------------
	//	サタンのLP=0クリア.
	//-------------------------------------------------------------
	public void ChangeGameStateSatanDeath()
	{
		// SATAN_WIN has an empty Update branch, so per-frame processing here stops. The process
		// state goes back to BEGIN.
		m_gameState = EDgGameState.SATAN_WIN;
		m_processState = EDgProcessState.BEGIN;
	}


	//-------------------------------------------------------------
	//	フロアクリア
	//-------------------------------------------------------------
	//	クリアアニメのときゲームの動作が拘束されるので、コルーチンにしてGameControllerから開始した
	public void ChangeGameStateClear(AcDgFloorEnemy aFlrEnemy)
	{
		StartCoroutine( _changeGameStateClear(aFlrEnemy) );
	}

	private IEnumerator _changeGameStateClear(AcDgFloorEnemy aFlrEnemy)
	{
		// CLEAR has no case in Update, so the turn cycle stops while this coroutine runs the whole
		// clear. In order, it handles slow motion, pending damage, enemy escape, the floor fall,
		// drops, the clear effects and finally GoHome.
		ChangeGameSate( EDgGameState.CLEAR, EDgProcessState.BEGIN );
		
		AcDgGuiAttack.SetIsVisible(false);
		Singleton<AcDgAttackLine>.Instance.SetVisibleWaitEffect( false );

		//	スロウ初期化
		bool	isSlowMotion	= true;
		// The camera target is the defeated enemy's x and y at a fixed depth. The slow-motion
		// coroutine runs alongside and clears isSlowMotion when it is done.
		Vector3	cameraPos		= new Vector3( aFlrEnemy.transform.position.x, aFlrEnemy.transform.position.y, 7.63f );
		StartCoroutine( _defeatBossEffect( cameraPos, () => { isSlowMotion = false; } ) );

		//	ダメージ確定理容疑をすべて消化
		while( true ) {
			// Each frame it waits while a skill runs, then processes damage until UpdateDamage
			// returns zero. The yield comes first, so at least one frame passes.
			yield return null;
			if( AcDgSkill.IsSkillRunning() ) { continue; }
			if( AcDgDamage.UpdateDamage() == 0 ) { break; }
		}

		// Dead-enemy handling returns how many seconds to wait before continuing.
		float	delayDestroy	= Singleton<AcDgDamage>.Instance.DeadEnemyProcess();

		yield return new WaitForSeconds( delayDestroy );

		//	エネミーis 脱走
		List<AcDgGrid>	gridList	= AcDgGridManager.GetGridListByObjectType( EFloorObjectType.ENEMY );
		// Enemies still on the floor escape: each gets the escape effect, is deactivated, and has
		// its grid cell cleared.
		if( !LcUtility.IsNullOrEmptyList( gridList ) ) {

			foreach( AcDgGrid grid in gridList ) {
				AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Monster_Escape, grid.transform, Vector3.zero, true, Quaternion.identity, 0f, null );

				AcDgFloorEnemy flrEnemy	= grid.GetFloorObjectByType( EFloorObjectType.ENEMY ) as AcDgFloorEnemy;
				if( flrEnemy != null ) {
					flrEnemy.gameObject.SetActive( false );
				}
				
				grid.RemoveObjectAll();
			}
		}

		//	倒した敵が破棄されるのを待つ
		while ( aFlrEnemy != null ) 
		{
			// Unity's null comparison is true once the enemy object is destroyed, so this waits
			// for the defeated enemy's destruction.
			yield return null;
		}
		
		AcDgTurnCommon.BeginFalling();	//	フロア下降の開始
		SetProcessState( EDgProcessState.FALLING );
		// UpdateFalling is polled every frame until it returns true.
		while ( AcDgTurnCommon.UpdateFalling() == false )
		{
			yield return null;
		}
		
		//	全てのドロップアイテムの取得アニメーションが終わるまで待つ。
		while( Singleton<AcDgDropManager>.Instance.IsWaitEffectComplete() )
		{
			yield return null;
		}
		
		//	スロー演出の終了を待つ
		while( isSlowMotion ) 
		{
			// Waits until _defeatBossEffect has restored the time scale and called back.
			yield return null;
		}

		AcDgGuiAttack.SetIsVisible(false);	//	勝利演出中の２重攻撃対策
		AcDgHero.FloorHero.ClearAllBuffDebuff();
		AcDgHero.FloorHero.PlayAnimationForceLoop( EDgMonsterAnimationId.JUMP_00 );

		PlayFloorClearBgm();
		// The cheer's returned id is kept so this coroutine can stop it after GoHome.
		int	cheerSeId	= SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_cheer.ToString(), 0f, 0f, true );


		GameObject	goEffectClear2	= null;
		string	path	= AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + "Effect_UI_QuestClear2_h2d";
		// The second clear effect's instance arrives through the callback and is destroyed after
		// GoHome. The first clear effect invoked below is not tracked.
		AcDgEffect.InvokeEffect( path, Singleton<AcDgCamera>.Instance.transform, new Vector3( 0f, 0f, -Singleton<AcDgCamera>.Instance.transform.position.z ), true, Quaternion.identity, 0f, ( aGo ) => { goEffectClear2 = aGo; } );

		Singleton<AcDgGuiBlackFade>.Instance.SetEnable( true );

		bool	isPlayingEffect	= true;
		path	= AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + "Effect_UI_QuestClear_h2d";
		AcDgEffect.InvokeEffect( path, Singleton<AcDgCamera>.Instance.transform, new Vector3( 0f, 0f, -Singleton<AcDgCamera>.Instance.transform.position.z ), true, Quaternion.identity, 0f, null );

		Singleton<AcDgGuiSimpleLwf>.Instance.PlayQuestClear( () => { isPlayingEffect = false; } );

		while ( isPlayingEffect ) {
			yield return null;
		}

		yield return new WaitForSeconds(1f);
		// GoHome starts its own coroutine and returns at once, so the cleanup below runs in the
		// same frame.
		GoHome(	GameEndStatusType.GAME_END_STATUS_TYPE_WIN,
				AcDgUtility.GetGameProgressStatusTypeEnd(),
				0f
		);
		
		if( goEffectClear2 != null ) {
			Destroy( goEffectClear2 );
		}
		
		SingletonDontDestroyGameObject<SoundManager>.Instance.StopSe( cheerSeId );
	}

	///倒した演出
	private	IEnumerator _defeatBossEffect( Vector3 aTargetPos, System.Action aCallback ) {

		// Stops the BGM and focuses the camera on the target. It then waits 0.2 s, drives
		// Time.timeScale from the curve, and restores the saved scale before calling back.
		SingletonDontDestroyGameObject<SoundManager>.Instance.StopAsBGM();
		
		Singleton<AcDgCameraTarget>.Instance.ExitMoveToHero();
		Singleton<AcDgCamera>.Instance.SetMode( EDgCameraMode.MID_BOSS_DEFEAT );
		
		Singleton<AcDgCameraTarget>.Instance.MoveToMidBoss( aTargetPos );

		//スロー処理
		yield return new WaitForSeconds( 0.2f );
		
		float backupTimeScale	= Time.timeScale;
		float elapsedTime		= 0f;

		while( elapsedTime < m_slowMotinTime ) {

			// Elapsed time advances by unscaled delta, because scaled time would slow with the
			// curve and stall at a scale of zero. For example, with m_slowMotinTime 2 and 0.5 s
			// elapsed, the curve is read at 0.25.
			float	timescale	= m_curveSlowMotin.Evaluate( elapsedTime / m_slowMotinTime );
					timescale	= Mathf.Clamp( timescale, 0.0f, 100f );
			Time.timeScale		= timescale;

			yield return null;

			//	スロー処理中elapsedTimeは「Time.unscaledDeltaTime」を用いて時間を進める
			elapsedTime			+= Time.unscaledDeltaTime;
		}

		// Restores the scale saved before the loop rather than 1.0, so a scale set elsewhere
		// survives.
		Time.timeScale			= backupTimeScale;
		
		Singleton<AcDgCameraTarget>.Instance.MoveToHero();

		if( aCallback != null ) {
			aCallback();
		}
	}
	
	/// <summary>
	/// レイドボス戦 クリア演出
	/// </summary>
	public void ChangeGameStateClearRaid( Transform aTfBoss ) {
		
		StartCoroutine( _changeGameStateClearRaid( aTfBoss ) );
	}

	private IEnumerator _changeGameStateClearRaid( Transform aTfBoss ) {
		
		// Follows the same order as the normal clear, with these differences: the camera goes
		// straight to the hero, the raid boss defeat animation plays, the waits come from
		// AcDgSetting, and leftover enemies get a second floor fall.
		ChangeGameSate( EDgGameState.CLEAR, EDgProcessState.BEGIN );
		
		AcDgGuiAttack.SetIsVisible( false );
		Singleton<AcDgAttackLine>.Instance.SetVisibleWaitEffect( false );

		AcDgGridMarkerManager.DestroyMarkerAll();
		Singleton<AcDgCameraTarget>.Instance.MoveToHero();

		//	ダメージ確定理容疑をすべて消化
		while( true ) {
			yield return null;
			if( AcDgSkill.IsSkillRunning() ) { continue; }
			if( AcDgDamage.UpdateDamage() == 0 ) { break; }
		}

		float	delayDestroy	= Singleton<AcDgDamage>.Instance.DeadEnemyProcess();
		yield return new WaitForSeconds( delayDestroy );
		
		AcDgTurnCommon.BeginFalling();	//	フロア下降の開始
		SetProcessState( EDgProcessState.FALLING );
		while ( AcDgTurnCommon.UpdateFalling() == false ) {
			yield return null;
		}
		
		yield return new WaitForSeconds( 1f );

		bool	isPlayingDefeat	= true;
		Singleton<AcDgRaidManager>.Instance.PlayBossDefeat( () => { isPlayingDefeat = false; } );
		while( isPlayingDefeat ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.RaidBossFadeOutAfterWait );
		
		//	エネミーis 脱走
		List<AcDgGrid>	gridList	= AcDgGridManager.GetGridListByObjectType( EFloorObjectType.ENEMY );
		if( !LcUtility.IsNullOrEmptyList( gridList ) ) {
			
			// Leftover enemies escape after 1.5 s. After another 0.8 s the floor falls again and
			// is polled to completion.
			yield return new WaitForSeconds( 1.5f );
			foreach( AcDgGrid grid in gridList ) {
				AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Monster_Escape, grid.transform, Vector3.zero, true, Quaternion.identity, 0f, null );

				AcDgFloorEnemy flrEnemy	= grid.GetFloorObjectByType( EFloorObjectType.ENEMY ) as AcDgFloorEnemy;
				if( flrEnemy != null ) {
					flrEnemy.gameObject.SetActive( false );
				}
				
				grid.RemoveObjectAll();
			}

			yield return new WaitForSeconds( 0.8f );
			
			AcDgTurnCommon.BeginFalling();	//	フロア下降の開始
			SetProcessState( EDgProcessState.FALLING );
			while ( AcDgTurnCommon.UpdateFalling() == false ) {
				yield return null;
			}
		}

		//	全てのドロップアイテムの取得アニメーションが終わるまで待つ。
		while( Singleton<AcDgDropManager>.Instance.IsWaitEffectComplete() ) {
			yield return null;
		}
		
		AcDgGuiAttack.SetIsVisible( false );	//	勝利演出中の２重攻撃対策
		AcDgFloorHero flrHero	= AcDgHero.FloorHero;
		// The camera moves to the hero's x and y at a fixed depth.
		Vector3	cameraPos		= new Vector3( flrHero.transform.position.x, flrHero.transform.position.y, 6f );
		Singleton<AcDgCameraTarget>.Instance.ExitMoveToHero();
		Singleton<AcDgCameraTarget>.Instance.MoveToPos( cameraPos );
		AcDgHero.FloorHero.ClearAllBuffDebuff();
		AcDgHero.FloorHero.PlayAnimationForceLoop( EDgMonsterAnimationId.JUMP_00 );

		PlayFloorClearBgm();
		
		bool	isPlayingEffect		= true;
		string	path				= AcResourcePathList.GetReourcePath( EResourcePathKey.PATH_D_DG_EFFECT ) + "Effect_UI_StageClear_h2d";
		// The stage-clear effect has no parent, so it is placed at the hero's world x and y.
		AcDgEffect.InvokeEffect( path, null, new Vector3( flrHero.transform.position.x, flrHero.transform.position.y, 0f ), true, Quaternion.identity, 0f, null );
		
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidKill( () => { isPlayingEffect = false; } );
		
		while( isPlayingEffect ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.RaidDefeatLwfAfterWait );
		
		GoHome(	GameEndStatusType.GAME_END_STATUS_TYPE_WIN, AcDgUtility.GetGameProgressStatusTypeEnd(), 0f );
	}

	/// <summary>
	/// ゲームオーバー状態に入る
	/// </summary>
	public void ChangeGameStateHeroDying()
	{
		//カメラを戻す
		Singleton<AcDgCameraTarget>.Instance.MoveToHero();

		// Hides the attack UI and turn banner at once. The death sequence coroutine then sets DIED
		// and chooses between continue and game over.
		AcDgGuiAttack.SetIsVisible(false);
		Singleton<AcDgAttackLine>.Instance.SetVisibleWaitEffect( false );

		AcDgGuiTurnChange.SetIsVisible(false);

		StartCoroutine( _startDeathSequence() );
	}

	//	中ボス逃走
	public void ChangeGameStateMidBossEscape()
	{
		StartCoroutine( _changeGameStateMidBossEscape() );
	}
	//------------------------------------------------------------

	/// <summary>
	/// change the game-state ( mid boss escape )
	/// </summary>
	private IEnumerator _changeGameStateMidBossEscape()
	{
		// DONT_PROCESS stops every Update branch for the whole escape sequence.
		m_gameState			= EDgGameState.DONT_PROCESS;
		
		AcDgGuiAttack.SetIsVisible( false );
		AcDgGuiTurnChange.SetIsVisible( false );

		List<AcDgFloorEnemy>	midBossList		= Singleton<AcDgMidBossManager>.Instance.GetMidBossList();
		
		foreach( AcDgFloorEnemy midBoss in midBossList ) {
			// Each mid boss plays the escape sound and effect, is deactivated, and has its grid
			// cell cleared.
			AcDgGrid	grid		= AcDgGridManager.GetGrid( midBoss.GridX, midBoss.GridY );
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_reset_enemy.ToString() );
			AcDgEffect.InvokeEffectByEffectId( EDgEffectId.Effect_Monster_Escape, grid.transform, Vector3.zero, true, Quaternion.identity, 0f, null );
			midBoss.gameObject.SetActive( false );
			grid.RemoveObjectAll();
		}
		
		yield return new WaitForSeconds( 0.8f );
		
		//	下れ
		AcDgTurnCommon.BeginFalling();	//	フロア下降の開始
		SetProcessState( EDgProcessState.FALLING );
		
		// UpdateFalling is polled each frame until it returns true, and then one more second
		// passes before the animations.
		while ( AcDgTurnCommon.UpdateFalling() == false ) {
			yield return null;
		}
		
		yield return new WaitForSeconds( 1f );

		// The escape animation and the game-over animation play in turn. Each is awaited through
		// its callback and followed by its tuned wait from AcDgSetting.
		bool	isPlaying	= true;
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayBossEscape( () => { isPlaying = false; } );
		while( isPlaying ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.BossEscapeLwfAfterWait );

		isPlaying	= true;
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayGameOver( () => { isPlaying = false; } );
		while( isPlaying ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.QuestFaileLwfAfterWait );

		if( m_currentHero != null ) {
			m_currentHero.PlayDeadAnimation();
		}

		// A mid-boss escape ends the dungeon as LOSE_TURN with FORCE_END. The failure help panel can
		// still show through _coroutineStageResult.
		GoHome( GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN, GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END, 0f );
	}

	/// <summary>
	/// レイドターン数上限
	/// </summary>
	public void ChangeGameStateRaidTurnExcess() {
		
		StartCoroutine( _changeGameStateRaidTurnExcess() );
	}

	private IEnumerator _changeGameStateRaidTurnExcess() {

		// Ends a raid at its turn limit: the turn-over and raid-failed animations play with tuned
		// waits, then the dead animation, then a LOSE_TURN force-end GoHome. DONT_PROCESS pauses
		// Update branches meanwhile.
		m_gameState			= EDgGameState.DONT_PROCESS;

		AcDgGuiAttack.SetIsVisible( false );
		AcDgGuiTurnChange.SetIsVisible( false );

		bool	isPlaying	= true;
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidTurnOver( () => { isPlaying = false; } );
		while( isPlaying ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.BossEscapeLwfAfterWait );
		
		// The game-over jingle starts between the two animations.
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle( EJingleName.jingle_gameover00.ToString(), 0f, 0f );
		
		isPlaying	= true;
		Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidFailed( () => { isPlaying = false; } );
		while( isPlaying ) { yield return null; }
		yield return new WaitForSeconds( Singleton<AcDgSetting>.Instance.QuestFaileLwfAfterWait );
		
		if( m_currentHero != null ) {
			m_currentHero.PlayDeadAnimation();
		}
		
		GoHome( GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN, GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END, 0f );
	}

	/// <summary>
	/// ゲーム状態を変える
	/// </summary>
	/// <param name="aGameState"></param>
	public void ChangeGameSate( EDgGameState aGameState, EDgProcessState aProcessState )
	{
		// Sets both states in one call. The clear coroutines use it to stop the turn cycle and
		// restart the sub-state at BEGIN.
		m_gameState = aGameState;
		m_processState = aProcessState;
	}

	/// <summary>
	/// ゲーム開始
	/// ゲームのスタート処理。
	/// </summary>
	private void _displayGameStartMessage() {

		if( AcDgInfoManager.IsSatanBattle() ) {
			return;
		}
		
		if( AcDgHero.FloorHero.IsKilled ) {
			return;
		}
	}

	private IEnumerator _restartAfterTransition()
	{
		// Waits a fixed 2 s after starting the close transition instead of polling IsClosed, then
		// reruns the rebuild chain.
		Singleton<SceneManager>.Instance.PlayCloseTransition();
		yield return new WaitForSeconds(2f);
		_restart();
	}
	#region GameOver,Continue

	/// <summary>
	/// 死亡シーケンス
	/// </summary>
	/// <returns>
	/// The return value.
	/// </returns>
	private IEnumerator _startDeathSequence()
	{
		// The dead animation and the jingle start at once. DIED for both states stops the turn
		// cycle, while Update keeps refreshing UI panels.
		if( m_currentHero != null ) {
			m_currentHero.PlayDeadAnimation();
		}
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlayJingle(EJingleName.jingle_gameover00.ToString(), 0f, 0f);
		m_gameState = EDgGameState.DIED;
		m_processState = EDgProcessState.DIED;

		// Buffs and debuffs are cleared after 3 s.
		yield return new WaitForSeconds( 3f );

		AcDgHero.FloorHero.ClearAllBuffDebuff();	//	ステータス異常を消す

		// Tutorial dungeons also skip the continue offer.
		if( AcDgInfoManager.IsSatanBattle() ||  AcDgInfoManager.IsTutorialDungeon() ) 
		{
			//	レイドボスとの戦いでは、コンテニュー余地無しで直接ゲームオーバー
			StartCoroutine( _stateGameOver() );
		}
		else {
			StartCoroutine( _stateContinueProc() );
		}
	}

	private IEnumerator _stateContinueProc()
	{
		// Waits for the yes/no answer. Yes with zero or fewer gems goes to the gem purchase
		// prompt, yes with gems goes to revival, and no goes to game over. The prompts can loop
		// through _stateBuyGemProc until the player has gems or declines.
		bool isWaitInput = true;
		bool isContinue = false;

		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
				AcMasterDataText.GetText( "TX_DG_CONTINUE_TITLE" ), AcMasterDataText.GetText( "TX_DG_CONTINUE_TEXT" ),
				( bool aIsYes ) => {
					
					isContinue = aIsYes;
					isWaitInput = false;
				},
				null, true
		);
		
		while (isWaitInput)
		{
			yield return null;
		}

		if ( isContinue ) {

			if ( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem <= 0 ) {
				StartCoroutine( _stateBuyGemProc() );
			} else {
				StartCoroutine( _continueRevivalProc() );
			}
		} else {
			StartCoroutine( _stateGameOver() );
		}
	}

	private IEnumerator _stateGameOver()
	{
		// Plays the raid-failed or game-over animation, then records the killer. That is the
		// monster id when an attacker monster record exists, otherwise monster id 0 with the
		// attacking object id.
		bool	isPlayingEffect	= true;
		if( AcDgInfoManager.IsSatanBattle() ) {
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayRaidFailed( () => { isPlayingEffect = false; } );
		}else{
			Singleton<AcDgGuiSimpleLwf>.Instance.PlayGameOver( () => { isPlayingEffect = false; } );
		}

		while( isPlayingEffect ) {
			yield return null;
		}

		yield return new WaitForSeconds( 1f );

		if( AcDgHero.FloorHero.AttackerMonsterRecord != null ) {
			Singleton<AcDgFloorResultManager>.Instance.Dead((int)AcDgHero.FloorHero.AttackerMonsterRecord.Id, 0 );
		}
		else {
			Singleton<AcDgFloorResultManager>.Instance.Dead(0, AcDgHero.FloorHero.AttackerObjectId);
		}

		// A death ends as LOSE_HP with DEATH_END, which GoHome turns into the exit-death flag.
		GoHome( GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP, GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END, 0f );
	}
	
	//	宝石が足りないので、宝石購入の確認を出す
	private IEnumerator _stateBuyGemProc()
	{
		// Yes opens the purchase menu and waits while it or the age check is open, then checks the
		// gems again. Zero or fewer asks again; otherwise the hero revives. No goes back to the
		// continue prompt.
		bool	isWaitInput	= true;
		bool	isBuyGem	= false;
		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
				AcMasterDataText.GetText("TX_GEM_SHORTAGE_TITLE"), AcMasterDataText.GetText("TX_GEM_SHORTAGE_INFO"),
				( bool aIsYes ) => {
					
					isBuyGem = aIsYes;
					isWaitInput = false;
				},
				null, true
		);
		
		while (isWaitInput)
		{
			yield return null;
		}
		if( isBuyGem ) {
			
			Singleton<AcPurchaseMenu>.Instance.GemPurchaseOpen();

			while( Singleton<AcPurchaseMenu>.Instance.IsActive() || Singleton<AcAgeVerificationWindow>.Instance.IsActive() ) 
			{
				yield return null;
			}
			
			if ( SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem <= 0 )
			{
				StartCoroutine( _stateBuyGemProc() );
			}
			else
			{
				StartCoroutine( _continueRevivalProc() );
			}
		}
		else {
			//	再びコンティニュー確認を出す
			StartCoroutine( _stateContinueProc() );
		}
	}

	/// <summary>
	/// continue the Floor
	/// </summary>
	/// <returns>
	/// The revival proc.
	/// </returns>
	private IEnumerator _continueRevivalProc()
	{
		// The continue request must finish before revival. The death is recorded with the extra
		// true argument, unlike the game-over path.
		m_networkState = EDgNetworkState.REQUESTING;
		Singleton<AcDgNetworkManager>.Instance.RequestContinueStage( ( aHeader, aRes ) => { m_networkState = EDgNetworkState.WAIT; } );
		
		while( m_networkState != EDgNetworkState.WAIT ) {
			yield return null;
		}

		if( AcDgHero.FloorHero.AttackerMonsterRecord != null ) {
			Singleton<AcDgFloorResultManager>.Instance.Dead((int)AcDgHero.FloorHero.AttackerMonsterRecord.Id, 0, true);
		}
		else {
			Singleton<AcDgFloorResultManager>.Instance.Dead( 0, AcDgHero.FloorHero.AttackerObjectId, true );			
		}

		// Revival plays the alive animation, revives everything through AcDgHero and reactivates
		// every skill.
		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_continue.ToString() );
		AcDgHero.FloorHero.PlayAnimationUntilEnd(EDgMonsterAnimationId.ALIVE_00);
		AcDgHero.RevivalAll();
		//	スキルの回復を行う
		Singleton<AcDgGuiUnitManager>.Instance.ActivateAllSkill();

		//	ターン数はマスタからとる
		int	addTurn	= Singleton<AcMasterDataAll>.Instance.GetValue( "DG_RECOVER_TURN_NUM" );
		// Adds the master-defined number of turns and waits for the phase manager's count-up
		// coroutine to end before play resumes.
		yield return StartCoroutine( Singleton<AcDgPhaseManager>.Instance.CountUp( addTurn ) );
		// The mid-boss turn warning is stopped after the count-up, and the attack UI is shown
		// again.
		Singleton<AcDgGuiMidBossCountDown>.Instance.StopTurnWarning();

		AcDgGuiAttack.SetIsVisible(true);

		// SetActionTurn also resets the process state to BEGIN, so the hero starts a fresh turn
		// when GAMING resumes.
		SetActionTurn( EDgActionTurn.HERO );
		SetGameState( EDgGameState.GAMING );
	}
	#endregion
	#endregion


	#region ゲーム進行
	
	// Update is called once per frame
	public void Update()
	{
		// Each state has one handler. States with no case, such as CLEAR and DONT_PROCESS, do
		// nothing per frame, so entering one pauses the turn cycle while a coroutine runs.
		switch (m_gameState) {
			// Setup tasks receive the scaled delta time.
			case EDgGameState.WAIT_SETUP:		m_setupTaskController.Update( Time.deltaTime );		break;
			case EDgGameState.DUNGEON_START:	_updateDungeonStart();	break;
			case EDgGameState.RAID_DIRECTION:	_updateRaidDirection();	break;
			case EDgGameState.RAID_DIRECTION_WAIT_END:	_updateRaidDirectionWaitEnd();	break;
			case EDgGameState.HERO_DIRECTION:	_updateHeroDirection();	break;
			case EDgGameState.HERO_DIRECTION_WAIT_END:	_updateHeroDirectionWaitEnd();	break;
			case EDgGameState.HELP:				_updateHelp();	break;
			case EDgGameState.WAIT_HELP:		_updateWaitHelp();	break;
			case EDgGameState.DISPLAY_FLOOR_REACH:	_updateDisplayFloorReach();	break;
			case EDgGameState.SETUP_GAMING:		_updateSetupGaming();	break;
			case EDgGameState.GAMING:			_updateGaming();	break;
			case EDgGameState.GAME_END:			_updateGameEnd();	break;
			case EDgGameState.DIED:				_updateDied();		break;
			case EDgGameState.SATAN_WIN:		_updateSatanWin();	break;
			case EDgGameState.SATAN_LOSE:		_updateSatanLose();	break;
			case EDgGameState.EVENT_DUNGEON_FORCE_END_START: _updateEventDungeonForceEndStart(); break;
			case EDgGameState.EVENT_DUNGEON_FORCE_END_WAIT:	 _updateEventDungeonForceEndWait();	 break;
		}
	}

	/// <summary>
	/// ダンジョン開始
	/// </summary>
	private void _updateDungeonStart() {
		
		//	キャラクターの配置待ち
		if( m_currentHero == null ) {
			return;
		}
		//	カーテンを上げるのでブロックが出来ていないと一見違和感があるのでその待ち
		if( !AcDgFloorBlockFactory.IsComplete() ) {
			return;
		}
		
		// Blocks are enabled on every frame until the timer expires, since this call comes before
		// the timer check.
		Singleton<AcDgFloorBlockFactory>.Instance.AllBlockEnable();
		
		// The one-second timer armed in WaitMasterDataLoad holds the intro here.
		if( !m_waitTimer.Update( Time.deltaTime ) ) {
			return;
		}

		// Raid battles set a zero fade time and fade out at once.
		if( AcDgInfoManager.IsSatanBattle() ) {
			Singleton<AcFade>.Instance.SetFadeTime( 0f, 0f );
			Singleton<AcFade>.Instance.FadeOut( null );
		}

		AcDgGuiTips.Close();
		Singleton<AcDgCameraTarget>.Instance.MoveToHero();
		// The intro order from here is raid direction, hero direction, help, floor reach, setup
		// gaming, then gaming. Each step sets the next state itself.
		SetGameState (EDgGameState.RAID_DIRECTION);
		return;
	}


	//	レイドボス登場演出開始
	private void _updateRaidDirection() {

		if( AcDgInfoManager.IsSatanBattle() ) {
			m_isPlayingBossAppearEffect = true;

			//	ボス初回のみ登場演出
			Singleton<AcDgRaidManager>.Instance.PlayFirstAppear( () => { m_isPlayingBossAppearEffect = false;} );
		}
		else {
			// Non-raid floors clear the flag, so the wait step passes on its next frame.
			m_isPlayingBossAppearEffect = false;
		}

		SetGameState( EDgGameState.RAID_DIRECTION_WAIT_END );
		return;
	}
	
	//	レイドボス登場演出完了を待つ
	private void _updateRaidDirectionWaitEnd() {

		if( m_isPlayingBossAppearEffect ) {	return;	}
		
		AcDgGuiBaseBottom.SlideIn();
		AcDgGuiBaseTop.SlideIn();

		SetGameState( EDgGameState.HERO_DIRECTION );
		return;
	}

	//	主人公登場演出開始
	private void _updateHeroDirection() {
		
		// Maps every deck position to its unit's icon texture name (the texture name plus _icon),
		// or to an empty string for an empty slot. Every enum value gets a key, so the four
		// lookups below always find one.
		Dictionary<EDeckPos, string> deckPosToTextureName = new Dictionary<EDeckPos, string>();
		foreach( EDeckPos deckPos in Enum.GetValues( typeof(EDeckPos) ) ) {
			AcUnitInfo unit	= SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.GetUnitCurrent( deckPos );
			if( unit != null ) {
				deckPosToTextureName[deckPos]	= unit.MasterDataLink.TextureName + "_icon";
			}else{
				deckPosToTextureName[deckPos]	= string.Empty;
			}
		}
		
		m_isPlayingHeroAppearEffect = true;

		// The effect sits 3 units below the hero. Its creation callback plays the landing sound
		// and passes the four icons to the appear component when it has one, and the end callback
		// clears the flag.
		AcDgEffect.InvokeEffectByEffectId( EDgEffectId.fx_Hero_Appear, AcDgHero.FloorHero.transform, new Vector3( 0f, -3f, 0f ), true, Quaternion.identity, 0f, (go) => {
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( ESeName.se_stage_langing.ToString() );
			AcDgEffectHeroAppear heroAppear = go.GetComponentInChildren<AcDgEffectHeroAppear>();
			if ( heroAppear != null ) { 
				heroAppear.Initialize(
					deckPosToTextureName[EDeckPos.Unit1],
					deckPosToTextureName[EDeckPos.Unit2],
					deckPosToTextureName[EDeckPos.Unit3],
					deckPosToTextureName[EDeckPos.Friend]
				);
			}
		}, 
		3.5f, () => { m_isPlayingHeroAppearEffect = false;}, false);

		SetGameState (EDgGameState.HERO_DIRECTION_WAIT_END);
	}

	//	主人公登場演出完了を待つ
	private void _updateHeroDirectionWaitEnd() {

		if ( m_isPlayingHeroAppearEffect ) { return; }

		AcDgHero.FloorHero.SetRendererEnable( true );	//	再設定

		// After the appear effect, the hero's renderer is turned back on and the looping wait
		// animation starts.
		AcDgHero.FloorHero.PlayAnimation(EDgMonsterAnimationId.WAIT_00, 0f, 0, true);

		SetGameState( EDgGameState.HELP );
	}
	
	//	クエスト開始時ヘルプ実行立場
	private void _updateHelp() {
		AcDgHelp.InvokeHelpDungeonStart();
		//　ヘルプが走ったのでヘルプが終わるまでとめる
		SetGameState (EDgGameState.WAIT_HELP);
	}
	private void _updateWaitHelp() {
		
		// Moves on in the next frame without waiting on the help started by _updateHelp.
		SetGameState( EDgGameState.DISPLAY_FLOOR_REACH );
	}
	
	private void _updateDisplayFloorReach() {
		_displayGameStartMessage();
		SetGameState (EDgGameState.SETUP_GAMING);
	}

	private void _updateSetupGaming()
	{
		//シンプル２重攻撃対策に呼び出し
		int	multiHitCount = AcDgGuiAttack.GetMultiHitCount();
		// A positive multi-hit count is applied to the hero as a combo and shown as a combo bonus
		// effect.
		if( 0 < multiHitCount ) {
			AcDgHero.FloorHero.SetCombo( multiHitCount );
			AcDgEffect.InvokeHasComboBonus( AcDgHero.FloorHero.transform, multiHitCount );
		}

		if( m_floorResumeSpecialState == EDgFloorResumeSpecialState.Killed ) {
			//	フロアHERO死亡状態遷移
			AcDgEffect.InvokeEffectByEffectId(EDgEffectId.Effect_Player_Dead, AcDgHero.FloorHero.transform.parent, AcDgHero.FloorHero.transform.localPosition, true, Quaternion.identity);
			Singleton<AcDgGameController>.Instance.ChangeGameStateHeroDying();
			m_floorResumeSpecialState	= EDgFloorResumeSpecialState.None;
		}
		
		// The defined dungeon's floor start and the drop position precalculation run once per
		// floor, just before GAMING.
		AcDgDefinedDungeonOperation.StartFloor();

		//	ドロップ位置の事前計算
		AcDgDropManager.Instance.PreCalculateDropPos();

		LcLogger.Debug ("##### end setup : " + Time.realtimeSinceStartup);
		
		SetGameState (EDgGameState.GAMING);
		return;
	}
	
	//	戦闘時の処理
	private void _updateGaming() {
		
		// Nothing runs outside play mode or while the defined dungeon waits for help. Each turn's
		// handler runs every frame until the process state reads END; then the turn passes on and
		// the state returns to BEGIN. The order is hero, enemy, raid boss (only in raid battles),
		// then hero again.
		if ( false == Application.isPlaying ) { return; }
		if(Singleton<AcDgDefinedDungeonOperation>.Instance.IsWaitHelp == true) 
			return;
		
		AcDgGuiCommon.UpdateUiPanel();
		
		switch( m_actionTurn ) {
			case EDgActionTurn.HERO:
				AcDgTurnHero.UpdateTurn();

				if (m_processState == EDgProcessState.END) {
					m_processState = EDgProcessState.BEGIN;
					m_actionTurn = EDgActionTurn.ENEMY;
				}
				break;
			case EDgActionTurn.ENEMY:
				AcDgTurnEnemy.UpdateTurn();

				if (m_processState == EDgProcessState.END) {
					m_processState = EDgProcessState.BEGIN;

					// Only raid battles insert the raid boss turn after the enemy turn.
					if( AcDgInfoManager.IsSatanBattle() ) {
						m_actionTurn = EDgActionTurn.RAID_BOSS;
					}
					else {
						m_actionTurn = EDgActionTurn.HERO;
					}

				}
				break;
			case EDgActionTurn.RAID_BOSS:
				AcDgTurnRaidBoss.UpdateTurn();
				
				if (m_processState == EDgProcessState.END) {
					m_processState = EDgProcessState.BEGIN;
					m_actionTurn = EDgActionTurn.HERO;
				}
				break;
		}
	}

	//	フロアクリア
	private void _updateGameEnd()
	{
		if ( false == Application.isPlaying ) { return; }
		
		AcDgGuiCommon.UpdateUiPanel();
	}

	//	主人公死亡
	private void _updateDied()
	{
		if ( false == Application.isPlaying ) { return; }
		
		AcDgGuiCommon.UpdateUiPanel();
	}
	
	//	サタンが勝利
	private void _updateSatanWin()
	{
	}
	
	//	サタンが敗北
	private void _updateSatanLose()
	{
		if ( false == Application.isPlaying ) { return; }
		
		AcDgGuiCommon.UpdateUiPanel();
	}

	//	イベント時間切れ
	private void _updateEventDungeonForceEndStart()
	{
		// Runs once. It closes the tips, opens the transition and moves the camera to the hero,
		// shows the expiry dialog with _cbForceEnd, then parks in the wait state, whose handler
		// does nothing.
		AcDgGuiTips.Close();
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		Singleton<AcDgCameraTarget>.Instance.MoveToHero();
		
		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(
				AcGameUtility.ConvertText( "TX_DG_EXPIRATION_TITLE" ),
				AcGameUtility.ConvertText( "TX_DG_EXPIRATION_TEXT" ),
				_cbForceEnd, null, true
		);

		SetGameState( EDgGameState.EVENT_DUNGEON_FORCE_END_WAIT );
		return;
	}

	private void _updateEventDungeonForceEndWait()
	{
		return;
	}

	//	強制処理
	private void _cbForceEnd( bool aIsYes )
	{
		// An expired event dungeon ends with RETIRE whatever the dialog answer.
		AcDgGameController.Instance.GoHome( GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE, GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END, 0f );
	}

	private long[] _getOwnItemUniqueIdList()
	{
		return null;
	}

	private List<ItemInfo> _getLostItemList( bool aIsDungeonEnd, bool aIsFloorClear )
	{
		List<ItemInfo> itemInfoList = new List<ItemInfo>();
		return itemInfoList;
	}

	//	LINEでメッセージを送る
	private void SendMsgByLINE( string msg )
	{
		string escapedMsg	= System.Uri.EscapeUriString( msg );
		string url			= "line://text/" + escapedMsg;
		Application.OpenURL( url );
	}

	private void OnClickLINEButton()
	{
		SendMsgByLINE( "Test" );
	}

	private void _reload()
	{
		StartCoroutine( _restartAfterTransition() );
	}

	public void _debugReload()
	{
		// Same as ResetFloorBySkill but leaves the start route unchanged.
		_reload();
	}

	public void _debugResetAll()
	{
	}
	#endregion
	
	
	//-------------------------------------------------------------------------------
	#endregion

	private enum EDgFloorResumeSpecialState
	{
		None = 0,
		/// <summary>
		/// Killed starts the dying sequence in _updateSetupGaming.
		/// </summary>
		Killed = 1,
	}

	private enum EDgProgressDataLoadResult
	{
		Success = 0,
		Error = 1,
	}

	private enum EDungeonStartRoute
	{
		/// <summary>
		/// Only Restart and Resume change setup behaviour, in _reset and _tu_CreateHero. Normal is
		/// restored after each floor build.
		/// </summary>
		Normal = 0,
		Resume = 1,
		Restart = 2,
		SkillFloorReset = 3,
	}

	private enum ESetupTaskState
	{
		/// <summary>
		/// These values are task ids only. The run order comes from the chains in Awake and
		/// _restart; for example, LoadDungeonDefined (10) runs before LoadDungeonInfo (6).
		/// </summary>
		WaitLogin = 0,
		WaitMasterDataLoad = 1,
		NetworkSetup = 2,
		InitializeUserData = 3,
		ProgressDataLoadError = 4,
		WaitOtherManager = 5,
		LoadDungeonInfo = 6,
		DungeonInitialize = 7,
		ResetAll = 8,
		NetworkGetUserCoffinData = 9,
		LoadDungeonDefined = 10,
		CreateDungeon = 11,
		NetworkStartStage = 12,
		CreateHero = 13,
		FloorInitialize = 14,
	}
}
