/*
 * Indicator shown while work such as network access runs; Awake passes its own wait time and
 * loading indicator path key to the base class.
 */
using UnityEngine;

/// <summary>
/// AcActivityIndicatorクラス
/// 
/// 通信中などの処理中インジケータクラス
/// </summary>
public class AcActivityIndicator : AcIndicatorBase<AcActivityIndicator>
{
    [SerializeField]
    protected new float m_waitTime = 0.4f; // (s)

    /// <summary>
    /// 生成時に処理完了
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // The inspector value hides the base field, so it is copied over for the base to use.
        AcIndicatorBase<AcActivityIndicator>.m_waitTime = m_waitTime;
        AcIndicatorBase<AcActivityIndicator>.m_lwfPathKey = EResourcePathKey.PATH_F_CMN_LOAD_INDICATOR;
    }
}
