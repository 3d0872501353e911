/*
 * Fills one row of the event stage list from a StageInfo and reports taps on it. SetInfo stores
 * the stage and the callback from AcEventStageWindow, then fills the title and level texts from
 * master text keys, the stamina cost, the block data keyed by stage id, and the progress mark. A
 * tap hands the stored StageInfo back through that callback.
 */
using UnityEngine;

/// <summary>
/// サブクエステージListItem
/// </summary>
public class AcEventStageListItem : MonoBehaviour
{
    /// <summary>
    /// ステージ名
    /// </summary>
    [SerializeField]
    private UILabel m_labelStageTitle;

    /// <summary>
    /// スタミナ消費量
    /// </summary>
    [SerializeField]
    private UILabel m_labelStamina;

    /// <summary>
    /// 推奨名ラベル
    /// </summary>
    [SerializeField]
    private UILabel m_labelRecommended;

    /// <summary>
    /// 推奨Lvラベル
    /// </summary>
    [SerializeField]
    private UILabel m_labelLv;

    /// <summary>
    /// ステージの進行度マーク
    /// </summary>
    [SerializeField]
    private UISprite m_spriteMark;

    /// <summary>
    /// Given the stage id so that the row's block display matches this stage.
    /// </summary>
    [SerializeField]
    private AcBlockListManager m_blockListManager;

    /// <summary>
    /// A null callback makes taps do nothing.
    /// </summary>
    private System.Action<Protocol.StageInfo> m_callback;
    private Protocol.StageInfo m_stageInfo;

    /// <summary>
    /// ステージ情報を取得
    /// </summary>
    /// <param name="aStageInfo"></param>
    /// <param name="aCallback"></param>
    public void SetInfo(Protocol.StageInfo aStageInfo, System.Action<Protocol.StageInfo> aCallback)
    {
        m_stageInfo = aStageInfo;
        m_callback = aCallback;

        m_labelStageTitle.text = AcMasterDataText.GetText(m_stageInfo.name_key);
        m_labelStamina.text = m_stageInfo.stamina.ToString();
        m_labelRecommended.text = AcMasterDataText.GetText("TX_STAGE_RECO_LEVEL_TITLE_01");
        m_labelLv.text = AcMasterDataText.GetText(m_stageInfo.level_key);
        // stage_id is cast to uint for SetBlockData.
        m_blockListManager.SetBlockData((uint)m_stageInfo.stage_id);

        _setStatus(aStageInfo.stage_status_type);
    }

    /// <summary>
    /// ステージの進行度によってスプライトを切り替える
    /// </summary>
    /// <param name="aStatusType"></param>
    private void _setStatus(Protocol.StageStatusType aStatusType)
    {
        // CLEAR shows the clear sprite, NEW shows the new sprite with a scale tween, and PROGRESS
        // blanks the mark; any other value is only logged and leaves the mark as it was.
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
    /// タップした時に呼ばれる
    /// </summary>
    public void OnEventStageClick()
    {
        // A row tapped before SetInfo, or given a null callback, does nothing.
        if (m_callback != null)
        {
            //選択したステージを渡す
            m_callback(m_stageInfo);
        }
    }

    /// <summary>
    /// NEWのアセットのアニメショーンを追加
    /// </summary>
    private void _newStartTween()
    {
        m_spriteMark.spriteName = "ui_font_new";
        // Needs a TweenScale on the mark object; enabling it starts the animation.
        TweenScale tween = m_spriteMark.gameObject.GetComponent<TweenScale>();
        tween.enabled = true;
    }
}
