/*
 * Drives a list window through a Hide, Open, Show, Close cycle with an AcWindowTweener, and tracks
 * the row objects placed under its grid. WindowOpen acts only from Hide and WindowClose only from
 * Show. Both hand FinishedTween to the tweener, which advances the state, toggles the blocking
 * collider and the list panel alpha, and sends ListMenuOpen or ListMenuClose to the event
 * receiver. Rows get an index on add that RemoveItemObject renumbers to keep alternating
 * backgrounds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcListMenu : MonoBehaviour
{
	public enum ESequence
	{
		Hide,
		Open,
		Show,
		Close,
	}
	
	[SerializeField]
	protected GameObject m_contentsObject;
	[SerializeField]
	protected BoxCollider m_collider;
	[SerializeField]
	protected GameObject m_eventReceiver;
	[SerializeField]
	protected AcWindowTweener m_windowTweener;

	[SerializeField]
	UIGrid m_listGrid;
	[SerializeField]
	UIButton m_backButton;
	
	protected ESequence m_sequence = ESequence.Hide;
	
	public GameObject EventReceiver
	{
		get	{ return m_eventReceiver; }
		set { m_eventReceiver = value; }
	}
	
	public ESequence NowSequence { get { return this.m_sequence; } }
	public UIButton BackButton { get { return m_backButton; } }

	UIPanel m_listPanel;

	List <GameObject> m_listItemObject = new List<GameObject>();
	public List< GameObject > ItemList { get { return m_listItemObject; } }
	public UIGrid Grid { get { return m_listGrid; } }
	public UIPanel Panel { get { return null; } }

	public void SetPanelDepth(int aDepth) 
	{
		m_windowTweener.Panel.depth = aDepth;
	}

	public int Count
	{
		get {
			return m_listItemObject.Count;
		}
	}
	
	public void AddItemObject( GameObject aItemObject )
	{
		var itemBase = aItemObject.GetComponent<AcListItemBase>();
		if( itemBase != null ) {
			// The index is the grid's child count before this row is parented, so the first row
			// gets 0; it matches the tracked list only while the grid holds no other children.
			itemBase.ItemIndex = m_listGrid.gameObject.transform.childCount;
			itemBase.SetNonSelectedColor();
		}
		aItemObject.transform.parent = m_listGrid.gameObject.transform;
		aItemObject.transform.localScale = Vector3.one;
		aItemObject.transform.localRotation = Quaternion.identity;
		
		m_listItemObject.Add (aItemObject);
	}
	
	public void RemoveItemObject( GameObject aItemObject, bool aIsDestroy=true )
	{
		var itemBase = aItemObject.GetComponent<AcListItemBase>();
		if( itemBase != null ) {
			// Later rows shift down one index and recolor, except rows showing the selected color.
			// Example: removing index 2 of 5 renumbers rows 3 and 4 to 2 and 3. This relies on
			// list position matching ItemIndex.
			for( int i=itemBase.ItemIndex+1; i<m_listItemObject.Count; ++i ) {
				var obj = m_listItemObject[i];
				var objectBase = obj.GetComponent<AcListItemBase>();
				if( objectBase != null ) {
					objectBase.ItemIndex = i-1;
					if( objectBase.IsSelectedColor() == false ) {
						objectBase.SetNonSelectedColor();
					}
				}
			}
		}
		m_listItemObject.Remove( aItemObject );
		if( aIsDestroy ) {
			Destroy( aItemObject );
		}
	}
	
	public void ClearAllItemObject( bool aIsDestroy=true )
	{
		if( aIsDestroy ) {
			foreach( var item in m_listItemObject ) {
				Destroy( item );
			}
		}
		m_listItemObject.Clear();
	}
	
	public void Reposition()
	{
		// The grid reposition runs one frame later in InitItemObjects, not during this call.
		StartCoroutine( InitItemObjects() );
	}
	
	public bool IsOpen()
	{
		return !(this.m_sequence == ESequence.Hide);
	}
	
	public bool IsOpenComplete()
	{
		return (this.m_sequence == ESequence.Show);
	}
	
	public void WindowOpen ()
	{
		if ((this.m_sequence != ESequence.Hide))
			return;

		StartCoroutine( InitItemObjects() );

		this.m_collider.enabled = true;
		this.m_sequence = ESequence.Open;

		this.m_windowTweener.Open (this.FinishedTween);
	}
	
	public void WindowClose ()
	{
		if ((this.m_sequence != ESequence.Show))
			return;

		// List content is hidden at once on close and becomes visible again only after an open
		// tween finishes.
		m_listPanel.alpha = 0f;

		this.m_sequence = ESequence.Close;
		this.m_windowTweener.Close (this.FinishedTween);
		
	}

	public void DisableDragNotNeedPanel()
	{
		StartCoroutine (StateDisableDragNotNeedPanel());
	}

	IEnumerator StateDisableDragNotNeedPanel()
	{
		yield return null;
		UIGrid grid = Grid;
		
	}
	
	protected virtual void Awake()
	{
		if ((this.m_collider == null))
		{
			// Falls back to this object's BoxCollider; m_listGrid must have a UIPanel ancestor or
			// Awake fails.
			this.m_collider = base.gameObject.GetComponent <BoxCollider>();
		}
		this.m_collider.enabled = false;

		m_listPanel = NGUITools.FindInParents<UIPanel>( m_listGrid.gameObject );
		m_listPanel.alpha = 0f;
	}

	void Start ()
	{
	}
	
	private void Update ()
	{
	}
	
	private void FinishedTween ()
	{
		if ((this.m_sequence == ESequence.Open))
		{
			this.m_sequence = ESequence.Show;
		}
		else
		{
			this.m_collider.enabled = false;
			this.m_sequence = ESequence.Hide;
		}
		this.OnFinishedTween ();
	}
	
	private void OnFinishedTween ()
	{
		if ((this.m_sequence == ESequence.Show))
		{
			m_listPanel.alpha = 1f;
			this.SendEvent ("ListMenuOpen");
		}
		else
		{
			this.SendEvent ("ListMenuClose");
		}
	}
	
	public void OnBackButton ()
	{
		AcUISoundController.PlayCancel ();
		this.WindowClose ();
	}

	protected virtual void OnDestroy()
	{
		ClearAllItemObject(false);
	}

	IEnumerator InitItemObjects()
	{
		yield return 0;
		m_listGrid.Reposition ();
	}

	private void SendEvent (string aEvent)
	{
		if ((this.m_eventReceiver != null) && !string.IsNullOrEmpty (aEvent))
		{
			// The menu itself is passed as the message argument, and receivers without a handler
			// are silently skipped.
			this.m_eventReceiver.SendMessage (aEvent, this, SendMessageOptions.DontRequireReceiver);
		}
	}
	
}
