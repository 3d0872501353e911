/*
 * Runs the fever gauge as a three-state machine driven from Update, which does nothing while
 * paused. In Normal, AddFever raises the real value, the value decays by a fixed step at a fixed
 * interval, and the shown value creeps toward it. Once the real value reaches the maximum, the
 * state becomes PrevFever: additions and decay stop while the shown value catches up. When the
 * shown value reaches the maximum, Fever starts: the effect and label appear, a result counter is
 * bumped, and the gauge becomes a countdown of the fever time. When the countdown ends, everything
 * resets to Normal at zero.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ダンジョンのフィーバー演出用
/// </summary>
public class AcDgGuiFever : Singleton<AcDgGuiFever>
{
    #region-- define --

    ///<summary>
    ///フィーバー時の状態
    ///</summary>
    private enum EFeverState
    {
        Normal,		//通常
        PrevFever,	//フィーバーに突入する前の状態
        Fever,		//フィーバー中
    };

    #endregion

    #region-- field --

    /// <summary>
    /// フィーバーゲージのスライダー
    /// </summary>
    [SerializeField] UISlider m_feverGauge = null;

    /// <summary>
    /// フィーバー中時用のエフェクト
    /// </summary>
    [SerializeField] AcLwfPlayer m_feverLwf = null;

    /// <summary>
    /// "Fever!文字
    /// </summary>
    [SerializeField] UILabel m_labelFever = null;


    /// <summary>
    /// フィーバーゲージの最大値
    /// </summary>
    [SerializeField] float m_maxFeverValue = 100.0f;

    /// <summary>
    /// フィーバー時間
    /// </summary>
    [SerializeField] float m_feverTime = 10.0f;

    /// <summary>
    ///減少間隔
    /// </summary>
    [SerializeField] float m_decreaseInterval = 2.5f;

    /// <summary>
    /// 減少量
    /// </summary>
    [SerializeField] float m_decreaseValue = 1.0f;

    #endregion

    #region-- private var --

    /// <summary>
    /// 状態
    /// </summary>
    EFeverState m_state = EFeverState.Normal;

    /// <summary>
    /// ポーズ中か
    /// </summary>
    bool m_isPause = false;

    /// <summary>
    /// フィーバーゲージの値
    /// </summary>
    float m_feverValue = 0.0f;

    /// <summary>
    /// 表示上のフィーバー値
    /// </summary>
    float m_dispFeverValue = 0.0f;

    /// <summary>
    /// 増減の大きさ
    /// </summary>
    float m_addingValue = 0.0f;

    /// <summary>
    /// 前回減少した時から経過時間
    /// </summary>
    float m_decreaseElapsedTime = 0.0f;

    /// <summary>
    /// フィーバー終了までの残り時間
    /// </summary>
    float m_feverRemainingTime = 0.0f;

    #endregion

    #region-- public --

    /// <summary>
    /// Only Normal accepts gains; additions made during PrevFever or Fever are discarded.
    /// m_addingValue sums the raw amounts until the display catches up, and _getChangeValue uses it
    /// to pick the display step size.
    /// </summary>
    public void AddFever(int aValue)
    {
        if (m_state == EFeverState.Normal)
        {
            m_addingValue += aValue;
            // A negative amount is accepted and lowers the gauge, which is clamped at 0.
            m_feverValue = Mathf.Clamp(m_feverValue + aValue, 0, m_maxFeverValue);
        }
    }

    /// <summary>
    /// フィーバー中か
    /// </summary>
    public bool IsFever()
    {
        return m_state == EFeverState.Fever;
    }

    /// <summary>
    /// ポーズのセット
    /// </summary>
    public void SetPause(bool aIsPause)
    {
        m_isPause = aIsPause;
    }

    #endregion

    #region-- private method --

    #region Unity等のメソッド

    protected override void Awake()
    {
        m_state = EFeverState.Normal;
        m_feverValue = 0f;
        m_dispFeverValue = 0f;
        m_addingValue = 0f;
        m_feverGauge.value = 0.0f;
        m_isPause = false;
        m_decreaseElapsedTime = 0.0f;
        m_feverRemainingTime = 0.0f;
        m_labelFever.gameObject.SetActive(false);
        // Both fever visuals start hidden and appear only when the Fever state begins.
        m_feverLwf.gameObject.SetActive(false);

        base.Awake();
    }

    /// <summary>
    /// 開始
    /// </summary>
    private void Start()
    {

    }

    /// <summary>
    /// フレーム毎の更新処理
    /// </summary>
    void Update()
    {
        // Pause freezes decay, display movement and the fever countdown, since each of them
        // advances only inside this method.
        if (m_isPause)
        {
            return;
        }

        switch (m_state)
        {
            case EFeverState.Normal:
                _decreaseFever();
                _applyDisp();
                break;
            case EFeverState.PrevFever:
                _applyDisp();
                break;
            case EFeverState.Fever:
                _elapsedFever();
                break;
        }
    }

    #endregion

    /// <summary>
    /// フィーバーゲージを減少させる
    /// </summary>
    private void _decreaseFever()
    {
        m_decreaseElapsedTime += Time.deltaTime;
        // With the defaults the value drops by 1 every 2.5 s of scaled time, so a full gauge of
        // 100 left alone takes 250 s to empty.
        if (m_decreaseElapsedTime >= m_decreaseInterval)
        {
            m_feverValue = Mathf.Clamp(m_feverValue - m_decreaseValue, 0.0f, m_maxFeverValue);
            // Resets to zero instead of subtracting the interval, so any time past 2.5 s in that
            // frame is dropped.
            m_decreaseElapsedTime = 0.0f;
        }
    }

    /// <summary>
    /// 表示の反映
    /// </summary>
    private void _applyDisp()
    {
        // Once the display equals the real value, the burst tally is cleared, so later additions
        // choose the step size afresh.
        if (m_feverValue != m_dispFeverValue)
        {
            //値が変化する量のを求める
            float wChangeValue = _getChangeValue(m_feverValue, m_dispFeverValue);

            // The step is applied per frame rather than scaled by deltaTime, so the display's
            // speed depends on frame rate.
            m_dispFeverValue = Mathf.Clamp(m_dispFeverValue + wChangeValue, 0.0f, m_maxFeverValue);
            m_feverGauge.value = m_dispFeverValue / m_maxFeverValue;

            // PrevFever is entered from the real value; the display check below can advance the
            // state to Fever in the same frame.
            if (m_feverValue >= m_maxFeverValue)
            {
                m_state = EFeverState.PrevFever;
            }

            // For example, one addition of 40 takes the real value to 100 while the display is at
            // 60. The tally of 40 gives a step of 1, so the display spends 40 frames in PrevFever
            // before Fever begins.
            if (m_dispFeverValue >= m_maxFeverValue)
            {
                //フィーバー中開始
                m_state = EFeverState.Fever;

                if (m_feverLwf != null)
                {
                    m_feverLwf.gameObject.SetActive(true);
                    m_feverLwf.Play(true, null);
                }
                m_labelFever.gameObject.SetActive(true);

                //フィーバー終了までの残り時間を設定する
                m_feverRemainingTime = m_feverTime;

                // フィーバータイム回数（討伐結果に）
                Singleton<AcDgFloorResultManager>.Instance.AddFeverCount();
            }
        }
        else
        {
            m_addingValue = 0.0f;
        }
    }

    /// <summary>
    /// フィーバー中の経過処理
    /// </summary>
    private void _elapsedFever()
    {
        // The gauge shows the remaining fraction; for example, 5 of 10 s left gives 0.5.
        m_feverRemainingTime -= Time.deltaTime;
        if (m_feverRemainingTime <= 0.0f)
        {
            //通常状態に戻す
            m_state = EFeverState.Normal;
            // Both the real and the shown value return to zero, so Normal restarts from an empty
            // gauge.
            m_feverValue = 0.0f;
            m_dispFeverValue = 0.0f;
            m_feverRemainingTime = 0.0f;

            if (m_feverLwf != null)
            {
                m_feverLwf.gameObject.SetActive(false);
                m_feverLwf.Stop();
            }

            m_labelFever.gameObject.SetActive(false);

            // タッチキャンセル
            AcDgTouchManager.CancelSelection();
        }

        //ゲージでフィーバー残り時間を表現する
        m_feverGauge.value = m_feverRemainingTime / m_feverTime;
    }

    /// <summary>
    /// Returns a signed step toward the real value: the distance capped at 1 when the addition
    /// tally exceeds 10, otherwise capped at 0.1, with the sign following the direction. For
    /// example, real 50, shown 52 and a tally of 0 gives -0.1.
    /// </summary>
    private float _getChangeValue(float aFeverValue, float aDispFeverValue)
    {
        //値が変化する量のを求める
        float wValue = Mathf.Abs(aFeverValue - aDispFeverValue);	//変化量
        float wChangeValue = 0;										//ゲージが変化する量

        if (m_addingValue > 100f)
        {
            wChangeValue = Mathf.Clamp(wValue, 0.0f, 1.0f);
        }
        else if (m_addingValue > 10f)
        {
            wChangeValue = Mathf.Clamp(wValue, 0.0f, 1.0f);
        }
        else
        {
            wChangeValue = Mathf.Clamp(wValue, 0.0f, 0.1f);
        }

        if (aFeverValue < aDispFeverValue)
        {
            wChangeValue *= -1;
        }

        return wChangeValue;
    }

    #endregion
}
