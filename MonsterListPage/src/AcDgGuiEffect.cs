/*
 * Provides screen-level dungeon effects through the singleton. ShakeCamera shakes the camera with
 * iTween. ScreenFlash blinks a mask object three times and then runs an optional callback. Slow
 * lowers Time.timeScale for a duration measured in real time. Only one slow coroutine is tracked
 * at a time: a new Slow call first stops the running one and restores its saved time scale.
 * Because of that, the backup taken by the new coroutine is the true pre-slow value rather than an
 * already slowed one.
 */
#region @using

using System;
using System.Collections;
using UnityEngine;

#endregion

/// <summary>
/// ダンジョンエフェクト共通
/// </summary>
public class AcDgGuiEffect : Singleton<AcDgGuiEffect>
{
    #region-- field --

    [SerializeField] GameObject m_goCamera = null;

    /// <summary>
    /// 画面広範囲フラッシュの演出用
    /// </summary>
    [SerializeField] GameObject m_goScreenFlashMask = null;

    /// <summary>
    /// 画面フラッシュの点滅間隔
    /// </summary>
    [SerializeField] float m_screenFlashInterval = 0.05f;

    #endregion

    #region-- private var --

    /// <summary>
    /// スロー演出
    /// </summary>
    Coroutine m_slowCoroutine = null;
    /// <summary>
    /// The time scale from before the current slow started; both Slow and _slow restore from it.
    /// </summary>
    float m_timeScaleBackup = 0f;

    #endregion

    #region-- public method --
    #region-- static --

    /// <summary>
    /// メッセージパネルを揺らす
    /// </summary>
    public static void ShakeMessagePanel(float aMagnitude)
    {
    }

    /// <summary>
    /// カメラを揺らす
    /// </summary>
    public static void ShakeCamera(float aMagnitude, float aTime = 0.5f, float aDelay = 0.0f)
    {
        // Shakes on x and y with the same magnitude; time and delay are passed straight through to
        // iTween.
        iTween.ShakePosition(Singleton<AcDgGuiEffect>.Instance.m_goCamera, iTween.Hash(
            "x", aMagnitude,
            "y", aMagnitude,
            "time", aTime,
            "delay", aDelay
            ));
    }

    /// <summary>
    /// スクリーンフラッシュ
    /// </summary>
    /// <param name="aCallback">終了コールバック</param>
    public static void ScreenFlash(Action aCallback)
    {
        // Each call starts its own coroutine, and overlapping flashes are neither tracked nor
        // cancelled.
        Singleton<AcDgGuiEffect>.Instance.StartCoroutine(Singleton<AcDgGuiEffect>.Instance._coScreenFlash(aCallback));
    }

    #endregion

    #region-- non static --

    /// <summary>
    /// スロー処理
    /// </summary>
    /// <param name="aTimeScale">timeScale値</param>
    /// <param name="aDuration">リアル地の継続値</param>
    public void Slow(float aTimeScale, float aDuration)
    {
        // Without this restore, the next _slow would back up the slowed scale and leave the game
        // slowed when it ends.
        if (m_slowCoroutine != null)
        {
            StopCoroutine(m_slowCoroutine);
            Time.timeScale = m_timeScaleBackup;
        }
        // The handle is kept so that a later Slow call can stop this coroutine.
        m_slowCoroutine = StartCoroutine(_slow(aTimeScale, aDuration));
    }

    #endregion

    #endregion

    #region-- private method --

    #region Unity等のメソッド
    /// <summary>
    /// 初期化
    /// </summary>
    private void Start()
    {
    }
    #endregion

    /// <summary>
    /// スクリーンフラッシュ用のコルーチン
    /// </summary>
    /// <param name="aCallback">終了コールバック</param>
    private IEnumerator _coScreenFlash(Action aCallback)
    {
        m_goScreenFlashMask.SetActive(true);
        // WaitForSeconds counts scaled time, so the blinks stretch during a slow. With an interval
        // of 0.05 and a timeScale of 0.5, each step takes 0.1 s of real time.
        yield return new WaitForSeconds(m_screenFlashInterval);

        m_goScreenFlashMask.SetActive(false);
        yield return new WaitForSeconds(m_screenFlashInterval);

        m_goScreenFlashMask.SetActive(true);
        yield return new WaitForSeconds(m_screenFlashInterval);

        m_goScreenFlashMask.SetActive(false);
        yield return new WaitForSeconds(m_screenFlashInterval);

        m_goScreenFlashMask.SetActive(true);
        yield return new WaitForSeconds(m_screenFlashInterval);

        // The sequence is three on/off pairs that ends hidden. That is five waits, 0.25 s of
        // scaled time at the default interval, before the callback runs.
        m_goScreenFlashMask.SetActive(false);

        // コールバック
        if (aCallback != null)
        {
            aCallback();
        }
    }

    /// <summary>
    /// スロ処理用のコルーチン
    /// </summary>
    /// <param name="aTimeScale">timeScale値</param>
    /// <param name="aDuration">リアル地の継続値</param>
    private IEnumerator _slow(float aTimeScale, float aDuration)
    {
        // バックアップ
        m_timeScaleBackup = Time.timeScale;

        // スロー
        Time.timeScale = aTimeScale;

        // Waiting in real seconds makes the slow last aDuration no matter how low the timeScale is
        // set.
        yield return StartCoroutine(AcGameUtility.WaitForRealSeconds(aDuration));

        // 元に戻す
        Time.timeScale = m_timeScaleBackup;

        // Cleared so that Slow finds nothing to stop or restore next time.
        m_slowCoroutine = null;
    }

    #endregion
}
