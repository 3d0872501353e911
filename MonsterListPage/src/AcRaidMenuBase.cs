/*
 * Base class for every raid screen. AcRaidMenuManager calls Initialize and polls IsReady, runs
 * Open and Close as coroutines when switching, and calls OnStartMenu after Open finishes. Open
 * keeps the UI camera disabled until the window's show tween ends and OnFinishedTween enables it
 * again. Subclasses override Initialize, Open, Close and _onTapReturn for their own content.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レイドメニューの基底クラス
/// </summary>
public class AcRaidMenuBase : AcWindowBaseMultiple
{
    /// <summary>
    /// 初期化してるのか
    /// </summary>
    protected bool m_ready = false;

    /// <summary>
    /// ReturnボタンのText
    /// </summary>
    protected string m_returnBtnText;

    /// <summary>
    /// UIカメラ
    /// </summary>
    protected UICamera m_uiCamera;

    /// <summary>
    /// 初期化が終わっているか
    /// </summary>
    /// <returns>trueの場合終了。falseの場合はしていない</returns>
    public bool IsReady()
    {
        return this.m_ready;
    }

    /// <summary>
    /// 初期化処理
    /// Managerから呼び出される
    /// </summary>
    public virtual void Initialize()
    {
        // The default has no loading, so it is ready at once; overrides must set m_ready
        // themselves.
        this.m_ready = true;
    }

    /// <summary>
    /// メニュー開始時に呼ばれる
    /// </summary>
    public virtual void OnStartMenu()
    {
    }

    /// <summary>
    /// 表示開始処理
    /// </summary>
    /// <param name="aUiCamera">UIカメラ</param>
    /// <param name="aPlaySe">SEを鳴らす処理(カーテンが開いた時に鳴らす)</param>
    /// <returns>null</returns>
    public virtual IEnumerator Open(UICamera aUiCamera, System.Action aPlaySe)
    {
        this.m_uiCamera = aUiCamera;
        // Disabling the camera blocks taps during the opening curtain.
        this.m_uiCamera.enabled = false;

        yield return null;

        this.WindowOpen();

        if(null != aPlaySe)
        {
            aPlaySe();
        }

        // カーテンが開くまで待つ
        while(false == this.IsOpenComplete())
        {
            yield return null;
        }

        // 戻るボタンを表示
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        // The return button calls this menu's _onTapReturn, which subclasses override.
        Singleton<AcCommonReturnButton>.Instance.SetData(this.m_returnBtnText, this._onTapReturn, EButtonType.NORMAL);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    /// <summary>
    /// 表示終了処理
    /// </summary>
    /// <returns>null</returns>
    public virtual IEnumerator Close()
    {	
        // 戻るボタンを非表示
        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        Singleton<AcCommonReturnButton>.Instance.WindowClose();

        // Waits only one frame after starting to close, not for the close to finish.
        this.WindowClose();

        // カーテンが開くまで待つ
        yield return null;
    }

    /// <summary>
    /// Awake
    /// </summary>
    protected virtual void Awake()
    {
        base.Awake();
    }

    protected virtual void Start()
    {
    }

    /// <summary>
    /// ボタンを押した時の戻る処理
    /// </summary>
    protected virtual void _onTapReturn()
    {
    }

    protected override void OnFinishedTween()
    {
        // Only the end of a Show sequence enables the camera again, so a closed menu leaves it
        // off. m_uiCamera is set in Open, so this relies on Open having run first.
        if(AcWindowBaseMultiple.ESequence.Show == this.m_sequence)
        {
            this.m_uiCamera.enabled = true;
        }
    }
}
