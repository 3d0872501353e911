/// <summary>
/// UIのSE再生.
/// </summary>
public class AcUISoundController
{
    /// <summary>
    /// コンストラクタ.
    /// </summary>
    private AcUISoundController()
    {
    }

    /// <summary>
    /// SE読み込み.
    /// </summary>
	public void Load()
    {
        // UISoundManager に任せる
        Singleton<AcUISoundManager>.Instance.Load();
    }

    /// <summary>
    /// OKボタン.
    /// </summary>
    public static void PlayOK()
    {
        // PlaySE returns silently if sounds are not loaded yet, so these calls can be made at any
        // time.
        Singleton<AcUISoundManager>.Instance.PlaySE(EUISoundSE.SYSTEM_OK00);
    }

    /// <summary>
    /// キャンセルボタン.
    /// </summary>
    public static void PlayCancel()
    {
        Singleton<AcUISoundManager>.Instance.PlaySE(EUISoundSE.SYSTEM_CANCEL00);
    }

    /// <summary>
    /// スクロール開始.
    /// </summary>
    public static void PlayScroll()
    {
        // Scrolling reuses the click sound.
        Singleton<AcUISoundManager>.Instance.PlaySE(EUISoundSE.SYSTEM_CLICK00);
    }

    /// <summary>
    /// クリック.
    /// </summary>
    public static void PlayClick()
    {
        Singleton<AcUISoundManager>.Instance.PlaySE(EUISoundSE.SYSTEM_CLICK00);
    }

    /// <summary>
    /// クエスト報酬受取.
    /// </summary>
    public static void PlayQuestReward()
    {
        // PlayJingle currently has an empty body, so this call plays nothing.
        Singleton<AcUISoundManager>.Instance.PlayJingle(EUISoundJingle.REWARD00);
    }

    /// <summary>
    /// AcCharaMakeKey.Begin.
    /// </summary>
    public static void PlayCharaMakeKeyClick()
    {
        PlayOK();
    }

    /// <summary>
    /// AcCharaMakeDel.Begin.
    /// </summary>
    public static void PlayCharaMakeDelClick()
    {
        PlayCancel();
    }

    /// <summary>
    /// ScrollMenu:ScrollView?.
    /// </summary>
    public static void PlayScrollMenuScroll()
    {
        PlayScroll();
    }

    /// <summary>
    /// ScrollMenu:select item.
    /// </summary>
    public static void PlayScrollMenuSelectItem()
    {
        PlayOK();
    }
}
