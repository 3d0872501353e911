/*
 * Fills the raid detail panel for a raid that can still be played. SetSelectData stores the
 * RaidInfo and starts an asynchronous icon load. It then writes the remaining time, recommended
 * level, boss HP text and bar, block list, boss phase turn and cost button from that record. The
 * icon arrives later in _callbackLoadIconTexture, which reads the stored m_raidInfo to decide
 * which of the two textures to show. Clear resets the widgets and removes the button's click
 * handlers, so it needs to run before each SetSelectData; otherwise handlers added by earlier
 * calls stay on the button.
 */
using UnityEngine;
using Protocol;

/// <summary>
/// レイド詳細情報
/// </summary>
public class AcRaidDetailData : MonoBehaviour
{

    //--------------------------------------------------------
    // Inspector

    [SerializeField]
    private UITexture m_texRaid;

    [SerializeField]
    private UITexture m_texMiniRaid;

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
    private GameObject m_time;

    [SerializeField]
    private UIButton m_button;

    [SerializeField]
    private GameObject m_cost;

    [SerializeField]
    private UISprite m_spriteButtonBG;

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

    private RaidInfo m_raidInfo;
    //--------------------------------------------------------

    /// <summary>
    /// 選択したデータをセットする
    /// </summary>
    public void SetSelectData(RaidInfo aRaidInfo, EventDelegate aCallback)
    {

        m_raidInfo = aRaidInfo;
        // The boss id from the raid record is looked up in monster master data, and both raid
        // kinds load the same "_d" suffixed icon name built from it.
        AcMasterDataMonsterRecord monsterDate = AcMasterDataMonster.GetMonsterData((uint)m_raidInfo.raid_boss_info.raid_boss_id);

        switch (m_raidInfo.raid_type)
        {
            case (int)AcRaidManager.ERaidType.MAIN:

                Singleton<AcMonsterIconLoader>.Instance.LoadIconTexture(monsterDate.TextureName + "_d", _callbackLoadIconTexture);

                break;

            case (int)AcRaidManager.ERaidType.MINI:

                // Mini raids choose the visible part of the icon by prefab: NORMAL shows the full
                // texture, and EYE shows only the left half (width 0.5). Any other prefab keeps
                // whatever uvRect the texture already had.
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

        // _setLabel also activates m_time, which Clear had hidden.
        _setLabel(m_time, _getTime(aRaidInfo.rest_second));
        m_labelRecommendationLv.text = AcMasterDataText.GetText("TX_STAGE_RECO_LEVEL_TITLE_01") + AcMasterDataText.GetText(m_raidInfo.info_key);
        m_labelHp.text = _getReplace(AcMasterDataText.GetText("TX_RAID_BOSS_HP"), m_raidInfo.raid_boss_info.raid_boss_have_hp.ToString());
        // Current HP over max HP in float division; for example, 250 of 1000 puts the slider at
        // 0.25.
        m_sliderHp.value = (float)m_raidInfo.raid_boss_info.raid_boss_have_hp / m_raidInfo.raid_boss_info.raid_boss_max_hp;
        m_blockListManager.SetBlockData((uint)aRaidInfo.stage_id);

        var stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecordByStageId((uint)aRaidInfo.stage_id);
        m_labelBossPhaseTurn.text = AcMasterDataText.GetText("TX_RAID_DETAIL_BOSS_TURN").Replace("#Param1", stageRecord.BossPhaseTurn.ToString());

        // Only a joined raid activates the cost label. For a raid not yet joined, m_cost stays
        // hidden from Clear and the button gets the second background sprite.
        if (m_raidInfo.is_joined == true)
        {

            m_spriteButtonBG.spriteName = "ui_raid_costbase01";
            _setLabel(m_cost, _getReplace(AcMasterDataText.GetText("TX_RAID_SELECT_COST"), aRaidInfo.raid_play_cost_value.ToString()));
            m_labelButton.text = AcMasterDataText.GetText("TX_RAID_SELECT_BTN");
        }
        else
        {
            m_spriteButtonBG.spriteName = "ui_raid_costbase02";
            m_labelButton.text = AcMasterDataText.GetText("TX_RAID_SELECT_BTN");
        }

        // The handler is added rather than replaced, so handlers pile up until Clear empties
        // onClick.
        m_button.onClick.Add(aCallback);
    }

    /// <summary>
    /// ラベルを有効にする
    /// </summary>
    /// <param name="aObj"></param>
    private void _setLabel(GameObject aObj, string aText)
    {
        UILabel label = aObj.GetComponent<UILabel>();
        label.text = aText;
        aObj.SetActive(true);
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

        // Seconds become a TimeSpan, and the largest non-zero unit is shown. For example, 90000 s
        // is 1 day 1 hour and gives the day text with "1", and 3700 s gives the hour text with
        // "1". Anything under 60 s, negative values included, falls through to the now text. 99
        // days or more uses the far text with no number.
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
    /// データをクリアする
    /// </summary>
    public void Clear()
    {

        m_texRaid.gameObject.SetActive(false);
        m_texMiniRaid.gameObject.SetActive(false);
        m_labelRecommendationLv.text = string.Empty;
        m_labelHp.text = string.Empty;
        m_sliderHp.value = 1f;
        m_time.SetActive(false);
        m_cost.SetActive(false);
        m_button.onClick.Clear();
        m_labelButton.text = string.Empty;
        m_blockListManager.Reset();
    }

    /// <summary>
    /// テクスチャコールバック
    /// </summary>
    /// <param name="tex"></param>
    private void _callbackLoadIconTexture(Texture tex)
    {

        // Routes by the raid type of the record held when the texture arrives; any other type
        // leaves both textures hidden.
        switch (m_raidInfo.raid_type)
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
}
