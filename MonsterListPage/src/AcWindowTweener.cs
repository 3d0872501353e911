/*
 * Plays a window's open and close animations by copying the TweenAlpha, TweenScale and
 * TweenPosition components found on template prefabs onto this GameObject and running the copies.
 * Other tweener types on the prefabs are ignored. Awake builds the open copies; the close copies
 * are built the first time Close finds that list empty. Open and Close each start a coroutine that
 * plays every copy, checks each frame until all copies have disabled themselves, and then invokes
 * the optional callback. m_isOpen becomes true when opening starts, and false only after closing
 * has finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu("GALLELIN/GUI/WindowTweener")]
[RequireComponent(typeof(UIPanel))]
/// <summary>
/// Window演出クラス
/// </summary>
public class AcWindowTweener : MonoBehaviour
{
	/// <summary>
	/// 開くアニメーションのデフォルト設定
	/// </summary>
	[SerializeField] private GameObject m_prefabOpenAmine;

	/// <summary>
	/// 閉じるアニメーションのデフォルト設定
	/// </summary>
	[SerializeField] private GameObject m_prefabCloseAmine;

	/// <summary>
	/// 開閉状態とTween一覧
	/// </summary>
	private bool m_isOpen = false;
	/// <summary>
	/// These lists hold the component copies added to this GameObject; they are destroyed when the
	/// template is replaced.
	/// </summary>
	private List<UITweener> m_openTweenerList = new List<UITweener>();
	private List<UITweener> m_closeTweenerList = new List<UITweener>();

	/// <summary>
	/// 自分のUIPanel取得
	/// </summary>
	public UIPanel Panel {
		get {
			return gameObject.GetComponent<UIPanel>();
		}
	}


	/// <summary>
	/// 開閉状態
	/// </summary>
	public bool IsOpen {
		get {
			return m_isOpen;
		}
	}


	/// <summary>
	/// 開くアニメーション開始君
	/// </summary>
	public void Open( System.Action aCallback = null )
	{
		// Returns at once; the callback runs later, from the coroutine, after the animations
		// finish.
		StartCoroutine(OpenCoroutine( aCallback ));
	}


	/// <summary>
	/// 閉じるアニメーション開始君
	/// </summary>
	public void Close( System.Action aCallback = null )
	{
		StartCoroutine(CloseCoroutine( aCallback ));
	}

	/// <summary>
	/// 開くアニメーションの切り替え
	/// </summary>
	public void SetOpenTweener( GameObject aPrefabOpenTweener )
	{
		//	設定
		m_prefabOpenAmine = aPrefabOpenTweener;

		//	削除処理
		foreach( UITweener dummyTween in m_openTweenerList )
		{
			// Destroy takes effect at the end of the frame; clearing the list lets the rebuild
			// start from empty.
			Destroy( dummyTween );
		}
		m_openTweenerList.Clear();
		
		//	取得処理
		SetOpenAnimation();
	}

	/// <summary>
	/// 閉じるアニメーションの切り替え
	/// </summary>
	public void SetCloseTweener( GameObject aPrefabCloseTweener )
	{
		//	設定
		m_prefabCloseAmine = aPrefabCloseTweener;

		//	削除処理
		foreach( UITweener dummyTween in m_closeTweenerList )
		{
			Destroy( dummyTween );
		}
		m_closeTweenerList.Clear();
		
		//	取得処理
		SetCloseAnimation();
	}

    /// <summary>
    /// 起動処理
    /// </summary>
    private void Awake()
    {
		//	Window開くアニメーション取得
		SetOpenAnimation();
    }

    /// <summary>
    /// 初期化処理
    /// </summary>
    private void Start()
    {
    }


	/// <summary>
	/// 開くアニメーションの取得処理君
	/// </summary>
	private void SetOpenAnimation()
	{
		//	削除処理
		foreach( UITweener dummyTween in m_closeTweenerList )
		{
			Destroy( dummyTween );
		}
		m_closeTweenerList.Clear();

		//	取得処理
		if( m_prefabOpenAmine == null ){
			// With no template, the list stays empty. OpenCoroutine then retries the build and,
			// with nothing to wait for, calls back after a single frame.
			return;
		}

		//	窓開く時のアニメーション取得君
		UITweener[] pfbTweenList = m_prefabOpenAmine.GetComponents<UITweener>();
		foreach( UITweener dummyUITween in pfbTweenList )
		{
			System.Type type = dummyUITween.GetType();
			// The check uses exact type equality, so subclasses of these tweeners are not copied.
			if( type == typeof(TweenAlpha) )
			{
				m_openTweenerList.Add( AddTweenAlpha( (TweenAlpha)dummyUITween ) );
				continue;
			}
			if( type == typeof(TweenScale) )
			{
				m_openTweenerList.Add( AddTweenScale( (TweenScale)dummyUITween ) );
				continue;
			}
			if( type == typeof(TweenPosition) )
			{
				m_openTweenerList.Add( AddTweenPosition( (TweenPosition)dummyUITween ) );
				continue;
			}
		}
	}

	/// <summary>
	/// 閉じるアニメーションの取得処理君
	/// </summary>
	private void SetCloseAnimation()
	{
		//	削除処理
		foreach( UITweener dummyTween in m_openTweenerList )
		{
			Destroy( dummyTween );
		}
		m_openTweenerList.Clear();

		//	取得処理
		if( m_prefabCloseAmine == null ){
			return;
		}

		//	窓閉じる時のアニメーション取得君
		UITweener[] pfbTweenList = m_prefabCloseAmine.GetComponents<UITweener>();
		foreach( UITweener dummyUITween in pfbTweenList )
		{
			System.Type type = dummyUITween.GetType();
			if( type == typeof(TweenAlpha) )
			{
				m_closeTweenerList.Add( AddTweenAlpha( (TweenAlpha)dummyUITween ) );
				continue;
			}
			if( type == typeof(TweenScale) )
			{
				m_closeTweenerList.Add( AddTweenScale( (TweenScale)dummyUITween ) );
				continue;
			}
			if( type == typeof(TweenPosition) )
			{
				m_closeTweenerList.Add( AddTweenPosition( (TweenPosition)dummyUITween ) );
				continue;
			}
		}
	}


	/// <summary>
	/// TweenAlpha版君
	/// </summary>
	private TweenAlpha AddTweenAlpha( TweenAlpha aOriginal )
	{
		// The copy is added disabled so it does not run until the coroutine plays it.
		TweenAlpha newTween = gameObject.AddComponent<TweenAlpha>();
		newTween.enabled = false;
		//	コピー処理
		newTween.style = aOriginal.style;
		newTween.animationCurve = aOriginal.animationCurve;
		newTween.ignoreTimeScale = aOriginal.ignoreTimeScale;
		newTween.duration = aOriginal.duration;
		newTween.steeperCurves = aOriginal.steeperCurves;
		newTween.tweenGroup = aOriginal.tweenGroup;

		newTween.from = aOriginal.from;
		newTween.to = aOriginal.to;
		// value is copied too, so the copy starts from the template's current value.
		newTween.value = aOriginal.value;

		return newTween;
	}

	/// <summary>
	/// TweenScale版君
	/// </summary>
	private TweenScale AddTweenScale( TweenScale aOriginal )
	{
		TweenScale newTween = gameObject.AddComponent<TweenScale>();
		newTween.enabled = false;
		//	コピー処理
		newTween.style = aOriginal.style;
		newTween.animationCurve = aOriginal.animationCurve;
		newTween.ignoreTimeScale = aOriginal.ignoreTimeScale;
		newTween.duration = aOriginal.duration;
		newTween.steeperCurves = aOriginal.steeperCurves;
		newTween.tweenGroup = aOriginal.tweenGroup;

		newTween.from = aOriginal.from;
		newTween.to = aOriginal.to;
		newTween.value = aOriginal.value;
		// Only the scale tween copies updateTable.
		newTween.updateTable = aOriginal.updateTable;

		return newTween;
	}

	/// <summary>
	/// TweenPosition版君
	/// </summary>
	private TweenPosition AddTweenPosition( TweenPosition aOriginal )
	{
		TweenPosition newTween = gameObject.AddComponent<TweenPosition>();
		newTween.enabled = false;
		//	コピー処理
		newTween.style = aOriginal.style;
		newTween.animationCurve = aOriginal.animationCurve;
		newTween.ignoreTimeScale = aOriginal.ignoreTimeScale;
		newTween.duration = aOriginal.duration;
		newTween.steeperCurves = aOriginal.steeperCurves;
		newTween.tweenGroup = aOriginal.tweenGroup;
		
		newTween.from = aOriginal.from;
		newTween.to = aOriginal.to;
		newTween.value = aOriginal.value;
		
		return newTween;
	}


	/// <summary>
	/// 開くアニメーションコルーチン
	/// </summary>
    private IEnumerator OpenCoroutine( System.Action aCallback )
    {
		m_isOpen = true;

		//	登録チェック
		if( m_openTweenerList.Count == 0 ){
			// An empty list is rebuilt from the template on demand before playing.
			SetOpenAnimation();
		}

		//	アニメーション有効化処理
		foreach( UITweener dummyTween in m_openTweenerList )
		{
			AcGameUtility.PlayTweenBeginning( dummyTween, true );
		}

		//	完了チェック
		bool wait = false;
		// This do-while always yields at least once. A copy counts as finished when its enabled
		// flag is false, which a one-shot UITweener sets on itself when it ends.
		do
		{
			wait = false;
			foreach( UITweener dummyTween in m_openTweenerList )
			{
				if( dummyTween.enabled == true ){
					wait = true;
				}
			}
			yield return 0;
		} while( wait == true );

		//	終了通知
		if( aCallback != null ){
			aCallback();
		}
    }


	/// <summary>
	/// 閉じるアニメーションコルーチン
	/// </summary>
    private IEnumerator CloseCoroutine( System.Action aCallback )
    {
		//	登録チェック
		if( m_closeTweenerList.Count == 0 ){
			// The close copies are created lazily here, because Awake builds only the open set.
			SetCloseAnimation();
		}

		//	アニメーション有効化処理
		foreach( UITweener dummyTween in m_closeTweenerList )
		{
			// Close copies are played forward from their current state, not restarted the way the
			// open set is.
			dummyTween.PlayForward();
		}

		//	完了チェック
		bool wait = false;
		do
		{
			wait = false;
			foreach( UITweener dummyTween in m_closeTweenerList )
			{
				if( dummyTween.enabled == true ){
					wait = true;
				}
			}
			yield return 0;
		} while( wait == true );

		//	終了通知
		m_isOpen = false;
		// The callback is optional; a null callback just ends the coroutine once the animation
		// completes.
		if( aCallback != null ){
			aCallback();
		}
    }
}
