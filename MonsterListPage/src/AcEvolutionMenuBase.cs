using UnityEngine;

/// <summary>
/// 進化UI汎用抽象クラス
/// </summary>
public abstract class AcEvolutionMenuBase : AcWindowBaseMultiple
{
	#region メンバ変数

	/// <summary>
	/// 準備完了フラグ
	/// </summary>
	protected bool m_ready = false;

	/// <summary>
	/// 戻るボタンテキスト
	/// </summary>
	protected string m_returnBtnText;

	#endregion

	#region メンバ関数

	/// <summary>
	/// 準備完了しているか
	/// </summary>
	public bool IsReady()
	{
		return m_ready;
	}

	/// <summary>
	/// 戻るボタンテキスト
	/// </summary>
	/// <param name="aText"></param>
	public void SetReturnBtnText(string aText)
	{
		m_returnBtnText = aText;
	}

	/// <summary>
	/// 初期化処理
	/// </summary>
	public virtual void Initialize()
	{
		// Overrides must call this base method, or IsReady stays false.
		m_ready = true;
	}

	/// <summary>
	/// 無効状態から開く処理
	/// </summary>
	public virtual void Open()
	{
		//ウィンドウオープン
		WindowOpen();

		//戻るボタンを表示にして、表示する
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		// SetReturnBtnText must be called before Open, since the text is passed to the shared
		// return button here.
		Singleton<AcCommonReturnButton>.Instance.SetData(m_returnBtnText, _onTapReturn, EButtonType.NORMAL);
		Singleton<AcCommonReturnButton>.Instance.WindowOpen();
		// Registered for touch handling until OnFinishedTween unregisters it.
		Singleton<AcUITouchManager>.Instance.RegistWindow(this);
	}

	/// <summary>
	/// 有効状態から消す処理
	/// </summary>
	public virtual void Close()
	{
		//ウィンドウクローズ処理
		WindowClose();

		//戻るボタンを表示にして、閉じる
		Singleton<AcCommonReturnButton>.Instance.gameObject.SetActive(true);
		Singleton<AcCommonReturnButton>.Instance.WindowClose();
		// Close registers too, so touches are held until the close tween ends and unregisters the
		// window.
		Singleton<AcUITouchManager>.Instance.RegistWindow(this);
	}

	/// <summary>
	/// トゥイーン完了時処理
	/// </summary>
	protected override void OnFinishedTween()
	{
		//タッチ管理から登録解除
		Singleton<AcUITouchManager>.Instance.UnregistWindow(this);
		// The window destroys itself only after the close tween. Callers must not reuse it after
		// Close.
		if (NowSequence == ESequence.Hide)
		{
			//アニメーション終了に応じて削除
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// ここから初期化
	/// </summary>
	protected virtual void Awake()
	{
		//基本クラスのウエイク処理
		base.Awake();

		//非アクティブにするコンポーネントを取得
		var activeFalseComp = m_contentsObject.GetComponent<AcWaitOneFrameAndDisableHelper>();
		//オブジェクトがnullでないとき
		if (activeFalseComp != null)
		{
			//フレーム待ちの非表示コンポーネントを削除
			Destroy(activeFalseComp);
		}
	}

	/// <summary>
	/// 初期化
	/// </summary>
	protected virtual void Start()
	{

	}

	/// <summary>
	/// 戻るボタンタップ時の処理
	/// </summary>
	protected virtual void _onTapReturn()
	{

	}

	#endregion
}
