/*
 * Shows incoming friend applications and lets the player accept or refuse each one. Initialize
 * fills a reused list view from the shared ApprovalList and chooses what the return button does
 * from the scene-change option. Pressing an entry runs a coroutine with a three-way dialog that
 * sends accept or refuse to the server. On success the entry leaves the view and ApprovalList, and
 * an accepted user is also added to UserFriendList. An empty ApprovalList brings up help panel
 * 3020 both at menu start and after the last answer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// フレンドメニュー[承認]
/// </summary>
public class AcFriendMenuApproval : AcFriendMenuBase
{	
	[SerializeField]
	private GameObject m_prefabFriendList = null;	// フレンド一覧

	[SerializeField]
	private GameObject m_objFriendListRoot = null;	// フレンド一覧親

	private AcFriendList			m_friendList			= null;
	private Protocol.UserSimpleInfo m_selectedUserInfo		= null;
	/// <summary>
	/// Target of _onTapReturn. It is assigned on every Initialize, so it is null until Initialize
	/// has run.
	/// </summary>
	private System.Action			m_actionReturn			= null;

	//------------------------------------

	/// <summary>
	/// 初期化
	/// </summary>
	public override void Initialize()
	{
		SetReturnBtnText( AcMasterDataText.GetText( "TX_FRIEND_BUTTON_REQUEST" ) );

		if( m_friendList == null )
		{
			m_friendList = _createFriendList ();
		}

		List<Protocol.UserSimpleInfo> userInfoList = new List<Protocol.UserSimpleInfo>();
		foreach( Protocol.UserApplication userApp in Singleton<AcFriendDataHolder>.Instance.ApprovalList )
		{
			userInfoList.Add(userApp.simple_info);
		}

		//リストの初期化と生成
		m_friendList.Initialize( userInfoList, _callbackPressApprovalButton, FriendDefine.EExtensionType.Approval );
		m_listEntryAnime = m_friendList.ListEntryAnime;

		// 戻るボタンの処理変更
		m_actionReturn = _returnTopMenu;

		{
			// When the scene-change option asks for a start function other than Top, return goes
			// to the Home scene instead of the top menu. The option is reset to Top here, so a
			// later Initialize, such as one from OnUpdateFriend, finds Top and sets the return
			// back to _returnTopMenu.
			AcSceneChangeOption option = SingletonDontDestroyGameObject<DataHolderNew>.Instance.SceneChangeOption;
			if( option.FriendSceneStartFunction != FriendDefine.EFunctionMenu.Top )
			{
				option.FriendSceneStartFunction = FriendDefine.EFunctionMenu.Top;
				m_actionReturn = _returnHomeScene;
			}
		}
	}

	public override void OnStartMenu ()
	{
		if( Singleton<AcFriendDataHolder>.Instance.ApprovalList.Count == 0 )
		{
			// This goes through _onTapReturn, so closing the help may lead to the Home scene. The
			// empty-list case at the end of _coroutineAgreeFriend always changes to the top menu
			// instead.
			Singleton<AcHelpPanel>.Instance.OpenHelp( 3020, () =>
			{
				_onTapReturn();
			} );
		}
	}

	public override void OnUpdateFriend()
	{
		Initialize ();
	}

	protected override void _onTapReturn()
	{
		m_actionReturn.Invoke ();
	}

	private void _returnTopMenu()
	{
		Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
	}

	private void _returnHomeScene()
	{	
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition ("Home");
	}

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

	//承諾処理をコール
	public void _callbackPressApprovalButton(Protocol.UserSimpleInfo aInfo)
	{
		StartCoroutine( _coroutineAgreeFriend(aInfo) );
	}

	private IEnumerator _coroutineAgreeFriend( Protocol.UserSimpleInfo aInfo )
	{
		// ダイアログ表示
		AcYesNoWindow.ESelectionResult selectionRresult = AcYesNoWindow.ESelectionResult.NotSelect;
		string title = AcMasterDataText.GetText( "TX_FRIEND_APPROVAL_INFO_01_TITLE" );
		string text = AcMasterDataText.GetText( "TX_FRIEND_APPROVAL_INFO_01" );
		text = text.Replace( "#[FRIEND_NAME]", aInfo.name );
		System.Collections.Generic.List<string> buttonText = new System.Collections.Generic.List<string>() {
			AcMasterDataText.GetText ("TX_UI_COMMON_ACKNOWLEDGMENT"), 
			AcMasterDataText.GetText ("TX_UI_COMMON_DENIAL"), 
			AcMasterDataText.GetText ("TX_UI_COMMON_CANCEL") 
		};

		Singleton<AcYesNoWindow>.Instance.Open3Selections ( title, text, buttonText.ToArray(), ( AcYesNoWindow.ESelectionResult result ) =>
		{
			selectionRresult = result;
		} );

		// The selection starts as NotSelect and the dialog callback overwrites it, so this polls
		// one frame at a time until a button is chosen.
		while( selectionRresult == AcYesNoWindow.ESelectionResult.NotSelect )
		{
			yield return 0;
		}

		if( selectionRresult == AcYesNoWindow.ESelectionResult.Cancel )
		{
			yield break;
		}

		// Only Selection1 counts as agreement; every other result that is not Cancel sends a
		// refusal with isAgree false.
		bool isAgree = ( selectionRresult == AcYesNoWindow.ESelectionResult.Selection1 ) ? true : false;

		//フレンド申請への回答処理の実行
		AcActivityIndicator.Begin();

		FriendDefine.AcReceiveDataAgreeFriend receiveData = null;
		Singleton<AcFriendNetworkManager>.Instance.RequestAgreeFriend( aInfo.user_id, isAgree, ( FriendDefine.AcReceiveDataAgreeFriend aData ) =>
		{
			receiveData = aData;
		} );

		while( receiveData == null )
		{
			yield return 0;
		}

		//エラー時にエラーダイアログ表示
		if( receiveData.ReceiveHeader.Header.result_code != Protocol.ResultCode.RESULT_CODE_ERROR_NONE )
		{
			AcActivityIndicator.End();

			string dialogTitle = AcMasterDataText.GetText( "TX_FRIEND_APPROVAL_ERROR_TITLE" );
			string dialogText = string.Empty;

			switch( receiveData.ReceiveHeader.Header.result_code )
			{
			// フレンド申請取消
			case Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL:
				dialogText = AcMasterDataText.GetText( "TX_FRIEND_APPROVAL_ERROR_FRIEND_CANCEL" );
				break;

			//自分が回答者のフレンド数のエラー
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:
				dialogText = AcMasterDataText.GetText( "TX_FRIEND_SEACH_ERROR_TOO_MANY_FRIEND" );
				break;

			//申請者のフレンド数のエラー
			case Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET:
				dialogText = AcMasterDataText.GetText( "TX_FRIEND_APPROVAL_ERROR_TOO_MANY_FRIEND_TARGET" );
				break;

			default:
				dialogText = AcMasterDataText.GetText( "TX_FRIEND_SEACH_ERROR_COMMON" );
				break;
			}

			bool isOpen = true;

			Singleton<AcYesNoWindow>.Instance.OpenYesOnly( dialogTitle, dialogText, ( bool aResult ) =>
			{
				isOpen = false;
			} );

			while( isOpen )
			{
				yield return 0;
			}

			// Only a FRIEND_CANCEL reply drops the entry from the view and ApprovalList. For every
			// other error code the entry stays in both.
			if( receiveData.ReceiveHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL )
			{
				m_friendList.RemoveItem( aInfo );
				_removePlayerApprovalList( aInfo.user_id );
			}

			yield break;
		}
			
		AcActivityIndicator.End();

		//フレンドリストに追加
		if( isAgree == true )
		{
			// The user is added only after a successful reply, so a failed request or a refusal
			// never grows UserFriendList.
			Singleton<AcFriendDataHolder>.Instance.UserFriendList.Add(aInfo);
		}

		// リストから削除する
		m_friendList.RemoveItem( aInfo );
		_removePlayerApprovalList( aInfo.user_id );

		// リストがなくなった場合に遷移
		if( Singleton<AcFriendDataHolder>.Instance.ApprovalList.Count == 0 )
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp( 3020, () =>
			{
				Singleton<AcFriendMenuManager>.Instance.ChangeMenu( FriendDefine.EFunctionMenu.Top );
			} );
		}
	}
	/// <summary>
	/// Removes the first ApprovalList entry whose user id matches; if nothing matches, the list is
	/// unchanged. The break is required because removing inside the foreach would make the next
	/// enumeration step throw.
	/// </summary>
	private void _removePlayerApprovalList( long aUserId )
	{
		foreach( Protocol.UserApplication userApplication in Singleton<AcFriendDataHolder>.Instance.ApprovalList )
		{
			if( userApplication.simple_info.user_id == aUserId )
			{
				// 配列から削除
				Singleton<AcFriendDataHolder>.Instance.ApprovalList.Remove(userApplication);
				break;
			}
		}
	}
}
