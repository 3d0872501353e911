/*
 * Copies a parent UIPanel's alpha to a target UIPanel each frame. Start fills any unset reference,
 * taking the target from this object and searching for the parent from the transform's parent
 * upward, which skips this object's own panel.
 */
using UnityEngine;

public class LcUIPanelAlphaSync : MonoBehaviour 
{
	[SerializeField]
	private UIPanel	m_parentPanel;
	[SerializeField]
	private UIPanel m_targetPanel;

	// Use this for initialization
	void Start () 
	{
		if( m_targetPanel==null )
		{
			m_targetPanel	= this.gameObject.GetComponent<UIPanel>();
		}
		if( m_parentPanel==null && this.transform.parent!=null )
		{
			m_parentPanel	= NGUITools.FindInParents<UIPanel>( this.transform.parent.gameObject );
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( m_targetPanel!=null && m_parentPanel!=null )
		{
			m_targetPanel.alpha	= m_parentPanel.alpha;
		}
	}			
}
