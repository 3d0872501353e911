/*
 * Drives the event (sub-quest) select scene. Once the user data holds a sign-in value, Start calls
 * Initialize, which requests the event map list and waits for a network callback to move m_state
 * off WAIT. It then builds either the map list or, when coming back from deck editing with a
 * remembered map id, that map's stage list. Both network callbacks share m_state as the completion
 * flag that the polling coroutines watch. Picking a map swaps the map window for a stage window.
 * Picking a stage passes the hold-limit and stamina checks, then the friend picker, then writes
 * the chosen ids into DataHolderNew before the deck is saved and the scene changes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// サブクエストセレクト画面 機能処理
/// </summary>
public class AcEventSelectWindowManager : MonoBehaviour
{
    /// <summary>
    /// サブクエマップ選択の最上位オブジェクト
    /// </summary>
    [SerializeField]
    private GameObject m_gameObjectSelect;
    /// <summary>
    /// サブクエマップ選択Prefab
    /// </summary>
    [SerializeField]
    private GameObject m_prefabEventWorldWindow;
    /// <summary>
    /// サブクエステージ選択Prefab
    /// </summary>
    [SerializeField]
    private GameObject m_prefabEventStageWindow;
    /// <summary>
    /// デッキセットウィンドウマネージャ
    /// </summary>
    [SerializeField]
    private AcDeckListWindowManager m_deckSetWindowManager;

    /// <summary>
    /// 状態
    /// </summary>
    private enum EState
    {
        INIT,

        /// <summary>
        /// Set by either network callback when the result code is RESULT_CODE_ERROR_NONE; this ends
        /// the polling loops in _getEventSelectList and _stageCreate.
        /// </summary>
        OK,

        /// <summary>
        /// Set before each request and on any failed response; the polling loops keep yielding a
        /// frame for as long as it holds.
        /// </summary>
        WAIT,
    }

    /// <summary>
    /// Starts as WAIT, so no coroutine treats a response as received before a request is made.
    /// </summary>
    private EState m_state = EState.WAIT;

    /// <summary>
    /// ステージ情報取得のレスポンス
    /// </summary>
    private Protocol.S2C_GetEventMapInfo m_getEventMapInfoResponse;
    /// <summary>
    /// Map whose stages are on screen; set in _stageCreate and read by _startDungeon for its
    /// event_id.
    /// </summary>
    private Protocol.EventMapInfo m_eventMapInfo;

    /// <summary>
    /// ステージ情報取得のレスポンス
    /// </summary>
    private Protocol.S2C_GetEventStageInfo m_getEventStageInfoResponse;

    /// <summary>
    /// 遊びに行くステージ
    /// </summary>
    private Protocol.StageInfo m_stageInfo;

    /// <summary>
    /// サブクエマップウィンドウ
    /// </summary>
    private AcEventWorldWindow m_eventWorldWindow;

    /// <summary>
    /// サブクエステージウィンドウ
    /// </summary>
    private AcEventStageWindow m_eventstageWindow;

    // ヘルプINのID
    private readonly List<int> HELP_ID_LIST = new List<int> { 2060 };

    /// <summary>
    /// 初期化
    /// </summary>
    public void Initialize()
    {
        // Bottom-menu taps go through _onTapBottomMenu, so the user deck is saved before the scene
        // is left.
        Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapBottomMenu);

        Singleton<AcFriendChooseWindow>.Instance.Initialize();

        // The map list must arrive before anything is built, because _selectCreate and
        // _worldCreate both read m_getEventMapInfoResponse.
        StartCoroutine(_getEventSelectList());
    }

    /// <summary>
    /// ワールドidのレスポンス
    /// </summary>
    /// <param name="aHeader"></param>
    /// <param name="aRes"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult callbackGetEventMapInfoResponse(AcReceiveHeader aHeader, Protocol.S2C_GetEventMapInfo aRes)
    {
        // The response is stored even on failure, but m_state then stays WAIT, so the waiting
        // coroutine never reads it.
        m_getEventMapInfoResponse = aRes;
        if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            m_state = EState.OK;
        }
        else
        {
            m_state = EState.WAIT;
        }
        // SUCCESS is returned whatever the result code; success or failure is reported only
        // through m_state.
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// ステージデータのレスポンス
    /// </summary>
    /// <param name="aHeader"></param>
    /// <param name="aRes"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult callbackGetEventStageInfoResponse(AcReceiveHeader aHeader, Protocol.S2C_GetEventStageInfo aRes)
    {
        m_getEventStageInfoResponse = aRes;
        if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            m_state = EState.OK;
        }
        else
        {
            m_state = EState.WAIT;
        }
        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// イベント情報の取得選択画面の再現
    /// </summary>
    /// <returns></returns>
    private IEnumerator _getEventSelectList()
    {
        // Reset before the request so that an OK left over from an earlier response does not end
        // the wait at once.
        m_state = EState.WAIT;
        AcNetworkManager.RequestNetworkGetEventMapInfo(null);
        while (m_state == EState.WAIT)
        {
            yield return null;
        }

        // Reached only after a successful map-list response.
        _selectCreate();
    }

    /// <summary>
    /// 遷移先によって、ワールド選択かステージ選択に飛ぶ
    /// </summary>
    private void _selectCreate()
    {
        string sceneName = Singleton<SceneManager>.Instance.GetPrevSceneName();
        LcLogger.Debug(sceneName);

        // With no previous scene recorded, the scene is treated as Home, which leads to the map
        // list.
        if (string.IsNullOrEmpty(sceneName))
        {
            sceneName = ESceneName.Home.ToString();
        }

        // Only a return from DeckEdit can reopen a stage list; every other origin shows the map
        // list.
        if (sceneName != ESceneName.DeckEdit.ToString())
        {
            StartCoroutine(_worldCreate());
        }
        else
        {
            // MapId 0 means no remembered map: _worldCreate resets it to 0, and _stageCreate sets
            // it to the opened map.
            if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId != 0)
            {
                bool isStageCheck = false;
                Protocol.EventMapInfo eventMap = null;
                // Linear scan with no break, so if two entries share the id the last one wins;
                // e.g. remembered id 7 with maps 3, 7, 9 picks the map with id 7.
                foreach (Protocol.EventMapInfo map in m_getEventMapInfoResponse.event_map_info)
                {
                    if (map.map_id == SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId)
                    {
                        isStageCheck = true;
                        eventMap = map;
                    }
                }

                // If the remembered map is no longer in the response, the scene falls back to the
                // map list.
                if (isStageCheck)
                {
                    StartCoroutine(_stageCreate(eventMap));
                }
                else
                {
                    StartCoroutine(_worldCreate());
                }
            }
            else
            {
                StartCoroutine(_worldCreate());
            }
        }
    }

    /// <summary>
    /// サブクエマップ選択画面の再現
    /// </summary>
    /// <returns></returns>
    private IEnumerator _worldCreate()
    {
        // The wait panel stays on while the background loads and the window animates in, and is
        // turned off only at the end.
        Singleton<AcWaitPanel>.Instance.SetEnable(true);
        // Cleared so that a later return from DeckEdit opens the map list and not a stage list.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = 0;
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_BG) + EBgName.BgStageSelect.ToString();
        // The background must be ready before the window is built over it.
        yield return StartCoroutine(_setBg(path));

        GameObject goWorldWindow = Instantiate(m_prefabEventWorldWindow);
        LcUtility.SetTransformParent(goWorldWindow.transform, m_gameObjectSelect.transform);
        m_eventWorldWindow = goWorldWindow.GetComponent<AcEventWorldWindow>();
        // AcEventWorldWindow.Initialize sorts this response list in place, so later scans of
        // event_map_info see the sorted order.
        m_eventWorldWindow.Initialize(m_getEventMapInfoResponse.event_map_info, _openWorldChooseWindow);

        // Waits one frame after building before the entry animation starts.
        yield return 0;

        yield return StartCoroutine(m_eventWorldWindow.WorldAppearance());
        // Map-list return button: the title comes from master text, and tapping it leaves for Home
        // through _onClickWorldReturn.
        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_EVENT_TITLE"), _onClickWorldReturn, EButtonType.NORMAL, string.Empty);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        Singleton<AcWaitPanel>.Instance.SetEnable(false);

        // ヘルプINはステージ進入前
        bool openHelp;
        // Each help id not yet read is opened in turn; the coroutine yields until that help's
        // close callback clears openHelp, so only one help is shown at a time.
        foreach (int id in HELP_ID_LIST)
        {
            if (Singleton<AcHelpPanel>.Instance.IsReadHelp(id))
            {
                continue;
            }
            openHelp = true;
            // The lambda captures openHelp, so closing the help releases the loop below.
            Singleton<AcHelpPanel>.Instance.OpenHelp(id, () => { openHelp = false; });
            while (openHelp)
            {
                yield return 0;
            }
        }
    }

    /// <summary>
    /// サブクエマップ選択画面を開く
    /// </summary>
    /// <param name="aEventMapInfo"></param>
    private void _openWorldChooseWindow(Protocol.EventMapInfo aEventMapInfo)
    {
        // Map-item taps arrive here from AcEventWorldListItem and start the map-to-stage switch.
        StartCoroutine(_worldListEnd(aEventMapInfo));
    }

    /// <summary>
    /// サブクエマップ選択画面を閉じる
    /// </summary>
    /// <returns></returns>
    private IEnumerator _worldListEnd(Protocol.EventMapInfo aEventMapInfo)
    {
        Singleton<AcWaitPanel>.Instance.SetEnable(true);
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        // Waits for the exit animation before the window object is destroyed.
        yield return StartCoroutine(m_eventWorldWindow.WorldDisappearance());

        // Clears the old window from the select root so that the new window is its only child.
        _deleteChildObject(m_gameObjectSelect);
        StartCoroutine(_stageCreate(aEventMapInfo));
    }

    /// <summary>
    /// サブクエステージ選択画面の再現
    /// </summary>
    /// <param name="aEventMapInfo"></param>
    /// <returns></returns>
    private IEnumerator _stageCreate(Protocol.EventMapInfo aEventMapInfo)
    {
        Singleton<AcWaitPanel>.Instance.SetEnable(true);
        m_eventMapInfo = aEventMapInfo;
        // Stored in the persistent holder so that a return from DeckEdit reopens this same map.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = aEventMapInfo.map_id;

        // Uses the map's own bg name under the PATH_D_DG_BG folder, unlike the fixed background
        // used for the map list.
        string path = AcResourcePathList.GetReourcePath(EResourcePathKey.PATH_D_DG_BG) + m_eventMapInfo.bg;
        yield return StartCoroutine(_setBg(path));

        // Reset before the stage request for the same reason as in _getEventSelectList; a failed
        // response leaves the coroutine polling.
        m_state = EState.WAIT;
        AcNetworkManager.RequestNetworkGetEventStageInfo(aEventMapInfo.map_id, aEventMapInfo.event_id, null);
        while (m_state == EState.WAIT)
        {
            yield return null;
        }

        GameObject goStageWindow = Instantiate(m_prefabEventStageWindow);
        LcUtility.SetTransformParent(goStageWindow.transform, m_gameObjectSelect.transform);
        m_eventstageWindow = goStageWindow.GetComponent<AcEventStageWindow>();
        // AcEventStageWindow.Initialize sorts stage_info in place by stage id.
        m_eventstageWindow.Initialize(m_getEventStageInfoResponse.stage_info, stageChoose);

        yield return null;

        yield return StartCoroutine(m_eventstageWindow.StageAppearance());

        // A level-1 MonsterInfo built from boss_monster_id supplies the icon shown on the return
        // button.
        Protocol.MonsterInfo monsterInfo = new Protocol.MonsterInfo();
        monsterInfo.monster_id = aEventMapInfo.boss_monster_id;
        monsterInfo.monster_level = 1;
        // Event-style return button: map name, time left from rest_second, boss icon; tapping it
        // returns to the map list.
        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(aEventMapInfo.name_key), _onClickStageReturn, EButtonType.EVENT, _timeLeft(aEventMapInfo.rest_second), new AcUnitInfo(monsterInfo));
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        Singleton<AcWaitPanel>.Instance.SetEnable(false);
    }

    /// <summary>
    /// 残り時間表示
    /// </summary>
    /// <param name="aTimeLeft"></param>
    /// <returns></returns>
    private string _timeLeft(int aTimeLeft)
    {
        // Picks the largest unit whose whole count is above zero, with integer division
        // truncating: 90000 s gives 90000/86400 = 1 day, 7200 s gives 0 days then 2 hours, and 59
        // s reaches the minute text with 0.
        const int DAY = 3600 * 24;
        int day = aTimeLeft / DAY;
        string textDay = string.Empty;
        if (day > 0)
        {
            textDay = AcMasterDataText.GetText("TX_EVENT_STAGE_LIMIT_DAY");
        }
        else
        {
            day = aTimeLeft / 3600;
            if (day > 0)
            {
                textDay = AcMasterDataText.GetText("TX_EVENT_STAGE_LIMIT_HOUR");
            }
            else
            {
                day = aTimeLeft / 60;
                textDay = AcMasterDataText.GetText("TX_EVENT_STAGE_LIMIT_MINUTE");
            }
        }

        // Master texts carry a #param placeholder that is replaced with the truncated count.
        return textDay.Replace("#param", day.ToString());
    }

    /// <summary>
    /// ステージを選択した際に呼ばれる
    /// </summary>
    /// <param name="aStageInfo"></param>
    private void stageChoose(Protocol.StageInfo aStageInfo)
    {
        //戻るボタンが押せないように処理
        Singleton<AcCommonReturnButton>.Instance.WindowClose();

        // When the hold-limit check is true, this stops here, before the stage is stored or
        // stamina is checked.
        if (AcGameUtility.CheckExceedMonsterHoldLimit())
        {
            return;
        }

        m_stageInfo = aStageInfo;
        // スタミナ消費量の確認
        StartCoroutine(Singleton<AcStageCheckStamina>.Instance.CheckStamina(m_stageInfo.stamina, _tryDangon));
    }

    /// <summary>
    /// スタミナの確認の完了イベント
    /// </summary>
    /// <param name="aResult"></param>
    private void _tryDangon(bool aResult)
    {
        // On true, the select root is hidden and the friend picker opens; on false, the return
        // button closed in stageChoose is opened again.
        if (aResult)
        {
            // Hidden so that only the friend window shows; _onClickFriendCancel shows it again.
            m_gameObjectSelect.SetActive(false);
            Singleton<AcFriendChooseWindow>.Instance.WindowOpen(_startDungeon, _onClickFriendCancel);
        }
        else
        {
            Singleton<AcCommonReturnButton>.Instance.WindowOpen();
        }
    }

    /// <summary>
    /// 選んだサブクエのダンジョンへ
    /// </summary>
    private void _startDungeon()
    {

        // DataHolderNew outlives the scene, so the ids written here reach the dungeon scene.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = m_stageInfo.map_id;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId = m_stageInfo.stage_id;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.EventId = m_eventMapInfo.event_id;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType = AcDungeonOption.EDgType.Event;
        // Stamina is deducted from the held user data before the scene changes.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UseStamina(m_stageInfo.stamina);

        // The scene changes only after the deck change request calls back.
        m_deckSetWindowManager.RequestChangeUserDeck(() =>
        {
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Dungeon.ToString());
        });
    }

    private void _onClickFriendCancel()
    {
        // Undoes the hide in _tryDangon so that the stage list is usable again.
        m_gameObjectSelect.SetActive(true);
    }

    /// <summary>
    /// ステージ選択画面から戻る
    /// </summary>
    private void _onClickStageReturn()
    {
        StartCoroutine(_stageListEnd());
    }

    /// <summary>
    /// ステージ選択画面を閉じる
    /// </summary>
    /// <returns></returns>
    private IEnumerator _stageListEnd()
    {
        Singleton<AcWaitPanel>.Instance.SetEnable(true);
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
        // Waits for the stage list exit animation before clearing and rebuilding the map list.
        yield return StartCoroutine(m_eventstageWindow.StageDisappearance());

        _deleteChildObject(m_gameObjectSelect);
        // _worldCreate also resets MapId to 0, so the stage list is no longer remembered.
        StartCoroutine(_worldCreate());
    }

    /// <summary>
    /// サブクエマップ選択画面から戻る
    /// </summary>
    private void _onClickWorldReturn()
    {
        // The exit animation is started without waiting, so it runs while the deck request is in
        // flight.
        StartCoroutine(m_eventWorldWindow.WorldDisappearance());

        m_deckSetWindowManager.RequestChangeUserDeck(() =>
        {
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Home.ToString());
        });
    }

    /// <summary>
    /// 背景セット
    /// </summary>
    /// <param name="aPath"></param>
    /// <returns></returns>
    private IEnumerator _setBg(string aPath)
    {
        // Starts loading the texture, then yields one frame at a time until AcGuiBg reports it is
        // ready.
        Singleton<AcGuiBg>.Instance.SetTexture(aPath);
        while (!Singleton<AcGuiBg>.Instance.IsReady())
        {
            yield return null;
        }
    }

    /// <summary>
    /// 子オブジェクトを削除する
    /// </summary>
    /// <param name="aParentObject"></param>
    private void _deleteChildObject(GameObject aParentObject)
    {
        // Unity's Destroy takes effect after the current frame, so destroying children while
        // iterating the transform does not disturb the loop.
        foreach (Transform child in aParentObject.transform)
        {
            Destroy(child.gameObject);
        }
    }

    /// <summary>
    /// The scene starts here, as the stage select does: once signed in, the lists and the decks,
    /// then the opening transition.
    /// </summary>
    private IEnumerator Start()
    {
        // No request is sent until the user data holds a non-empty sign-in value.
        while (string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket))
        {
            yield return null;
        }
        // Map loading starts first, then the deck manager is set up, then the opening transition
        // plays.
        Initialize();
        m_deckSetWindowManager.Initialize(null, null);
        Singleton<SceneManager>.Instance.PlayOpenTransition();
    }

    private void Awake()
    {
        // Registered in Awake, which runs before Start, so both callbacks are in place before any
        // request is sent.
        AcNetworkManager.RegistNetworkCallbackGetEventMapInfo(callbackGetEventMapInfoResponse);
        AcNetworkManager.RegistNetworkCallbackGetEventStageInfo(callbackGetEventStageInfoResponse);
    }

    private void OnDestroy()
    {
        // Removed on destroy so that the network manager stops calling back into a destroyed
        // object.
        AcNetworkManager.UnregistNetworkCallbackGetEventStageInfo(callbackGetEventStageInfoResponse);
        AcNetworkManager.UnregistNetworkCallbackGetEventMapInfo(callbackGetEventMapInfoResponse);
    }

    /// <summary>
    /// ボトムメニューのタップ時のコールバック
    /// </summary>
    /// <param name="aSceneName"></param>
    private void _onTapBottomMenu(ESceneName aSceneName)
    {
        // The menu target scene is opened only after the deck change request completes.
        m_deckSetWindowManager.RequestChangeUserDeck(() =>
        {
            Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
        });
    }
}
