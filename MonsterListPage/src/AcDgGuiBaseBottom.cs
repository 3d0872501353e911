/*
 * Slides the bottom part of the dungeon GUI out and back with a single TweenPosition. m_isSlideOut
 * makes repeated SlideOut or SlideIn calls do nothing until the opposite call comes. The static
 * wrappers reach the singleton instance, and IsSliding reports whether the tweener is still
 * enabled.
 */
using UnityEngine;

/// <summary>
/// ダンジョンGUIのベース情報の制御クラス(下部)
/// </summary>
public class AcDgGuiBaseBottom : Singleton<AcDgGuiBaseBottom> {
	[SerializeField]
	/// 下部の移動のTweener.
	private TweenPosition m_twPosition = null;

	[SerializeField]
	/// 下部配置するアンカー
	private Transform m_tfAnchorBottom = null;

	
	/// スライドアウト中か
	private bool m_isSlideOut = false;

	/// 下部のスライドを行う
	public static void SlideOut()
	{
		Singleton< AcDgGuiBaseBottom >.Instance._slideOut();
	}
	/// スライドしている途中か取得
	public bool IsSliding()
	{
		// This is true while the tweener component is enabled; Awake starts it as false.
		return m_twPosition.enabled;
	}
	/// イン
	public static void SlideIn()
	{
		Singleton< AcDgGuiBaseBottom >.Instance._slideIn();
	}

	/// Awake.
	protected override void Awake()
	{
		base.Awake();
		m_twPosition.enabled = false;
		m_isSlideOut = false;
	}
	/// 下部のスライドを行う
	private void _slideOut() {
		if( m_isSlideOut ) {
			return;
		}
		m_twPosition.enabled = false;
		// Snapping to the start first makes the slide-out begin from the in position even if a
		// slide-in was interrupted.
		m_twPosition.transform.localPosition = m_twPosition.from;
		m_twPosition.PlayForward();
		m_twPosition.ResetToBeginning();
		m_twPosition.enabled = true;
		m_isSlideOut = true;
	}
	/// イン
	private void _slideIn() {
		if( !m_isSlideOut ) {
			return;
		}
		m_twPosition.enabled = false;
		// Unlike _slideOut, this does not snap first, so the reverse play starts from the tween's
		// own beginning for that direction.
		m_twPosition.PlayReverse();
		m_twPosition.ResetToBeginning();
		m_twPosition.enabled = true;
		m_isSlideOut = false;
	}
}
