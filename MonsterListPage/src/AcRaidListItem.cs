/*
 * A list row that shows one raid in one of three states: asking for help, open for joining, or
 * finished. SelectData, SummonData or EndData fills it. Each first calls _clear, then stores the
 * state and callbacks, fills the shared boss, level and HP fields through _setData, and shows the
 * group of objects for that state. The boss icon loads asynchronously, so GetReady turns true only
 * after _setData has run and the texture callback has fired. A request counter lets a reused row
 * ignore icon loads started for an earlier fill. OnClickButton sends the stored info to the
 * callback that matches the current state.
 */
using System;
using UnityEngine;

/// <summary>
/// レイドのリストの項目
/// </summary>
public class AcRaidListItem : MonoBehaviour
{
    /// <summary>
    /// 状態
    /// </summary>
    private enum ERaidState
    {
        /// <summary>
        /// State after _clear; OnClickButton does nothing in this state because no case handles it.
        /// </summary>
        NONE = 0,

        /// <summary>
        /// 救援要請中
        /// </summary>
        SUMMON,

        /// <summary>
        /// 参加募集中
        /// </summary>
        SELECT,

        /// <summary>
        /// 開催終了
        /// </summary>
        END,
    }

    /// <summary>
    /// レイドボス
    /// </summary>
    private const int RAID_TYPE_RAID_BOSS = 10;

    /// <summary>
    /// ミニレイドボス
    /// </summary>
    private const int RAID_TYPE_MINI_RAID_BOSS = 30;


    /// <summary>
    /// Background sprite; _setData picks its name from the raid type and copies the same name into
    /// the row's UIButton.
    /// </summary>
    [SerializeField]
    private UISprite m_spriteBG;

    /// <summary>
    /// Icon shown only when raid_type equals RAID_TYPE_RAID_BOSS; it stays hidden until its texture
    /// arrives.
    /// </summary>
    [SerializeField]
    private UITexture m_texRaidlist;

    /// <summary>
    /// Icon shown only when raid_type equals RAID_TYPE_MINI_RAID_BOSS.
    /// </summary>
    [SerializeField]
    private UITexture m_texMiniRaidlist;

    /// <summary>
    /// レイド名
    /// </summary>
    [SerializeField]
    private UILabel m_labelRaidName;

    /// <summary>
    /// レイドレベルタイトル
    /// </summary>
    [SerializeField]
    private UILabel m_labelRaidLvTitle;

    /// <summary>
    /// レイドレベル説明文
    /// </summary>
    [SerializeField]
    private UILabel m_labelRaidLvInfo;

    /// <summary>
    /// HP
    /// </summary>
    [SerializeField]
    private UILabel m_labelHp;

    /// <summary>
    /// HPスライダー
    /// </summary>
    [SerializeField]
    private UISlider m_sliderHp;

    /// <summary>
    /// 救援要請中追加表示
    /// </summary>
    [SerializeField]
    private GameObject m_objSummon;

    /// <summary>
    /// LimitTimer
    /// </summary>
    [SerializeField]
    private UILabel m_labelSummonTime;

    /// <summary>
    /// 参加に必要なスタミナ
    /// </summary>
    [SerializeField]
    private UILabel m_labelSummonCost;

    /// <summary>
    /// 参加募集中追加表示
    /// </summary>
    [SerializeField]
    private GameObject m_objSelect;

    /// <summary>
    /// LimitTimer
    /// </summary>
    [SerializeField]
    private UILabel m_labelSelectTime;

    /// <summary>
    /// ホスト名
    /// </summary>
    [SerializeField]
    private UILabel m_labelSelectHostName;

    /// <summary>
    /// ダメージ与えたか
    /// </summary>
    [SerializeField]
    private UISprite m_spriteSelectStatus;

    /// <summary>
    /// 開催終了追加表示
    /// </summary>
    [SerializeField]
    private GameObject m_objEnd;

    /// <summary>
    /// 成功失敗判定
    /// </summary>
    [SerializeField]
    private UISprite m_spriteEndStatus;

    /// <summary>
    /// 報酬が受け取れるのか
    /// </summary>
    [SerializeField]
    private GameObject m_objEndReward;

    /// <summary>
    /// limitTimer
    /// </summary>
    [SerializeField]
    private UILabel m_labelEndRewardTime;

    /// <summary>
    /// ホスト名
    /// </summary>
    [SerializeField]
    private UILabel m_labelEndHostName;

    /// <summary>
    /// 参加表記が分かれるため、ボタンテキストを変える必要がある
    /// </summary>
    [SerializeField]
    private UILabel m_labelButton;

    /// <summary>
    /// データ作成完了確認
    /// </summary>
    private bool m_dataReady = false;

    /// <summary>
    /// テクスチャ作成完了確認
    /// </summary>
    private bool m_texReady = false;

    /// <summary>
    /// アイコン読み込み要求の識別番号
    /// </summary>
    private int m_iconRequestId = 0;

    /// <summary>
    /// 現在の表示状態
    /// </summary>
    private ERaidState m_raidState = ERaidState.NONE;

    /// <summary>
    /// 救援要請中、参加募集中の時のコールバック
    /// </summary>
    private Action<Protocol.RaidInfo> m_raidInfoCallback;

    /// <summary>
    /// レイド情報
    /// </summary>
    private Protocol.RaidInfo m_raidInfo;

    /// <summary>
    /// 終了の時のコールバック
    /// </summary>
    private Action<Protocol.RaidInfo> m_raidEndInfoCallback;

    /// <summary>
    /// ボタンのコールバック
    /// </summary>
    private Action<Protocol.RaidEndInfo> m_buttonCallback;

    /// <summary>
    /// 終了したレイド情報
    /// </summary>
    private Protocol.RaidEndInfo m_raidEndInfo;

    /// <summary>
    /// 処理が終わっているのか
    /// </summary>
    /// <returns>true:終わっている false:終わっていない</returns>
    public bool GetReady()
    {
        // _clear resets both flags, and only _callbackLoadIconTexture sets m_texReady. For a
        // raid_type other than the two constants no icon load starts, so m_texReady stays false.
        return this.m_dataReady && this.m_texReady;
    }

    /// <summary>
    /// リストにデータを入れる 参加募集中
    /// </summary>
    /// <param name="aRaidInfo">RaidInfo</param>
    /// <param name="aCallback">コールバック</param>
    public void SelectData(Protocol.RaidInfo aRaidInfo, Action<Protocol.RaidInfo> aCallback)
    {
        // Clearing first hides the groups and drops the callbacks left by an earlier fill of this
        // row. It also bumps m_iconRequestId so that a pending icon load is discarded.
        this._clear();
        // Set after _clear, which resets the state to NONE.
        this.m_raidState = ERaidState.SELECT;

        this.m_raidInfo = aRaidInfo;
        this.m_raidInfoCallback = aCallback;

        // The host name replaces "#Param1" in the master text.
        this.m_labelSelectHostName.text = this._getReplace(AcMasterDataText.GetText("TX_RAID_LIST_HOST_PLAYER"), aRaidInfo.host_user_name);
        this._setData(aRaidInfo);
        // Time left in the joining window, shortened to its largest unit by _getTime.
        this.m_labelSelectTime.text = this._getTime(aRaidInfo.rest_second);
        // The sprite shows whether the player has already damaged the boss.
        if(true == aRaidInfo.is_damage_boss)
        {
            this.m_spriteSelectStatus.spriteName = "ui_raid_join01";
        }
        else
        {
            this.m_spriteSelectStatus.spriteName = "ui_raid_join02";
        }

        // Shown last; _clear hid all three state groups.
        this.m_objSelect.SetActive(true);
    }

    /// <summary>
    /// リストにデータを入れる 救援要請中
    /// </summary>
    /// <param name="aRaidInfo">RaidInfo</param>
    /// <param name="aCallback">コールバック</param>
    public void SummonData(Protocol.RaidInfo aRaidInfo, Action<Protocol.RaidInfo> aCallback)
    {
        this._clear();
        this.m_raidState = ERaidState.SUMMON;

        this.m_raidInfo = aRaidInfo;
        this.m_raidInfoCallback = aCallback;

        this._setData(aRaidInfo);
        // The summon row counts down create_limit_second, not the rest_second that the join row
        // uses.
        this.m_labelSummonTime.text = this._getTime(aRaidInfo.create_limit_second);
        // The stamina cost is turned to a string and put into "#Param1".
        this.m_labelSummonCost.text = this._getReplace(AcMasterDataText.GetText("TX_RAID_LIST_COST"), aRaidInfo.raid_create_cost_value.ToString());

        this.m_objSummon.SetActive(true);
    }

    /// <summary>
    /// リストにデータを入れる 開催終了
    /// </summary>
    /// <param name="aRaidEndInfo">RaidInfo</param>
    /// <param name="aRaidEndListCallback">結果表示するコールバック</param>
    /// <param name="aRaidEndButtonCallback">報酬を受け取るコールバック</param>
    public void EndData(Protocol.RaidEndInfo aRaidEndInfo, Action<Protocol.RaidInfo> aRaidEndListCallback, Action<Protocol.RaidEndInfo> aRaidEndButtonCallback)
    {
        this._clear();
        this.m_raidState = ERaidState.END;

        this.m_raidEndInfo = aRaidEndInfo;
        // m_raidInfo is set here as well, because _callbackLoadIconTexture reads raid_type from it
        // in every state.
        this.m_raidInfo = aRaidEndInfo.raid_info;
        this.m_raidEndInfoCallback = aRaidEndListCallback;
        this.m_buttonCallback = aRaidEndButtonCallback;

        this._setData(aRaidEndInfo.raid_info);
        this.m_labelEndHostName.text = this._getReplace(AcMasterDataText.GetText("TX_RAID_LIST_HOST_PLAYER"), aRaidEndInfo.raid_info.host_user_name);
        // Only a success shows the reward deadline. Any other result type takes the failure
        // branch.
        if(Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS == aRaidEndInfo.raid_result_status_type)
        {
            this.m_spriteEndStatus.spriteName = "ui_raid_resulttitle01";
            this.m_labelButton.text = AcMasterDataText.GetText("TX_RAID_LIST_REWARD_BTN_SUCCESS");

            this.m_objEndReward.SetActive(true);
            // Two substitutions: _getTime builds the time text, which then replaces "#Param1" in
            // the limit text.
            this.m_labelEndRewardTime.text = this._getReplace(AcMasterDataText.GetText("TX_RAID_LIST_REWARD_LIMIT"), this._getTime(aRaidEndInfo.rest_reward_second));
        }
        else
        {
            this.m_spriteEndStatus.spriteName = "ui_raid_resulttitle02";
            this.m_labelButton.text = AcMasterDataText.GetText("TX_RAID_LIST_REWARD_BTN_FAIL");

            // Hidden explicitly because _clear does not touch m_objEndReward.
            this.m_objEndReward.SetActive(false);
        }

        this.m_objEnd.SetActive(true);
    }

    /// <summary>
    /// ボタンタップ
    /// </summary>
    public void OnClickButton()
    {
        // SUMMON and SELECT share one callback that receives m_raidInfo. END passes raid_info of
        // the end record to the list callback instead.
        switch(this.m_raidState)
        {
            case ERaidState.SUMMON:
            case ERaidState.SELECT:
                if(null != this.m_raidInfoCallback)
                {
                    this.m_raidInfoCallback(this.m_raidInfo);
                }
                break;

            case ERaidState.END:
                if(null != this.m_raidEndInfoCallback)
                {
                    this.m_raidEndInfoCallback(this.m_raidEndInfo.raid_info);
                }
                break;
        }
    }

    /// <summary>
    /// 終了専用の報酬受け取りボタンを押す
    /// </summary>
    public void OnClickEndButton()
    {
        // Only EndData sets m_buttonCallback, so in the other states this tap does nothing.
        if(null != this.m_buttonCallback)
        {
            this.m_buttonCallback(this.m_raidEndInfo);
        }
    }

    /// <summary>
    /// リストデータ設定
    /// </summary>
    /// <param name="aRaidInfo">RaidInfo</param>
    private void _setData(Protocol.RaidInfo aRaidInfo)
    {
        // The boss id picks the monster record whose texture name and colour build the icon and
        // background.
        AcMasterDataMonsterRecord monster = AcMasterDataMonster.GetMonsterData((uint)aRaidInfo.raid_boss_info.raid_boss_id);
        // Captures the current request id. If _clear runs again before the load finishes, the
        // field has moved on and the late texture is dropped. For example, id 3 is captured, a
        // refill raises the field to 4, and the callback for 3 is ignored.
        int iconRequestId = this.m_iconRequestId;

        switch(aRaidInfo.raid_type)
        {
            case RAID_TYPE_RAID_BOSS:
                // Main bosses load the "_list" variant of the texture.
                AcMonsterIconLoader.Instance.LoadIconTexture(monster.TextureName + "_list", aTex => { if(iconRequestId == this.m_iconRequestId) { this._callbackLoadIconTexture(aTex); } });
                // "{0:00}" pads the colour to two digits, so UnitColor 3 gives "ui_raid_window03".
                this.m_spriteBG.spriteName = string.Format("ui_raid_window{0:00}", monster.UnitColor);
                break;

            case RAID_TYPE_MINI_RAID_BOSS:
                // Mini bosses load the "_icon" variant and always use window 06.
                AcMonsterIconLoader.Instance.LoadIconTexture(monster.TextureName + "_icon", aTex => { if(iconRequestId == this.m_iconRequestId) { this._callbackLoadIconTexture(aTex); } });
                this.m_spriteBG.spriteName = "ui_raid_window06";
                break;

            default:
                break;
        }

        // The button's normal sprite follows the background, so the button shows the same sprite
        // as the background.
        this.gameObject.GetComponent<UIButton>().normalSprite = this.m_spriteBG.spriteName;
        this.m_labelRaidLvTitle.text = AcMasterDataText.GetText("TX_RAID_BOSS_Lv");
        // info_key and raid_name are text keys looked up in master text, not display strings.
        this.m_labelRaidLvInfo.text = AcMasterDataText.GetText(aRaidInfo.info_key);
        this.m_labelRaidName.text = AcMasterDataText.GetText(aRaidInfo.raid_name);

        this._hpData(aRaidInfo.raid_boss_info.raid_boss_have_hp, aRaidInfo.raid_boss_info.raid_boss_max_hp);

        // Marks the data half of GetReady. The texture half comes later from the loader callback.
        this.m_dataReady = true;
    }

    /// <summary>
    /// Replaces every occurrence of "#Param1" in aText with aString.
    /// </summary>
    private string _getReplace(string aText, string aString)
    {
        string str = aText;
        return str.Replace("#Param1", aString);
    }

    /// <summary>
    /// 受け取った秒数を表示用文字に変更
    /// </summary>
    /// <param name="aTime">秒数</param>
    /// <returns>表示用文字</returns>
    private string _getTime(int aTime)
    {
        // TimeSpan splits the seconds into units. 90061 s is 1 day 1 h 1 min 1 s, so the day text
        // with "1" is returned and the smaller units are dropped.
        System.TimeSpan s = new System.TimeSpan(0, 0, aTime);
        // Spans of 99 days or more use one fixed text instead of a count.
        if(99 <= s.Days)
        {
            return AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_FAR");
        }
        else if(1 <= s.Days)
        {
            string str = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_DAY");
            return str.Replace("#time", s.Days.ToString());
        }
        else if(1 <= s.Hours)
        {
            string str = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_HOUR");
            return	str.Replace("#time", s.Hours.ToString());
        }
        else if(1 <= s.Minutes)
        {
            string str = AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_MIN");
            return str.Replace("#time", s.Minutes.ToString());
        }
        else
        {
            // Reached when days, hours and minutes are all below 1, which includes zero and
            // negative input.
            return AcMasterDataText.GetText("TX_RAID_LIMIT_TIME_NOW");
        }
    }

    /// <summary>
    /// ヒットポイント
    /// </summary>
    /// <param name="aHp">残り</param>
    /// <param name="aMaxHp">最大数</param>
    private void _hpData(int aHp, int aMaxHp)
    {
        // The label shows only the remaining HP; the maximum appears only through the slider.
        this.m_labelHp.text = this._getReplace(AcMasterDataText.GetText("TX_RAID_BOSS_HP"), aHp.ToString());
        // Slider fill is remaining over maximum, e.g. 250 / 1000 gives 0.25.
        this.m_sliderHp.value = aHp / (float)aMaxHp;
    }

    /// <summary>
    /// アイコンテクスチャ読み込み完了
    /// </summary>
    /// <param name="aTex">書き込むテクスチャ</param>
    private void _callbackLoadIconTexture(Texture aTex)
    {
        // The callback only gets here when the request id still matches, so m_raidInfo belongs to
        // the fill that started this load.
        switch(this.m_raidInfo.raid_type)
        {
            case RAID_TYPE_RAID_BOSS:
                this.m_texRaidlist.mainTexture = aTex;
                this.m_texRaidlist.gameObject.SetActive(true);
                break;

            case RAID_TYPE_MINI_RAID_BOSS:
                this.m_texMiniRaidlist.mainTexture = aTex;
                this.m_texMiniRaidlist.gameObject.SetActive(true);
                break;

            default:
                break;
        }

        // Completes GetReady together with m_dataReady.
        this.m_texReady = true;
    }

    /// <summary>
    /// 表示情報クリア
    /// </summary>
    private void _clear()
    {
        this.m_dataReady = false;
        this.m_texReady = false;
        // Any icon callback still pending for the previous fill now fails its id check.
        this.m_iconRequestId++;

        this.m_raidInfoCallback = null;
        this.m_raidInfo = null;

        this.m_raidEndInfoCallback = null;
        this.m_buttonCallback = null;
        this.m_raidEndInfo = null;

        this.m_raidState = ERaidState.NONE;

        // Both icons stay hidden until the new texture arrives.
        this.m_texRaidlist.gameObject.SetActive(false);
        this.m_texMiniRaidlist.gameObject.SetActive(false);

        this.m_labelRaidName.text = string.Empty;
        this.m_labelRaidLvTitle.text = string.Empty;
        this.m_labelRaidLvInfo.text = string.Empty;

        this.m_objSummon.SetActive(false);
        this.m_objSelect.SetActive(false);
        this.m_objEnd.SetActive(false);
    }
}
