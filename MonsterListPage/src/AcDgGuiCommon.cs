/*
 * Keeps dungeon-wide GUI state behind static methods that each forward to the scene's single
 * instance. SetDamageColor recolours one list of widgets and one list of buttons together.
 * UpdateUiPanel moves a panel mode between NORMAL and FADE depending on whether the touch manager
 * reports a touch. Widgets can be added to the colour list at run time through RegistWidget or
 * RegistWidgetList, on top of those set in the inspector. BLINK is entered only through
 * ChangeUiPanelMode, and it is left only by another explicit mode change or by ClearOnFloor, which
 * resets the mode to NORMAL.
 */
#region @using

using System.Collections.Generic;
using UnityEngine;

#endregion

/// <summary>
/// ダンジョンの GUI 処理
/// GUI 全体でこしらえておきたいときはここ
/// </summary>
public class AcDgGuiCommon : Singleton<AcDgGuiCommon>
{
    #region-- field --
    
    /// <summary>
    /// Widgets recoloured by SetDamageColor; run-time registrations are appended here, and null
    /// entries are skipped when colouring.
    /// </summary>
    [SerializeField] private List<UIWidget> m_damageColorWidgets = null;
    /// <summary>
    /// Buttons whose defaultColor is overwritten by SetDamageColor.
    /// </summary>
    [SerializeField] private List<UIButton> m_damageColorButtons = null;
    [SerializeField] public UIRoot DgGuiUiRoot = null;
    
    #endregion

    #region-- private var --

    /// <summary>
    /// Current panel mode; it is read only by _updateUiPanel and written by _changeUiPanelMode,
    /// _clearOnFloor and Awake.
    /// </summary>
    EDgAlphaTweenerMode m_uiPanelMode = EDgAlphaTweenerMode.NORMAL;

    #endregion

    #region-- public method --
    #region-- static --

    /// <summary>
    /// 床に落ちてきた時のクリア
    /// </summary>
    public static void ClearOnFloor()
    {
        Singleton<AcDgGuiCommon>.Instance._clearOnFloor();
    }

    /// <summary>
    /// ダメージカラー設定
    /// </summary>
    /// <param name="aColor">色</param>
    public static void SetDamageColor(Color aColor)
    {
        Singleton<AcDgGuiCommon>.Instance._setDamageColor(aColor);
    }

    /// <summary>
    /// UI切り替え
    /// </summary>
    /// <param name="aMode">モード</param>
    public static void ChangeUiPanelMode(EDgAlphaTweenerMode aMode)
    {
        Singleton<AcDgGuiCommon>.Instance._changeUiPanelMode(aMode);
    }

    /// <summary>
    /// 画面内の全UIの表示更新
    /// 一応、同期用
    /// </summary>
    public static void RefreshAllWidget()
    {
        Singleton<AcDgGuiCommon>.Instance._refreshAllWidget();
    }

    /// <summary>
    /// UIの変更をチェック
    /// </summary>
    public static void UpdateUiPanel()
    {
        Singleton<AcDgGuiCommon>.Instance._updateUiPanel();
    }

    /// <summary>
    /// Widgetを登録する
    /// </summary>
    /// <param name="aWidget">登録するWidget</param>
    public static void RegistWidget(UIWidget aWidget)
    {
        // Appends with no duplicate check, so a widget registered twice sits in the list twice and
        // is simply recoloured twice.
        Singleton<AcDgGuiCommon>.Instance.m_damageColorWidgets.Add(aWidget);
    }

    /// <summary>
    /// Widget配列 登録する
    /// </summary>
    /// <param name="aWidgetList">登録するWidget</param>
    public static void RegistWidgetList(UIWidget[] aWidgetList)
    {
        // Elements are appended in array order; null elements are stored as well and are later
        // skipped by _setDamageColor.
        foreach (UIWidget wWidget in aWidgetList)
        {
            Singleton<AcDgGuiCommon>.Instance.m_damageColorWidgets.Add(wWidget);
        }
    }

    #endregion
    #endregion

    #region-- private method --

    /// <summary>
    /// 初期化
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        // Starting in NORMAL means the first UpdateUiPanel call already reacts to a touch.
        m_uiPanelMode = EDgAlphaTweenerMode.NORMAL;
    }

    /// <summary>
    /// 床に落ちてきた時にすること
    /// </summary>
    private void _clearOnFloor()
    {
        //  UIの表示状態初期化
        m_uiPanelMode = EDgAlphaTweenerMode.NORMAL;
    }

    /// <summary>
    /// ダメージカラー設定
    /// </summary>
    /// <param name="aColor">色</param>
    private void _setDamageColor(Color aColor)
    {
        //  ウィジェット共通の色
        foreach (UIWidget wWidget in m_damageColorWidgets)
        {
            // Destroyed widgets compare equal to null under Unity's overloaded equality, so they
            // are skipped rather than recoloured.
            if (wWidget != null)
            {
                wWidget.color = aColor;
            }
        }

        foreach (UIButton wButton in m_damageColorButtons)
        {
            wButton.defaultColor = aColor;
        }
    }

    /// <summary>
    /// UI切り替え
    /// </summary>
    /// <param name="aMode">モード</param>
    private void _changeUiPanelMode(EDgAlphaTweenerMode aMode)
    {
        m_uiPanelMode = aMode;
    }

    /// <summary>
    /// 画面内の全UIの表示更新
    /// </summary>
    private void _refreshAllWidget()
    {
        //  共通攻撃表示更新
        AcDgUtility.UpdateAttackPowInfo();
    }

    /// <summary>
    /// UIの変更をチェック
    /// </summary>
    private void _updateUiPanel()
    {
        // 点滅してる時は点滅優先
        if (m_uiPanelMode == EDgAlphaTweenerMode.BLINK)
        {
            // While blinking, touch changes are ignored; the mode stays BLINK until
            // ChangeUiPanelMode or ClearOnFloor replaces it.
            return;
        }

        // 変化をチェック
        if (m_uiPanelMode == EDgAlphaTweenerMode.NORMAL)
        {
            // Any touch state other than NONE starts the fade; for example, a press while in
            // NORMAL switches to FADE on this call.
            if (AcDgTouchManager.GetTouchState() != EDgTouchState.NONE)
            {
                _changeUiPanelMode(EDgAlphaTweenerMode.FADE);
            }
        }
        else if (m_uiPanelMode == EDgAlphaTweenerMode.FADE)
        {
            // Returning to NORMAL needs the touch state back at NONE; a mode value other than the
            // three checked here passes through unchanged.
            if (AcDgTouchManager.GetTouchState() == EDgTouchState.NONE)
            {
                _changeUiPanelMode(EDgAlphaTweenerMode.NORMAL);
            }
        }
    }

    #endregion
}
