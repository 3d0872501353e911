using System.Collections;
using UnityEngine;

/// <summary>
/// Drives a set of NGUI tweens as one: they are set up, played and stopped together, and when the
/// last one has finished the event receiver is told (by default its FinishedTween, as
/// AcWindowBaseMultiTween expects).
/// </summary>
public class AcNguiMultiTween : MonoBehaviour
{
	[SerializeField]	private	UITweener[]	m_tweenerArray;						// 制御するTween
	[SerializeField]	private	GameObject	m_eventReceiver;					// 終了通知先
	[SerializeField]	private	string		m_callWhenFinished = "FinishedTween";	// 終了通知の関数名

	private Coroutine m_coroutineWait;

	/// <summary>
	/// 全Tweenを再生方向の先頭に合わせる
	/// </summary>
	/// <param name="aIsForward">再生方向</param>
	/// <param name="aIsEnabled">そのまま動かすか</param>
	public void Initialize( bool aIsForward, bool aIsEnabled )
	{
		foreach( UITweener tw in _getTweenerArray() )
		{
			tw.enabled = false;
			// The direction is set before the reset, so the reset rewinds to the start of that
			// direction.
			if( aIsForward ) {
				tw.PlayForward();
			} else {
				tw.PlayReverse();
			}
			tw.ResetToBeginning();
			tw.enabled = aIsEnabled;
		}
	}

	/// <summary>
	/// 全Tweenの有効/無効
	/// </summary>
	/// <param name="aIsEnabled">有効にするか</param>
	/// <param name="aIsResetToBeginning">先頭に戻すか</param>
	public void SetIsEnabled( bool aIsEnabled, bool aIsResetToBeginning )
	{
		foreach( UITweener tw in _getTweenerArray() )
		{
			if( aIsResetToBeginning ) {
				tw.ResetToBeginning();
			}
			tw.enabled = aIsEnabled;
		}
	}

	/// <summary>
	/// 全Tween再生
	/// </summary>
	/// <param name="aIsForward">再生方向</param>
	/// <param name="aIsResetToBeginning">先頭から再生するか</param>
	/// <param name="aIsNotifyFinished">全部終わったら通知するか</param>
	public void Play( bool aIsForward, bool aIsResetToBeginning, bool aIsNotifyFinished )
	{
		if( aIsResetToBeginning ) {
			Initialize( aIsForward, true );
		}
		else {
			foreach( UITweener tw in _getTweenerArray() )
			{
				if( aIsForward ) {
					tw.PlayForward();
				} else {
					tw.PlayReverse();
				}
			}
		}

		if( m_coroutineWait != null ) {
			StopCoroutine( m_coroutineWait );
			m_coroutineWait = null;
		}
		if( aIsNotifyFinished ) {
			m_coroutineWait = StartCoroutine( _waitFinished() );
		}
	}

	/// <summary>
	/// A tween turns itself off when it has finished, so the set is done when none is on.
	/// </summary>
	private IEnumerator _waitFinished()
	{
		yield return null;
		while( true )
		{
			bool isPlaying = false;
			foreach( UITweener tw in _getTweenerArray() )
			{
				if( tw.enabled ) {
					isPlaying = true;
					break;
				}
			}
			if( !isPlaying ) {
				break;
			}
			yield return null;
		}

		m_coroutineWait = null;
		if( m_eventReceiver != null && !string.IsNullOrEmpty( m_callWhenFinished ) ) {
			m_eventReceiver.SendMessage( m_callWhenFinished, null, SendMessageOptions.DontRequireReceiver );
		}
	}

	private UITweener[] _getTweenerArray()
	{
		return m_tweenerArray ?? new UITweener[0];
	}
}
