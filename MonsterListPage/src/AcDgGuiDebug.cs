/*
 * Shows and hides a debug panel through static Open, Close, Switch and IsOpen. Each of these acts
 * on one root object held by the singleton instance. Awake deactivates the root, so the panel
 * starts closed and IsOpen returns false until Open or Switch runs. IsBlockBreakAlways is a static
 * auto-property, so it belongs to the type rather than to the instance and keeps its value when
 * the instance is destroyed.
 */
#region @using

using UnityEngine;

#endregion

/// <summary>
/// ダンジョンのデバック時専用GUI
/// </summary>
public class AcDgGuiDebug : Singleton<AcDgGuiDebug>
{
    #region-- field --

    /// <summary>
    /// Root whose activeSelf is the open state; each static method here reads or writes it through
    /// the singleton instance.
    /// </summary>
    [SerializeField] GameObject m_root = null;

    [SerializeField] AcDgCameraTarget m_cameraTarget = null;
    [SerializeField] GameObject m_goBottomUi = null;
    [SerializeField] float m_speedUpRatio = 2f;

    #endregion

    #region-- public var --

    /// <summary>
    /// ブロック破壊固定フラグ
    /// </summary>
    /// <returns><c>true</c> if this instance is block break always; otherwise, <c>false</c>.</returns>
    public static bool IsBlockBreakAlways { get; set; }

    #endregion

    #region-- public method --
    #region-- static non static--

    /// <summary>
    /// 開く
    /// </summary>
    public static void Open()
    {
        Singleton<AcDgGuiDebug>.Instance.m_root.SetActive(true);
    }

    /// <summary>
    /// 閉じる
    /// </summary>
    public static void Close()
    {
        Singleton<AcDgGuiDebug>.Instance.m_root.SetActive(false);
    }

    /// <summary>
    /// 切り替え
    /// </summary>
    public static void Switch()
    {
        // Toggles using activeSelf, the object's own flag. Under an inactive parent the toggle
        // still flips, but the panel stays invisible while IsOpen reports true.
        Singleton<AcDgGuiDebug>.Instance.m_root.SetActive(!Singleton<AcDgGuiDebug>.Instance.m_root.activeSelf);
    }

    /// <summary>
    /// 開いてるかどうか
    /// </summary>
    /// <returns>開いてたら<c>true</c>   閉じてたら<c>false</c>.</returns>
    public static bool IsOpen()
    {
        // activeSelf ignores parent objects, so this can return true while the panel is not
        // visible in the hierarchy.
        return Singleton<AcDgGuiDebug>.Instance.m_root.activeSelf;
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

        // Forces the closed state at load, whatever active state the object was saved with.
        m_root.SetActive(false);
    }

    /// <summary>
    /// 確認
    /// </summary>
    private void Update()
    {
    }

    private void OnButtonClose()
    {
        // Goes through the static Close, so it closes the root of whichever instance the singleton
        // currently holds.
        Close();
    }

    private void OnButtonAllEnemyKill()
    {

    }

    private void OnButtonSkillMax()
    {

    }

    private void OnButtonCountUp()
    {

    }
    
    private void OnButtonCountDown()
    {

    }

    private void OnButtonHp1()
    {

    }

    private void OnButtonHpRecover()
    {

    }

    private void OnButtonEnemyHp1()
    {

    }

    private void OnButtonChangeMonster()
    {

    }

    private void OnButtonNextFloor()
    {

    }

    private void OnButtonNextFloor(int aSkipCount)
    {

    }

    /// <summary>
    /// Public, unlike most handlers in this class, so other classes can call it directly.
    /// </summary>
    public void OnButtonAllBlockChain()
    {

    }

    private void OnButtonAddGem()
    {

    }

    private void OnButtonGoHome()
    {
        
    }

    private void OnButtonRecover()
    {

    }

    private void OnButtonReload()
    {

    }

    private void OnButtonResetAll()
    {

    }

    public void OnButtonAddItemRandom()
    {

    }

    private void OnButtonLevelUp()
    {

    }

    private void OnButtonFingerChaseModeSwitch()
    {

    }

    private void OnCameraResetTapAllAreaSwitch()
    {

    }

    private void OnCameraResetAttackCancelSwitch()
    {

    }

    private void OnMoveStepOneSwitch()
    {

    }

    private void OnPickaxeSwitch()
    {

    }

    private void OnButtonDeath()
    {

    }

    private void OnButtonBottomUiVisibleSwitch()
    {

    }

    private void OnButtonToSatanFloor()
    {

    }

    private void OnButtonRotateContainer180()
    {

    }

    private void OnButtonCeilingFall()
    {

    }

    private void OnButtonSpeedUp()
    {

    }

    private void OnButtonTutorialSkip()
    {

    }

    public void OnButtonFloorItemTicket()
    {

    }

    public void OnButtonAddBlock()
    {

    }

    #endregion
}
