/*
 * Shows one mission badge. Initialize looks up the mission by ID in the stored mission data, wires
 * the button to the home menu's mission callback, picks a sprite from the ID and progress, and
 * fills in the title with the mission's parameter values. UpdateYPosition raises or lowers the
 * item on a cosine curve based on its on-screen x.
 */
using UnityEngine;

public class AcHomeMissionBadgeItem : MonoBehaviour
{
    [SerializeField]
    private UIButton m_buttonItem;

    [SerializeField]
    private UISprite m_spriteButtonItem;

    [SerializeField]
    private UILabel m_labelTitle;

    private Protocol.MissionValue m_missionValue;

    // UIが左右2画面（640 * 2）であるという想定の変数
    private const float Magnitude = 56;

    private void Awake()
    {
        m_labelTitle.text = string.Empty;
    }

    public void Initialize(Protocol.MissionValue aMissionValue)
    {
        m_missionValue = aMissionValue;

        Protocol.MissionInfo info = SingletonDontDestroyGameObject<DataHolderNew>.Instance.MissionData.GetMissionInfoById(m_missionValue.mission_id);
        // An unknown mission ID leaves the button unwired and the title empty.
        if (info == null)
        {
            LcLogger.Debug("*** Not exist Mission ID: " + m_missionValue.mission_id);
            return;
        }
        EventDelegate del = new EventDelegate();
        del.target = AcHomeMenuManager.Instance;
        del.methodName = "CallbackButtonMission";
        m_buttonItem.onClick.Add(del);

        // The thousands part picks the sprite: mission_id 2035 gives ui_badge02, and ui_badge02_e
        // while now_value is still below target_value.
        int page = info.mission_id / 1000;
        // 達成しているかどうか
        string spriteName = string.Format("ui_badge{0:00}", page);
        if (info.now_value < info.target_value)
        {
            spriteName += "_e";
        }
        m_spriteButtonItem.spriteName = spriteName;

        // 称号文字列を取得
        string text = AcMasterDataText.GetText(info.title_key);
        if (!string.IsNullOrEmpty(text))
        {
            // マスタデータ設定の文字列を置き換え 
            text = text.Replace("#param1", info.mission_clear_value01.ToString());
            text = text.Replace("#param2", info.mission_clear_value02.ToString());
            text = text.Replace("#param3", info.mission_clear_value03.ToString());
            m_labelTitle.text = text;
        }
    }

    public void UpdateYPosition()
    {
        Vector3 pos = gameObject.transform.localPosition;
        Vector3 rootPos = gameObject.transform.parent.localPosition;
        // Adds the row's x to the item's x so the height follows the on-screen position: a sum of
        // 0 gives 56, ±320 gives 0 and ±640 gives -56.
        float magnitude = rootPos.x + pos.x;

        float y = _getCosY(magnitude / AcHomeMenuManager.DisplayWidth) * Magnitude;
        gameObject.transform.localPosition = new Vector3(pos.x, y, pos.z);
    }

    // y = cosθ = cos(x * π)
    private float _getCosY(float x)
    {
        float radian = x * Mathf.PI;
        float y = Mathf.Cos(radian);
        return y;
    }
}
