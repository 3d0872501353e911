/*
 * Controls the raid background. A scale tween opens and closes a wormhole, and a float on the
 * background material's shader is set to 10 for fast scrolling or 1 for the default speed. Awake
 * switches the tween off so it only plays when the wormhole is opened or closed.
 */
using UnityEngine;

public class AcDgRaidBg : MonoBehaviour
{
    const string SHADER_PARAM_SCROLL_Y_DIR = "_ScrollYDir"; // BGスクロール方向指定

    [SerializeField]
    TweenScale m_twWormhole; // ワームホールのTween

    [SerializeField]
    Material m_matBg; // BGのマテリアル

    public void Initialize()
    {
    }

    /// <summary>
    /// ワームホールを開く
    /// </summary>
    public void OpenWormhole()
    {
        // CloseWormhole plays the same tween with false instead of true.
        AcGameUtility.PlayTweenBeginning(this.m_twWormhole, true);
    }

    /// <summary>
    /// ワームホールを閉じる
    /// </summary>
    public void CloseWormhole()
    {
        AcGameUtility.PlayTweenBeginning(this.m_twWormhole, false);
    }

    /// <summary>
    /// スクロールの速度を速くする
    /// </summary>
    public void ScrollSpeedUp()
    {
        // BGのスクロール速度変更
        this.m_matBg.SetFloat(SHADER_PARAM_SCROLL_Y_DIR, 10.0f);
    }

    /// <summary>
    /// スクロール速度をデフォルトに戻す
    /// </summary>
    public void ScrollSpeedDefault()
    {
        // BGのスクロール速度変更
        this.m_matBg.SetFloat(SHADER_PARAM_SCROLL_Y_DIR, 1.0f);
    }

    void Awake()
    {
        this.m_twWormhole.enabled = false;
    }
}
