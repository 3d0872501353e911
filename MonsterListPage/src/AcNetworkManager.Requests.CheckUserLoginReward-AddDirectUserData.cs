/*
 * Provides static entry points on the singleton network manager for a set of client-to-server
 * requests. Each request has a pair of methods that add or remove a response callback and a method
 * that sends the request. The register and unregister methods validate a callback with
 * _isValidNetworkCallback and then change a per-message delegate field on Instance, so every
 * caller shares one invocation list per message. Each request method stops with 0 when IsReady()
 * is false. Otherwise it builds a new C2S message, copies its arguments into the message fields,
 * and passes the message with its PrpgMessageID to _requestC2S, returning that call's uint.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using UnityEngine;
using Protocol;

/// <summary>
/// ネットワーク管理クラス
/// </summary>
partial class AcNetworkManager : LcSingleton<AcNetworkManager> {
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackCheckUserLoginReward( DgNetworkCallbackCheckUserLoginReward aCallback ) {
		// A callback rejected by _isValidNetworkCallback leaves the delegate field untouched and
		// yields false. The boolean therefore reports only validation, not whether the callback
		// was registered before.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// C# delegate removal takes out the last matching entry of the invocation list. Removing a
		// callback that was never added changes nothing and still reaches the true return below.
		Instance.m_networkCallbackCheckUserLoginReward -= aCallback;
		
		// True means the callback passed validation and the removal ran, even if the callback was
		// not in the list.
		return true;
	}
	/// <summary>
	/// ログイン報酬の確認をリクエストします.
	/// </summary>
	public static uint RequestNetworkCheckUserLoginReward(DgCallbackRequestError aCallbackRequestError = null) {
		// When the manager is not ready, the method returns 0 before building any message, and the
		// error callback is not called on this path. The returned value is the caller's only sign
		// that nothing was sent.
		if (!IsReady()) {
			return 0;
		}
		
		// The login reward check carries no fields, so the message type and its ID alone make up
		// the request.
		C2S_CheckUserLoginReward req = new C2S_CheckUserLoginReward();
		

		// Only this request method gives the error callback a default of null. The others in this
		// file require the argument, though null can still be passed explicitly.
		return Instance._requestC2S(PrpgMessageID.C2S_CHECK_USER_LOGIN_REWARD, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackCheckAuthTicket( DgNetworkCallbackCheckAuthTicket aCallback ) {
		// The validation matches the other register methods: false means nothing was added to the
		// delegate field.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// += appends to the multicast delegate. Registering the same callback twice puts it in the
		// invocation list twice, and a single unregister call then removes only one copy.
		Instance.m_networkCallbackCheckAuthTicket += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackCheckAuthTicket( DgNetworkCallbackCheckAuthTicket aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// The removal follows the same delegate rules as the other unregister methods, so a
		// callback missing from the list is a silent no-op.
		Instance.m_networkCallbackCheckAuthTicket -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 認証チケットの検査をリクエストします.
	/// </summary>
	public static uint RequestNetworkCheckAuthTicket(string aAccId, string aOnetimeAuthTicket, DgCallbackRequestError aCallbackRequestError) {
		// The readiness gate runs before the account id and ticket are read, so on a not-ready
		// manager neither argument is used.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_CheckAuthTicket req = new C2S_CheckAuthTicket();
		
		// Both strings go into the message as given, with no null or empty check here. Whatever
		// the caller passes is what _requestC2S receives.
		req.acc_id = aAccId;
		req.onetime_auth_ticket = aOnetimeAuthTicket;

		// The uint from _requestC2S is handed back unchanged, so the caller sees exactly the value
		// the common send path produced.
		return Instance._requestC2S(PrpgMessageID.C2S_CHECK_AUTH_TICKET, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackExtendWarehouse( DgNetworkCallbackExtendWarehouse aCallback ) {
		// A failed validation keeps the warehouse callback list as it was.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// All registered warehouse callbacks share this one field on Instance, so any component
		// that registers joins the same list.
		Instance.m_networkCallbackExtendWarehouse += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackExtendWarehouse( DgNetworkCallbackExtendWarehouse aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// Removal affects only the warehouse list; other message callbacks are separate fields and
		// are not touched.
		Instance.m_networkCallbackExtendWarehouse -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 倉庫の拡張をリクエストします.
	/// </summary>
	public static uint RequestNetworkExtendWarehouse(int aExtensionLevel, int aCurrentGem, DgCallbackRequestError aCallbackRequestError) {
		// The not-ready check comes first, so the level and gem arguments are ignored when 0 is
		// returned.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_ExtendWarehouse req = new C2S_ExtendWarehouse();
		
		// extension_level and current_gem are copied without any range check. Negative or outdated
		// values are sent exactly as given.
		req.extension_level = aExtensionLevel;
		req.current_gem = aCurrentGem;

		return Instance._requestC2S(PrpgMessageID.C2S_EXTEND_WAREHOUSE, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackUseSatori( DgNetworkCallbackUseSatori aCallback ) {
		// As with the other register methods, the callback is checked before it joins the delegate
		// field.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackUseSatori += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackUseSatori( DgNetworkCallbackUseSatori aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// Unregistering takes out one matching entry from the shared list for this message.
		Instance.m_networkCallbackUseSatori -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 採集物の使用をリクエストします.
	/// </summary>
	public static uint RequestNetworkUseSatori(int aJobId, long aUniqueId, bool aInBagFlg, DgCallbackRequestError aCallbackRequestError) {
		// Returns 0 without building the message when the manager is not ready.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_UseSatori req = new C2S_UseSatori();
		
		// The three arguments map one to one onto job_id, unique_id and in_bag_flg. The long
		// unique id keeps its full 64-bit value in the message field.
		req.job_id = aJobId;
		req.unique_id = aUniqueId;
		req.in_bag_flg = aInBagFlg;

		return Instance._requestC2S(PrpgMessageID.C2S_USE_SATORI, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackChangeJobColor( DgNetworkCallbackChangeJobColor aCallback ) {
		// Rejected callbacks are not added, and the method reports false.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackChangeJobColor += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackChangeJobColor( DgNetworkCallbackChangeJobColor aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		// The job color callback list loses one matching entry; a callback absent from it causes
		// no change.
		Instance.m_networkCallbackChangeJobColor -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ジョブの色を変更をリクエストします.
	/// </summary>
	public static uint RequestNetworkChangeJobColor(List<JobInfo> aJobList, DgCallbackRequestError aCallbackRequestError) {
		// When not ready, 0 is returned and aJobList is never read.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_ChangeJobColor req = new C2S_ChangeJobColor();
		
		// AddRange appends every element of aJobList, in order, to the new message's job_list,
		// which starts out as created by the constructor. An empty list sends a request with no
		// jobs. A null list has no check here before AddRange.
		req.job_list.AddRange(aJobList);

		return Instance._requestC2S(PrpgMessageID.C2S_CHANGE_JOB_COLOR, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetFlowingMessage( DgNetworkCallbackGetFlowingMessage aCallback ) {
		// Validation precedes registration, the same as for every other message in this file.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetFlowingMessage += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetFlowingMessage( DgNetworkCallbackGetFlowingMessage aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetFlowingMessage -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 流れるメッセージの一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetFlowingMessage(LanguageType aLanguageType, DgCallbackRequestError aCallbackRequestError) {
		// The readiness check happens before the language value is copied.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_GetFlowingMessage req = new C2S_GetFlowingMessage();
		
		// The single field is the language type, taken straight from the caller with no
		// validation.
		req.language_type = aLanguageType;

		return Instance._requestC2S(PrpgMessageID.C2S_GET_FLOWING_MESSAGE, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetDestroyPotCount( DgNetworkCallbackGetDestroyPotCount aCallback ) {
		// False means the callback failed validation and the field keeps its previous list.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetDestroyPotCount += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetDestroyPotCount( DgNetworkCallbackGetDestroyPotCount aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetDestroyPotCount -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 壺の破壊数取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetDestroyPotCount(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// The pot count request has no fields to fill, so the message goes out as constructed.
		C2S_GetDestroyPotCount req = new C2S_GetDestroyPotCount();

		return Instance._requestC2S(PrpgMessageID.C2S_GET_DESTROY_POT_COUNT, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackCheckFollower( DgNetworkCallbackCheckFollower aCallback ) {
		// Registration of follower callbacks follows the same validate-then-append order.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackCheckFollower += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackCheckFollower( DgNetworkCallbackCheckFollower aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackCheckFollower -= aCallback;
		
		return true;
	}
	/// <summary>
	/// お仲間確認をリクエストします.
	/// </summary>
	public static uint RequestNetworkCheckFollower(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// The follower check is another fieldless request; only its message ID distinguishes it.
		C2S_CheckFollower req = new C2S_CheckFollower();

		return Instance._requestC2S(PrpgMessageID.C2S_CHECK_FOLLOWER, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetDailyMissionList( DgNetworkCallbackGetDailyMissionList aCallback ) {
		// The daily mission callback list is its own field, separate from the cooperative and
		// general mission lists below.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetDailyMissionList += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetDailyMissionList( DgNetworkCallbackGetDailyMissionList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetDailyMissionList -= aCallback;
		
		return true;
	}
	/// <summary>
	/// デイリーミッション一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetDailyMissionList(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// This request carries no parameters, so every call sends an identical message.
		C2S_GetDailyMissionList req = new C2S_GetDailyMissionList();

		return Instance._requestC2S(PrpgMessageID.C2S_GET_DAILY_MISSION_LIST, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetCoopMissionList( DgNetworkCallbackGetCoopMissionList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetCoopMissionList += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetCoopMissionList( DgNetworkCallbackGetCoopMissionList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetCoopMissionList -= aCallback;
		
		return true;
	}
	/// <summary>
	/// 協力ミッション一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetCoopMissionList(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// Cooperative missions use the same fieldless request shape as daily missions, differing
		// only in message type and ID.
		C2S_GetCoopMissionList req = new C2S_GetCoopMissionList();

		return Instance._requestC2S(PrpgMessageID.C2S_GET_COOP_MISSION_LIST, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetMissionList( DgNetworkCallbackGetMissionList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionList += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetMissionList( DgNetworkCallbackGetMissionList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionList -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ミッション一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetMissionList(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// The general mission list request also has no fields.
		C2S_GetMissionList req = new C2S_GetMissionList();

		return Instance._requestC2S(PrpgMessageID.C2S_GET_MISSION_LIST, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackChangeMissionStatus( DgNetworkCallbackChangeMissionStatus aCallback ) {
		// Callbacks for mission status changes are validated before joining their list.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackChangeMissionStatus += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackChangeMissionStatus( DgNetworkCallbackChangeMissionStatus aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackChangeMissionStatus -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ミッション状態変更をリクエストします.
	/// </summary>
	public static uint RequestNetworkChangeMissionStatus(List<MissionIdAndEvent> aMissioinIdAndEvent, DgCallbackRequestError aCallbackRequestError) {
		// When not ready, 0 is returned and the mission list argument is left unread.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_ChangeMissionStatus req = new C2S_ChangeMissionStatus();
		
		// Elements are appended to the message field missioin_id_and_event, whose name is spelled
		// as shown. An empty argument sends the status change request with no entries.
		req.missioin_id_and_event.AddRange(aMissioinIdAndEvent);

		return Instance._requestC2S(PrpgMessageID.C2S_CHANGE_MISSION_STATUS, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetMissionSetList( DgNetworkCallbackGetMissionSetList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionSetList += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetMissionSetList( DgNetworkCallbackGetMissionSetList aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionSetList -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ミッションセット一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetMissionSetList(DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		// The mission set list request sends no parameters.
		C2S_GetMissionSetList req = new C2S_GetMissionSetList();

		return Instance._requestC2S(PrpgMessageID.C2S_GET_MISSION_SET_LIST, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetMissionReward( DgNetworkCallbackGetMissionReward aCallback ) {
		// Reward callbacks are kept apart from the status change callbacks, even though both
		// requests carry the same element type.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionReward += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetMissionReward( DgNetworkCallbackGetMissionReward aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetMissionReward -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ミッション報酬獲得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetMissionReward(List<MissionIdAndEvent> aMissionidandevent, DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		C2S_GetMissionReward req = new C2S_GetMissionReward();
		
		// This message stores the same MissionIdAndEvent entries under the field
		// missionIdAndEvent, named differently from the status change message. Each element of the
		// argument is appended in order.
		req.missionIdAndEvent.AddRange(aMissionidandevent);

		return Instance._requestC2S(PrpgMessageID.C2S_GET_MISSION_REWARD, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackGetUserFriendListForRaid( DgNetworkCallbackGetUserFriendListForRaid aCallback ) {
		// The raid friend list has its own callback field, validated here before any add.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetUserFriendListForRaid += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackGetUserFriendListForRaid( DgNetworkCallbackGetUserFriendListForRaid aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackGetUserFriendListForRaid -= aCallback;
		
		return true;
	}
	/// <summary>
	/// レイド用フレンド一覧取得をリクエストします.
	/// </summary>
	public static uint RequestNetworkGetUserFriendListForRaid(int aLimit, int aOffset, DgCallbackRequestError aCallbackRequestError) {
		if (!IsReady()) {
			return 0;
		}
		
		C2S_GetUserFriendListForRaid req = new C2S_GetUserFriendListForRaid();
		
		// aLimit and aOffset are copied straight into limit and offset with no clamping. Zero or
		// negative values reach _requestC2S unchanged.
		req.limit = aLimit;
		req.offset = aOffset;

		return Instance._requestC2S(PrpgMessageID.C2S_GET_USER_FRIEND_LIST_FOR_RAID, req, aCallbackRequestError);
	}
	
	/// <summary>
	/// レスポンスコールバックを登録します.
	/// </summary>
	/// <param name="aCallback">登録するコールバック.</param>
	public static bool RegistNetworkCallbackAddDirectUserData( DgNetworkCallbackAddDirectUserData aCallback ) {
		// As elsewhere, false means the callback was not added.
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackAddDirectUserData += aCallback;
		
		return true;
	}
	/// <summary>
	/// レスポンスコールバックを登録解除します.
	/// </summary>
	/// <param name="aCallback">登録したコールバック.</param>
	public static bool UnregistNetworkCallbackAddDirectUserData( DgNetworkCallbackAddDirectUserData aCallback ) {
		if( ! Instance._isValidNetworkCallback( aCallback ) ) {
			return false;
		}
		
		Instance.m_networkCallbackAddDirectUserData -= aCallback;
		
		return true;
	}
	/// <summary>
	/// ユーザーデータの直接追加をリクエストします.
	/// </summary>
	public static uint RequestNetworkAddDirectUserData(AddDirectType aAddDirectType, DgCallbackRequestError aCallbackRequestError) {
		// Returns 0 before reading aAddDirectType when the manager is not ready.
		if (!IsReady()) {
			return 0;
		}
		
		C2S_AddDirectUserData req = new C2S_AddDirectUserData();
		
		// The enum value passes through as given. Which kind of direct addition is requested
		// depends only on this argument.
		req.add_direct_type = aAddDirectType;

		// Sent with C2S_ADD_DIRECT_USER_DATA, and the result of _requestC2S is returned to the
		// caller.
		return Instance._requestC2S(PrpgMessageID.C2S_ADD_DIRECT_USER_DATA, req, aCallbackRequestError);
	}
	
}
