/*
 * Base for each monster-scene menu window. PrivaNoMenuManager calls SetUiCamera and then
 * Initialize on each menu, and later Open, OnStartMenu and Close as menus change. Open turns the
 * shared UICamera off until the show tween finishes and sets up the common return button with this
 * menu's text and return handler. Subclasses fill in the empty hooks for menu start, monster
 * updates and the return tap.
 */
using UnityEngine;

public abstract class PrivaNoMenuBase : AcWindowBaseMultiple
{
    // 準備できたかどうかのフラグ
    protected bool m_ready;

    // 戻るボタンのテキスト
    protected string m_returnBtnText;

    // UICamera
    protected UICamera m_uiCamera;


    // 準備できたかどうか
    public bool IsReady()
    {
        return m_ready;
    }

    // 初期化
    public virtual void Initialize()
    {
        // Subclasses that override this must set m_ready themselves or call the base.
        m_ready = true;
    }


    // UICamera設定
    public virtual void SetUiCamera(UICamera aUiCamera)
    {
        m_uiCamera = aUiCamera;
    }


    // メニュー画面の基本処理
    public virtual void OnStartMenu()
    {
    }

    // モンスターデータアップデート
    public virtual void OnUpdateMonster()
    {
    }


    // 開く
    public virtual void Open()
    {
        // Turns input off while the window tween plays; OnFinishedTween turns it back on.
        // SetUiCamera must have run first.
        m_uiCamera.enabled = false;

        WindowOpen();

        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        // Uses whatever text the subclass stored in m_returnBtnText before Open.
        Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn);
        Singleton<AcCommonReturnButton>.Instance.WindowOpen();
    }

    // 閉じる
    public virtual void Close()
    {
        // Close does not touch the camera; the next menu's Open turns it off again.
        WindowClose();

        Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
        Singleton<AcCommonReturnButton>.Instance.WindowClose();
    }


    // シーン遷移
    public virtual void OnChangeScene(ESceneName aSceneName)
    {
        Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
    }

    // -------------------------
    // MonoBehaviour


    protected virtual void Awake()
    {
        base.Awake();
    }

    protected virtual void Start()
    {

    }


    // 戻るボタンを押した時
    protected virtual void _onTapReturn()
    {
    }

    // アニメーション再生が終わったら
    protected override void OnFinishedTween()
    {
        // Input returns only after a Show tween; after a Hide the camera stays as it is.
        if (m_sequence == ESequence.Show)
        {
            m_uiCamera.enabled = true;
        }
    }
}
