/*
 * Once in Start, stretches a vertical list by the difference between the first UIRoot's active
 * height and the base height. The panel's clip height, the back drag collider's height and the
 * scroll bar sprite's height all change by that amount, after which IsReady turns true.
 */
using UnityEngine;

/// <summary>
/// スクロールリストの領域を、画面サイズに合わせて流動的に広げるためのクラス。
/// 特に、背面のドラッグ領域をオーバーアクションに合わせて流動的に広げる事で、
/// スクロールリストのドラッグはしづらいが、スクロール額の大きい領域をつかむと
/// 広域に反応するようにする。
/// 
/// リストは時としてアクションゲージに被るため掴みづらくなってしまうし、
/// ドラッグ領域そのものを、リスト外以外に置くのは不自然。
/// そこで、リストらしい領域を掴むとスクロールさせられるように改修。
/// </summary>
[RequireComponent(typeof(UIPanel))]
[AddComponentMenu("H2D/GUI/ListSizeAutoAdjuster")]
public class AcListSizeAutoAdjuster : MonoBehaviour {
	[Tooltip("リスト背面のUIDragScrollView")]
	[SerializeField]
	UIDragScrollView m_backDragScrollView;

	/// <summary>
	/// 調整後の縦サイズ。
	/// </summary>
	float m_adjustHeight;

	/// <summary>
	/// 縦サイズが調整されたかを返します。
	/// </summary>
	bool m_isReady;
	public bool IsReady { get { return m_isReady; } }

	[Tooltip("作成時に基準とした画面サイズ（縦）")]
	[SerializeField]
	int m_baseSize = 960;

	void Start () {
		// Example: an active height of 1136 with a base of 960 gives 176, so a clip height of 600
		// becomes 776; a shorter screen gives a negative value and shrinks all three.
		int extendSize = UIRoot.list [0].activeHeight - m_baseSize;
		UIPanel panel = gameObject.GetComponent<UIPanel> ();
		Vector4 size = panel.baseClipRegion;
		m_adjustHeight = size.w + extendSize;
		panel.baseClipRegion = new Vector4 (size.x, size.y, size.z, m_adjustHeight);

		if (m_backDragScrollView != null) {
			// The back drag view must carry a BoxCollider, and the scroll bar must carry a
			// UISprite.
			BoxCollider backCollider = m_backDragScrollView.gameObject.GetComponent<BoxCollider> ();
			Vector3 backSize = backCollider.size;
			backCollider.size = new Vector3 (backSize.x, backSize.y + extendSize, backSize.z);
		}

		UIScrollView scrollView = gameObject.GetComponent<UIScrollView> ();
		if( scrollView != null && scrollView.verticalScrollBar != null) {
			UISprite barSprite = scrollView.verticalScrollBar.gameObject.GetComponent<UISprite> ();
			barSprite.height += extendSize;
		}

		m_isReady = true;
	}
	
}
