using UnityEngine;

/// <summary>
/// 窓タイプ共通処理
/// </summary>
public class AcWindowBaseMultiple : MonoBehaviour
{
	//	外部設定ツール類
	[SerializeField] protected	GameObject		m_contentsObject;	//	表示内容
	[SerializeField] protected	AcWindowTweener	m_windowTweener;	//	表示演出制御
	[SerializeField] protected	BoxCollider		m_collider;			//	タッチ判定

	[SerializeField] protected	GameObject		m_eventReceiver;	//	イベント通知者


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
	/// 現在の状態を取得するよ
	/// </summary>
	public ESequence NowSequence {
		get {
			return m_sequence;
		}
	}


    /// <summary>
    /// awake
    /// </summary>
    protected virtual void Awake()
    {
		if( m_collider == null ){
			m_collider = gameObject.GetComponent<BoxCollider>();
		}
		if( m_collider != null ){
			m_collider.enabled = false;
		}
		// The contents hide themselves one frame after start unless WindowOpen removes the helper
		// first.
		m_contentsObject.AddComponent<AcWaitOneFrameAndDisableHelper>();
   }


	/// <summary>
	/// Window Open
	/// </summary>
	public virtual bool IsOpen()
	{
		return !(m_sequence == ESequence.Hide);
	}


	/// <summary>
	/// Window Open Complete
	/// </summary>
	public virtual bool IsOpenComplete()
	{
		return m_sequence == ESequence.Show;
	}


	/// <summary>
	/// Window Open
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
		// WindowOpen does not check the state, so a second call while open restarts the open tween
		// and sets the state back to Open.
		m_windowTweener.Open( FinishedTween );
		//	生成時にactive falseしていた場合のコルーチンはOpenの時に消す
		AcWaitOneFrameAndDisableHelper wait = m_contentsObject.GetComponent<AcWaitOneFrameAndDisableHelper>();
		if( wait != null ){
			wait.StopAllCoroutines();
			wait.enabled = false;
			Destroy( wait );
		}
	}


	/// <summary>
	/// Window Close
	/// </summary>
	public virtual void WindowClose()
	{
		//	開いていないときはスルー
		if( m_sequence != ESequence.Show && m_sequence != ESequence.Open ){
			return;
		}
		//	ステート切り替え
		m_sequence = ESequence.Close;
		//	Tween
		m_windowTweener.Close( FinishedTween );
	}


	/// <summary>
	/// Tween終了後に呼ばれる
	/// </summary>
	protected virtual void FinishedTween()
	{
		// Open and Show both end in Show; any other state, including Close, hides the window.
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
	/// [オーバーライド]オプションが欲しいはず
	/// </summary>
	protected virtual void OnFinishedTween()
	{
	}


	/// <summary>
	/// Event Send
	/// </summary>
	protected void SendEvent( string aEvent )
	{
		if ( m_eventReceiver != null && !string.IsNullOrEmpty( aEvent ) ) {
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
