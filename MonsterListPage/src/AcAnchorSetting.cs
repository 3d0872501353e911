using UnityEngine;

/// <summary>
/// Anchor settings kept in the scene for a widget made at run time (e.g. the monster name on the
/// draw confirmation screen): SetAnchor gives the widget's top anchor the pixel offset set here
/// (nothing is laid out, so only the offset, which the game reads back, is kept).
/// </summary>
public class AcAnchorSetting : MonoBehaviour
{
	[SerializeField]
	private int m_absolute;			// ずらすピクセル数

	/// <summary>
	/// ウィジェットのアンカーを設定する
	/// </summary>
	public void SetAnchor(UIWidget aWidget)
	{
		aWidget.topAnchor.absolute = m_absolute;
	}
}
