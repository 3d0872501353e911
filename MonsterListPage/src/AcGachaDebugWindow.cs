/*
 * Singleton holding inspector references to a contents object, a match manager and labels.
 */
using UnityEngine;

public class AcGachaDebugWindow : Singleton<AcGachaDebugWindow>
{
	[SerializeField] private GameObject m_objContents;
	[SerializeField] private AcFurfurGachaMatchManager m_furfurGachaMatchManager;
	[SerializeField] private UILabel[] m_label;
}
