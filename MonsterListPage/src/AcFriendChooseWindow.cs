/*
 * Window for choosing a helper monster. Initialize starts _startFriendChooseList, which fetches
 * the helper list from the server. On success it builds one sorted row per helper while the window
 * is open out of view, then closes the window and sets m_isReady. WindowOpen waits for that flag,
 * swaps in its own common return button settings, plays the entry animation and shows any unread
 * help panels. WindowClose plays the exit animation, calls the return callback and restores the
 * saved button settings. Picking a row writes the helper into the current deck's friend slot and
 * the dungeon options before the select callback runs.
 */
using Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// フレンド選択ウィンドウ
/// </summary>
public class AcFriendChooseWindow : AcWindowBase<AcFriendChooseWindow>
{
    // ---------------------------------
    // Inspector
    // ---------------------------------

    //! フレンドリストアイテム
    [SerializeField]
    private GameObject m_prefabFriendListItem;

    //! リスト全エントリーアニメ
    [SerializeField]
    private AcListEntryAnime m_listEntryAnime;

    //! グリッド
    [SerializeField]
    private UIGrid m_grid;

    // ---------------------------------

    //! 状態
    private enum STATE
    {
        INIT,
        OK,
        OK_WAIT,
    }
    /// <summary>
    /// Starts at OK_WAIT; the network callback moves it to OK or INIT, and _startFriendChooseList
    /// waits while it stays OK_WAIT.
    /// </summary>
    private STATE m_state = STATE.OK_WAIT;

    //! 初期化終了した
    private bool m_isReady;

    //! フレンドポイントチュートリアル
    private readonly List<int> HELP_ID_LIST = new List<int>
    {
        2030,
    };

    //! レスポンス
    private S2C_GetHelperUserList m_getHelperUserListResponse;
    /// <summary>
    /// The network callback stores both the header and the response. Only the response's
    /// helper_info is read when building rows.
    /// </summary>
    private AcReceiveHeader m_getHelperUserListResHeader;

    //! フレンド選択コールバック
    private Action m_selectCallback;

    //! もどるコールバック
    private Action m_returnCallback;

    //! カットイン・アウトが終了したかのフラグ
    private bool m_finishCutInOut;

    //! 共通もどるボタンで変更する前の設定
    private CommonReturnButtonSetting m_commonReturn;

    /// <summary>
    /// フレンド名リストレスポンス
    /// </summary>
    /// <param name="aHeader"></param>
    /// <param name="aRes"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult callbackGetHelperUserListResponse(AcReceiveHeader aHeader, S2C_GetHelperUserList aRes)
    {
        m_getHelperUserListResponse = aRes;
        m_getHelperUserListResHeader = aHeader;

        if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
        {
            m_state = STATE.OK;
        }
        else
        {
            // A failed result moves the state to INIT, so the loop in _startFriendChooseList
            // ends without building the list.
            m_state = STATE.INIT;
        }

        return ENetworkReceiveCallbackResult.SUCCESS;
    }

    /// <summary>
    /// [フレンド]フレンドリスト取得
    /// </summary>
    public void Initialize()
    {
        // The coroutine is started by name, so StopCoroutine can also stop it by that name.
        StartCoroutine("_startFriendChooseList");
    }

    /// <summary>
    /// [フレンド]オープン
    /// </summary>
    /// <param name="aSelectCallback"></param>
    /// <param name="m_ReturnCallback"></param>
    public void WindowOpen(Action aSelectCallback, Action m_ReturnCallback)
    {
        m_selectCallback = aSelectCallback;
        m_returnCallback = m_ReturnCallback;
        StartCoroutine(this._windowOpen());
    }

    /// <summary>
    /// オープン
    /// </summary>
    /// <returns></returns>
    private System.Collections.IEnumerator _windowOpen()
    {
        //フレンドリスト作成待ち
        while (!m_isReady)
        {
            yield return null;
        }

        // [BM]共通もどるボタンを開いていたら非表示にする
        AcCommonReturnButton.Instance.WindowClose();
        // The settings are backed up only when the button instance is valid. _windowClose restores
        // them only if a backup exists.
        if (AcCommonReturnButton.IsValid)
        {
            m_commonReturn = AcCommonReturnButton.Instance.GetBackup();
        }

        base.WindowOpen();
        // Repositioning after opening lays out the rows that were built out of view.
        m_grid.Reposition();

        var scrollView = m_listEntryAnime.gameObject.GetComponent<UIScrollView>();
        if (scrollView != null)
        {
            scrollView.ResetPosition();
        }
        //カットイン開始
        m_finishCutInOut = false;
        // m_finishCutInOut is shared by the entry and exit animations. It is reset before each one
        // and set by _finishCutInOut when the animation ends.
        m_listEntryAnime.Entry(_finishCutInOut);
        while (!m_finishCutInOut)
        {
            yield return null;
        }

        // The common return button gets this window's title, and tapping it now closes this
        // window.
        AcCommonReturnButton.Instance.SetData(
            AcMasterDataText.GetText("TX_FRIEND_CHOOSE_TITLE"),
            _onClickFriendCancel,
            EButtonType.NORMAL
        );

        AcCommonReturnButton.Instance.SetEnableAttribute(false,EColorType.Color01);

        AcCommonReturnButton.Instance.WindowOpen();

        // 選択肢画面のチュートリアル
        foreach (var id in this.HELP_ID_LIST)
        {
            // Help IDs in HELP_ID_LIST are handled in order. Any already read is skipped, and each
            // unread panel is opened and waited on until its close callback clears openHelp.
            if (AcHelpPanel.Instance.IsReadHelp(id))
            {
                // 読んでるのでスキップ
                continue;
            }

            bool openHelp = true;
            AcHelpPanel.Instance.OpenHelp(id, () =>
            {
                openHelp = false;
            });

            while (openHelp)
            {
                yield return 0;
            }
        }
    }

    /// <summary>
    /// [フレンド]クローズ
    /// </summary>
    public void WindowClose()
    {
        this.StartCoroutine(this._windowClose());
    }

    /// <summary>
    /// クローズ
    /// </summary>
    /// <returns></returns>
    private System.Collections.IEnumerator _windowClose()
    {
        AcCommonReturnButton.Instance.WindowClose();

        //カットアウト
        m_finishCutInOut = false;
        m_listEntryAnime.Exit(_finishCutInOut);
        while (!m_finishCutInOut)
        {
            yield return null;
        }
        base.WindowClose();
        if (m_returnCallback != null)
        {
            m_returnCallback();
        }

        // 共通戻るボタンの設定を元に戻す
        if (AcCommonReturnButton.IsValid && m_commonReturn != null)
        {
            AcCommonReturnButton.Instance.SetBackupData(m_commonReturn);
        }

        yield break;
    }

    #region イベントハンドラ

    /// <summary>
    /// カットイン・カットアウトが終わったときのイベント
    /// </summary>
    private void _finishCutInOut()
    {
        m_finishCutInOut = true;
    }

    /// <summary>
    /// 初期化
    /// </summary>
    /// <returns></returns>
    private System.Collections.IEnumerator _startFriendChooseList()
    {
        // ネットワークインタラクション
        {
            // Registered only for this request and removed once a response moves the state off
            // OK_WAIT.
            AcNetworkManager.RegistNetworkCallbackGetHelperUserList(callbackGetHelperUserListResponse);

            m_state = STATE.OK_WAIT;
            AcNetworkManager.RequestNetworkGetHelperUserList();

            while (m_state == STATE.OK_WAIT)
            {
                yield return null;
            }
            AcNetworkManager.UnregistNetworkCallbackGetHelperUserList(callbackGetHelperUserListResponse);
            if (m_state != STATE.OK)
            {
                // m_isReady is set even on failure, so _windowOpen, which waits on it, does not
                // wait forever; no rows are built in this case.
                m_isReady = true;
                yield break;
            }
        }

        // ウィンドウを表示状態に持っていって出力を待つ
        transform.localPosition = new Vector3(transform.localPosition.x + 10000, transform.localPosition.y);
        // The window has just been shifted 10000 units along x and is opened there to build its
        // rows. The same offset is subtracted once it is hidden again.
        base.WindowOpen();

        List<Protocol.HelperInfo> friendHelperInfoList = m_getHelperUserListResponse.helper_info;
        // Sorts the server's list in place with CompareData before any row is made.
        friendHelperInfoList.Sort(CompareData);

        // リストアイテム作成
        foreach (var helperInfo in friendHelperInfoList)
        {
            GameObject goItem = Instantiate(m_prefabFriendListItem);
            LcUtility.SetTransformParent(goItem.transform, m_grid.transform);
            var listItem = goItem.GetComponent<AcFriendChooseListItem>();
            listItem.SetInfo(helperInfo, _friendChoose);

            // Rows are built one at a time; the next starts only after this row reports ready.
            while (!listItem.GetReady())
            {
                yield return null;
            }
        }

        // Closing is not immediate; the loop below waits for the Hide sequence before the window
        // is moved back.
        base.WindowClose();

        // ボタンの処理が終わるのを待ってあげる必要がある
        while (this.NowSequence != ESequence.Hide)
        {
            yield return null;
        }
        
        // 画面を退避
        base.transform.localPosition = new Vector3(transform.localPosition.x - 10000, transform.localPosition.y);

        m_isReady = true;
    }

    /// <summary>
    /// [フレンド]フレンド選択時
    /// </summary>
    /// <param name="aUnitInfo"></param>
    /// <param name="aHelperinfo"></param>
    private void _friendChoose(AcUnitInfo aUnitInfo,Protocol.HelperInfo aHelperinfo)
    {
        // The friend slot of the current deck gets the chosen unit, and the helper is stored in
        // the dungeon options.
        DataHolderNew.Instance.DeckManager.SetUnitCurrent(EDeckPos.Friend, aUnitInfo);
        DataHolderNew.Instance.DungeonOption.HelperInfo = aHelperinfo;

        if (m_selectCallback != null)
        {
            m_selectCallback();
        }
    }

    /// <summary>
    /// [フレンド]第3層キャンセル
    /// </summary>
    private void _onClickFriendCancel()
    {
        WindowClose();
    }
    #endregion

    /// <summary>
    /// [フレンド]ソートロジック
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    private static int CompareData(Protocol.HelperInfo x, Protocol.HelperInfo y)
    {
        // Sorts by the monsters' UnitColor ascending. Within a color, helpers whose friend point
        // equals the master value DG_HELPER_FP_FRIEND come first (key 0) and the rest follow (key
        // 1). Equal keys return 0, and List.Sort is unstable, so such helpers keep no fixed
        // relative order.
        var wM = AcMasterDataMonster.GetMonsterData((uint)x.reader_monster_info.monster_id);
        var nM = AcMasterDataMonster.GetMonsterData((uint)y.reader_monster_info.monster_id);

        if (wM.UnitColor > nM.UnitColor)
        {
            return 1;
        }
        else if (wM.UnitColor < nM.UnitColor)
        {
            return -1;
        }
        
        //フレンド情報取得
        int friend_x = x.get_friend_point == AcMasterDataAll.Instance.GetValue("DG_HELPER_FP_FRIEND") ? 0 : 1;
        int friend_y = y.get_friend_point == AcMasterDataAll.Instance.GetValue("DG_HELPER_FP_FRIEND") ? 0 : 1;
        if (friend_x > friend_y)
        {
            return 1;
        }
        else if (friend_x < friend_y)
        {
            return -1;
        }

        return 0;
    }
}
