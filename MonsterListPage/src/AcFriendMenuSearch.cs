/*
 * Friend search screen: it shows the player's own friend code, copies that code to the clipboard
 * on request, and searches using the text in the find-ID label. The search coroutine waits for the
 * response behind an activity indicator. It then shows a not-found dialog, or shows a dialog when
 * the single hit is already a friend, or stores the hits in the holder's UserSearchList and
 * switches to the SearchConfirm menu. Initialize and the return button both empty UserSearchList,
 * so hits are not carried from one visit to the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcFriendMenuSearch : AcFriendMenuBase
{
	[SerializeField]
	private UILabel m_labelMyId;

	[SerializeField]
	private UILabel m_labelInfo;

	[SerializeField]
	private UILabel m_labelFindId;

	[SerializeField]
	private UILabel m_labelButtonText;

	[SerializeField]
	private UILabel m_labelCopyButtonText;

	public override void Initialize()
	{
		SetReturnBtnText(AcMasterDataText.GetText("TX_FRIEND_BUTTON_SEACH"));

		string idInfoTextAssembled = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_01");
		// The master text carries a #[MY_FRIEND_ID] placeholder, which is replaced with the
		// holder's friend code.
		m_labelMyId.text = idInfoTextAssembled.Replace("#[MY_FRIEND_ID]", Singleton<AcFriendDataHolder>.Instance.MyFriendCode);
		m_labelInfo.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_02");
		m_labelButtonText.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_BUTTON_01");
		// This label starts out with prompt text and is later read as the search query, so
		// whatever it shows when the button is tapped is what gets sent.
		m_labelFindId.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_INPUT");
		m_labelCopyButtonText.text = AcMasterDataText.GetText("TX_FRIEND_SEACH_ID_COPY");

		Singleton<AcFriendDataHolder>.Instance.UserSearchList.Clear();
	}


	public override void OnStartMenu()
	{

	}

	public override void OnUpdateFriend()
	{
		Initialize();
	}

	public override void Open()
	{
		base.Open();
		SoundManager.Instance.PlaySe("se_page_in");
	}

	public override void Close()
	{
		base.Close();
		SoundManager.Instance.PlaySe("se_page_out");
	}

	protected override void _onTapReturn()
	{
		Singleton<AcFriendDataHolder>.Instance.UserSearchList.Clear();
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.Top);
	}

	public void CallbackPressFindButton()
	{
		StartCoroutine(_coroutineSearchUserData());
	}

	public void CallbackCopyIdButton()
	{
		LcUtility.SendClipboardString(Singleton<AcFriendDataHolder>.Instance.MyFriendCode);
		Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_FRIEND_SEACH_ID_COPY_TITLE"), AcMasterDataText.GetText("TX_FRIEND_SEACH_ID_COPY_INFO"), null);
	}

	private IEnumerator _coroutineSearchUserData()
	{
		// インジケータ開始
		AcIndicatorBase<AcActivityIndicator>.Begin(false);

		// 通信開始
		FriendDefine.AcReceiveDataSearchUserData receiveData = null;
		Singleton<AcFriendNetworkManager>.Instance.RequestSearchUserData(m_labelFindId.text, (aReceiveData) => {receiveData = aReceiveData;} );

		// 応答待ち
		while(receiveData == null)
		{
			yield return 0;
		}

		AcIndicatorBase<AcActivityIndicator>.End();

		// ngword の存在チェック
		if(receiveData.ReceiveHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER ||
		   receiveData.SearchUserData.user_simple_info.Count == 0)
		{
			// ダイアログ表示
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_FRIEND_SEACH_TITLE"), AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_03"), (aResult)=>{isOpen = false;});
			while(isOpen)
			{
				yield return 0;
			}
			yield break;
		}
		else if(receiveData.SearchUserData.user_simple_info.Count == 1 && receiveData.SearchUserData.user_simple_info[0].is_friend)
		{
			// フレンドは検索結果に出ないため
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly(AcMasterDataText.GetText("TX_FRIEND_SEACH_TITLE"), AcMasterDataText.GetText("TX_FRIEND_SEACH_INFO_04"), (aResult)=>{isOpen = false;});
			while(isOpen)
			{
				yield return 0;
			}
			yield break;
		}
		else
		{
			// フレンド申請画面表示
			Singleton<AcFriendDataHolder>.Instance.UserSearchList = receiveData.SearchUserData.user_simple_info;
			Singleton<AcFriendMenuManager>.Instance.ChangeMenu(FriendDefine.EFunctionMenu.SearchConfirm);
		}
	}
}
