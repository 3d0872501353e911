using UnityEngine;

/// <summary>
/// 窓タイプ共通処理
/// </summary>
public abstract class AcWindowBase<T> : Singleton<T> where T : MonoBehaviour
{
	//	外部設定ツール類
	[SerializeField] protected GameObject	m_contentsObject;		//	表示内容
	[SerializeField] protected AcWindowTweener	m_windowTweener;		//	表示演出制御
	[SerializeField] protected BoxCollider	m_collider;			//	タッチ判定

	[SerializeField] protected GameObject	m_eventReceiver;		//	イベント通知者

	//	演出設定
	protected bool m_bSkipWindowTweener;	//	WindowTweenerによるアニメーション演出停止設定

	//	作動フェイズ
	public enum ESequence
	{
		Hide,	//	非表示
		Open,	//	窓アクティブ及び開きアニメ
		Show,	//	表示
		Close,	//	閉じるアニメ
	}
	protected ESequence m_sequence;


	/// <summary>
	///  コンストラクタ
	/// </summary>
	protected AcWindowBase()
	{
	}


	/// <summary>
	/// コンテンツ取得君
	/// </summary>
	public GameObject ContentsObject()
	{
		return m_contentsObject;
	}


	/// <summary>
	/// Window Open/Close Event
	/// </summary>
	public GameObject EventReceiver {
		 get {
			return m_eventReceiver;
		 }
		 set {
			m_eventReceiver = value;
		 }
	}


	/// <summary>
	/// 現在のステートを取得するよ
	/// </summary>
	public ESequence NowSequence {
		get {
			return m_sequence;
		}
	}


	/// <summary>
	/// Awake
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		if( m_collider == null ){
			m_collider = gameObject.GetComponent<BoxCollider>();
		}
		if( m_collider != null ){
			// The collider stays off until WindowOpen, so a hidden window takes no touches.
			m_collider.enabled = false;
		}
		// The contents hide themselves one frame after start unless WindowOpen removes the helper
		// first.
		m_contentsObject.AddComponent<AcWaitOneFrameAndDisableHelper>();
	}


	/// <summary>
	/// Windowが開いているか
	/// </summary>
	public virtual bool IsOpen()
	{
		return !(m_sequence == ESequence.Hide);
	}


	/// <summary>
	/// WindowのTweenerに依存して、表示状態に移行したか確認できる
	/// </summary>
	public virtual bool IsOpenComplete()
	{
		return m_sequence == ESequence.Show;
	}


	/// <summary>
	/// Windowをアクティブにして開きます
	/// </summary>
	public virtual void WindowOpen()
	{
		//	タッチ制限解除
		if( m_collider != null ){
			m_collider.enabled = true;
		}
		//	表示開始
		m_contentsObject.SetActive( true );
		//	ステート切り替え
		m_sequence = ESequence.Open;
		//	演出スキップ判定
		if (!m_bSkipWindowTweener)
		{
			// FinishedTween runs when the tweener's coroutine ends, possibly frames later; until
			// then m_sequence stays Open.
			m_windowTweener.Open( FinishedTween );
		}
		else
		{
			// With the tween skipped, FinishedTween runs at once, so the window is in Show before
			// this method returns.
			FinishedTween();
		}
		//	生成時にactive falseしていた場合のコルーチンはOpenの時に消す
		AcWaitOneFrameAndDisableHelper wait = m_contentsObject.GetComponent<AcWaitOneFrameAndDisableHelper>();
		if( wait != null ){
			wait.StopAllCoroutines();
			wait.enabled = false;
			Destroy( wait );
		}
	}


	/// <summary>
	/// Windowを閉じます
	/// </summary>
	public virtual void WindowClose()
	{
		//	開いていないときはスルー
		if( m_sequence != ESequence.Show && m_sequence != ESequence.Open ){
			return;
		}
		//	ステート切り替え
		m_sequence = ESequence.Close;
		//	演出スキップ判定
		if (!m_bSkipWindowTweener)
		{
			m_windowTweener.Close( FinishedTween );
		}
		else
		{
			FinishedTween();
		}
	}


	/// <summary>
	/// Tween終了後に呼ばれる
	/// </summary>
	protected void FinishedTween()
	{
		// The new state is picked from m_sequence when the tween ends, so a close started during
		// an opening tween still lands on Hide.
		if( m_sequence == ESequence.Open || m_sequence == ESequence.Show ){
			//	Windowを開く
			m_sequence = ESequence.Show;
		}else{
			//	Windowを閉じる
			//	タッチ制限
			if( m_collider != null ){
				m_collider.enabled = false;
			}
			m_sequence = ESequence.Hide;
			m_contentsObject.SetActive( false );
		}
		//	追加要素
		OnFinishedTween();
	}


	/// <summary>
	/// 派生クラスでらくらく拡張
	/// </summary>
	protected virtual void OnFinishedTween()
	{
	}


	/// <summary>
	/// Event Send
	/// </summary>
	protected void SendEvent( string aEvent )
	{
		// Nothing is sent when there is no receiver or the event name is null or empty.
		if ( m_eventReceiver != null && !string.IsNullOrEmpty( aEvent ) ) {
			// This window is passed as the message argument.
			m_eventReceiver.SendMessage ( aEvent, this, SendMessageOptions.DontRequireReceiver );
		}
	}


	/// <summary>
	/// Window内容のタッチ禁止
	/// </summary>
	public void SetColliderEnable( bool aIsEnable )
	{
		if( m_collider == null ){
			return;
		}
		m_collider.enabled = aIsEnable;
	}
}
