/*
 * Drives one row of the mission list. Initialize fills labels and sprites from a MissionInfo,
 * computes the progress ratio used by SortByProgress, picks the badge sprite and decides the
 * receive button's state. For event missions it also starts a once-per-second countdown. The
 * receive handler compares holdings plus the reward against a master-data cap and shows a notice
 * instead of calling the stored callback when the cap would be exceeded. SetReceived is called
 * afterwards to disable the button and, for gem rewards, play an effect. The mission and callback
 * are stored at the end of Initialize, which must therefore run first.
 */
using System.Collections;
using UnityEngine;
using Protocol;


public class AcMissionSceneListItem : MonoBehaviour
{
    // -----------------------------------------------------------
    // serialize field

    //	ボタン ------------------------------

    // 受け取りボタン
    [SerializeField]
    UIButton m_buttonReceive;

    //	ラベル ------------------------------

    // ミッションタイトル
    [SerializeField]
    UILabel m_labelMissionTitle;

    // 報酬ラベル
    [SerializeField]
    UILabel m_labelRewardTitle;


    // 報酬数
    [SerializeField]
    UILabel m_labelRewardCount;


    // 達成度
    [SerializeField]
    UILabel m_labelProgress;


    // 受け取りラベル
    [SerializeField]
    UILabel m_labelReceive;


    // 残り時間 or プレイ時間ラベル
    [SerializeField]
    UILabel m_labelTimeLimit;

    //	スプライト ------------------------------

    // 達成アイコンのスプライト
    [SerializeField]
    UISprite m_spriteComplete;

    // ミッションタイプのスプライト
    [SerializeField]
    UISprite m_spriteMissionType;


    // 新規スプライト
    [SerializeField]
    UISprite m_spriteNew;


    // タイマースプライト
    [SerializeField]
    UISprite m_spriteTimer;


    // 背景スプライト
    [SerializeField]
    UISprite m_spriteBase;

    // -----------------------------------------------------------
    // private member

    // ミッション情報
    MissionInfo m_missionInfo;

    // コールバック
    System.Action<MissionInfo> m_callback;

    // Progress用
    float m_progressRate;

    // 残り時間
    int m_leftTime;

    // ------------------------------------------
    // public method

    // 進捗
    public float Progress
    {
        // Stays 0 when target_value is 0; can exceed 1 when now_value passes target_value.
        get { return m_progressRate; }
    }

    // 初期化
    public void Initialize(MissionInfo aMissionInfo, System.Action<MissionInfo> aCallback)
    {
        // ミッションタイプ
        if (aMissionInfo.mission_event_id == 0)
        {
            // メインイベントorミッション
            m_spriteMissionType.spriteName = "ms_font_01";
        }
        else if (aMissionInfo.mission_event_id < 1000)
        {
            // メインイベントor攻略イベント
            m_spriteMissionType.spriteName = "ms_font_02";
        }
        else
        {
            // 攻略イベント（旧：メインイベントor期間限定）
            m_spriteMissionType.spriteName = "ms_font_03";
        }

        m_spriteNew.enabled = aMissionInfo.is_new;

        // ミッションタイトル
        string text = AcMasterDataText.GetText(aMissionInfo.content);

        // Placeholders are filled from the clear values; e.g. a text containing "#param1" with
        // mission_clear_value01 = 5 shows 5 there. When the lookup is empty, the label keeps its
        // prefab text.
        if (string.IsNullOrEmpty(text) == false)
        {
            text = text.Replace("#param1", aMissionInfo.mission_clear_value01.ToString());
            text = text.Replace("#param2", aMissionInfo.mission_clear_value02.ToString());
            text = text.Replace("#param3", aMissionInfo.mission_clear_value03.ToString());

            m_labelMissionTitle.text = text;
        }

        // 報酬テキスト
        MissionReward missionReward = aMissionInfo.mission_reward;

        // Reward wording is built by AcMissionMenuManager from the reward record.
        m_labelRewardCount.text = AcMissionMenuManager.Instance.CreateRewardString(missionReward);

        // 達成度
        m_labelProgress.text = string.Format("{0}/{1}", aMissionInfo.now_value, aMissionInfo.target_value);

        // 達成割合
        if (aMissionInfo.target_value != 0)
        {
            // The zero check avoids dividing by zero; e.g. now 3 and target 10 gives 0.3.
            m_progressRate = aMissionInfo.now_value / (float)aMissionInfo.target_value;
        }

        //達成アイコン
        int groupId = aMissionInfo.mission_id / 1000;
        // Integer division picks the group, and "00" pads it: mission 12034 gives "ui_badge12" and
        // mission 5003 gives "ui_badge05", which becomes "ui_badge05_e" while now_value is below
        // target_value.
        string keyIconComplete = string.Format("ui_badge{0:00}", groupId);

        if (aMissionInfo.now_value < aMissionInfo.target_value)
        {
            keyIconComplete = keyIconComplete + "_e";
        }

        m_spriteComplete.spriteName = keyIconComplete;

        // ボタンとラベル
        if (aMissionInfo.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_GAIN)
        {
            // 受け取り済み
            m_buttonReceive.gameObject.SetActive(false);
            // GAIN means already received: the button and the timer are hidden entirely.
            m_labelTimeLimit.enabled = false;
            m_spriteTimer.enabled = false;
        }
        else
        {
            // 受け取りボタン
            m_buttonReceive.isEnabled = (aMissionInfo.mission_status == Protocol.MissionStatusType.MISSION_STATUS_TYPE_END) ? true : false;

            // The button is enabled only for END (achieved, unclaimed); every other status gets
            // the grey label and background.
            if (m_buttonReceive.isEnabled == false)
            {
                m_labelReceive.color = Color.gray;
                m_spriteBase.color = new Color(0.78f, 0.78f, 0.78f);
            }

            // 残り時間
            m_leftTime = aMissionInfo.rest_second;

            // Only event missions count down; rest_second is kept in m_leftTime either way.
            if (aMissionInfo.mission_event_id != 0)
            {
                StartCoroutine(_updateTimeLimit());
            }
            else
            {
                // メインミッションに制限が乗っている場合
                m_labelTimeLimit.enabled = false;
                m_spriteTimer.enabled = false;
            }
        }

        // Stored last; CallbackReceiveButton and GetMissionInfo depend on these.
        m_missionInfo = aMissionInfo;
        m_callback = aCallback;
    }


    // ボタン
    public void CallbackReceiveButton()
    {
        // sum is holding plus reward and max is the cap. For friend points and monsters max is sum
        // + 1, and for any other inventory type both stay 0, so in those cases the check below
        // never blocks.
        int sum = 0;
        int max = 0;

        // 報酬テキスト
        MissionReward missionReward = m_missionInfo.mission_reward;
        switch (missionReward.inventory_type)
        {
            case InventoryType.INVENTORY_TYPE_GEM:
                sum = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGem + missionReward.gem;
                max = Singleton<AcMasterDataAll>.Instance.GetValue("GEM_MAX");
                break;

            case InventoryType.INVENTORY_TYPE_GOLD:
                sum = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.TotalGold + missionReward.gold;
                max = Singleton<AcMasterDataAll>.Instance.GetValue("GOLD_MAX");
                break;

            case InventoryType.INVENTORY_TYPE_STAMINA:
                sum = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Stamina + missionReward.stamina;
                max = Singleton<AcMasterDataAll>.Instance.GetValue("STAMINA_MAX");
                break;

            case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                sum = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendPoint + missionReward.friend_point;
                max = sum + 1;
                break;

            case InventoryType.INVENTORY_TYPE_MONSTER:
                sum = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.GetUnitNum() + missionReward.monster_info.monster_count;
                max = sum + 1;
                break;

        }

        // Blocks only when the total would exceed the cap; e.g. gold 990, reward 20 and GOLD_MAX
        // 1000 give 1010 > 1000, so the notice is shown and the callback is skipped. Reaching the
        // cap exactly is allowed.
        if (sum > max)
        {
            string title = AcGameUtility.ConvertText("TX_MI_LIMIT_TITLE");
            string text = AcGameUtility.ConvertText("TX_MI_LIMIT_TEXT");

            Singleton<AcYesNoWindow>.Instance.OpenYesOnly(title, text, null, null, true);
            return;
        }

        if (m_callback != null)
        {
            m_callback(m_missionInfo);
        }
    }


    // 受け取り済みに
    public void SetReceived()
    {
        // 報酬テキスト
        MissionReward missionReward = m_missionInfo.mission_reward;

        if (missionReward.inventory_type == InventoryType.INVENTORY_TYPE_GEM)
        {
            // The effect plays at the button's world position.
            Singleton<AcAreaStatus>.Instance.PlayEffectGetGem(m_buttonReceive.gameObject.transform.position);

        }

        // Only the button and label change; the background tint is left as it was.
        m_buttonReceive.isEnabled = false;
        m_labelReceive.color = Color.gray;
    }

    // ミッションのデータを取得する
    public MissionInfo GetMissionInfo()
    {
        return m_missionInfo;
    }

    // ローカル時間の表示を1秒毎に更新する
    IEnumerator _updateTimeLimit()
    {
        // Decrements before the first display, so rest_second 90 first shows 89, i.e. 1 in the
        // minute format. Only the largest non-zero unit is shown; e.g. 90061 becomes 90060, which
        // is 1 day. At 0 or below, all units are 0 and the seconds format shows 0. The loop then
        // exits after one more wait.
        do
        {
            m_leftTime--;

            // 残り時間計算
            int day = 0;
            int hour = 0;
            int min = 0;
            int sec = 0;

            if (m_leftTime > 0)
            {
                day = m_leftTime / 60 / 60 / 24;
                hour = m_leftTime / 60 / 60 % 24;
                min = m_leftTime / 60 % 60;
                sec = m_leftTime % 60;
            }

            // 日
            if (day > 0)
            {
                string format = AcMasterDataText.GetText("TX_MI_TIMELIMIT_D");
                m_labelTimeLimit.text = string.Format(format, day);

            }
            // 時
            else if (hour > 0)
            {
                string format = AcMasterDataText.GetText("TX_MI_TIMELIMIT_H");
                m_labelTimeLimit.text = string.Format(format, hour);

            }
            // 分
            else if (min > 0)
            {
                string format = AcMasterDataText.GetText("TX_MI_TIMELIMIT_M");
                m_labelTimeLimit.text = string.Format(format, min);

            }
            // 秒
            else
            {
                string format = AcMasterDataText.GetText("TX_MI_TIMELIMIT_S");
                m_labelTimeLimit.text = string.Format(format, sec);
            }

            // WaitForSeconds uses scaled game time, and the count is never re-read from the
            // server.
            yield return new WaitForSeconds(1f);
        } while (m_leftTime > 0);
    }
}
