using System.Collections;
using UnityEngine;

/// <summary>
/// フェード画面を表示するためのスクリプト。
/// </summary>
public class AcFade : Singleton<AcFade>
{

	#region Method

	#region Public

	/// <summary>
	/// フェードイン。
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	public void FadeIn(System.Action aCallback = null)
	{
		// Calling with a fade of the same kind already running invokes the callback at once
		// instead of waiting for that fade to end.
		if (m_fadeState == EFadeState.FadeIn) {
			if (aCallback != null) {
				aCallback();
			}
			return;
		}

		StartCoroutine(_fadeIn(aCallback));
	}

	/// <summary>
	/// フェードアウト。
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	public void FadeOut(System.Action aCallback = null)
	{
		if (m_fadeState == EFadeState.FadeOut) {
			if (aCallback != null) {
				aCallback();
			}
			return;
		}

		StartCoroutine(_fadeOut(aCallback));
	}

	/// <summary>
	/// フェード時間の設定。
	/// </summary>
	/// <param name="aDuration">アニメーション時間</param>
	/// <param name="aDelay">ディレイ時間</param>
	public void SetFadeTime(float aDuration, float aDelay)
	{
		m_twAlpha.duration = aDuration;
		m_twAlpha.delay = aDelay;
	}

	/// <summary>
	/// フェード時間をデフォルトに戻す。
	/// </summary>
	public void SetDefaultFadeTime()
	{
		m_twAlpha.duration = m_defaultFadeDuration;
		m_twAlpha.delay = m_defaultFadeDelay;
	}

	#endregion

	#region LifeCycle

	protected virtual void Awake()
	{
		base.Awake();

		_changeState(EFadeState.Wait);

		m_twAlpha.enabled = false;

		// The inspector values are captured once here so SetDefaultFadeTime can restore them after
		// SetFadeTime.
		m_defaultFadeDuration = m_twAlpha.duration;
		m_defaultFadeDelay = m_twAlpha.delay;
	}

	#endregion

	#region Private

	/// <summary>
	/// コルーチンでの、フェードイン処理の実態。
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	/// <returns>The fade in.</returns>
	private IEnumerator _fadeIn(System.Action aCallback)
	{
		_changeState(EFadeState.FadeIn);
		AcGameUtility.PlayTweenBeginning(m_twAlpha, true);

		// Waits the tween delay plus its duration so the callback runs after the tween has finished.
		yield return new WaitForSeconds(m_twAlpha.delay + m_twAlpha.duration);

		_changeState(EFadeState.Wait);

		if (aCallback != null) {
			aCallback();
		}
	}

	/// <summary>
	/// コルーチンでの、フェードアウト処理の実態。
	/// </summary>
	/// <param name="aCallback">完了時コールバック。</param>
	/// <returns>The fade out.</returns>
	private IEnumerator _fadeOut(System.Action aCallback)
	{
		_changeState(EFadeState.FadeOut);
		AcGameUtility.PlayTweenBeginning(m_twAlpha, false);

		yield return new WaitForSeconds(m_twAlpha.delay + m_twAlpha.duration);

		_changeState(EFadeState.Wait);

		if (aCallback != null) {
			aCallback();
		}
	}

	/// <summary>
	/// フェード状態を切り替える。
	/// </summary>
	/// <param name="aFadeState">切り替え先のフェード状態。</param>
	/// <remarks>
	/// フェードアウト時にタップ禁止とするため、BoxColiderで対応している。
	/// </remarks>
	private void _changeState(EFadeState aFadeState)
	{
		// The collider is enabled for the whole of any fade so taps are blocked; it is only
		// disabled in Wait.
		m_fadeState = aFadeState;

		switch (aFadeState) {
		case EFadeState.FadeIn:
		case EFadeState.FadeOut:
			m_collider.enabled = true;
			break;
		case EFadeState.Wait:
			m_collider.enabled = false;
			break;
		default:
			break;
		}
	}

	#endregion

	#endregion

	#region Field

	/// <summary>
	/// フェードの種類。
	/// </summary>
	private enum EFadeState
	{
		Wait,
		FadeIn,
		FadeOut,
	}

	/// <summary>
	/// フェード中のみ、タップを行わせなくするためのコライダー機能。
	/// </summary>
	[SerializeField]
	private BoxCollider m_collider;

	/// <summary>
	/// フェード用のTweenAlpha。
	/// </summary>
	[SerializeField]
	private TweenAlpha m_twAlpha;

	/// <summary>
	/// 現在のフェード状態。
	/// </summary>
	private EFadeState m_fadeState;

	/// <summary>
	/// デフォルトフェード時間。
	/// </summary>
	private float m_defaultFadeDuration;

	/// <summary>
	/// デフォルトフェードディレイ。
	/// </summary>
	private float m_defaultFadeDelay;

	#endregion
}
