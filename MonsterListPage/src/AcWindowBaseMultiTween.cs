using UnityEngine;

/// <summary>
/// 窓タイプ共通処理
/// </summary>
public abstract class AcWindowBaseMultiTween<T> : Singleton<T> where T : MonoBehaviour
{
	//  外部設定ツール類
	[SerializeField]	protected	GameObject		m_contentsObject;	//	表示内容
	[SerializeField]	protected	AcNguiMultiTween	m_multiTweenOpen;	//	表示演出制御(オープン
	[SerializeField]	protected	AcNguiMultiTween	m_multiTweenClose;	//	表示演出制御(クローズ
	[SerializeField]	protected	GameObject		m_eventReceiver;	//	イベント通知者
	[SerializeField]	protected	BoxCollider		m_collider;			//	タッチ判定


	//	作動フェイズ
	public enum ESequence
	{
		Hide,	//	非表示
		Open,	//	窓アクティブ及び開きアニメ
		Show,	//	表示
		Close,	//	閉じるアニメ
	}
	protected ESequence m_sequence;

	//	制御モード
	[SerializeField]	protected bool m_isColliderConrol = true;	//	合体技の為のコライダー制御スルーオプション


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
	/// Panelゲット君
	/// </summary>
	public UIPanel Panel {
		get {
			return m_contentsObject.GetComponent<UIPanel>();
		}
	}


	/// <summary>
	/// 初期化を担当
	/// </summary>
    protected override void Awake()
    {
		base.Awake();
		// With m_isColliderConrol off, m_collider is cleared, so this class never toggles a
		// collider and SetColliderEnable does nothing.
		if( m_isColliderConrol ){
			if( m_collider == null ){
				m_collider = gameObject.GetComponent<BoxCollider>();
			}
			if( m_collider != null ){
				m_collider.enabled = false;
			}
		}
		else{
			m_collider = null;
		}

		// The close tween is disabled at startup so it cannot run before a close is asked for.
		m_multiTweenClose.SetIsEnabled( false, false );
		m_multiTweenOpen.Initialize( true,false );

		// The contents hide themselves one frame after start unless WindowOpen removes the helper
		// first.
		m_contentsObject.AddComponent<AcWaitOneFrameAndDisableHelper>();		//	実行時にActive falseで生成した窓が表示するとき、次フレームまでアクティブ切り替えしない処理
   }


	/// <summary>
	/// Window Open Check
	/// </summary>
	public bool IsOpen()
	{
		return !(m_sequence == ESequence.Hide);
	}


	/// <summary>
	/// [オーバーライド化]
	/// Window Open
	/// </summary>
	public virtual void WindowOpen()
	{
		//	閉じるステート以外スルー
		if( m_sequence != ESequence.Hide && m_sequence != ESequence.Close ){
			return;
		}

		//	タッチ制限解除
		if( m_collider != null ){
			m_collider.enabled = true;
		}
		//	表示開始
		m_contentsObject.SetActive( true );
		//	演出制御
		OnTweenControlOpen();
		// The state is set after OnTweenControlOpen, so an override that calls FinishedTween at
		// once sees the old state and takes the hide branch.
		m_sequence = ESequence.Open;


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
		//	演出制御
		OnTweenControlClose();
		//	ステート切り替え
		m_sequence = ESequence.Close;

	}


	/// <summary>
	/// [オーバーライド化可]Tween終了後に呼ばれる
	/// </summary>
	public virtual void FinishedTween()
	{
		// Only Open leads to Show here; a call during Show hides the window.
		if( m_sequence == ESequence.Open ){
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
	/// [オーバーライド化可]オープンTween開始制御
	/// </summary>
	protected virtual void OnTweenControlOpen()
	{
		m_multiTweenOpen.Play( true, true, true );
	}

	/// <summary>
	/// [オーバーライド化可]クローズTween開始制御
	/// </summary>
	protected virtual void OnTweenControlClose()
	{
		m_multiTweenClose.Play( true, true, true );
	}

	/// <summary>
	/// [オーバーライド化可]Tween機能終了施行処理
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
