/*
 * Sends the friend-related server requests, delivers each reply to the caller's callback, and
 * loads the starting friend data into AcFriendDataHolder. Each Request method stores the caller's
 * callback in one field for its request kind and asks AcNetworkManager to send. The matching
 * receive handler logs unexpected result codes, wraps header and payload in a FriendDefine data
 * object, invokes the stored callback once and then clears it. Handlers are registered by
 * Initialize and removed in OnDestroy. With getStartData true, Initialize also runs a coroutine
 * that fetches four data sets in sequence and then sets IsInit.
 */
using System;
using System.Collections;
using Protocol;

/// <summary>
/// フレンドネットワークマネージャ
/// </summary>
public class AcFriendNetworkManager : Singleton<AcFriendNetworkManager>
{
	//------------------------------------

	// コールバック
	private System.Action<FriendDefine.AcReceiveDataGetUserFriendList>					m_callbackGetUserFriendList			= null;
	/// <summary>
	/// One pending callback per request kind: a second request of the same kind sent before the
	/// reply replaces the stored callback, so only the latest caller is notified.
	/// </summary>
	private System.Action<FriendDefine.AcReceiveDataRemoveUserFriendList>				m_callbackRemoveUserFriendList		= null;
	private System.Action<FriendDefine.AcReceiveDataApplyFriend>						m_callbackApplyFriend				= null;
	private System.Action<FriendDefine.AcReceiveDataCancelApplyFriend>					m_callbackCancelApplyFriend			= null;
	private System.Action<FriendDefine.AcReceiveDataFriendApplicationList>				m_callbackFriendApplicationList		= null;
	private System.Action<FriendDefine.AcReceiveDataAgreeFriend>						m_callbackAgreeFriend				= null;
	private System.Action<FriendDefine.AcReceiveDataGetUserFriendCode>					m_callbackGetUserFriendCode			= null;
	private System.Action<FriendDefine.AcReceiveDataSearchUserData>						m_callbackSearchUserData			= null;

	// 本体
	private bool			m_isInit= false;

	//------------------------------------

	/// <summary>
	/// 初期データ取得が完了したか確認する
	/// </summary>
	public bool IsInit						{ get { return m_isInit; } }

	//------------------------------------

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize( bool getStartData )
	{
		// Cleared first so that IsInit reads false until _initStartData finishes. With
		// getStartData false it stays false until a later Initialize with true completes.
		m_isInit = false;

		// The handlers are registered before the start-data coroutine begins, so they are in place
		// to receive the reply to its first request.
		_registNetworkCallback();
		if( getStartData )
		{
			StartCoroutine( _initStartData() );
		}
	}

	/// <summary>
	/// フレンドリストリクエスト
	/// </summary>
	public void RequestGetUserFriendList( int aLimit, int aOffset, System.Action<FriendDefine.AcReceiveDataGetUserFriendList> aCallback )
	{
		// The callback is stored before the send, so it is already set when the reply handler
		// runs.
		m_callbackGetUserFriendList = aCallback;
		AcNetworkManager.RequestNetworkGetUserFriendList( aLimit, aOffset, true );
	}

	//フレンド解除リクエスト
	public void RequestRemoveUserFriendList( long aTargetUserId, System.Action<FriendDefine.AcReceiveDataRemoveUserFriendList> aCallback )
	{
		m_callbackRemoveUserFriendList = aCallback;
		AcNetworkManager.RequestNetworkRemoveUserFriendList( aTargetUserId );
	}

	//フレンド申請リクエスト
	public void RequestApplyFriend( long aTargetUserId, string aComment, System.Action<FriendDefine.AcReceiveDataApplyFriend> aCallback )
	{
		m_callbackApplyFriend = aCallback;
		AcNetworkManager.RequestNetworkApplyFriend( aTargetUserId, aComment );
	}

	//フレンド申請キャンセルリクエスト
	public void RequestCancelApplyFriend( long aTargetUserId, string aComment, System.Action<FriendDefine.AcReceiveDataCancelApplyFriend> aCallback )
	{
		m_callbackCancelApplyFriend = aCallback;
		AcNetworkManager.RequestNetworkCancelApplyFriend( aTargetUserId );
	}

	//フレンド申請一覧リクエスト
	public void RequestGetFriendApplicationList( bool aIsOffered, int aLimit, int aOffset, System.Action<FriendDefine.AcReceiveDataFriendApplicationList> aCallback )
	{
		// aIsOffered selects which list comes back: _initStartData stores the reply for true as
		// ApprovalList and the reply for false as ApplyingList.
		m_callbackFriendApplicationList = aCallback;
		AcNetworkManager.RequestNetworkGetFriendApplicationList( aIsOffered, aLimit, aOffset );
	}

	//フレンド申請への回答リクエスト
	public void RequestAgreeFriend( long aTargetUserId, bool aIsAgree, System.Action<FriendDefine.AcReceiveDataAgreeFriend> aCallback )
	{
		m_callbackAgreeFriend = aCallback;
		AcNetworkManager.RequestNetworkAgreeFriend( aTargetUserId, aIsAgree );
	}


	//友達IDリクエスト
	public void RequestGetUserFriendCode( System.Action<FriendDefine.AcReceiveDataGetUserFriendCode> aCallback )
	{
		m_callbackGetUserFriendCode = aCallback;
		AcNetworkManager.RequestNetworkGetUserFriendCode();
	}

	//友達IDの検索
	public void RequestSearchUserData( string aFriendCode, System.Action<FriendDefine.AcReceiveDataSearchUserData> aCallback )
	{
		m_callbackSearchUserData = aCallback;
		AcNetworkManager.RequestNetworkSearchUserData( aFriendCode );
	}

	/// <summary>
	/// 破棄時の処理
	/// </summary>
	protected override void OnDestroy()
	{
		// Removes the eight handlers that Initialize registered before the base teardown runs.
		_unregistNetworkCallback();

		base.OnDestroy ();
	}

	//-------------------------
	private void _registNetworkCallback()
	{
		// Each of the eight handlers is registered on its own AcNetworkManager hook, and the
		// Request methods depend on these hooks to receive their replies.
		AcNetworkManager.RegistNetworkCallbackGetUserFriendList( _callbackGetUserFriendList );
		AcNetworkManager.RegistNetworkCallbackRemoveUserFriendList( _callbackRemoveUserFriendList );
		AcNetworkManager.RegistNetworkCallbackApplyFriend( _callbackApplyFriend );
		AcNetworkManager.RegistNetworkCallbackCancelApplyFriend( _callbackCancelApplyFriend );
		AcNetworkManager.RegistNetworkCallbackGetFriendApplicationList( _callbackGetFriendApplicationList );
		AcNetworkManager.RegistNetworkCallbackAgreeFriend( _callbackAgreeFriend );
		AcNetworkManager.RegistNetworkCallbackGetUserFriendCode( _callbackGetUserFriendCode );
		AcNetworkManager.RegistNetworkCallbackSearchUserData( _callbackSearchUserData );
	}
	/// <summary>
	/// Mirrors _registNetworkCallback handler for handler, so a handler added there needs its
	/// matching removal here.
	/// </summary>
	private void _unregistNetworkCallback()
	{
		AcNetworkManager.UnregistNetworkCallbackGetUserFriendList( _callbackGetUserFriendList );
		AcNetworkManager.UnregistNetworkCallbackRemoveUserFriendList( _callbackRemoveUserFriendList );
		AcNetworkManager.UnregistNetworkCallbackApplyFriend( _callbackApplyFriend );
		AcNetworkManager.UnregistNetworkCallbackCancelApplyFriend( _callbackCancelApplyFriend );
		AcNetworkManager.UnregistNetworkCallbackGetFriendApplicationList( _callbackGetFriendApplicationList );
		AcNetworkManager.UnregistNetworkCallbackAgreeFriend( _callbackAgreeFriend );
		AcNetworkManager.UnregistNetworkCallbackGetUserFriendCode( _callbackGetUserFriendCode );
		AcNetworkManager.UnregistNetworkCallbackSearchUserData( _callbackSearchUserData );
	}

	// -------------------------
	// 初期データ取得
	private IEnumerator _initStartData()
	{
		// The indicator stays up across all four sequential requests and is ended only after the
		// last one, right after IsInit is set.
		AcActivityIndicator.Begin();

		// フレンドリストリクエスト
		int limit = 100;
		// Every list request in this coroutine uses limit 100 and offset 0, and no further page is
		// requested.
		int offset = 0;

		FriendDefine.AcReceiveDataGetUserFriendList userFriendList = null;
		RequestGetUserFriendList( limit, offset, ( FriendDefine.AcReceiveDataGetUserFriendList receiveData ) =>
		{
			userFriendList = receiveData;
		} );

		// Each wait loop ends on any reply, error or not, because the handlers pass a non-null
		// wrapper whatever the result code is.
		while( userFriendList == null )
		{
			yield return 0;
		}

		// フレンドリストデータを格納
		Singleton<AcFriendDataHolder>.Instance.UserFriendList = new System.Collections.Generic.List<UserSimpleInfo>( userFriendList.GetUserFriendList.user_simple_info );

		yield return 0;
		{
			// フレンド申請承認リクエスト
			FriendDefine.AcReceiveDataFriendApplicationList applicationList = null;
			// Both application-list requests share m_callbackFriendApplicationList, so the second
			// one is issued only after this reply arrives. Sending both at once would leave only
			// the later callback stored.
			RequestGetFriendApplicationList( true, limit, offset, ( FriendDefine.AcReceiveDataFriendApplicationList receiveData ) =>
			{
				applicationList = receiveData;
			} );

			// Waits for the received-applications reply, whose user_application array is then
			// copied into a new ApprovalList.
			while( applicationList == null )
			{
				yield return 0;
			}

			// 受諾リストデータを格納
			Singleton<AcFriendDataHolder>.Instance.ApprovalList = new System.Collections.Generic.List<UserApplication>( applicationList.GetFriendApplicationList.user_application );
		}

		yield return 0;

		{
			// フレンド申請中一覧リクエスト
			FriendDefine.AcReceiveDataFriendApplicationList applicationList = null;
			RequestGetFriendApplicationList( false, limit, offset, ( FriendDefine.AcReceiveDataFriendApplicationList receiveData ) =>
			{
				applicationList = receiveData;
			} );

			// This is the second use of the same callback slot, now with aIsOffered false, and the
			// copy becomes ApplyingList.
			while( applicationList == null )
			{
				yield return 0;
			}

			// 申請中リストデータを格納
			Singleton<AcFriendDataHolder>.Instance.ApplyingList = new System.Collections.Generic.List<UserApplication>( applicationList.GetFriendApplicationList.user_application );
		}

		yield return 0;

		// 自分のフレンドIDを取得
		FriendDefine.AcReceiveDataGetUserFriendCode userFriendCode = null;
		RequestGetUserFriendCode( ( FriendDefine.AcReceiveDataGetUserFriendCode receiveData ) =>
		{
			userFriendCode = receiveData;
		} );

		// The friend code is requested last, and the stored friend_code is the value the debug log
		// below prints.
		while( userFriendCode == null )
		{
			yield return 0;
		}

		// 友達IDを格納
		Singleton<AcFriendDataHolder>.Instance.MyFriendCode = userFriendCode.UserFriendCode.friend_code;

		yield return 0;

		LcLogger.Debug( "*** My Friend Code: " + Singleton<AcFriendDataHolder>.Instance.MyFriendCode );

		// Set only after all four results are stored, so a caller polling IsInit can then read the
		// lists and the friend code from AcFriendDataHolder.
		m_isInit = true;
		AcActivityIndicator.End();
	}

	//フレンドリスト受信
	ENetworkReceiveCallbackResult _callbackGetUserFriendList( AcReceiveHeader aReceiveHeader, S2C_GetUserFriendList aArg )
	{
		// Any non-success code is logged, but the reply is still forwarded so that the waiting
		// caller can check the result code itself.
		if( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ) {
			var errorLog = string.Format ("ERROR:_callbackGetUserFriendList: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		// With no pending request the reply is dropped. The callback is cleared after Invoke so
		// that each request is answered once.
		if( m_callbackGetUserFriendList != null )
		{
			// The wrapper is built only when a caller is waiting, and it pairs the raw header with
			// the S2C payload.
			FriendDefine.AcReceiveDataGetUserFriendList data = new FriendDefine.AcReceiveDataGetUserFriendList ();
			data.ReceiveHeader = aReceiveHeader;
			data.GetUserFriendList = aArg;

			m_callbackGetUserFriendList.Invoke( data );
			m_callbackGetUserFriendList = null;
		}

		// Every handler returns SUCCESS, whatever the result code.
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//フレンド解除受信
	ENetworkReceiveCallbackResult _callbackRemoveUserFriendList( AcReceiveHeader aReceiveHeader, S2C_RemoveUserFriendList aArg )
	{
		// Follows the same pattern as the friend-list handler: it logs any non-success code,
		// forwards the reply to the pending callback once, and clears it.
		if( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ) {
			var errorLog = string.Format ("ERROR:_callbackRemoveUserFriendList: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackRemoveUserFriendList != null )
		{
			FriendDefine.AcReceiveDataRemoveUserFriendList data = new FriendDefine.AcReceiveDataRemoveUserFriendList ();
			data.ReceiveHeader = aReceiveHeader;
			data.RemoveUserFriendList = aArg;

			m_callbackRemoveUserFriendList.Invoke( data );
			m_callbackRemoveUserFriendList = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//フレンド申請受信
	ENetworkReceiveCallbackResult _callbackApplyFriend( AcReceiveHeader aReceiveHeader, S2C_ApplyFriend aArg )
	{
		// The four listed error codes are passed on without logging; any other non-success code is
		// logged before the reply is forwarded.
		if ( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET ) {
			var errorLog = string.Format ("ERROR:_callbackApplyFriend: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackApplyFriend != null )
		{
			FriendDefine.AcReceiveDataApplyFriend data = new FriendDefine.AcReceiveDataApplyFriend ();
			data.ReceiveHeader = aReceiveHeader;
			data.ApplyFriend = aArg;

			m_callbackApplyFriend.Invoke( data );
			m_callbackApplyFriend = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//フレンド申請キャンセル受信
	ENetworkReceiveCallbackResult _callbackCancelApplyFriend( AcReceiveHeader aReceiveHeader, S2C_CancelApplyFriend aArg )
	{
		// Every non-success cancel code is logged. AcFriendMenuApplying still removes the entry
		// when the code is FRIEND_CANCEL.
		if( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ) {
			var errorLog = string.Format ("ERROR:_callbackCancelApplyFriend: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackCancelApplyFriend != null )
		{
			FriendDefine.AcReceiveDataCancelApplyFriend data = new FriendDefine.AcReceiveDataCancelApplyFriend ();
			data.ReceiveHeader = aReceiveHeader;
			data.CancelApplyFriend = aArg;

			m_callbackCancelApplyFriend.Invoke( data );
			m_callbackCancelApplyFriend = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//フレンド申請一覧受信
	ENetworkReceiveCallbackResult _callbackGetFriendApplicationList( AcReceiveHeader aReceiveHeader, S2C_GetFriendApplicationList aArg )
	{
		// Serves both the received-application and sent-application requests, since both use this
		// one handler and one callback slot.
		if( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ) {
			var errorLog = string.Format ("ERROR:_callbackGetFriendApplicationList: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackFriendApplicationList != null )
		{
			FriendDefine.AcReceiveDataFriendApplicationList data = new FriendDefine.AcReceiveDataFriendApplicationList ();
			data.ReceiveHeader = aReceiveHeader;
			data.GetFriendApplicationList = aArg;

			m_callbackFriendApplicationList.Invoke( data );
			m_callbackFriendApplicationList = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//フレンド申請への回答受信
	ENetworkReceiveCallbackResult _callbackAgreeFriend( AcReceiveHeader aReceiveHeader, S2C_AgreeFriend aArg )
	{
		// FRIEND_CANCEL and both too-many-friend codes go unlogged here, and AcFriendMenuApproval
		// turns each of them into its own dialog text.
		if ( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND &&
			 aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET ) {
			var errorLog = string.Format ("ERROR:_callbackGetFriendApplicationList: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackAgreeFriend != null )
		{
			FriendDefine.AcReceiveDataAgreeFriend data = new FriendDefine.AcReceiveDataAgreeFriend ();
			data.ReceiveHeader = aReceiveHeader;
			data.AgreeFriend = aArg;

			m_callbackAgreeFriend.Invoke( data );
			// Cleared after Invoke, so a duplicate reply finds no callback and is dropped.
			m_callbackAgreeFriend = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//友達ID受信
	ENetworkReceiveCallbackResult _callbackGetUserFriendCode( AcReceiveHeader aReceiveHeader, S2C_GetUserFriendCode aArg )
	{
		// A friend-code reply is logged on any error and is still forwarded to the pending caller.
		if( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE ) {
			var errorLog = string.Format ("ERROR:_callbackGetUserFriendCode: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackGetUserFriendCode != null )
		{
			FriendDefine.AcReceiveDataGetUserFriendCode data = new FriendDefine.AcReceiveDataGetUserFriendCode ();
			data.ReceiveHeader = aReceiveHeader;
			data.UserFriendCode = aArg;

			m_callbackGetUserFriendCode.Invoke( data );
			m_callbackGetUserFriendCode = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//友達ID検索受信
	ENetworkReceiveCallbackResult _callbackSearchUserData( AcReceiveHeader aReceiveHeader, S2C_SearchUserData aArg )
	{
		// NOT_EXIST_USER is forwarded without being logged, just like success.
		if ( aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NONE &&
		     aReceiveHeader.Header.result_code != ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER ) {
			var errorLog = string.Format ("ERROR:_callbackSearchUserData: critical:{0}, header:{1}", aReceiveHeader.Header.critical_code.ToString (), aReceiveHeader.Header.result_code.ToString ());
			LcLogger.Error (errorLog);
		}

		if( m_callbackSearchUserData != null )
		{
			FriendDefine.AcReceiveDataSearchUserData data = new FriendDefine.AcReceiveDataSearchUserData ();
			data.ReceiveHeader = aReceiveHeader;
			data.SearchUserData = aArg;

			// The caller receives the header together with the search payload, so it can tell a
			// missing user from a found one by the result code.
			m_callbackSearchUserData.Invoke( data );
			m_callbackSearchUserData = null;
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
