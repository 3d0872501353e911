using UnityEngine;

/// <summary>
/// Anchor settings kept in the scene for a widget made at run time (e.g. the monster name on the
/// draw confirmation screen): SetAnchor anchors the widget's top edge to the target, at the
/// relative position and pixel offset set here.
/// </summary>
public class AcAnchorSetting : MonoBehaviour
{
	[SerializeField]
	private Transform m_target;		// アンカーの対象（未設定ならこのオブジェクト）

	[SerializeField]
	private float m_relative = 1.0f;	// 対象の上端からの相対位置（1で上端）

	[SerializeField]
	private int m_absolute;			// ずらすピクセル数

	/// <summary>
	/// ウィジェットのアンカーを設定する
	/// </summary>
	public void SetAnchor(UIWidget aWidget)
	{
		aWidget.topAnchor.target = (m_target != null) ? m_target : transform;
		aWidget.topAnchor.relative = m_relative;
		aWidget.topAnchor.absolute = m_absolute;
	}
}
