/*
 * Switches Application.targetFrameRate between the inspector's normal and low-power values. The
 * static call does nothing when no instance exists.
 */
using UnityEngine;

public class AcFpsSetter : Singleton<AcFpsSetter>
{
    [SerializeField]
    private int m_targetFps = 60;
    [SerializeField]
    private int m_lowPowerFps = 30;

    /// <summary>
    /// Fps指定(30fpsで動作したい時に設定)
    /// スクリーンショット時の自分の顔等の移動軌跡が画像に残ってしまうで
    /// 30fpsに設定
    /// </summary>
    public static void SetLowPowerMode(bool aIsEnable)
    {
        if (!AcFpsSetter.IsValid) return;
        Application.targetFrameRate = (aIsEnable) ? AcFpsSetter.Instance.m_lowPowerFps : AcFpsSetter.Instance.m_targetFps;
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
