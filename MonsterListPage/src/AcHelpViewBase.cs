using UnityEngine;
using System;

/// <summary>
/// ヘルプ描画
/// ベース部分(独自表示を追加したい場合はこれを継承しOnOpened関数を override してください。
/// </summary>
public abstract class AcHelpViewBase<T> : MonoBehaviour
{
	/// <summary>
	/// Same stages as the panel: Open while the window tweens in, Show when settled, Close while it
	/// tweens out, Hide after it is destroyed.
	/// </summary>
	public enum ESequence
	{
		Hide = 0,
		Open,
		Show,
		Close,
	}

	[SerializeField]
	protected UISprite m_spriteBg;

	[SerializeField]
	protected UILabel m_labelHeader;

	[SerializeField]
	protected UILabel m_labelTitle;

	[SerializeField]
	protected UILabel m_labelMessage;

	[SerializeField]
	protected UIButton m_buttonClose;

	protected ESequence m_sequence = ESequence.Hide;
	protected UIPanel m_panel;

	/// <summary>
	/// ヘルプのsRecord
	/// </summary>
	protected AcMasterDataHelpRecord m_helpRecord;

	/// <summary>
	/// 閉じる時のコールバック
	/// </summary>
	protected Action m_callbackClose;

	protected UILabel m_labelCloseButton;

	protected float m_defaultTimeScale;

	// クリック制限のためWindowTweenerClickControlを使用していたけど、機能としては同じなのでこちらでまとめる
	protected AcWindowTweener m_windowTweener;

	/// <summary>
	/// 現在のシーケンスを取得
	/// </summary>
	/// <value>The nowsequence.</value>
	public ESequence NowSequence
	{ get{return m_sequence;}}

	/// <summary>
	/// Gets the panel.
	/// </summary>
	/// <value>The panel.</value>
	public UIPanel Panel
	{ get{return m_panel;}}

	/// <summary>
	/// 表示するヘルプの情報を取得します。
	/// </summary>
	/// <value>The help record.</value>
	public AcMasterDataHelpRecord HelpRecord
	{
		get{return m_helpRecord;}
	}

	/// <summary>
	/// 閉じる時のコールバックを設定
	/// </summary>
	/// <value>The callback close.</value>
	public Action CallbackClose
	{
		set{m_callbackClose = value;}
	}

	#region MonoBehavior

	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected virtual void Awake()
	{
		m_panel = gameObject.GetComponent<UIPanel>();
		m_windowTweener = gameObject.GetComponent<AcWindowTweener>();
	}

	private void Start()
	{
		m_labelCloseButton = m_buttonClose.gameObject.GetComponentInChildren<UILabel>();
		m_labelCloseButton.text = AcMasterDataText.GetText("TX_UI_CLOSE");

		// The close button stays hidden until the open tween finishes, so it cannot close a
		// half-open window.
		m_buttonClose.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	protected virtual void Update()
	{
	
	}

	#endregion // MonoBehavior
#region Method
	/// <summary>
	/// 大元から引数で受け取ったものをもらいます。
	/// </summary>
	/// <param name="aRecord">A record.</param>
	public virtual void SetRecord(AcMasterDataHelpRecord aRecord)
	{
		m_helpRecord = aRecord;
	}

	/// <summary>
	/// 表示開始
	/// </summary>
	public void OpenHelp()
	{
		// 上から消えていくやつのパターンが不要になったのでアルファ関係を外したので表示開始後にボタン有効にするなどを移行
		if(m_sequence != ESequence.Hide){
			// Open is accepted only from Hide, so repeat calls while opening or shown do nothing.
			return;
		}

		m_sequence = ESequence.Open;
		OnOpen();
		
		m_windowTweener.Open(FinishedTween);
	}

	/// <summary>
	/// ヘルプをバシ消し
	/// </summary>
	public virtual void CloseHelp()
	{
		// 不正処理
		if(m_sequence != ESequence.Show){
			// Close is accepted only while fully shown, so a click during the open tween is
			// ignored.
			return;
		}

		//起動中に消すなら文字消しとく
		m_labelTitle.text = string.Empty;
		m_labelMessage.text = string.Empty;
		m_buttonClose.gameObject.SetActive(false);
	
		// 上から消えていくやつのパターンが不要になったのでアルファ関係を外したので表示開始後にボタン有効にするなどを移行
		m_windowTweener.Close(FinishedTween);

		// コールバックが存在時は実行
		if(m_callbackClose != null){
			// The callback runs at the start of the close tween, not at the end, so the panel fade
			// overlaps the window closing.
			m_callbackClose();
		}
		// 次のシーケンスに移行
		m_sequence = ESequence.Close;	
	}

	/// <summary>
	/// ヘルプ起動中か判定.
	/// </summary>
	/// <returns><c>true</c>, if open was ised, <c>false</c> otherwise.</returns>
	public bool IsOpen()
	{
		return m_sequence != ESequence.Hide;
	}

	/// <summary>
	/// アニメーションが一周したときに呼ばれる用のFunction.
	/// </summary>
	public void FinishedTween()
	{
		// Any state other than Open is treated as the end of a close, which destroys this object.
		if(m_sequence == ESequence.Open){
			m_sequence = ESequence.Show;
			OnOpened();
		}else{
			m_sequence = ESequence.Hide;
			OnClose();
		}
	}

	/// <summary>
	/// 表示開始時の処理を行います
	/// </summary>
	protected virtual void OnOpen()
	{
		if(m_helpRecord == null){
			return;
		}

		// テキストをセット
		if(string.IsNullOrEmpty(m_helpRecord.IdxKey) == false){
			m_labelTitle.text = AcMasterDataText.GetText(m_helpRecord.IdxKey);
		}
		if(string.IsNullOrEmpty(m_helpRecord.TextKey) == false){
			string str = AcMasterDataText.GetText(m_helpRecord.TextKey);
			// Master text stores line breaks as a literal backslash-n, which is turned into a real
			// newline here.
			m_labelMessage.text = str.Replace("\\n", "\n");
		}
	}

	/// <summary>
	/// 表示終了時の処理を行います
	/// </summary>
	protected virtual void OnOpened()
	{
		// 閉じるボタン有効に
		m_buttonClose.gameObject.SetActive(true);
	}

	/// <summary>
	/// Raises the close event.
	/// </summary>
	protected virtual void OnClose()
	{	
		// このオブジェクトを破棄
		Destroy(gameObject);
	}

	/// <summary>
	/// Default_Close の実行用
	/// </summary>
	public virtual void OnClickCloseButton()
	{
		CloseHelp();
	}
#endregion // Method
}
