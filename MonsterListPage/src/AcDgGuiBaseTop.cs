/*
 * Slides the top part of the dungeon GUI out and back, and moves the raid status through
 * AcDgGuiRaidManager in the same call. A second tween, m_twPosTopConst, covers the variant that
 * leaves the raid action icon in place and moves the raid HP instead. Only the main slide is
 * guarded by m_isSlideOut.
 */
using UnityEngine;

/// <summary>
/// ダンジョンGUIのベース情報の制御クラス(上部)
/// </summary>
public class AcDgGuiBaseTop : Singleton<AcDgGuiBaseTop> {
	[SerializeField]
	/// 上部の移動のTweener.
	private TweenPosition m_twPosition = null;

	[SerializeField]
	/// 上部の中央固定用の移動のTweener.
	private TweenPosition m_twPosTopConst = null;

	/// スライドアウト中か
	private bool m_isSlideOut = false;

	/// 上部のスライドを行う
	public static void SlideOut()
	{
		Singleton< AcDgGuiBaseTop >.Instance._slideOut();
		// The raid status is told to slide on every call, even when _slideOut returns early
		// because the top is already out.
		Singleton< AcDgGuiRaidManager >.Instance.StatusSlideOut();
	}
	/// イン
	public static void SlideIn()
	{
		Singleton< AcDgGuiBaseTop >.Instance._slideIn();
		Singleton< AcDgGuiRaidManager >.Instance.StatusSlideIn();
	}

	/// <summary>
	/// 上部スライドアウト、レイドアイコン除く.
	/// </summary>
	public void SlideOutExcludeRaidActionIcon()
	{
		// This tween is played forward here and in reverse in SlideInExcludeRaidActionIcon. It is
		// not tracked by m_isSlideOut, so repeated calls restart it each time.
		AcGameUtility.PlayTweenBeginning( m_twPosTopConst, true );
		Singleton< AcDgGuiRaidManager >.Instance.HpSlideOut();
	}

	/// <summary>
	/// 上部スライドイン、レイドアイコン除く.
	/// </summary>
	public void SlideInExcludeRaidActionIcon()
	{
		AcGameUtility.PlayTweenBeginning( m_twPosTopConst, false );
		Singleton< AcDgGuiRaidManager >.Instance.HpSlideIn();
	}

	/// Awake.
	protected override void Awake()
	{
		base.Awake();
		m_twPosition.enabled = false;
		m_twPosTopConst.enabled = false;
		m_isSlideOut = false;
	}
	/// 上部のスライドを行う
	private void _slideOut()
	{
		if( m_isSlideOut ) {
			return;
		}
		m_twPosition.enabled = false;
		m_twPosition.transform.localPosition = m_twPosition.from;
		m_twPosition.PlayForward();
		m_twPosition.ResetToBeginning();
		m_twPosition.enabled = true;
		m_isSlideOut = true;
	}
	/// イン
	private void _slideIn()
	{
		if( !m_isSlideOut ) {
			return;
		}
		m_twPosition.enabled = false;
		// Snapping to the start position here as well keeps in and out symmetric when a slide is
		// interrupted partway.
		m_twPosition.transform.localPosition = m_twPosition.from;
		m_twPosition.PlayReverse();
		m_twPosition.ResetToBeginning();
		m_twPosition.enabled = true;
		m_isSlideOut = false;
	}
}
