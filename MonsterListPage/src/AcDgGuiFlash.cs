/*
 * Plays a full-screen flash: Play shows the flash object and restarts its colour tween from the
 * beginning.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ダンジョンの画面全体フラッシュ演出
/// </summary>
public class AcDgGuiFlash : Singleton<AcDgGuiFlash>
{
    #region-- field --

    [SerializeField] GameObject m_goFlash = null;
    [SerializeField] TweenColor m_twColor = null;

    #endregion

    #region-- public method --

    public void Play()
    {
        m_goFlash.SetActive(true);
        AcGameUtility.PlayTweenBeginning(m_twColor, true);
    }

    #endregion

    #region-- private method --

    /// <summary>
    /// Hidden at load, so the flash only appears once Play runs.
    /// </summary>
    private void Awake()
    {
        m_goFlash.SetActive(false);
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private void Start()
    {

    }

    #endregion
}
