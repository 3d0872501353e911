/*
 * Shows a finished raid's result. SetEndData fills the boss panel like the open-raid detail view,
 * selects success or failure visuals and sets m_isReady last. RaidResult is a coroutine that waits
 * for m_isReady and plays a result animation whose name gets a "1" or "2" suffix from SetEndData.
 * When playback ends it destroys the animation and only then reveals the result mark. Clear drops
 * m_isReady, so a RaidResult started after Clear waits for the next SetEndData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Protocol;

/// <summary>
/// 上限レイドの詳細
/// </summary>
public class AcRaidEndDetailData : MonoBehaviour
{

    //--------------------------------------------------------
    // Inspector

    [SerializeField]
    private UITexture m_texRaid;

    [SerializeField]
    private UITexture m_texMiniRaid;

    [SerializeField]
    private UISprite m_spriteMark;

    [SerializeField]
    private GameObject m_prefabRaidResultLWF;

    [SerializeField]
    private Transform m_tfResultLWF;

    /// <summary>
    /// おすすめLV
    /// </summary>
    [SerializeField]
    private UILabel m_labelRecommendationLv;

    [SerializeField]
    private UILabel m_labelHp;

    [SerializeField]
    private UISlider m_sliderHp;

    [SerializeField]
    private UILabel m_labelTime;

    [SerializeField]
    private GameObject m_button;

    [SerializeField]
    private UILabel m_labelButton;

    [SerializeField]
    private AcBlockListManager m_blockListManager;

    /// <summary>
    /// ボスのフェーズ変更ターン
    /// </summary>
    [SerializeField]
    private UILabel m_labelBossPhaseTurn;

    //--------------------------------------------------------
    // その他

    private bool m_isReady;
    /// <summary>
    /// Suffix that RaidResult appends to the animation name: "1" after success, "2" after failure.
    /// Any other status leaves it as an earlier call set it.
    /// </summary>
    private string m_raidResultName;
    /// <summary>
    /// Kept so that the icon callback can read the raid type after the load completes.
    /// </summary>
    private RaidEndInfo m_raidEndInfo;
    //--------------------------------------------------------

    /// <summary>
    ///  終了データをセットする
    /// </summary>
    /// <param name="aRaidEndInfo"></param>
    public void SetEndData(RaidEndInfo aRaidEndInfo)
    {

        m_raidEndInfo = aRaidEndInfo;
        AcMasterDataMonsterRecord monsterDate = AcMasterDataMonster.GetMonsterData((uint)aRaidEndInfo.raid_info.raid_boss_info.raid_boss_id);

        int raidType = m_raidEndInfo.raid_info.raid_type;

        switch (raidType)
        {
            case (int)AcRaidManager.ERaidType.MAIN:

                Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(monsterDate.TextureName + "_d", _callbackLoadIconTexture);

                break;

            case (int)AcRaidManager.ERaidType.MINI:

                // Same uvRect choice as the open-raid view: the full texture for NORMAL, the left
                // half for EYE, and no change otherwise.
                if (monsterDate.PrefabName == RaidDefine.RaidPrefabType.NORMAL)
                {
                    m_texMiniRaid.uvRect = new Rect(0f, 0f, 1f, 1f);
                }
                else if (monsterDate.PrefabName == RaidDefine.RaidPrefabType.EYE)
                {
                    m_texMiniRaid.uvRect = new Rect(0f, 0f, 0.5f, 1f);
                }

                Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(monsterDate.TextureName + "_d", _callbackLoadIconTexture);

                break;
        }

        // Only a success shows the reward button and the remaining time label. A failure hides the
        // button and leaves the time label as Clear left it.
        if (aRaidEndInfo.raid_result_status_type == RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS)
        {

            m_labelButton.text = AcMasterDataText.GetText("TX_RAID_LIST_REWARD_BTN_SUCCESS");
            m_button.SetActive(true);
            m_raidResultName = "1";
            m_spriteMark.spriteName = "font_result01";
            _setLabel(m_labelTime, _getTime(aRaidEndInfo.raid_info.rest_second));
        }
        else if (aRaidEndInfo.raid_result_status_type == RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED)
        {

            m_button.SetActive(false);
            m_raidResultName = "2";
            m_spriteMark.spriteName = "font_result02";
        }
        //一旦非表示
        m_spriteMark.gameObject.SetActive(false);

        //ボスの情報
        m_labelRecommendationLv.text = AcMasterDataText.GetText("TX_STAGE_RECO_LEVEL_TITLE_01") + AcMasterDataText.GetText(aRaidEndInfo.raid_info.info_key);
        m_labelHp.text = _getReplace(AcMasterDataText.GetText("TX_RAID_BOSS_HP"), aRaidEndInfo.raid_info.raid_boss_info.raid_boss_have_hp.ToString());
        // Same HP ratio as the open-raid view; for example, 0 of 1000 leaves the bar empty.
        m_sliderHp.value = (float)aRaidEndInfo.raid_info.raid_boss_info.raid_boss_have_hp / aRaidEndInfo.raid_info.raid_boss_info.raid_boss_max_hp;
        m_blockListManager.SetBlockData((uint)aRaidEndInfo.raid_info.stage_id);

        var stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)aRaidEndInfo.raid_info.stage_id);
        m_labelBossPhaseTurn.text = AcMasterDataText.GetText("TX_RAID_DETAIL_BOSS_TURN").Replace("#Param1", stageRecord.BossPhaseTurn.ToString());

        // Set last so that RaidResult does not start its animation before every field above is
        // filled.
        m_isReady = true;
    }

    /// <summary>
    /// データをクリアする
    /// </summary>
    public void Clear()
    {

        // Clear does not touch the button, its label, the mark sprite or the result suffix; the
        // next SetEndData overwrites or toggles those.
        m_isReady = false;
        m_texRaid.gameObject.SetActive(false);
        m_texMiniRaid.gameObject.SetActive(false);
        m_labelRecommendationLv.text = string.Empty;
        m_labelHp.text = string.Empty;
        m_sliderHp.value = 1f;
        m_labelTime.gameObject.SetActive(false);
        m_blockListManager.Reset();
    }

    /// <summary>
    /// 受取画面に遷移ボタンが押されたらReward画面へ
    /// </summary>
    public void OnClickReceive()
    {
        // ChangeMenu is a coroutine, so it is started on this component and runs across frames.
        StartCoroutine(Singleton<AcRaidMenuManager>.Instance.ChangeMenu(ERaidMenu.Reward));
    }

    /// <summary>
    /// ラベルを有効にする
    /// </summary>
    /// <param name="aLabel"></param>
    private void _setLabel(UILabel aLabel, string aText)
    {
        aLabel.text = aText;
        aLabel.gameObject.SetActive(true);
    }

    /// <summary>
    /// 文字置き換え
    /// </summary>
    private string _getReplace(string aText, string aString)
    {

        string text = aText;
        return text.Replace("#Param1", aString);
    }

    /// <summary>
    /// 残り時間
    /// </summary>
    private string _getTime(int aTime)
    {

        // Same unit selection as the open-raid view: days, then hours, then minutes, then the now
        // text. Here it is called only for successful raids.
        System.TimeSpan timeSpan = new System.TimeSpan(0, 0, aTime);
        if (timeSpan.Days >= 99)
        {

            return AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_FAR");
        }
        else if (timeSpan.Days >= 1)
        {

            string text = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_DAY");
            return text.Replace("#time", timeSpan.Days.ToString());
        }
        else if (timeSpan.Hours >= 1)
        {

            string text = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_HOUR");
            return text.Replace("#time", timeSpan.Hours.ToString());
        }
        else if (timeSpan.Minutes >= 1)
        {

            string text = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_MIN");
            return text.Replace("#time", timeSpan.Minutes.ToString());
        }

        return AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_NOW");
    }

    /// <summary>
    /// テクスチャコールバック
    /// </summary>
    /// <param name="tex"></param>
    private void _callbackLoadIconTexture(Texture tex)
    {

        // Any raid type other than MAIN or MINI leaves both textures hidden.
        switch (m_raidEndInfo.raid_info.raid_type)
        {
            case (int)AcRaidManager.ERaidType.MAIN:

                m_texRaid.mainTexture = tex;
                m_texRaid.gameObject.SetActive(true);
                break;

            case (int)AcRaidManager.ERaidType.MINI:

                m_texMiniRaid.mainTexture = tex;
                m_texMiniRaid.gameObject.SetActive(true);

                break;
        }
    }

    /// <summary>
    /// 勝敗の演出
    /// </summary>
    /// <returns></returns>
    public IEnumerator RaidResult()
    {

        //Responceが返ってくるのを待つ
        while (!m_isReady)
        {

            yield return null;
        }

        // The animation object is parented under m_tfResultLWF and destroyed once playback
        // finishes.
        GameObject goLwf = GameObject.Instantiate(m_prefabRaidResultLWF);
        LcUtility.SetTransformParent(goLwf.transform, m_tfResultLWF);

        AcLwfPlayer player = goLwf.GetComponent<AcLwfPlayer>();
        // The name is changed before the load is awaited below, so it carries the outcome suffix
        // set by SetEndData.
        player.lwfName += m_raidResultName;
        // The sound effect plays when the animation raises this event, not at a fixed time.
        player.SetEventHandler(
            "ev_raidbattle_end",
            delegate (LWF.Movie movie, LWF.Button button)
            {
                SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_raidbattle_end", 0.0f, 0.0f, false);
            });
        LcLogger.Debug(player.lwfName);

        // Load完了を待つ
        while (!player.IsLoaded)
        {
            yield return null;
        }

        // The completion callback passed to Play clears this flag, and the loop below polls it
        // once per frame.
        bool isPlaying = true;
        player.Play(
            false,
            () =>
            {
                isPlaying = false;
            }
            );

        while (isPlaying)
        {
            yield return null;
        }
        // The animation is destroyed before the result mark is shown, so the mark appears only
        // after playback.
        GameObject.Destroy(goLwf);

        //状態をセットする
        m_spriteMark.gameObject.SetActive(true);
    }
}
