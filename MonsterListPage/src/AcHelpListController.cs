/*
 * Holds the item objects of one help list under a UIGrid, shows or hides the list by moving its
 * parent transform, and fades its panel in on show.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AcHelpListController : MonoBehaviour
{

	#region Member


	[SerializeField] private UIGrid m_listGrid;
	private UIPanel m_panel;
    /// <summary>
    /// Starts false so the HideList call in Start takes effect and parks the list.
    /// </summary>
    private bool m_is_hide = false;
	private List<GameObject> m_item = new List<GameObject>();
	#endregion

	#region Property

	public UIPanel Panel { get { return m_panel; } }
	public bool IsHide { get { return m_is_hide; } }

	#endregion

	private void Awake()
	{
		m_panel = this.gameObject.GetComponent<UIPanel>();
	}

	// Use this for initialization
	void Start()
	{
		m_panel.alpha = 0.0f;
		HideList();
	}

	public void ClearItemObjects()
	{
		foreach (GameObject item in m_item) {
			GameObject.Destroy(item);
		}
		m_item.Clear();
	}

	public void SetItemObjects(GameObject[] aObjects)
	{
		if (aObjects == null) {
			return;
		}

		// A null array keeps the current items; otherwise the old items are destroyed before the
		// new ones are parented under the grid.
		ClearItemObjects();
		foreach (GameObject item in aObjects) {
			item.transform.parent = m_listGrid.gameObject.transform;
			item.transform.localScale = Vector3.one;
			item.transform.localPosition = Vector3.zero;
			m_item.Add(item);
		}
        StartCoroutine(_Reposition());
	}
    IEnumerator _Reposition()
    {
        // Repositions one frame later, after Unity has removed the destroyed items, so they are
        // not laid out with the new ones.
        yield return 0;
        m_listGrid.Reposition();
    }


	public void HideList()
	{
		if (m_is_hide) {
			return;
		}
        // Hiding sets the parent's local x to 1136 instead of deactivating anything.
        gameObject.transform.parent.localPosition = new Vector3(1136, 0, 0);
        m_is_hide = true;
	}

	public void ShowList()
	{
        if( !m_is_hide ) {
            return;
        }

        StartCoroutine(_FadeIn());

        gameObject.transform.parent.localPosition = Vector3.zero;
        m_is_hide = false;
	}

	IEnumerator _FadeIn()
	{
		m_panel.alpha = 0.0f;

		float alpha = 0.0f;
		while( alpha < 1.0f ) {
			yield return 0;
			// Alpha rises by 4 per second, so the fade from 0 to 1 takes about 0.25 s.
			alpha += Time.deltaTime * 4.0f;

			m_panel.alpha = Mathf.Clamp01( alpha );
		}
	}
}
