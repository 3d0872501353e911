/*
 * One matching-list row: shows a player's name, and the host icon only when aHostIcon is true.
 */
using UnityEngine;

public class AcFurfurGachaMatchListItem : MonoBehaviour
{
	[SerializeField]
	private UILabel m_labelName;

	[SerializeField]
	private GameObject m_hostIcon;

	public void SetData( string aName, bool aHostIcon )
	{
		m_labelName.text = aName;
		m_hostIcon.SetActive( aHostIcon );
	}

}
