/*
 * Drives one shared colour-tween object for two danger signals, one for HP and one for turns, with
 * the turn signal taking priority. Two flags record which signals are playing. While the turn
 * signal plays, HP play and stop calls are ignored. Stopping the turn signal either switches the
 * tween back to the HP colour or hides the object. Awake calls StopAll, so both signals start
 * hidden and cleared.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ダンジョンの危険信号処理
/// </summary>
public class AcDgGuiDangerSignal : Singleton<AcDgGuiDangerSignal>
{
    #region-- field --

    /// <summary>
    /// The single tween shared by both signals; its target colour is swapped to choose which signal
    /// is shown.
    /// </summary>
    [SerializeField] TweenColor m_twDangerSignal = null;
    [SerializeField] Color m_colDangerSignalHp = new Color();
    [SerializeField] Color m_colDangerSignalTurn = new Color();

    #endregion

    #region-- private var --

    bool m_isPlayingSignalHp = false;
    bool m_isPlayingSignalTurn = false;

    #endregion

    #region-- public --
    #region-- non static --

    public void PlayDangerSignalHp()
    {
        // The turn signal owns the tween, so an HP request is dropped and m_isPlayingSignalHp
        // keeps its current value.
        if (m_isPlayingSignalTurn)
        {
            return;
        }

        // This guard keeps repeated calls, such as one per frame, from restarting the tween each
        // time.
        if (!m_isPlayingSignalHp)
        {
            m_twDangerSignal.gameObject.SetActive(true);
            m_twDangerSignal.to = m_colDangerSignalHp;
            AcGameUtility.PlayTweenBeginning(m_twDangerSignal, true);
            m_isPlayingSignalHp = true;
        }
    }

    public void StopDangerSignalHp()
    {
        // Same priority rule applies: stopping HP during the turn signal is ignored, so the HP
        // flag stays set and the HP colour comes back when the turn signal ends.
        if (m_isPlayingSignalTurn)
        {
            return;
        }

        if (m_isPlayingSignalHp)
        {
            m_twDangerSignal.gameObject.SetActive(false);
            m_isPlayingSignalHp = false;
        }
    }

    public void PlayDangerSignalTurn()
    {
        // Starts whatever the HP state is, overwriting the target colour of an HP tween that is
        // already running.
        if (!m_isPlayingSignalTurn)
        {
            m_twDangerSignal.gameObject.SetActive(true);
            m_twDangerSignal.to = m_colDangerSignalTurn;
            AcGameUtility.PlayTweenBeginning(m_twDangerSignal, true);
            m_isPlayingSignalTurn = true;
        }
    }

    public void StopDangerSignalTurn()
    {
        if (m_isPlayingSignalTurn)
        {
            // Hands the shared flash object back to the HP signal if it is still playing, else hides it.
            if (m_isPlayingSignalHp)
            {
                m_twDangerSignal.to = m_colDangerSignalHp;
                AcGameUtility.PlayTweenBeginning(m_twDangerSignal, true);
            }
            else
            {
                m_twDangerSignal.gameObject.SetActive(false);
            }
            m_isPlayingSignalTurn = false;
        }
    }

    /// <summary>
    /// Clears both flags unconditionally, without the turn-priority checks the single stop methods
    /// make.
    /// </summary>
    public void StopAll()
    {
        m_twDangerSignal.gameObject.SetActive(false);
        m_isPlayingSignalHp = false;
        m_isPlayingSignalTurn = false;
    }

    #endregion
    #endregion

    #region-- private --

    /// <summary>
    /// 初期化
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        StopAll();
    }

    #endregion
}
