/*
 * Shows the friend applications the player has sent and lets each one be withdrawn. Initialize
 * copies the simple user info out of the shared ApplyingList into a list view created once from a
 * prefab, and OnUpdateFriend repeats that rebuild. Tapping an entry starts a coroutine that asks
 * for confirmation, sends the cancel request and waits for the reply, then removes the entry from
 * both ApplyingList and the view. Whenever ApplyingList is empty, at menu start or after a cancel,
 * help panel 3030 is shown, and closing it returns to the top menu.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// フレンドメニュー[申請中]
/// </summary>
public class AcFriendMenuApplying : AcFriendMenuBase
{	
	[SerializeField]
	private GameObject m_prefabFriendList = null;

	[SerializeField]
	private GameObject m_objFriendListRoot = null;

	/// <summary>
	/// Created on the first Initialize and reused after that, so later Initialize calls refill the
	/// same list instead of instantiating the prefab again.
	/// </summary>
	private AcFriendList	m_friendList = null;

	//------------------------------------

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		SetReturnBtnText( AcMasterDataText.GetText( "TX_FRIEND_BUTTON_APPLYING" ) );

		if( m_friendList == null )
		{
			m_friendList = _createFriendList ();
		}

		System.Collections.Generic.List<Protocol.UserSimpleInfo> userInfoList = new System.Collections.Generic.List<Protocol.UserSimpleInfo>();

		foreach( Protocol.UserApplication userApplication in Singleton<AcFriendDataHolder>.Instance.ApplyingList )
		{
			userInfoList.Add(userApplication.simple_info);
		}

		//申請中メニューのリストを作成
		m_friendList.Initialize( userInfoList, _callbackSelect, FriendDefine.EExtensionType.Cancel );
		m_listEntryAnime = m_friendList.ListEntryAnime;
	}

	/// <summary>
	/// Instantiates the list prefab under the root object. If the instance has no AcFriendList
	/// component, it is destroyed and null is returned.
	/// </summary>
	private AcFriendList _createFriendList()
	{
		GameObject friendList = Instantiate( m_prefabFriendList );
		LcUtility.SetTransformParent( friendList.transform, m_objFriendListRoot.transform );
		AcFriendList listComponent = friendList.GetComponent<AcFriendList>();

		if( listComponent == null )
		{
			Destroy(friendList);
			return null;
		}

		return listComponent;
	}

	public override void OnStartMenu ()
	{
		if( Singleton<AcFriendDataHolder>.Instance.ApplyingList.Count == 0 )
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp( 3030, () =>
			{
				Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
			} );
		}
	}

	public override void OnUpdateFriend()
	{
		Initialize ();
	}

	protected override void _onTapReturn()
	{
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
	}

	void _callbackSelect( Protocol.UserSimpleInfo aInfo )
	{
		StartCoroutine( _coroutineCancelApply( aInfo ) );
	}

	private IEnumerator _coroutineCancelApply( Protocol.UserSimpleInfo aInfo )
	{
		//申請中キャンセル実行処理
		bool isOpenYesNo = true;
		bool resultYesNo = false;

		Singleton<AcYesNoWindow>.Instance.OpenYesNo(
			AcMasterDataText.GetText( "TX_FRIEND_APPLYING_INFO_01_TITLE" ),
			AcMasterDataText.GetText( "TX_FRIEND_APPLYING_INFO_01" ),
				( bool result ) =>
				{
					resultYesNo = result;
					isOpenYesNo = false;
				}
		);

		// The dialog callback clears isOpenYesNo, so this loop waits one frame at a time until the
		// player answers. A No answer ends the coroutine with the list untouched.
		while( isOpenYesNo )
		{
			yield return 0;
		}

		if(!resultYesNo)
		{
			yield break;
		}

		AcActivityIndicator.Begin();

		//申請のキャンセル
		string comment = string.Empty;
		FriendDefine.AcReceiveDataCancelApplyFriend receiveData = null;

		Singleton<AcFriendNetworkManager>.Instance.RequestCancelApplyFriend( aInfo.user_id, comment, ( FriendDefine.AcReceiveDataCancelApplyFriend aData ) =>
		{
			receiveData = aData;
		} );

		// The network manager hands back a non-null wrapper for error replies too, so this wait
		// ends on any reply. The activity indicator started above is closed right after.
		while( receiveData == null )
		{
			yield return 0;
		}

		AcActivityIndicator.End();

		// On an error the error is shown; the entry is removed only when the application is no
		// longer on the server (FRIEND_CANCEL), as after other errors the server keeps it.
		if( receiveData.ReceiveHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE )
		{
			bool isOpen = true;
			Singleton<AcYesNoWindow>.Instance.OpenYesOnly( AcMasterDataText.GetText( "TX_FRIEND_SEACH_ERROR_TITLE" ), AcMasterDataText.GetText( "TX_FRIEND_SEACH_ERROR_COMMON" ), ( bool aResult ) => { isOpen = false; } );
			while( isOpen )
			{
				yield return 0;
			}
			if( receiveData.ReceiveHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL )
			{
				yield break;
			}
		}

		//リク前に削除すると一覧とインデックスがずれる
		foreach( Protocol.UserApplication userApplication in Singleton<AcFriendDataHolder>.Instance.ApplyingList )
		{
			if( userApplication.simple_info.user_id == aInfo.user_id )
			{
				// The break must follow Remove, because continuing the foreach over the modified
				// list would throw on the next enumeration step.
				Singleton<AcFriendDataHolder>.Instance.ApplyingList.Remove(userApplication);
				break;
			}
		}

		// リストから削除する
		m_friendList.RemoveItem( aInfo );

		// リストがなくなった場合に遷移
		if( Singleton<AcFriendDataHolder>.Instance.ApplyingList.Count == 0 )
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp( 3030, () =>
			{
				Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
			} );
		}
	}
}
