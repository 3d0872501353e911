/*
 * Plays a staggered horizontal slide on the visible rows of an NGUI scroll list when it enters or
 * leaves, and keeps the list parked off screen between an exit and the next entry. Start moves the
 * list, with its vertical scroll bar, under a shelter object placed 1000 units to the side. Entry
 * moves the list back under its original parent before the tweens start. Exit returns it to the
 * shelter once the tweens end, then repositions the grid and resets the scroll view. During either
 * animation, colliders that were enabled are turned off and the scroll bar is hidden; both come
 * back before the callback runs.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[RequireComponent(typeof(UIPanel))]
[AddComponentMenu("H2D/GUI/ListEntryAnime")]
public class AcListEntryAnime : MonoBehaviour
{
	[SerializeField]
	GameObject		m_prefabEntryAmine;
	[SerializeField]
	GameObject		m_prefabExitAmine;

	/// <summary>
	/// Stagger between rows: the n-th animated row, counting from the top, starts after n * 0.05 s,
	/// so the fourth one starts at 0.15 s.
	/// </summary>
	float			m_delay = 0.05f;

	UIPanel			m_panel;
	UIScrollView	m_uiScrollView;
	UIGrid			m_uiGrid;
	Transform		m_defaultParent;
	/// <summary>
	/// Created in Start and destroyed in OnDestroy; it holds the list while it is off screen.
	/// </summary>
	Transform		m_scrollListShelter;

	enum EMode
	{
		Entry,
		Exit,
	}

	void Awake()
	{
		m_panel = gameObject.GetComponent<UIPanel>();
		m_uiScrollView = gameObject.GetComponent<UIScrollView>();
		m_uiGrid = gameObject.GetComponentInChildren<UIGrid>();

		m_defaultParent = gameObject.transform.parent;
	}

	void Start()
	{
		m_scrollListShelter = _createShelter ();
		_setParent (m_scrollListShelter);
	}

	void OnDestroy()
	{
		if( m_scrollListShelter != null ){
			Destroy( m_scrollListShelter.gameObject );
			m_scrollListShelter = null;
		}
	}

	public void Entry( Action callback = null, bool aIsPlaySe=true )
	{
		if( aIsPlaySe ){
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_in");
		}
		StartCoroutine(_coroutineAnimation (EMode.Entry, callback));
	}

	public void Exit( Action callback = null, bool aIsPlaySe=true )
	{
		if( aIsPlaySe ){
			SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe("se_page_out");
		}
		StartCoroutine (_coroutineAnimation (EMode.Exit, callback));
	}
	
	IEnumerator _coroutineAnimation(EMode mode, Action callback )
	{
		List<TweenPosition>		tweenPositons = new List<TweenPosition>();

		Vector4 clipRegion = m_panel.baseClipRegion;
		
		// Visible band in absolute-y terms, widened by half of (clip height minus cell height).
		// Example: a clip height of 400, a cell height of 100 and clipOffset.y of -300 give y =
		// 300 - 150 = 150, so the band covers 150 to 550.
		Rect viewArea = new Rect (0f,
		                          Mathf.Abs (m_panel.clipOffset.y) - ((clipRegion.w - m_uiGrid.cellHeight) * 0.5f),
		                          clipRegion.z,
		                          clipRegion.w);
		int index = 0;
		foreach( var item in _getListChilds() ){
			float item_x = m_uiGrid.cellWidth * 0.5f;
			float item_y = Mathf.Abs(item.localPosition.y);
			Vector2 pos_top = new Vector2 (item_x, item_y);
			Vector2 pos_bottom = new Vector2 (item_x, item_y + m_uiGrid.cellHeight);

			//内部にポジションを持たないアイテムは除外
			if( !viewArea.Contains (pos_top) && !viewArea.Contains (pos_bottom) ){
				continue;
			}

			GameObject prefab = (mode == EMode.Entry) ? m_prefabEntryAmine : m_prefabExitAmine;
			TweenPosition	original = prefab.GetComponent <TweenPosition>();
			TweenPosition tween = AddTweenPosition (item, original, m_delay * index);
			tweenPositons.Add (tween);
			
			index ++;
		}

		// Only colliders enabled at this moment are recorded, so colliders that were already off
		// stay off when input is restored.
		List<Collider>	activeColliderList = new List<Collider>();
		Collider[] colliders = gameObject.GetComponentsInChildren<Collider>();
		foreach( var collider in colliders ){
			if( collider.enabled ){
				activeColliderList.Add(collider);
			}
		}
		foreach( var collider in activeColliderList ){
			collider.enabled = false;
		}
		
		if (m_uiScrollView.verticalScrollBar != null) {
			m_uiScrollView.verticalScrollBar.gameObject.SetActive (false);
		}
		
		// The panel stays transparent while it is reparented, and the one-frame wait comes before
		// alpha returns to 1.
		if (mode == EMode.Entry) {
			m_panel.alpha = 0f;
			
			_setParent (m_defaultParent);
			
			// 1フレーム待機してアニメ実行
			yield return 0;
			
			m_panel.alpha = 1f;
		}

		foreach( TweenPosition tween in tweenPositons )
		{
			tween.ResetToBeginning ();
			tween.PlayForward ();
		}
		
		//アニメ終了を待つ
		bool isPlay = true;
		// Waits at least one frame and ends once no tween component is both active and enabled;
		// with no animated rows it ends after a single frame.
		while( isPlay )
		{
			isPlay = false;
			
			yield return 0;
			foreach( TweenPosition tween in tweenPositons )
			{
				if( !tween.isActiveAndEnabled ){
					continue;
				}
				isPlay = true;
				break;
			}
		}
	
		// Each step gets its own frame: back to the shelter, then the grid reposition, then the
		// scroll view reset.
		if (mode == EMode.Exit) {
			_setParent( m_scrollListShelter );
			yield return 0;

			m_uiGrid.Reposition();
			yield return 0;
	
			m_uiScrollView.ResetPosition ();
		}

		
		if (m_uiScrollView.verticalScrollBar != null) {
			m_uiScrollView.verticalScrollBar.gameObject.SetActive (true);
			// When the content does not need vertical scrolling, the bar is reactivated but left
			// fully transparent.
			if (!m_uiScrollView.shouldMoveVertically) {
				m_uiScrollView.verticalScrollBar.alpha = 0f;
			}
		}

		foreach( var collider in activeColliderList ){
			collider.enabled = true;
		}

		if (callback != null)
			callback ();
	}

	/// <summary>
	/// Returns the grid's direct children sorted by local y from highest to lowest, which sets the
	/// top-first stagger order.
	/// </summary>
	Transform[] _getListChilds()
	{
		List<Transform> list = new List<Transform> ();
		for (int i = 0; i < m_uiGrid.transform.childCount; i++) {
			Transform tranform = m_uiGrid.transform.GetChild (i);
			list.Add (tranform);
		}

		var orderListChild = list.OrderByDescending ((Transform transform) => {
			return transform.localPosition.y;
		});

		return orderListChild.ToArray();
	}
	
	/// <summary>
	/// Loads the "GUI/ScrollListShelter" resource, parents it to the parent of the list's original
	/// parent and offsets it by 1000 on x.
	/// </summary>
	Transform _createShelter()
	{
		GameObject obj = Instantiate (Resources.Load ("GUI/ScrollListShelter")) as GameObject;
		Transform tranform = obj.transform;
		
		LcUtility.SetTransformParent (tranform, m_defaultParent.parent);
		tranform.localPosition = new Vector3 (1000f, 0f, 0f);
		
		return tranform;
	}
	
	/// <summary>
	/// Reparents this object and zeroes only its local x. The vertical scroll bar, if there is one,
	/// moves along and has its previous local position values reapplied under the new parent.
	/// </summary>
	void _setParent(Transform parent)
	{
		gameObject.transform.parent = parent;
		gameObject.transform.localPosition = new Vector3(0, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
		
		
		UIProgressBar uiProgressBar = m_uiScrollView.verticalScrollBar;
		if (uiProgressBar == null)
			return;

		Vector3 pos = new Vector3 (
			uiProgressBar.gameObject.transform.localPosition.x, 
			uiProgressBar.gameObject.transform.localPosition.y, 
			uiProgressBar.gameObject.transform.localPosition.z
			);
		uiProgressBar.gameObject.transform.parent = parent;
		uiProgressBar.gameObject.transform.localPosition = new Vector3 (
			pos.x, 
			pos.y, 
			pos.z
			);
	}

	/// <summary>
	/// Reuses or adds a TweenPosition on the row and copies the prefab tween's settings. Only x is
	/// taken from the prefab's from, to and value; the row keeps its own y and z, so each row
	/// slides horizontally. The coroutine starts it through ResetToBeginning and PlayForward.
	/// </summary>
	TweenPosition AddTweenPosition (Transform transform, TweenPosition original, float delay)
	{
		TweenPosition tweenPosition = transform.gameObject.GetComponent <TweenPosition>();
		if (tweenPosition == null) {
			tweenPosition = transform.gameObject.AddComponent <TweenPosition>();
		}
		//最後に有効に戻す
		tweenPosition.enabled = false;
		
		tweenPosition.style = original.style;
		tweenPosition.animationCurve = original.animationCurve;
		tweenPosition.ignoreTimeScale = original.ignoreTimeScale;
		tweenPosition.duration = original.duration;
		tweenPosition.steeperCurves = original.steeperCurves;
		tweenPosition.tweenGroup = original.tweenGroup;
		tweenPosition.delay = delay;
		tweenPosition.from = new Vector3 (original.from.x, transform.localPosition.y, transform.localPosition.z);
		tweenPosition.to = new Vector3 (original.to.x, transform.localPosition.y, transform.localPosition.z);
		tweenPosition.value = new Vector3 (original.value.x, transform.localPosition.y, transform.localPosition.z);

		return tweenPosition;
	}

}
