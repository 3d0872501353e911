/*
 * Drives the stage-select scene's two levels: a world list and, once a world is picked, that
 * world's stage list. Initialize builds the selectable worlds from master data and the player's
 * best cleared stage, then _selectCreate picks the starting level from the previous scene name and
 * the stored MapId. Each level is a coroutine that shows the wait panel, loads a background,
 * instantiates a window prefab under m_gameObjectSelect, plays its appearance and wires the return
 * button. Leaving a level plays the window's disappearance, destroys the children and starts the
 * other level. Picking a stage checks stamina, opens the friend window and, on confirm, requests a
 * deck change before loading the dungeon.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;

public class AcSelectWindowManager : MonoBehaviour {
	
	/// <summary>
	/// 選択ウィンドウの親オブジェクト
	/// </summary>
	[SerializeField]
	private GameObject m_gameObjectSelect = null;
	
	/// <summary>
	/// ステージ選択ウィンドウプレハブ
	/// </summary>
	[SerializeField]
	private GameObject	m_prefabStageSelectWindow = null;
	
	/// <summary>
	/// ワールド選択ウィンドウプレハブ
	/// </summary>
	[SerializeField]
	private GameObject m_prefabWorldSelectWindow = null;
	
	/// <summary>
	/// デッキ編集操作クラス
	/// </summary>
	[SerializeField]
	private AcDeckListWindowManager m_deckSetWindowManager;
	
	/// <summary>
	/// 全ワールドのマップ情報
	/// </summary>
	private List<AcMasterDataMapRecord> m_mapRecordList;
	
	/// <summary>
	/// 選択したワールドのマップ情報
	/// </summary>
	private AcMasterDataMapRecord m_mapRecord = null;
	
	/// <summary>
	/// 選択したステージのステージ情報
	/// </summary>
	private AcMasterDataStageRecord m_stageRecord = null;
	
	/// <summary>
	/// プレイヤーの挑戦ステージの情報
	/// </summary>
	private AcMasterDataStageRecord m_playerTryRecord = null;
	
	/// <summary>
	/// ワールド選択ウィンドウ
	/// </summary>
	private AcWorldSelectWindow m_worldWindow = null;
	
	/// <summary>
	/// ステージ選択ウィンドウ
	/// </summary>
	private AcStageSelectWindow	m_stageWindow = null;

	//ヘルプ
	private readonly List<int> HELP_ID_LIST = new List<int>()
	{
		1090,
		2050
	};

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize()
	{
		// The friend chooser is prepared here because _tryDangon opens it later, after a stamina
		// check passes.
		Singleton<AcFriendChooseWindow>.Instance.Initialize();
		
		// The try stage is the one after the best cleared id. The world filter below and the stage
		// window's cleared/current/locked split both depend on it. Its MapId is read directly, so
		// GetNextStage must return a record here.
		m_playerTryRecord = Singleton<AcMasterDataStage>.Instance.GetNextStage((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId);
		AcMasterDataMapRecord playerTryMapRecord = Singleton<AcMasterDataMap>.Instance.GetRecord(m_playerTryRecord.MapId);
		
		// Keeps only maps whose Type equals 10 and whose GroupId does not exceed the try stage's
		// group. For example, with the try stage in group 3, maps of groups 1 to 3 are kept in the
		// order GetAllRecord returns them.
		m_mapRecordList = new List<AcMasterDataMapRecord>();
		foreach(AcMasterDataMapRecord mapRecord in Singleton<AcMasterDataMap>.Instance.GetAllRecord())
		{
			if(mapRecord.Type == 10u
				&& mapRecord.GroupId <= playerTryMapRecord.GroupId)
			{
				m_mapRecordList.Add(mapRecord);
			}
		}
		
		// Bottom-menu taps go through _onTapBottomMenu, which saves the deck before switching
		// scenes.
		Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapBottomMenu);
		
		// The selection UI is built last, because it reads m_mapRecordList and m_playerTryRecord,
		// which are filled above.
		_selectCreate();
	}

	private void OnDestroy()
	{
	}

	/// <summary>
	/// 前シーンの情報をもとに、ステージ選択状態を生成
	/// </summary>
	private void	_selectCreate()
	{
		// An empty previous scene name falls back to Home, which reaches the world-list branch
		// below.
		string prevSceneName = Singleton<SceneManager>.Instance.GetPrevSceneName();
		if (string.IsNullOrEmpty(prevSceneName))
		{
			prevSceneName = ESceneName.Home.ToString();
		}

		// Clears the saved first-clear flag when the best cleared stage is not the last record
		// GetRecordListByMapId returns for its map. For example, best cleared 12 on a map whose
		// last record is 15 resets the flag; the flag is kept only when that last stage was
		// cleared.
		AcMasterDataStageRecord stageData = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId);
		if(stageData != null)
		{
			List<AcMasterDataStageRecord> stageList = Singleton<AcMasterDataStage>.Instance.
				GetRecordListByMapId(stageData.MapId);
			if(AcSaveData.LoadFirstClear() && (int)stageList[stageList.Count - 1].Id != SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.BestStageClearedId)
			{
				AcSaveData.SaveFirstClear(false);
			}
		}

		// Returning from a dungeon opens the world list while the first-clear flag is set;
		// otherwise it reopens the stage list of the map stored in MapData.
		if (prevSceneName == ESceneName.Dungeon.ToString())
		{
			// プレイヤー挑戦ステージをアンロックしたか(ボスクリアして初クリアしたか)
			if (AcSaveData.LoadFirstClear())
			{
				// ワールド選択
				StartCoroutine(_worldCreate());
			}
			else
			{
				AcMasterDataMapRecord record = Singleton<AcMasterDataMap>.Instance.GetRecord((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId);
				StartCoroutine(_stageCreate(record));
			}
		}
		else if( prevSceneName == ESceneName.DeckEdit.ToString() )
		{
			// A nonzero stored MapId means a stage list was showing before deck edit, so that list
			// is reopened. _worldCreate writes 0 to MapId, which marks the world list.
			if( SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId != 0 )
			{
				AcMasterDataMapRecord record = Singleton<AcMasterDataMap>.Instance.GetRecord((uint)SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId);
				StartCoroutine(_stageCreate(record));
			}
			else
			{
				StartCoroutine(_worldCreate());
			}
		}
		else
		{
			// Any other previous scene starts at the world list.
			StartCoroutine(_worldCreate());
		}
	}

	/// <summary>
	/// ワールド選択を生成
	/// </summary>
	private IEnumerator  _worldCreate()
	{
		//ウェイトパネルを表示
		Singleton<AcWaitPanel>.Instance.SetEnable(true);

		// MapId 0 records that the world list is showing; _selectCreate reads this after a return
		// from DeckEdit.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = 0;

		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgStageSelect.ToString();
		// The window is instantiated only after the background reports ready.
		yield return StartCoroutine(_setBg(path));
		
		GameObject goWorldWindow = GameObject.Instantiate(m_prefabWorldSelectWindow);
		LcUtility.SetTransformParent(goWorldWindow.transform, m_gameObjectSelect.transform);

		m_worldWindow = goWorldWindow.GetComponent<AcWorldSelectWindow>();
		m_worldWindow.Initialize(m_mapRecordList, m_playerTryRecord, _openWorldChooseWindow);
		
		yield return 0;//子の表示が終わるまで待機
		
		// Waits until the world window's appearance animation finishes before the return button is
		// shown.
		yield return StartCoroutine(m_worldWindow.WorldAppearance());
		
		//戻るボタン設定
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_WORLD_TITLE"), _onClickWorldReturn, EButtonType.NORMAL, string.Empty, null);
		// The return button uses the world title and leads to _onClickWorldReturn, which goes back
		// to Home.
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();

		//ウェイトパネルを終了
		Singleton<AcWaitPanel>.Instance.SetEnable(false);

		// ヘルプ表示
		foreach(int id in HELP_ID_LIST)
		{
			// Help ids already read are skipped. Each unread id opens in turn, and the loop polls
			// the close callback once a frame, so the next help opens only after the previous one
			// closes.
			if(Singleton<AcHelpPanel>.Instance.IsReadHelp(id))
			{
				continue;
			}
			bool openHelp = true;
			Singleton<AcHelpPanel>.Instance.OpenHelp(id, delegate() {
				openHelp = false;
			});
			while(openHelp)
			{
				yield return 0;
			}
		}
		
	}

	/// <summary>
	/// ワールド選択後、ステージ選択へ
	/// </summary>
	private void _openWorldChooseWindow(AcMasterDataMapRecord aMapRecord)
	{
		// The world window calls this with the chosen map. The work runs as a coroutine so the
		// exit animation can be awaited.
		StartCoroutine(_worldListEnd(aMapRecord));
	}

	/// <summary>
	/// Tears down the world level: it hides the return button, waits for the world window's exit,
	/// destroys the children under m_gameObjectSelect, then builds the stage list. The wait panel
	/// turned on here is turned off at the end of _stageCreate.
	/// </summary>
	private IEnumerator _worldListEnd(AcMasterDataMapRecord aMapRecord)
	{
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		
		yield return StartCoroutine(m_worldWindow.WorldDisappearance());
		
		_deleteChildObject(m_gameObjectSelect);
		
		StartCoroutine(_stageCreate(aMapRecord));
	}

	/// <summary>
	/// ステージ選択にワールド選択から、遷移
	/// </summary>
	private IEnumerator _stageCreate(AcMasterDataMapRecord aMapRecord)
	{
		//ウェイトパネルを表示
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		
		m_mapRecord = aMapRecord;
		
		// Storing the map id lets a return from DeckEdit or Dungeon reopen this same stage list.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = (int)aMapRecord.Id;
		
		// The background name comes from the map record, not the fixed world-select background.
		string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + aMapRecord.Bg;
		yield return StartCoroutine(_setBg(path));
		
		GameObject goStageWindow = GameObject.Instantiate(m_prefabStageSelectWindow);
		LcUtility.SetTransformParent(goStageWindow.transform, m_gameObjectSelect.transform);
		
		m_stageWindow = goStageWindow.GetComponent<AcStageSelectWindow>();
		// The stage window uses the try stage id to split rows into cleared, current and locked,
		// and calls stageChoose with the tapped stage id.
		m_stageWindow.Initialize(aMapRecord.Id, m_playerTryRecord.Id, stageChoose);
		
		yield return 0;//子の表示が終わるまで待機
		
		//各ステージ表示
		yield return StartCoroutine(m_stageWindow.StageAppearance());
		
		//戻るボタン設定
		Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(aMapRecord.NameKey), _onClickStageReturn, EButtonType.NORMAL, string.Empty, null);
		// Tints the return button by the map's Attribute; _stageListEnd clears the tint before
		// leaving.
		Singleton<AcCommonReturnButton>.Instance.SetEnableAttribute(true, (EColorType)(int)aMapRecord.Attribute);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		

		//ウェイトパネルを終了
		Singleton<AcWaitPanel>.Instance.SetEnable(false);
	}

	/// <summary>
	/// ステージ選択 ステージ選択
	/// </summary>
	private void	stageChoose(uint aStageId)
	{
		// Nothing happens when the monster hold limit is exceeded. Otherwise the stamina check
		// runs with the stage's cost and reports to _tryDangon.
		if( AcGameUtility.CheckExceedMonsterHoldLimit() == false )
		{
			m_stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId(aStageId);
			
			StartCoroutine(Singleton<AcStageCheckStamina>.Instance.CheckStamina((int)m_stageRecord.Stamina,_tryDangon));
		}
	}

	/// <summary>
	/// ダンジョン挑戦判定
	/// </summary>
	/// <param name="aResult">スタミナの有無</param>
	private void	_tryDangon(bool aResult)
	{
		if(aResult)
		{
			// The selection UI stays hidden while the friend window is open; _onClickFriendCancel
			// shows it again.
			m_gameObjectSelect.SetActive(false);
			Singleton<AcFriendChooseWindow>.Instance.WindowOpen(_startDungeon,_onClickFriendCancel);
		}
	}

	/// <summary>
	/// ダンジョン開始
	/// </summary>
	private void _startDungeon()
	{
		// The map id, stage id and Normal dungeon type are written into the persistent holder for
		// the dungeon scene, and stamina is deducted before the deck request.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId =(int) m_stageRecord.MapId;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId =(int) m_stageRecord.Id;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType = AcDungeonOption.EDgType.Normal;
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UseStamina((int)m_stageRecord.Stamina);
		
		// The scene change runs only in the deck change request's callback.
		m_deckSetWindowManager.RequestChangeUserDeck( () =>
         	{
				Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Dungeon.ToString());
         	});
	}
	
	/// <summary>
	/// ダンジョン開始キャンセル
	/// </summary>
	private void	_onClickFriendCancel()
	{
		m_gameObjectSelect.SetActive(true);
	}
	
	
	/// <summary>
	/// 戻るボタン
	/// </summary>
	private void	_onClickStageReturn()
	{
		StartCoroutine(_stageListEnd());
	}
	
	/// <summary>
	/// 戻るボタン ステージリスト部分の終了処理
	/// </summary>
	private IEnumerator _stageListEnd()
	{
		Singleton<AcWaitPanel>.Instance.SetEnable(true);

		// Clears the attribute tint set in _stageCreate before the button closes.
		Singleton<AcCommonReturnButton>.Instance.SetEnableAttribute(false , EColorType.Color01);
		Singleton<AcCommonReturnButton>.Instance.WindowClose();

		yield return StartCoroutine(m_stageWindow.StageDisappearance());				


		// Clearing the parent lets _worldCreate instantiate a fresh world window in the same
		// place.
		_deleteChildObject(m_gameObjectSelect);

		StartCoroutine(_worldCreate());
	}
	
	
	/// <summary>
	/// ワールド選択から、ホームへ戻る
	/// </summary>
	private void	_onClickWorldReturn()
	{
		// The world exit animation is started without being awaited, and the deck request is sent
		// at once. The move to Home happens in its callback.
		StartCoroutine(m_worldWindow.WorldDisappearance());
		m_deckSetWindowManager.RequestChangeUserDeck( () =>
         	{
				Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Home.ToString());
         	});
	}
		
	
	//背景を設定
	private IEnumerator	_setBg(string aPath)
	{
		// Polls once per frame until the background is ready. Callers yield on this coroutine
		// before they build windows.
		Singleton<AcGuiBg>.Instance.SetTexture(aPath);
		
		while(!Singleton<AcGuiBg>.Instance.IsReady())
		{
			yield return null;
		}
	}
	/// <summary>
	/// 子オブジェクトを削除
	/// </summary>
	private void _deleteChildObject(GameObject aParentObject)
	{
		// Unity's Destroy takes effect at the end of the frame, so the children are still present
		// right after this returns.
		foreach (Transform child in aParentObject.transform)
		{
            UnityEngine.Object.Destroy (child.gameObject);
        }
	}
	
	/// <summary>
	/// 下部メニュー
	/// </summary>
	/// <param name="aSceneName">遷移先</param>
	private void _onTapBottomMenu(ESceneName aSceneName)
	{
		// Every bottom-menu destination goes through the deck change request first, like the other
		// scene exits in this class.
		m_deckSetWindowManager.RequestChangeUserDeck( () =>
         	{
				Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
         	});
	}
}
