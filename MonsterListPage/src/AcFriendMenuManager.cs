/*
 * Owns the single active friend menu. Initialize maps each menu id to its prefab, hooks the
 * area-menu button and opens the start menu. ChangeMenu stops any pending open, then starts a
 * coroutine that waits for the network manager, closes the current menu and waits half a second.
 * The coroutine then instantiates, initialises and opens the new menu. New menus are created 1000
 * units right of the prefab position and moved back after opening. Tapping another scene closes
 * the current menu and changes scene, while ReturnScene goes to the stored return scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Protocol;

public class AcFriendMenuManager : Singleton<AcFriendMenuManager>
{
	#region SerializeField

	[SerializeField]
	private GameObject m_objectRoot = null;
	[SerializeField]
	private GameObject m_objectYesNoWindow = null;

	[SerializeField]
	private GameObject m_prefabMenuTop = null;
	[SerializeField]
	private GameObject m_prefabMenuInvitation = null;
	[SerializeField]
	private GameObject m_prefabMenuSearch = null;
	[SerializeField]
	private GameObject m_prefabMenuSearchConfirm = null;
	[SerializeField]
	private GameObject m_prefabMenuPartners = null;
	[SerializeField]
	private GameObject m_prefabMenuApproval = null;
	[SerializeField]
	private GameObject m_prefabMenuApplying = null;

	#endregion

	private Dictionary<FriendDefine.EFunctionMenu, GameObject> m_dictEnumToMenu;

	private AcFriendMenuBase m_currentMenu = null;
	private FriendDefine.EFunctionMenu m_currentMenuId;

	private string m_returnSceneName = null;

	private Coroutine m_openMenuCoroutine = null;

	public void Initialize()
	{
		m_objectYesNoWindow.transform.localPosition = Vector3.zero;

		Singleton<AcMenuButton>.Instance.SetOnTapCallback(_onTapAreaMenu);

		m_dictEnumToMenu = new Dictionary<FriendDefine.EFunctionMenu, GameObject>()
		{
			{ FriendDefine.EFunctionMenu.Top, m_prefabMenuTop },
			{ FriendDefine.EFunctionMenu.Invitation, m_prefabMenuInvitation },
			{ FriendDefine.EFunctionMenu.Search, m_prefabMenuSearch },
			{ FriendDefine.EFunctionMenu.SearchConfirm, m_prefabMenuSearchConfirm },
			{ FriendDefine.EFunctionMenu.Partners, m_prefabMenuPartners },
			{ FriendDefine.EFunctionMenu.Approval, m_prefabMenuApproval },
			{ FriendDefine.EFunctionMenu.Applying, m_prefabMenuApplying },
		};

		var startFunction = FriendDefine.EFunctionMenu.Top;
		m_returnSceneName = "Other";

		AcSceneChangeOption option = SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption;
		// Either way the result equals the option's menu; Top only serves as the comparison value.
		if (option.FriendSceneStartFunction != startFunction)
		{
			startFunction = option.FriendSceneStartFunction;
		}

		ChangeMenu(startFunction);
	}

	public void ChangeMenu(FriendDefine.EFunctionMenu aMenu)
	{
		// A quick second call wins. If the stopped coroutine had already closed the old menu,
		// m_currentMenu is null and nothing more is closed.
		if (m_openMenuCoroutine != null)
		{
			StopCoroutine(m_openMenuCoroutine);
		}
		m_openMenuCoroutine = StartCoroutine(_openMenu(aMenu));
	}

	private IEnumerator _openMenu(FriendDefine.EFunctionMenu aMenu)
	{
		while(!Singleton<AcFriendNetworkManager>.Instance.IsInit)
		{
			yield return 0;
		}

		if (m_currentMenu != null)
		{
			m_currentMenu.Close();
			m_currentMenu = null;
		}

		yield return new WaitForSeconds(0.5f);

		var menu = _createMenuObject(aMenu);
		menu.Initialize();
		m_currentMenu = menu;
		m_currentMenuId = aMenu;
		// Waits three frames after Initialize so that the new instance has run its Start before
		// Open.
		for (int i = 0; i < 3; i++)
		{
			yield return 0;
		}

		m_currentMenu.Open();
		m_currentMenu.OnStartMenu();

		var obj = m_currentMenu.gameObject;
		var pos = obj.transform.localPosition;
		//	メニュー出現場所指定
		obj.transform.localPosition = new Vector3(pos.x - 1000f, pos.y, pos.z);
	}

	private AcFriendMenuBase _createMenuObject(FriendDefine.EFunctionMenu aMenu)
	{
		if (m_dictEnumToMenu[aMenu] == null)
		{
			return null;
		}
		var obj = GameObject.Instantiate(m_dictEnumToMenu[aMenu]);
		var script = obj.GetComponent<AcFriendMenuBase>();
		if (script == null)
		{
			Destroy(obj);
			return null;
		}

		LcUtility.SetTransformParent(obj.transform, m_objectRoot.transform);

		// Moved +1000 on x here and -1000 after Open. For example, a prefab at x 0 sits at 1000
		// during Initialize and ends at 0.
		var pos = obj.transform.localPosition;
		obj.transform.localPosition = new Vector3(pos.x + 1000f, pos.y, pos.z);

		return script;
	}

	private void _onTapAreaMenu(ESceneName aSceneName)
	{
		if (aSceneName == ESceneName.Friend)
		{
			// Tapping the friend area only goes back to Top, and does nothing when Top is already
			// current.
			if (m_currentMenuId != FriendDefine.EFunctionMenu.Top)
			{
				ChangeMenu(FriendDefine.EFunctionMenu.Top);
			}
		}
		else
		{
			if (m_currentMenu != null)
			{
				m_currentMenu.Close();
			}
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
		}
	}

	public void ReturnScene()
	{
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(m_returnSceneName);
	}
}
