/*
 * Builds and maintains a scrolling grid of friend rows, one per user id, each created from a
 * prefab and kept in a dictionary so that later additions and removals can find it. Initialize
 * destroys any earlier rows, stores the selection callback and extension type, then fills the
 * grid. AddItem and RemoveItem change one row at a time and ignore ids that are already present or
 * already absent. Every change ends in a coroutine that updates the count label, waits a frame
 * before repositioning the grid and another before resetting the scroll view; single changes also
 * fade the panel in.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Protocol;

public class AcFriendList : MonoBehaviour
{
	#region SerializeField

	[SerializeField]
	private GameObject m_prefabListItem;
	[SerializeField]
	private UIScrollView m_uiScrollView;
	[SerializeField]
	private UIGrid m_uiGrid;
	[SerializeField]
	private UILabel m_labelFriendCount;
	[SerializeField]
	private GameObject m_hideItemRoot;

	#endregion

	private System.Action<UserSimpleInfo> m_callbackSelect = null;
	/// <summary>
	/// Maps user id to its row. It stays null until the first Initialize, so AddItem and RemoveItem
	/// need Initialize to have run first.
	/// </summary>
	private Dictionary<long, AcFriendListItem> m_dictListItem = null;
	private FriendDefine.EExtensionType m_extensionType;
	private AcListEntryAnime m_listEntryAnime = null;

	public AcListEntryAnime ListEntryAnime { get { return m_listEntryAnime; } }

	public void Initialize(List<UserSimpleInfo> aFriendInfoList, System.Action<UserSimpleInfo> aCallbackSelect, FriendDefine.EExtensionType aExtensionType = FriendDefine.EExtensionType.None)
	{
		m_listEntryAnime = m_uiScrollView.gameObject.GetComponent<AcListEntryAnime>();

		if (m_dictListItem != null)
		{
			foreach (AcFriendListItem itemObj in m_dictListItem.Values)
			{
				Destroy(itemObj.gameObject);
			}
			m_dictListItem.Clear();
		}
		else
		{
			m_dictListItem = new Dictionary<long, AcFriendListItem>();
		}

		m_callbackSelect = aCallbackSelect;
		m_extensionType = aExtensionType;

		foreach (UserSimpleInfo info in aFriendInfoList)
		{
			AcFriendListItem itemObj = _createListItem(info, aExtensionType);
			// Dictionary.Add throws on a repeated user_id, so the input list must hold each id
			// only once.
			m_dictListItem.Add(info.user_id, itemObj);
		}

		// 数が合わないのでコルーチンで。
		StartCoroutine(_repositionList());
	}

	private AcFriendListItem _createListItem(UserSimpleInfo info, FriendDefine.EExtensionType aExtensionType)
	{
		var itemObj = GameObject.Instantiate(m_prefabListItem);

		LcUtility.SetTransformParent(itemObj.transform, m_uiGrid.transform);

		AcFriendListItem listItem = itemObj.GetComponent<AcFriendListItem>();
		listItem.SetInfo(info, _callbackSelect, aExtensionType);

		return listItem;
	}

	public void AddItem(UserSimpleInfo aInfo)
	{
		if (m_dictListItem.Keys.Contains(aInfo.user_id))
		{
			return;
		}

		AcFriendListItem itemObj = _createListItem(aInfo, m_extensionType);
		m_dictListItem.Add(aInfo.user_id, itemObj);
		StartCoroutine(_repositionList(true));
	}

	public void RemoveItem(UserSimpleInfo aInfo)
	{
		if (!m_dictListItem.Keys.Contains(aInfo.user_id))
		{
			return;
		}

		AcFriendListItem item = m_dictListItem[aInfo.user_id];
		m_dictListItem.Remove(aInfo.user_id);
		Destroy(item.gameObject);

		StartCoroutine(_repositionList(true));
	}

	private void _updateFriendCount()
	{
		m_labelFriendCount.text = string.Format("{0}/{1}", m_dictListItem.Count, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.FriendCountMax);
	}

	private IEnumerator _repositionList(bool aFade = false)
	{
		_updateFriendCount();
		// Destroyed children are only removed at the end of the frame, so one frame passes before
		// the grid lays out. A second frame lets that layout apply before the scroll view resets.
		yield return 0;
		m_uiGrid.Reposition();
		yield return 0;
		m_uiScrollView.ResetPosition();

		if (aFade)
		{
			StartCoroutine(_listFadeAnimation());
		}
	}

	private void FadeIn()
	{
		StartCoroutine(_listFadeAnimation());
	}

	private IEnumerator _listFadeAnimation()
	{
		var panel = m_uiScrollView.gameObject.GetComponent<UIPanel>();
		if (panel == null) yield break;

		float time = 0;
		while (time < 1.0f)
		{
			yield return 0;
			// Scaling time by 3 takes alpha from near 0 to 1 in about a third of a second. At 60
			// fps each frame adds about 0.05.
			time += Time.deltaTime * 3f;
			panel.alpha = Mathf.Clamp01(time);
		}
	}

	private void _callbackSelect(UserSimpleInfo aInfo)
	{
		if (m_callbackSelect != null)
		{
			m_callbackSelect(aInfo);
		}
	}
}
