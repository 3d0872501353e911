/*
 * Drives the detail screen for a raid that can still be joined. Initialize registers a response
 * callback. Open sends a raid info request and polls m_state until that callback reports success.
 * It then stores the fresh RaidInfo in the shared holders, picks companion users and fills the
 * views before opening. The detail button calls _startCheck, which runs a stamina check, a yes/no
 * confirmation and then the friend choose window; the choice calls _startRaid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;

/// <summary>
/// レイドの詳細
/// </summary>
public class AcRaidMenuSelectDetail : AcRaidMenuBase
{

    private enum EState
    {

        INIT,
        OK,

        //通信待ち
        WAIT,
    }

    //--------------------------------------------------------
    // Inspector

    [SerializeField]
    private UIScrollView m_scrollView;

    [SerializeField]
    private AcRaidRankingUserData m_rankingUserData;

    [SerializeField]
    private AcRaidDetailData m_detailData;

    //--------------------------------------------------------
    // その他

    private S2C_GetRaidInfo m_getRaidInfoResponse;
    private string m_raidRewardUrl;
    /// <summary>
    /// Starts at WAIT, and only a successful response moves it to OK.
    /// </summary>
    private EState m_state = EState.WAIT;
    //--------------------------------------------------------

    /// <summary>
    /// レイド詳細情報取得のコールバック
    /// </summary>
    /// <param name="aHeader"></param>
    /// <param name="aRes"></param>
    /// <returns></returns>
    private ENetworkReceiveCallbackResult callbackGetRaidInfoResponse(
           AcReceiveHeader aHeader,
           S2C_GetRaidInfo aRes
       )
    {
        // The response is stored even with an error code. An error keeps m_state at WAIT, so Open
        // keeps polling until a successful response arrives.
        m_getRaidInfoResponse = aRes;

        if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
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
    /// 初期化
    /// </summary>
    public override void Initialize()
    {

        // Has to run before Open, since Open's wait loop depends on this callback setting m_state.
        AcNetworkManager.RegistNetworkCallbackGetRaidInfo(callbackGetRaidInfoResponse);

        m_ready = true;
    }

    /// <summary>
    /// レイドを開始する
    /// </summary>
    private void _startRaid()
    {

        // Map, stage and dungeon type come from the refreshed raid info that Open stored in the
        // holder.
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = Singleton<AcRaidDataHolder>.Instance.RaidInfoData.map_id;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId = Singleton<AcRaidDataHolder>.Instance.RaidInfoData.stage_id;
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.DgType = AcDungeonOption.EDgType.Raid;

        // The scene changes only inside the callback, after the deck change request completes.
        Singleton<AcRaidMenuManager>.Instance.GetDeckListWindowManager().RequestChangeUserDeck(
            () =>
            {
                Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(ESceneName.Dungeon.ToString());
            }
        );
    }

    /// <summary>
    /// 開く処理
    /// </summary>
    /// <returns></returns>
    public override IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
    {
        m_uiCamera = aUiCamera;
        m_uiCamera.enabled = false;

        m_rankingUserData.Clear();
        m_detailData.Clear();

        // Captured before the holder is replaced below, so the return button title uses the raid
        // name from this earlier record.
        var raidInfo = Singleton<AcRaidDataHolder>.Instance.RaidInfoData;

        //レスポンス待ち
        m_state = EState.WAIT;
        AcNetworkManager.RequestNetworkGetRaidInfo(
               raidInfo.host_user_id,
               raidInfo.raid_id,
               raidInfo.raid_index
               );

        LcLogger.Debug("レイド詳細情報取得待ち");

        while (m_state == EState.WAIT)
        {

            yield return null;
        }

        //DataHolderの更新は先にします
        Singleton<AcRaidDataHolder>.Instance.RaidInfoData = m_getRaidInfoResponse.raid_info;

        //フレンド分のデータを取っておく
        List<RaidUserInfo> userInfoList = new List<RaidUserInfo>();
        // Companions are users who joined or the host, minus the current user. For example, a host
        // plus two joined users, one of them the current user, gives a list of two.
        foreach (RaidUserInfo userInfo in m_getRaidInfoResponse.raid_user_info)
        {

            if (userInfo.is_join == true || m_getRaidInfoResponse.raid_info.host_user_id == userInfo.user_id)
            {
                //自分の分はスルー
                if (userInfo.user_id != SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId)
                {

                    userInfoList.Add(userInfo);
                }
            }
        }

        //フレンドのデータがない場合はランダムでデータを取ってくる
        if (userInfoList.Count < 1)
        {

            // When no companion qualifies, users are drawn from the whole response list. The
            // generator is seeded from RandomSeed, so the same seed and list give the same picks.
            bool choose = true;
            System.Random r = new System.Random(Singleton<AcRaidDataHolder>.Instance.RandomSeed);
            while (choose == true)
            {

                // Any user of the list may be drawn. The loop only ends once join_player_count - 1
                // distinct other users are picked.
                int i = r.Next(m_getRaidInfoResponse.raid_user_info.Count);
                LcLogger.Debug("乱数 = " + i.ToString());

                //ダブリ防止
                if (m_getRaidInfoResponse.raid_user_info[i].user_id != SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId)
                {
                    if (userInfoList.Contains(m_getRaidInfoResponse.raid_user_info[i]) == false)
                    {

                        userInfoList.Add(m_getRaidInfoResponse.raid_user_info[i]);
                    }
                }

                // With join_player_count 4, the loop stops once 3 distinct other users are in the
                // list.
                if (userInfoList.Count >= Singleton<AcRaidDataHolder>.Instance.RaidInfoData.join_player_count - 1)
                {
                    choose = false;
                }
            }
        }

        //レスポンスが返ってくるのを待つ
        m_raidRewardUrl = AcMasterDataText.GetText(m_getRaidInfoResponse.raid_info.reward_url_key);
        m_rankingUserData.SetUserList(m_getRaidInfoResponse.raid_info, m_getRaidInfoResponse.raid_user_info);
        // NGUI's EventDelegate binds to the method by name, so renaming _startCheck breaks the
        // button with no compile error.
        m_detailData.SetSelectData(m_getRaidInfoResponse.raid_info, new EventDelegate(this, "_startCheck"));
        // The choose list is prepared before the window opens, and OnClickChoose shows that window
        // later.
        yield return StartCoroutine(Singleton<AcRaidChooseWindow>.Instance.StartChooseList(userInfoList));

        //DataHolder更新
        SingletonDontDestroyGameObject<DataHolderNew>.Instance.RaidData.RaidData = m_getRaidInfoResponse.raid_info;


        //開く処理
        WindowOpen();

        {
            if (aPlaySe != null)
            {
                aPlaySe();
            }
        }

        while (IsOpenComplete() == false)
        {
            yield return null;
        }
        // Reset only after the open transition completes.
        m_scrollView.ResetPosition();

        //UIの表示
        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(raidInfo.raid_name), _onTapReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// 報酬を開く
    /// </summary>
    public void OnClickReward()
    {

        LcLogger.Debug("報酬URLを開きます");
        Singleton<AcWebViewWindow>.Instance.WindowOpen(AcGameUtility.ConvertURL(m_raidRewardUrl));
    }

    /// <summary>
    /// チェックから弾いたのか確認する
    /// </summary>
    private void _startCheck()
    {

        // A raid not yet joined is checked with a cost of zero, and a joined one uses
        // raid_play_cost_value.
        int raidCost = Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_play_cost_value;
        if (Singleton<AcRaidDataHolder>.Instance.RaidInfoData.is_joined == false)
        {

            raidCost = 0;

        }
        // _tryDangon receives the stamina check's result.
        StartCoroutine(Singleton<AcStageCheckStamina>.Instance.CheckStamina(raidCost, _tryDangon));
    }

    /// <summary>
    /// ダンジョン実行してみる
    /// </summary>
    /// <param name="aResult"></param>
    private void _tryDangon(bool aResult)
    {

        // A false result ends the flow without a dialog.
        if (aResult == true)
        {
            string text;
            if (Singleton<AcRaidDataHolder>.Instance.RaidInfoData.is_joined == true)
            {

                text = AcMasterDataText.GetText("TX_RAID_SELECT_CONFIRM_TEXT");
                text = text.Replace("#Param1", Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_play_cost_value.ToString());
                text = text.Replace("#Param2", SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina.ToString());
                // The stamina shown after play is current minus cost; for example, 35 - 10 gives
                // 25. It only fills the dialog text.
                text = text.Replace("#Param3", (SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina - Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_play_cost_value).ToString());
            }
            else
            {

                text = AcMasterDataText.GetText("TX_RAID_SELECT_CONFIRM_TEXT_FIRST");
            }
            Singleton<AcYesNoWindow>.Instance.OpenYesNo(
                AcMasterDataText.GetText("TX_RAID_SELECT_CONFIRM_TITLE"),
                text,
                (bool aIsYes) => {
                    if (aIsYes)
                    {
                        // Only Yes moves on to the friend choice.
                        OnClickChoose();
                    }
                }
            );
        }
    }

    /// <summary>
    /// フレンドを選ぶボタンを押したとき
    /// </summary>
    private void OnClickChoose()
    {
        // _startRaid runs once a friend is chosen. The return button is switched so that it leaves
        // the choice rather than the screen.
        Singleton<AcRaidChooseWindow>.Instance.WindowOpen(_startRaid);

        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText("TX_FRIEND_CHOOSE_TITLE"), _onClickChooseReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// フレンド選択から抜ける
    /// </summary>
    private void _onClickChooseReturn()
    {

        Singleton<AcRaidChooseWindow>.Instance.WindowClose();

        // Restores the screen's own return button, titled with the raid name from the holder.
        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(Singleton<AcRaidDataHolder>.Instance.RaidInfoData.raid_name), _onTapReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// 戻るボタンを押した時
    /// </summary>
    protected override void _onTapReturn()
    {
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.SelectList));
    }

    private void OnDestroy()
    {
        // Paired with the registration in Initialize.
        AcNetworkManager.UnregistNetworkCallbackGetRaidInfo(callbackGetRaidInfoResponse);
    }
}
