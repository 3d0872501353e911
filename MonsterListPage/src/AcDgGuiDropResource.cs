/*
 * Shows one running reward total that counts up toward its real value. AddValue raises the total,
 * replays the icon tween and resets a one-second timer. Update then eases the label from the last
 * settled value toward the total as that timer runs down.
 */
#region @using

using UnityEngine;


#endregion

public class AcDgGuiDropResource : MonoBehaviour
{
    #region-- define --

    private const float COUNT_UP_DURATION = 1f;

    #endregion

    #region-- field --

    [SerializeField] UISprite m_spIcon = null;
    [SerializeField] UILabel m_lbValue = null;

    [SerializeField] UITweener m_twIcon = null;

    #endregion

    #region-- private var --

    /// <summary>
    /// m_value is the real total; m_dispValue is the value the last count-up settled on, and it is
    /// the start point of each animation.
    /// </summary>
    int m_value = 0;
    int m_dispValue = 0;

    /// <summary>
    /// カウントアップ演出用カウント
    /// </summary>
    float m_countUpCount = 0f;

    #endregion

    #region-- public method --
    #region-- non static --
    
    public void AddValue(int aValue)
    {
        // A call during a running count-up resets the timer, and later frames lerp again from the
        // previous settled value, not from the number the label currently shows.
        m_value += aValue;

        // アイコン演出
        AcGameUtility.PlayTweenBeginning(m_twIcon, true);

        // カウントアップの準備
        m_countUpCount = COUNT_UP_DURATION;
    }

    #endregion
    #endregion

    #region-- private method --

    #region Unity等のメソッド
    /// <summary>
    /// 初期化
    /// </summary>
    private void Awake()
    {
        m_value = 0;
        m_dispValue = 0;

        m_lbValue.text = "0";    // めり込んでる対策。 
        //      NGUIのLabelの構築を一回走らせないと　めり込んでるのがなおらないような気がする
    }

    /// <summary>
    /// 更新
    /// </summary>
    private void Update()
    {
        // カウントアップ表示
        if (m_value != m_dispValue)
        {
            m_countUpCount -= Time.deltaTime;
            if (m_countUpCount < 0f)
            {
                m_countUpCount = 0f;
            }

            // Interpolates from m_dispValue to m_value with t = (1 - remaining) / 1. For example,
            // shown 10, total 30 and 0.5 s left gives Lerp(10, 30, 0.5) = 20. The ceiling makes
            // the final steps reach the total.
            int wCount = Mathf.CeilToInt(Mathf.Lerp(m_dispValue, m_value, (1f - m_countUpCount) / COUNT_UP_DURATION));
            // Reaching the total syncs m_dispValue, which stops Update from writing the label. For
            // a negative addition the lerped value never falls below the total, so the label jumps
            // straight to it.
            if (wCount >= m_value)
            {
                wCount = m_value;
                m_dispValue = m_value;
            }

            m_lbValue.text = wCount.ToString();
        }
    }

    #endregion

    #endregion
}
