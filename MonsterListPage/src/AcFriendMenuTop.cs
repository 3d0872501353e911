/*
 * Top friend menu. Initialize finds the scroll view, grid, entry animation and drag area inside
 * the contents object, and hides the drag area's sprite. It then creates one prefab item per
 * function in a fixed order, and each item switches menus through the manager. A coroutine
 * repositions the grid and resets the scroll view on separate frames before setting m_ready.
 * Returning closes this menu and asks the manager to leave the friend scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcFriendMenuTop : AcFriendMenuBase
{
	// Inspector でアタッチ
	[SerializeField]
	private GameObject m_prefabListItem;

	UIScrollView m_scrollView;
	UIGrid m_grid;

	public override void Initialize()
	{
		SetReturnBtnText(AcMasterDataText.GetText("TX_FRIEND_TITLE"));

		m_scrollView = m_contentsObject.GetComponentInChildren<UIScrollView>();
		m_grid = m_scrollView.gameObject.GetComponentInChildren<UIGrid>();
		// リストアニメ
		m_listEntryAnime = m_scrollView.gameObject.GetComponent<AcListEntryAnime>();

		var drag = m_contentsObject.GetComponentInChildren<UIDragScrollView>();
		if (drag != null)
		{
			var dragSprite = drag.gameObject.GetComponent<UISprite>();
			if (dragSprite != null)
			{
				dragSprite.enabled = false;
			}
		}

		// The order of this list is the order in which the items are parented under the grid.
		var functionList = new List<FriendDefine.EFunctionMenu>
		{
			FriendDefine.EFunctionMenu.Search,
			FriendDefine.EFunctionMenu.Partners,
			FriendDefine.EFunctionMenu.Approval,
			FriendDefine.EFunctionMenu.Applying,
		};
		foreach (var functionType in functionList)
		{
			var gameObject = GameObject.Instantiate(m_prefabListItem);
			AcFriendFunctionListItem listItem = gameObject.GetComponent<AcFriendFunctionListItem>();
			listItem.Initialize(functionType, _changeMenu);
			LcUtility.SetTransformParent(gameObject.transform, m_grid.gameObject.transform);
		}

		StartCoroutine(_repositionList());
	}
	
	private IEnumerator _repositionList()
	{
		// Each layout step runs one frame after the previous one, and m_ready is set only after
		// both the grid and scroll passes have run.
		yield return 0;
		m_grid.Reposition();
		yield return 0;
		m_scrollView.ResetPosition();
		yield return 0;
		m_ready = true;
	}


	public override void OnStartMenu()
	{
	}

	public override void OnUpdateFriend()
	{
		Initialize();
	}

	protected override void _onTapReturn()
	{
		Close();
		Singleton<AcFriendMenuManager>.Instance.ReturnScene();
	}

	private void _changeMenu(FriendDefine.EFunctionMenu aMenu)
	{
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu(aMenu);
	}
}
