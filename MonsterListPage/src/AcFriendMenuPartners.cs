/*
 * Friend list screen where tapping a row offers to delete that friend. Initialize creates the list
 * from the prefab under the root object and refills it from the holder's UserFriendList;
 * OnUpdateFriend reruns Initialize. A tap starts a coroutine that waits for a yes/no dialog and
 * sends a remove request behind an activity indicator. On success it removes the friend from both
 * the holder's list and the on-screen list. When the friend list is empty, whether at menu start
 * or after a deletion, help panel 3010 opens with a callback that switches to the top menu.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcFriendMenuPartners : AcFriendMenuBase
{
	// Inspector でアタッチ
	[SerializeField]
	private GameObject m_prefabFriendList;
	[SerializeField]
	private GameObject m_objFriendListRoot;

	private AcFriendList m_friendList;

	public override void Initialize()
	{
		SetReturnBtnText(AcMasterDataText.GetText("TX_FRIEND_BUTTON_LIST"));

		// The list object is created once and reused, so OnUpdateFriend refreshes the rows instead
		// of stacking new list objects.
		if(m_friendList == null)
		{
			m_friendList = _createFriendList();
		}
		m_friendList.Initialize(Singleton<AcFriendDataHolder>.Instance.UserFriendList, _callbackSelect, FriendDefine.EExtensionType.Delete);
		// The base class's entry animation is taken from the list component.
		m_listEntryAnime = m_friendList.ListEntryAnime;
	}

	/**
	 * フレンドリスト生成
	 */
	private AcFriendList _createFriendList()
	{
		GameObject objFriendList = GameObject.Instantiate(m_prefabFriendList);
		LcUtility.SetTransformParent(objFriendList.transform, m_objFriendListRoot.transform);

		AcFriendList acFriendlist = objFriendList.GetComponent<AcFriendList>();
		// If the prefab has no AcFriendList, the new instance is destroyed and null is returned.
		if(acFriendlist == null)
		{
			Destroy(objFriendList);
			return null;
		}

		return acFriendlist;
	}

	public override void OnStartMenu()
	{
		if(Singleton<AcFriendDataHolder>.Instance.UserFriendList.Count == 0)
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp(3010, ()=>{Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Top);});
		}
	}

	public override void OnUpdateFriend()
	{
		Initialize();
	}

	protected override void _onTapReturn()
	{
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Top);
	}

	/**
	 * CELL タップ時コールバック
	 */
	private void _callbackSelect(Protocol.UserSimpleInfo aInfo)
	{
		StartCoroutine(_coroutineRemoveUserFriend(aInfo));
	}

	/**
	 * フレンド削除処理 コルーチン
	 */
	private IEnumerator _coroutineRemoveUserFriend(Protocol.UserSimpleInfo aInfo)
	{
		// ダイアログ表示
		bool isOpenYesNo = true;
		bool resultYesNo = false;
		Singleton<AcYesNoWindow>.Instance.OpenYesNo(AcMasterDataText.GetText("TX_FRIEND_LIST_INFO_01_TITLE"), AcMasterDataText.GetText("TX_FRIEND_LIST_INFO_01") + "\n\n" + aInfo.name, (result)=>{resultYesNo = result; isOpenYesNo = false;});

		// Yields one frame at a time until the dialog callback clears the flag. A No answer then
		// ends the coroutine without sending anything.
		while(isOpenYesNo)
		{
			yield return 0;
		}

		if(!resultYesNo)
		{
			yield break;
		}

		// インジケータ開始
		AcIndicatorBase<AcActivityIndicator>.Begin(false);

		// 通信開始
		FriendDefine.AcReceiveDataRemoveUserFriendList receiveData = null;
		// The callback is the only place that sets receiveData. The wait below ends only once it
		// fires.
		Singleton<AcFriendNetworkManager>.Instance.RequestRemoveUserFriendList(aInfo.user_id, (aData)=>{receiveData = aData;});

		// 応答待ち
		while(receiveData == null)
		{
			yield return 0;
		}

		AcIndicatorBase<AcActivityIndicator>.End();

		// On an error the server kept the friend, so the error is shown and the list keeps it too.
		if(receiveData.ReceiveHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TITLE"), AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_COMMON"), null);
			yield break;
		}

		// The holder list is edited first and the row removal follows, so the empty check below
		// reads the updated data.
		Singleton<AcFriendDataHolder>.Instance.UserFriendList.Remove(aInfo);
		m_friendList.RemoveItem(aInfo);
		if(Singleton<AcFriendDataHolder>.Instance.UserFriendList.Count == 0)
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp(3010, ()=>{Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Top);});
		}
	}

}
