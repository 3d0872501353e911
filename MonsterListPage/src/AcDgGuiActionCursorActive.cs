using UnityEngine;

/// <summary>
/// アクションカーソルの発光
/// </summary>
public class AcDgGuiActionCursorActive : MonoBehaviour {

	[SerializeField]
	/// 矢印
	private UISprite m_spArrow = null;
	[SerializeField]
	/// 円
	private UISprite m_spRing = null;

	/// <summary>
	/// ラッシュ表示への切り替え
	/// </summary>
	/// <param name="aIsRush">ラッシュか否か.</param>
	public void SetRushMode( bool aIsRush ) {
		// Rush mode swaps the arrow sprite and hides the ring; turning it off restores both.
		m_spArrow.spriteName = aIsRush ? "fx_arrow10" : "fx_arrow00";
		m_spRing.enabled = !aIsRush;
	}
}
