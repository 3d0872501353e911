/*
 * Shows a count badge on a sub-menu button: SetCount hides it at zero or below, prints counts up
 * to 99 as they are, e.g. 42, and shows "99+" from 100 on. Awake starts it hidden.
 */
using UnityEngine;

public class AcHomeSubMenuButton : MonoBehaviour
{
	[SerializeField]
	private UIButton m_button = null;

	[SerializeField]
	private GameObject m_objCountBadge = null;

	private UILabel m_countLabel = null;

	// Use this for initialization
	void Awake()
	{
		m_countLabel = m_objCountBadge.GetComponentInChildren<UILabel>();
		SetCount(0);
	}

	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}

	public void SetCount(int count)
	{
		m_objCountBadge.SetActive((0 < count));
		
		if (100 <= count)
		{
			m_countLabel.text = "99+";
		}
		else
		{
			m_countLabel.text = count.ToString();
		}
	}
}
