/*
 * Shared back button shown as a singleton window in one of two layouts: a normal layout with a
 * title and an optional attribute sprite, or an event layout with a title, a time label and a
 * monster icon. SetData writes the texts and the icon, stores the tap callback and records the
 * type. WindowOpen then activates the root that matches the recorded type, so SetData has to run
 * before WindowOpen for the right layout to appear. GetBackup reads the current state into a
 * CommonReturnButtonSetting, and SetBackupData replays it through SetData, SetEnableAttribute and
 * WindowOpen. On Android the hardware Escape key acts like a tap, unless another overlay is
 * blocking it.
 */
using UnityEngine;

/// <summary>
/// AcCommonReturnButtonクラス.
/// 
/// 共通の戻るボタンクラス
/// </summary>
public class AcCommonReturnButton : AcWindowBase<AcCommonReturnButton>
{
    /// <summary>
    /// Holds the SE name that GetSeName returns and SetSe changes. The Android Escape path plays
    /// this SE before it runs the callback.
    /// </summary>
    [SerializeField]
    private AcCommonButton m_commonButton = null;

    #region 通常ボタン用の情報
    [SerializeField]
    private GameObject m_normalRoot = null;

    [SerializeField]
    private UILabel m_normalTitle = null;

    [SerializeField]
    private UISprite m_spAttribute = null;
    #endregion

    #region イベントボタン用の情報
    [SerializeField]
    private GameObject m_eventRoot = null;

    [SerializeField]
    private UILabel m_eventTitle = null;

    [SerializeField]
    private UILabel m_eventTime = null;

    [SerializeField]
    private Transform m_tfMonsterIconRoot = null;

    /// <summary>
    /// Instantiated at most once, on the first SetEnableMonsterIcon(true) call, as a child of
    /// m_tfMonsterIconRoot.
    /// </summary>
    [SerializeField]
    private GameObject m_pfbMonsterIcon = null;
    #endregion

    /// <summary>
    /// Replaced on every SetData call. When it is null, OnTap does nothing.
    /// </summary>
    private System.Action m_onTap = null;

    /// <summary>
    /// Stays null until an event layout is first requested. GetUnitInfo returns null while it is
    /// null.
    /// </summary>
    private AcMonsterIcon m_monsterIcon = null;
    /// <summary>
    /// Kept here because the sprite only stores the name derived from the colour, and GetBackup
    /// needs the colour itself.
    /// </summary>
    private EColorType m_attrColor = EColorType.Color01;
    /// <summary>
    /// Decides which title label GetTitle reads and which root WindowOpen activates.
    /// </summary>
    private EButtonType m_buttonType = EButtonType.NORMAL;

    /// <summary>
    /// ボタンのタイプを取得
    /// </summary>
    /// <returns>The button type.</returns>
    public EButtonType GetButtonType()
    {
        return m_buttonType;
    }

    /// <summary>
    /// ボタンを押した時のコールバックを取得
    /// </summary>
    /// <returns>The on tap callback.</returns>
    public System.Action GetOnTapCallback()
    {
        return m_onTap;
    }

    /// <summary>
    /// タイトル名を取得
    /// </summary>
    /// <returns>The title.</returns>
    public string GetTitle()
    {
        // Only the label for the current type is read. The other layout's label may still hold an
        // older title.
        if (m_buttonType == EButtonType.NORMAL)
        {
            return m_normalTitle.text;
        }
        else
        {
            return m_eventTitle.text;
        }
    }

    /// <summary>
    /// 属性の表示有無を取得
    /// </summary>
    /// <returns>The attribute enable.</returns>
    public bool GetAttrEnable()
    {
        return m_spAttribute.enabled;
    }

    /// <summary>
    /// 属性色を取得
    /// </summary>
    /// <returns>The attribute enable.</returns>
    public EColorType GetAttrColor()
    {
        return m_attrColor;
    }

    /// <summary>
    /// 残りの終了時間を取得
    /// </summary>
    /// <returns>The time.</returns>
    public string GetTime()
    {
        return m_eventTime.text;
    }

    /// <summary>
    /// ユニット情報を取得
    /// </summary>
    /// <returns>The unit info.</returns>
    public AcUnitInfo GetUnitInfo()
    {
        if (m_monsterIcon != null)
        {
            return m_monsterIcon.GetUnitInfo();
        }
        return null;
    }

    /// <summary>
    /// 現在表示しているボタン情報を保存
    /// </summary>
    /// <returns>The backup.</returns>
    public CommonReturnButtonSetting GetBackup()
    {
        CommonReturnButtonSetting sSetting = new CommonReturnButtonSetting();

        // Open stays false unless the window is open at the moment the snapshot is taken.
        if (IsOpen())
        {
            sSetting.Open = true;
        }

        sSetting.ButtonType = GetButtonType();
        sSetting.Callback = GetOnTapCallback();
        sSetting.Title = GetTitle();
        // The time is read from the event label whatever the current type is, so a normal-type
        // snapshot may carry an event time left over from earlier.
        sSetting.Time = GetTime();
        sSetting.UnitInfo = GetUnitInfo();
        sSetting.Attribute = GetAttrEnable();
        sSetting.AttributeType = AcCommonReturnButton.Instance.GetAttrColor();

        return sSetting;
    }

    /// <summary>
    /// 再生する予定のSE名を取得
    /// </summary>
    /// <returns>The se name.</returns>
    public string GetSeName()
    {
        return m_commonButton.GetSe();
    }

    /// <summary>
    /// SE名をセット
    /// </summary>
    /// <param name="aSeName">A se name.</param>
    public void SetSe(string aSeName)
    {
        m_commonButton.SetSe(aSeName);
    }

    /// <summary>
    /// 前のボタンの状態を再現する
    /// </summary>
    /// <param name="aBackup">A backup.</param>
    public void SetBackupData(CommonReturnButtonSetting aBackup)
    {
        // SetData runs first so that the button type is restored before WindowOpen picks which
        // root to show.
        SetData(aBackup.Title, aBackup.Callback, aBackup.ButtonType, aBackup.Time, aBackup.UnitInfo);
        SetEnableAttribute(aBackup.Attribute, aBackup.AttributeType);

        // A snapshot taken while the window was closed does not close it; the window is simply
        // left in its current state.
        if (aBackup.Open)
        {
            AcCommonReturnButton.Instance.WindowOpen();
        }
    }

    /// <summary>
    /// ボタンに表示する情報をセット
    /// </summary>
    /// <param name="aTitle">A title.</param>
    /// <param name="aOnTap">A on tap.</param>
    /// <param name="aButtonType">A button type.</param>
    /// <param name="aTime">A time.</param>
    /// <param name="aUnitInfo">A unit info.</param>
    public void SetData(string aTitle, System.Action aOnTap, EButtonType aButtonType = EButtonType.NORMAL, string aTime = "", AcUnitInfo aUnitInfo = null)
    {
        switch (aButtonType)
        {
            // The normal case changes only the normal title. The event title, time and icon keep
            // their previous values.
            case EButtonType.NORMAL:
                m_normalTitle.text = aTitle;
                break;
            case EButtonType.EVENT:
                {
                    m_eventTitle.text = aTitle;
                    m_eventTime.text = aTime;

                    // The icon is created or refreshed before the collider call, because
                    // m_monsterIcon is null until SetEnableMonsterIcon(true) has run once.
                    SetEnableMonsterIcon(true, aUnitInfo);
                    m_monsterIcon.SetColliderSize(0f, 0f);
                }
                break;
        }

        // The callback and type are stored for every type, including values outside both cases,
        // for which no text is written.
        m_onTap = aOnTap;
        m_buttonType = aButtonType;
    }

    /// <summary>
    /// ボタンを押した時の処理
    /// </summary>
    public void OnTap()
    {
        if (m_onTap != null)
        {
            m_onTap();
        }
    }

    /// <summary>
    /// 属性を表示するか
    /// </summary>
    /// <param name="aEnable">If set to <c>true</c> a enable.</param>
    /// <param name="aColorType">A color type.</param>
    public void SetEnableAttribute(bool aEnable, EColorType aColorType = EColorType.Color01)
    {
        m_attrColor = aColorType;
        m_spAttribute.enabled = aEnable;
        // The sprite name is updated even when aEnable is false, so a later enable shows the last
        // colour set here.
        m_spAttribute.spriteName = AcGameUtility.GetColorTypeToSpriteName(aColorType);
    }

    /// <summary>
    /// モンスターのアイコンを表示するか
    /// </summary>
    /// <param name="aEnable">If set to <c>true</c> a enable.</param>
    /// <param name="aUnitInfo">A unit info.</param>
    public void SetEnableMonsterIcon(bool aEnable, AcUnitInfo aUnitInfo = null)
    {
        if (aEnable)
        {
            // Created once and then reused; later calls only reinitialize the icon or toggle it.
            if (m_monsterIcon == null)
            {
                var obj = GameObject.Instantiate(m_pfbMonsterIcon);
                m_monsterIcon = obj.GetComponent<AcMonsterIcon>();
                obj.transform.SetParent(m_tfMonsterIconRoot, false);
            }

            var monsterUI = m_monsterIcon.GetUnitInfo();

            // Reinitialization depends only on the master data id. A new unit with the same id as
            // the one shown keeps the existing icon contents.
            if (monsterUI == null || monsterUI.MasterDataLink.Id != aUnitInfo.MasterDataLink.Id)
            {
                m_monsterIcon.Initialize(aUnitInfo);
                m_monsterIcon.SetEnableAttribute(false);
            }
        }

        // Disabling only deactivates the icon and never destroys it. If the icon was never
        // created, disabling does nothing.
        if (m_monsterIcon != null)
        {
            m_monsterIcon.gameObject.SetActive(aEnable);
        }
    }

    protected override void Awake()
    {
        // These defaults are set before base.Awake, so the window starts as a normal button with
        // no attribute shown.
        m_spAttribute.enabled = false;
        m_buttonType = EButtonType.NORMAL;
        base.Awake();
    }

    private void Update()
    {
        // The hardware back key is handled here only on Android. Other platforms rely on the
        // button's own tap.
        if (Application.platform == RuntimePlatform.Android)
        {
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                if (this._isEnableBackButton() == true)
                {
                    SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe(this.GetSeName());
                    OnTap();
                }
            }
        }
    }

    private bool _isEnableBackButton()
    {
        // The back key works only while this button is open and none of the six overlays below is
        // showing. Each IsValid test runs before the matching Instance is touched.
        if (!IsOpen())
        {
            return false;
        }

        if (AcYesNoWindow.IsValid && AcYesNoWindow.Instance.IsOpen())
        {
            return false;
        }

        if (AcPurchaseMenu.IsValid && AcPurchaseMenu.Instance.IsOpen())
        {
            return false;
        }

        if (AcActivityIndicator.IsValid && AcActivityIndicator.IsRunning())
        {
            return false;
        }

        if (AcHelpPanel.IsValid && AcHelpPanel.Instance.IsOpen)
        {
            return false;
        }
		
		if (AcWaitPanel.IsValid && AcWaitPanel.Instance.GetEnable())
        {
            return false;
        }
		
		if (AcTapAreaMask.IsValid && AcTapAreaMask.Instance.IsEnable())
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// ウィンドウを開く
    /// </summary>
    public virtual void WindowOpen()
    {
        // Types other than NORMAL and EVENT leave both roots as they are.
        switch (m_buttonType)
        {
            case EButtonType.NORMAL:
                m_normalRoot.SetActive(true);
                m_eventRoot.SetActive(false);
                break;
            case EButtonType.EVENT:
                m_normalRoot.SetActive(false);
                m_eventRoot.SetActive(true);
                break;
        }
        
        base.WindowOpen();
    }

    /// <summary>
    /// ウィンドウを閉じる
    /// </summary>
    public virtual void WindowClose()
    {
        base.WindowClose();
    }
}
