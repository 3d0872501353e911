/*
 * Drives the finished-raid detail screen. Open disables the UI camera, clears both child views and
 * waits for the end-info request through AcRaidNetWorkManager. It then fills the ranking and
 * detail views from the response, opens the window and awaits the result animation. After a
 * successful raid it may show a first-success help page before setting up the return button, which
 * leads back to the end list. OnClickReward uses the reward URL text that Open resolves.
 */
using UnityEngine;
using System.Collections;
using Protocol;

public class AcRaidMenuEndDetail : AcRaidMenuBase
{

    //--------------------------------------------------------
    // Inspector

    [SerializeField]
    UIScrollView m_scrollView;

    [SerializeField]
    private AcRaidEndDetailData m_endDetailData;

    [SerializeField]
    private AcRaidRankingUserData m_rankingUserData;

    //--------------------------------------------------------
    // その他

    private string m_raidRewardUrl;
    private S2C_GetRaidEndInfo m_raidEndInfoResponse;
    //--------------------------------------------------------

    /// <summary>
    /// 初期化
    /// </summary>
    public override void Initialize()
    {
        m_ready = true;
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
        m_endDetailData.Clear();

        //レスポンスが返ってくるのを待つ
        yield return StartCoroutine(Singleton<AcRaidNetWorkManager>.Instance.NetRaidEndInfo(Singleton<AcRaidDataHolder>.Instance.RaidInfoData));
        // Read after the request coroutine finishes, by which time the network manager holds a
        // response with a success code.
        m_raidEndInfoResponse = Singleton<AcRaidNetWorkManager>.Instance.GetRaidEndInfoResponse();

        //データセット
        m_raidRewardUrl = AcMasterDataText.GetText(m_raidEndInfoResponse.raid_end_info.raid_info.reward_url_key);
        m_rankingUserData.SetUserList(m_raidEndInfoResponse.raid_end_info.raid_info, m_raidEndInfoResponse.raid_user_info);
        // SetEndData sets the view's ready flag, so RaidResult below starts without waiting on
        // data.
        m_endDetailData.SetEndData(m_raidEndInfoResponse.raid_end_info);

        //開く処理
        WindowOpen();

        {
            if (aPlaySe != null)
            {
                aPlaySe();
            }
        }

        // Waits for the open transition, so the scroll reset and the animation run on a fully
        // opened window.
        while (IsOpenComplete() == false)
        {
            yield return null;
        }
        m_scrollView.ResetPosition();

        //勝敗の演出
        yield return StartCoroutine(m_endDetailData.RaidResult());

        //ヘルプチェックA
        {
            if (m_raidEndInfoResponse.raid_end_info.raid_result_status_type == RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS)
            {
                int helpId = m_raidEndInfoResponse.raid_end_info.raid_info.first_success_help_id;
                var helpRecord = AcMasterDataHelp.GetRecord(helpId);

                // Help opens only when it is unread and defined in master data. The wait panel is
                // disabled while help is shown, and the close callback re-enables it and ends the
                // loop below.
                if (Singleton<AcHelpPanel>.Instance.IsReadHelp(helpId) == false && helpRecord != null)
                {
                    bool openHelp = true;

                    Singleton<AcHelpPanel>.Instance.OpenHelp(
                        helpId,
                        delegate ()
                        {
                            Singleton<AcWaitPanel>.Instance.SetEnable(true);

                            openHelp = false;
                        }
                    );
                    Singleton<AcWaitPanel>.Instance.SetEnable(false);

                    while (openHelp == true)
                    {
                        yield return 0;
                    }
                }
            }
        }

        //UIの表示
        Singleton<AcCommonReturnButton>.Instance.SetData(AcMasterDataText.GetText(m_raidEndInfoResponse.raid_end_info.raid_info.raid_name), _onTapReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// 上限レイドの報酬
    /// </summary>
    public void OnClickReward()
    {

        LcLogger.Debug("報酬URLを開きます");
        // Opens the text that Open resolved from the response's reward key.
        Singleton<AcWebViewWindow>.Instance.WindowOpen(AcGameUtility.ConvertURL(m_raidRewardUrl));
    }

    /// <summary>
    /// 戻るボタンを押した時
    /// </summary>
    protected override void _onTapReturn()
    {

        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.EndList));
    }
}
