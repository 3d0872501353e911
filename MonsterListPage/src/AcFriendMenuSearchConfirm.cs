/*
 * Friend request screen for the search hits. Initialize instantiates a list from the prefab under
 * the root object and fills it from the holder's UserSearchList with the apply extension; tapping
 * a row runs the apply coroutine. That coroutine waits for the confirm dialog and sends an apply
 * request with an empty comment. On success it either sends an agree request, when the response
 * sets have_application, or adds the returned application to the holder's ApplyingList. An error
 * result code is mapped to a dialog text and stops the flow. Success shows a sent dialog, clears
 * UserSearchList and returns to the top menu.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcFriendMenuSearchConfirm : AcFriendMenuBase
{
	// Inspector でアタッチ
	[SerializeField]
	private GameObject m_prefabFriendList;
	[SerializeField]
	private GameObject m_objFriendListRoot;

	private AcFriendList m_friendList;

	private Protocol.UserSimpleInfo m_selectedUserInfo;

	public override void Initialize()
	{
		SetReturnBtnText(AcMasterDataText.GetText("TX_FRIEND_BUTTON_SEACH"));

		// Unlike the partners screen, a new list object is instantiated on every call, including
		// each call from OnUpdateFriend.
		GameObject objFriendList = GameObject.Instantiate(m_prefabFriendList);
		LcUtility.SetTransformParent(objFriendList.transform, m_objFriendListRoot.transform);

		m_friendList = objFriendList.GetComponent<AcFriendList>();
		if(m_friendList == null)
		{
			Destroy(objFriendList);
			return;
		}
		m_friendList.Initialize(Singleton<AcFriendDataHolder>.Instance.UserSearchList, _callbackSelect, FriendDefine.EExtensionType.Apply);
		m_listEntryAnime = m_friendList.ListEntryAnime;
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
		// Returning goes back to the search screen rather than the top menu.
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Search);
	}

	/**
	 * CELL タップ時コールバック
	 */
	private void _callbackSelect(Protocol.UserSimpleInfo aInfo)
	{
		StartCoroutine(_coroutineApply(aInfo));
	}

	/**
	 * フレンド申請関連処理 コルーチン
	 */
	private IEnumerator _coroutineApply(Protocol.UserSimpleInfo aInfo)
	{
		// フォーム入力
		bool result = false;
		{
			bool isOpen = true;
			// result stays false until the dialog answers, so cancelling and closing both end the
			// coroutine below.
			Singleton<AcFriendApplyConfirmDialog>.Instance.WindowOpen(aInfo, (aResult) => { result = aResult; isOpen = false; } );
			while(isOpen)
			{
				yield return 0;
			}
		}

		if(result == false)
		{
			// キャンセル
			yield break;
		}

		// インジケータ開始
		AcIndicatorBase<AcActivityIndicator>.Begin(false);

		// 通信開始
		long targetUserId = aInfo.user_id;
		string comment = string.Empty;
		FriendDefine.AcReceiveDataApplyFriend receiveData = null;
		Singleton<AcFriendNetworkManager>.Instance.RequestApplyFriend(targetUserId, comment, (aData) => { receiveData = aData; } );

		// 応答待ち
		while(receiveData == null)
		{
			yield return 0;
		}

		// レスポンスコードで場合分け
		if(receiveData.ReceiveHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE)
		{
			// When have_application is set, an agree request for the same user id is sent with
			// true, and only the arrival of its response is awaited.
			if (receiveData.ApplyFriend.have_application) {
				// 下ろし通信
				FriendDefine.AcReceiveDataAgreeFriend receiveDataAgreeFriend = null;
				Singleton<AcFriendNetworkManager>.Instance.RequestAgreeFriend(targetUserId, true,
					(aData) => { receiveDataAgreeFriend = aData; } );
				// 応答待ち
				while(receiveDataAgreeFriend == null)
				{
					yield return 0;
				}
			} else if (receiveData.ApplyFriend.user_application != null) {
				// 申請中リストに登録済みでないか確認
				bool alreadySet = false;
				foreach (Protocol.UserApplication application in Singleton<AcFriendDataHolder>.Instance.ApplyingList) {
					if (application.simple_info.user_id == receiveData.ApplyFriend.user_application.simple_info.user_id) {
						alreadySet = true;
						break;
					}
				}
				if (!alreadySet) {
					Singleton<AcFriendDataHolder>.Instance.ApplyingList.Add(receiveData.ApplyFriend.user_application);
				}
			}
		}
		else
		{
			LcLogger.Debug("*** RequestApplyFriend result code: " + receiveData.ReceiveHeader.Header.result_code);
			// インジケータ終了
			AcIndicatorBase<AcActivityIndicator>.End();

			// ダイアログ表示
			string dialogTitle = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TITLE");
			string dialogText = string.Empty;
			// For example, RESULT_CODE_ERROR_OWN picks the QWN text key, and any code without its
			// own case falls through to the common error text.
			switch(receiveData.ReceiveHeader.Header.result_code)
			{
			case Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY:
				dialogText = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_ALREADY_APPLY");
				break;
			case Protocol.ResultCode.RESULT_CODE_ERROR_OWN:
				dialogText = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_QWN");
				break;
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:		// 申請中
				dialogText = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_TOO_MANY_APPLY_FRIEND");
				break;
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET:	// フレンドの方の件数オーバー
				dialogText = AcMasterDataText.GetText("TX_FRIEND_APPROVAL_ERROR_TOO_MANY_FRIEND_TARGET");
				break;
			default:
				dialogText = AcMasterDataText.GetText("TX_FRIEND_SEACH_ERROR_COMMON");
				break;
			}
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(dialogTitle, dialogText, (aResult)=>{isOpen = false;});
			while(isOpen)
			{
				yield return 0;
			}
			yield break;
		}

		// インジケータ終了
		AcIndicatorBase<AcActivityIndicator>.End();

		// ダイアログ表示
		string titleText = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06_TITLE");

		string dialogTextSent = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_06");
		// The #[FRIEND_NAME] placeholder in the master text becomes the tapped user's name.
		dialogTextSent = dialogTextSent.Replace("#[FRIEND_NAME]", aInfo.name);
		{
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(titleText, dialogTextSent, (aResult)=>{isOpen = false;});
			while(isOpen)
			{
				yield return 0;
			}
		}

		// 画面閉じる
		Singleton<AcFriendDataHolder>.Instance.UserSearchList.Clear();
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Top);
	}
}
