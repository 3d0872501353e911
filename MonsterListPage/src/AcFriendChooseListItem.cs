/*
 * One row in the helper selection list. SetInfo turns the server's HelperInfo into an AcUnitInfo
 * and fills the name, rank, monster, stat, friend-point and last-play labels. It also builds the
 * monster and skill icons. The row reports ready only after the monster icon's rarity effect
 * completes, and the owning window waits for this before building the next row. Tapping either the
 * icon or the row calls the stored callback with the unit and helper data.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// フレンド選択画面リストアイテム
/// </summary>
public class AcFriendChooseListItem : MonoBehaviour
{
    // ---------------------------------
    // Inspector
    // ---------------------------------

    //! モンスターアイコン親
    [SerializeField]
    private Transform m_transformMonsterIconRoot;

    //! モンスターアイコンプレハブ
    [SerializeField]
    private GameObject m_prefabMonsterIcon;

    //! プレイヤー名ラベル
    [SerializeField]
    private UILabel m_labelPlayerName;

    //! プレイヤーランクラベル
    [SerializeField]
    private UILabel m_labelPlayerRank;

    //! モンスター名ラベル
    [SerializeField]
    private UILabel m_labelMonsterName;

    //! モンスターレベルラベル
    [SerializeField]
    private UILabel m_labelMonsterLevel;

    //! モンスター体力ラベル
    [SerializeField]
    private UILabel m_labelMonsterHp;

    //! モンスター攻撃力ラベル
    [SerializeField]
    private UILabel m_labelMonsterATK;

    //! スキルアイコン親
    [SerializeField]
    private Transform m_tfSkillIconRoot;

    //! スキルアイコンプレハブ
    [SerializeField]
    private GameObject m_pfbSkillIcon;

    //! 獲得フレンドポイント
    [SerializeField]
    private UILabel m_labelFriendAddPoint;

    //! 最終プレイ時間ラベル
    [SerializeField]
    private UILabel m_labelLastPlayTime;

    // ---------------------------------

    //! コールバック
    private Action<AcUnitInfo, Protocol.HelperInfo> m_callback;

    //! ユニット情報
    private AcUnitInfo m_unitInfo;

    //! フレンド情報
    private Protocol.HelperInfo m_helperinfo;

    //! 初期化が終了したかのフラグ
    private bool m_ready;

    /// <summary>
    /// 初期化が終了したかのフラグ
    /// </summary>
    /// <returns></returns>
    public bool GetReady()
    {
        // Stays false until the rarity effect's completion callback in _setMonsterIcon runs.
        return m_ready;
    }

    /// <summary>
    /// フレンド情報セット
    /// </summary>
    /// <param name="aHelperinfo"></param>
    /// <param name="aCallback"></param>
    public void SetInfo(Protocol.HelperInfo aHelperinfo, Action<AcUnitInfo,Protocol.HelperInfo> aCallback)
    {
        m_helperinfo = aHelperinfo;
        // The unit built here feeds the icon, the HP and attack labels and the skill lookup, so it
        // must be assigned before those calls.
        m_unitInfo = new AcUnitInfo(aHelperinfo.reader_monster_info);

        this._setMonsterIcon();
        m_labelPlayerName.text = aHelperinfo.user_name;
        this._setPlayerRank(aHelperinfo.user_level);
        m_labelMonsterName.text = AcMasterDataMonster.GetMonsterData((uint)aHelperinfo.reader_monster_info.monster_id).MonsterName;
        this._setMonsterLevel(aHelperinfo.reader_monster_info.monster_level);
        m_labelMonsterHp.text = m_unitInfo.Life.ToString();
        m_labelMonsterATK.text = m_unitInfo.MainPow.ToString();
        // Only the monster's first skill ID from its master record is shown.
        this._setSkillIcon(AcMasterDataSkill.GetRecord(m_unitInfo.MasterDataLink.SkillId1));
        this._setFriendPoint(aHelperinfo.get_friend_point);
        this._getLastPlayTime(m_helperinfo.last_login);

        // The callback is assigned last, so a tap before this point finds it null and does
        // nothing.
        m_callback = aCallback;
    }

    /// <summary>
    /// モンスターアイコン設定
    /// </summary>
    private void _setMonsterIcon()
    {
        GameObject goMonsterIcon = Instantiate(m_prefabMonsterIcon);

        LcUtility.SetTransformParent(goMonsterIcon.transform, m_transformMonsterIconRoot);

        var monsterIconComponent = goMonsterIcon.GetComponent<AcMonsterIcon>();
        monsterIconComponent.Initialize(m_unitInfo, OnMonsterClick);
        monsterIconComponent.SetEnablePow(true);
        monsterIconComponent.SetEnableLevel(true);
        monsterIconComponent.SetEnableRarity(true);

        // m_ready is set from inside the completion callback, so a row whose effect never
        // completes is never reported ready.
        monsterIconComponent.PlayRarityEffect(() =>
        {
            m_ready = true;
        });

    }

    /// <summary>
    /// 使用者ランク設定
    /// </summary>
    /// <param name="aParam1"></param>
    private void _setPlayerRank(int aParam1)
    {
        string text = AcMasterDataText.GetText("TX_FRIEND_CHOOSE_RANK"); 
        // The "#param1" placeholder in the text template is replaced with the number. The level
        // and friend-point setters below work the same way.
        text = text.Replace("#param1", aParam1.ToString());

        m_labelPlayerRank.text = text;
    }

    /// <summary>
    /// モンスターレベル設定
    /// </summary>
    /// <param name="aParam1"></param>
    private void _setMonsterLevel(int aParam1)
    {
        string text = AcMasterDataText.GetText("TX_FRIEND_CHOOSE_LEVEL");
        text = text.Replace("#param1", aParam1.ToString());

        m_labelMonsterLevel.text = text;
    }

    /// <summary>
    /// アイコンの参照を取ってきて、設定する
    /// </summary>
    /// <param name="aSkillRecord"></param>
    private void _setSkillIcon(AcMasterDataSkillRecord aSkillRecord)
    {
        var skillIcon = Instantiate(m_pfbSkillIcon);
        skillIcon.transform.SetParent(m_tfSkillIconRoot, false);

        var skillIconComponent = skillIcon.GetComponent<AcSkillIcon>();

        skillIconComponent.Initialize(aSkillRecord);
    }

    /// <summary>
    /// [フレンド]獲得フレンドポイント設定
    /// </summary>
    /// <param name="aParam1"></param>
    private void _setFriendPoint(int aParam1)
    {
        string text = AcMasterDataText.GetText("TX_FRIEND_CHOOSE_FRIENDPINT");
        text = text.Replace("#param1", aParam1.ToString());

        m_labelFriendAddPoint.text = text;
    }

    //! unix起点時間取得用
    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// 最終プレイ時間の表示
    /// </summary>
    /// <param name="aLastLogin"></param>
    private void _getLastPlayTime(int aLastLogin)
    {
        // last_login is taken as seconds since the Unix epoch in UTC (Epoch). The integer is
        // converted to a double for AddSeconds without changing its value.
        double plustime = double.Parse(aLastLogin.ToString(), CultureInfo.InvariantCulture);
        // Converting to local time puts both sides of the subtraction in the same time base as
        // DateTime.Now.
        DateTime myDate = Epoch.AddSeconds(plustime).ToLocalTime();   // timestampを時間に戻したデータ
        System.TimeSpan subTime = DateTime.Now - myDate;              // 差分を取った結果

        // Picks the largest whole unit. Ninety-nine days or more shows the far text. Two days five
        // hours shows the day text with "2", and three hours twenty minutes shows the hour text
        // with "3".
        if (subTime.Days >= 99)
        {
            m_labelLastPlayTime.text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_FAR");
        }
        else if (subTime.Days >= 1)
        {
            var text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_DAY");

            m_labelLastPlayTime.text = text.Replace("#time", subTime.Days.ToString());
        }
        else if (subTime.Hours >= 1)
        {
            var text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_HOUR");

            m_labelLastPlayTime.text = text.Replace("#time", subTime.Hours.ToString());
        }
        else if (subTime.Minutes >= 1)
        {
            var text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_MIN");

            m_labelLastPlayTime.text = text.Replace("#time", subTime.Minutes.ToString());
        }
        else
        {
            // Under one minute shows the now text. So does a login time later than now, because
            // all its components are negative.
            m_labelLastPlayTime.text = AcMasterDataText.GetText("TX_FRIEND_LAST_PLAY_NOW");
        }
    }

    #region イベントハンドラ

    /// <summary>
    /// [フレンド]モンスタータップ時
    /// </summary>
    /// <param name="aMonsterIcon"></param>
    private void OnMonsterClick(AcMonsterIcon aMonsterIcon)
    {
        // Tapping the icon behaves the same as tapping the row.
        OnFriendClick();
    }

    /// <summary>
    /// [フレンド]フレンドタップ時
    /// </summary>
    public void OnFriendClick()
    {
        if (m_callback != null)
        {
            m_callback(this.m_unitInfo,this.m_helperinfo);
        }
    }
    #endregion
}
