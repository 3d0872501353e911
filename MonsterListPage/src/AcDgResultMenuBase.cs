/// <summary>
/// Base for the result menus. Initialize sets the flag that IsReady reports. Open and Close wrap
/// WindowOpen and WindowClose. OnStartMenu and OnTapScreen do nothing unless overridden;
/// AcDgGuiResult calls both on the current menu.
/// </summary>
public abstract class AcDgResultMenuBase : AcWindowBaseMultiple
{
	protected bool m_ready = false;

	protected string m_returnBtnText; 

	public bool IsReady()
	{
		return m_ready;
	}

	/// <summary>
	/// 初期化
	/// </summary>
	public virtual void Initialize()
	{
		m_ready = true;
	}

	/// <summary>
	/// Menu入り時に呼ばれる処理
	/// </summary>
	public virtual void OnStartMenu()
	{

	}

	/// <summary>
	/// 画面クリック時処理
	/// </summary>
	public virtual void OnTapScreen()
	{
		
	}

	public virtual void Open()
	{
		WindowOpen();
	}

	/// <summary>
	/// このメニューが終了した時
	/// </summary>
	public virtual void Close()
	{
		WindowClose();
	}

	protected new virtual void Awake()
	{
		base.Awake();
	}

	protected virtual void Start()
	{

	}
}
