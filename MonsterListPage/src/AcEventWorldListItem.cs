/*
 * Fills one row of the event map list from an EventMapInfo. SetInfo stores the map and the
 * callback, or disables the row's collider and button when no callback is given. It then sets the
 * attribute sprite, the name, and the time left. It creates a level-1 boss icon under the icon
 * root and sets the progress mark. A tap passes the stored map back through the callback, which
 * AcEventSelectWindowManager supplies via AcEventWorldWindow.
 */
using UnityEngine;

/// <summary>
/// サブクエワールドのListItem
/// </summary>
public class AcEventWorldListItem : MonoBehaviour
{
    /// <summary>
    /// イベントモンスターを表示するためのルート
    /// </summary>
    [SerializeField]
    private Transform m_tfEventMonsterIconRoot;

    /// <summary>
    /// イベントモンスターアイコン
    /// </summary>
    [SerializeField]
    private GameObject m_eventMonsterIcon;

    /// <summary>
    /// イベントマップ属性
    /// </summary>
    [SerializeField]
    private UISprite m_spAttribute;

    /// <summary>
    /// ワールド名
    /// </summary>
    [SerializeField]
    private UILabel m_labelWorldTitle;

    /// <summary>
    /// 残り時間
    /// </summary>
    [SerializeField]
    private UILabel m_labelTime;

    /// <summary>
    /// ワールドの進行度マーク
    /// </summary>
    [SerializeField]
    private UISprite m_spriteMark;

    /// <summary>
    /// Left null when SetInfo gets no callback, and OnEventWorldClick then does nothing.
    /// </summary>
    private System.Action<Protocol.EventMapInfo> m_callback;
    private Protocol.EventMapInfo m_eventMapInfo;

    /// <summary>
    /// ワールド情報をセットとNEWのアセットを追加
    /// </summary>
    /// <param name="aEventMapInfo"></param>
    /// <param name="aCallback"></param>
    public void SetInfo(Protocol.EventMapInfo aEventMapInfo, System.Action<Protocol.EventMapInfo> aCallback)
    {
        m_eventMapInfo = aEventMapInfo;

        // Without a callback, the BoxCollider and UIButton are disabled, so the row only displays.
        if (aCallback != null)
        {
            m_callback = aCallback;
        }
        else
        {
            GetComponent<BoxCollider>().enabled = false;
            GetComponent<UIButton>().enabled = false;
        }
        // attribute_id is cast to EColorType to look up the attribute sprite name.
        m_spAttribute.spriteName = AcGameUtility.GetColorTypeToSpriteName((EColorType)aEventMapInfo.attribute_id);

        m_labelWorldTitle.text = AcMasterDataText.GetText(m_eventMapInfo.name_key);
        // Same day, hour or minute choice as in AcEventSelectWindowManager; e.g. 3600 s shows 1
        // hour.
        m_labelTime.text = _timeLeft(m_eventMapInfo.rest_second);

        // 手抜きだが
        Protocol.MonsterInfo monsterInfo = new Protocol.MonsterInfo();
        monsterInfo.monster_id = aEventMapInfo.boss_monster_id;
        monsterInfo.monster_level = 1;

        // イベントモンスターアイコン
        GameObject eventMonsterIconObj = Instantiate(m_eventMonsterIcon);
        LcUtility.SetTransformParent(eventMonsterIconObj.transform, m_tfEventMonsterIconRoot);
        AcMonsterIcon monsterIcon = eventMonsterIconObj.GetComponent<AcMonsterIcon>();
        monsterIcon.Initialize(new AcUnitInfo(monsterInfo));
        // The icon's attribute is hidden and its collider is sized to zero, so the icon itself
        // takes no taps.
        monsterIcon.SetEnableAttribute(false);
        monsterIcon.SetColliderSize(0f, 0f);

        LcLogger.Debug(AcMasterDataText.GetText(m_eventMapInfo.name_key) + "の進行度=" + m_eventMapInfo.map_status_type);
        // map_status_type uses the same StageStatusType values as stage rows.
        _setStatus(m_eventMapInfo.map_status_type);
    }

    /// <summary>
    /// ワールドの進行度によってスプライトを切り替える
    /// </summary>
    /// <param name="aStatusType"></param>
    private void _setStatus(Protocol.StageStatusType aStatusType)
    {
        // CLEAR and PROGRESS set or blank the mark, NEW starts the new tween, and other values are
        // only logged.
        switch (aStatusType)
        {
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR:
                m_spriteMark.spriteName = "ui_font_clear";
                break;
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW:
                _newStartTween();
                break;
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS:
                m_spriteMark.spriteName = string.Empty;
                break;
            default:
                LcLogger.Debug("判断出来ない状態あり");
                break;
        }
    }

    /// <summary>
    /// 残り時間表示
    /// </summary>
    /// <param name="aTimeLeft"></param>
    /// <returns></returns>
    private string _timeLeft(int aTimeLeft)
    {
        // The largest unit with a whole count above zero wins: 86399 s gives 0 days, then 23
        // hours.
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

        return textDay.Replace("#param", day.ToString());
    }

    /// <summary>
    /// タップ時に呼ばれる
    /// </summary>
    public void OnEventWorldClick()
    {
        // Sends the map stored by SetInfo, not any later state.
        if (m_callback != null)
        {
            m_callback(m_eventMapInfo);
        }
    }

    /// <summary>
    /// NEWのアセットのアニメショーンを追加
    /// </summary>
    private void _newStartTween()
    {
        m_spriteMark.spriteName = "ui_font_new";
        // The mark object must carry a TweenScale; enabling it plays the NEW animation.
        TweenScale tween = m_spriteMark.gameObject.GetComponent<TweenScale>();
        tween.enabled = true;
    }
}
