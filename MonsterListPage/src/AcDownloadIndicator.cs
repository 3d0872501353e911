/*
 * Download indicator whose Awake copies the inspector wait time and the download-indicator
 * resource key into the static settings of AcIndicatorBase<AcDownloadIndicator>.
 */
using UnityEngine;

/// <summary>
/// AcDownloadIndicatorクラス
/// 
/// ダウンロードインジケータクラス
/// </summary>
public class AcDownloadIndicator : AcIndicatorBase<AcDownloadIndicator>
{
    /// <summary>
    /// Hides the base field so the value can be set in the inspector. Awake pushes it to the base
    /// class.
    /// </summary>
    [SerializeField]
    protected new float m_waitTime = 0.4f; // (s)

    /// <summary>
    /// 生成時に処理完了
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        AcIndicatorBase<AcDownloadIndicator>.m_waitTime = m_waitTime;
        AcIndicatorBase<AcDownloadIndicator>.m_lwfPathKey = EResourcePathKey.PATH_F_CMN_DOWNLOAD_INDICATOR;
    }
}
