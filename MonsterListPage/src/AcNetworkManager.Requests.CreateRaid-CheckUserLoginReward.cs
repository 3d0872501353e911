/*
 * Sends client-to-server requests and manages listener delegates for a run of messages, from raid
 * creation to the login reward check. Each RequestNetwork method returns 0 without sending when
 * IsReady is false. Otherwise it fills a new C2S message from its arguments, hands it with its
 * PrpgMessageID to _requestC2S, and returns that uint result. Each Regist and Unregist method adds
 * or removes a delegate on one m_networkCallback field of the singleton Instance, once
 * _isValidNetworkCallback accepts it. Registering only adds a listener and sends nothing, so a
 * caller that wants a reply pairs it with the matching Request.
 */
using System.Collections.Generic;
using Protocol;

internal partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
	/// <summary>
	/// Builds the raid creation request from the raid id, the unique item and stamina to use, the
	/// helper call type, the user ids and aLineSend. None of these values is checked here.
	/// </summary>
	public static uint RequestNetworkCreateRaid(System.Int32 aRaidId, System.Int32 aUseUniqueItemId, System.Int32 aUseStamina, RaidHelperCallType aCallHelperType, System.Collections.Generic.List<System.Int64> aUserIdList, System.Int32 aLineSend, DgCallbackRequestError aCallbackRequestError)
	{
		// A 0 return means nothing was sent, and aCallbackRequestError is not called on this path.
		if ( !IsReady() )
		{
			return 0;
		}

		// A new message is built for each call, so no state carries over from an earlier request.
		C2S_CreateRaid lReqMsg = new C2S_CreateRaid();

		lReqMsg.raid_id = aRaidId;
		lReqMsg.use_unique_item_id = aUseUniqueItemId;
		lReqMsg.use_stamina = aUseStamina;
		lReqMsg.call_helper_type = aCallHelperType;
		lReqMsg.user_id_list.AddRange( aUserIdList );
		lReqMsg.line_send = aLineSend;

		// The PrpgMessageID passed with the message tells _requestC2S which request this is; its
		// uint result is returned to the caller unchanged.
		return Instance._requestC2S( PrpgMessageID.C2S_CREATE_RAID, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackReceiveRaidReward

	public static bool RegistNetworkCallbackReceiveRaidReward(DgNetworkCallbackReceiveRaidReward aCallback)
	{
		// A callback that _isValidNetworkCallback rejects is not added, and the caller gets false.
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// With += the field becomes a multicast delegate. Adding the same method twice makes it
		// run twice whenever the field is invoked, and it then takes two unregisters to remove it.
		Instance.m_networkCallbackReceiveRaidReward += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackReceiveRaidReward(DgNetworkCallbackReceiveRaidReward aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Removing a delegate that was never added leaves the field as it was, yet the method
		// still returns true.
		Instance.m_networkCallbackReceiveRaidReward -= aCallback;
		return true;
	}

	/// <summary>
	/// aCallbackRequestError defaults to null, so callers may send this request without an error
	/// handler.
	/// </summary>
	public static uint RequestNetworkReceiveRaidReward(System.Collections.Generic.List<Protocol.RaidUnique> aRaidUnique, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_ReceiveRaidReward lReqMsg = new C2S_ReceiveRaidReward();

		// Every RaidUnique in aRaidUnique is appended, in order, to the message's raid_unque list.
		lReqMsg.raid_unque.AddRange( aRaidUnique );

		return Instance._requestC2S( PrpgMessageID.C2S_RECEIVE_RAID_REWARD, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserSimpleData

	public static bool RegistNetworkCallbackGetUserSimpleData(DgNetworkCallbackGetUserSimpleData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Listeners on a multicast delegate run in the order they were added.
		Instance.m_networkCallbackGetUserSimpleData += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserSimpleData(DgNetworkCallbackGetUserSimpleData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Until it is removed here, the field keeps a reference to each delegate and so to its
		// target object. An owner destroyed without unregistering can therefore still be reached
		// through it.
		Instance.m_networkCallbackGetUserSimpleData -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserSimpleData(System.Int64 aUserId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			// Checked before the message is built, so nothing is allocated when the manager is not
			// ready.
			return 0;
		}

		C2S_GetUserSimpleData lReqMsg = new C2S_GetUserSimpleData();

		lReqMsg.user_id = aUserId;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_SIMPLE_DATA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserItemBox

	public static bool RegistNetworkCallbackGetUserItemBox(DgNetworkCallbackGetUserItemBox aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Adding to a null delegate field yields a one-item delegate, so the first registration
		// needs no setup.
		Instance.m_networkCallbackGetUserItemBox += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserItemBox(DgNetworkCallbackGetUserItemBox aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserItemBox -= aCallback;
		return true;
	}

	/// <summary>
	/// aLimit and aOffset go out exactly as given, with no range check here, so a zero or negative
	/// value still produces a request.
	/// </summary>
	public static uint RequestNetworkGetUserItemBox(System.Int32 aLimit, System.Int32 aOffset, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			// As in every request here, the 0 return happens before any argument is read.
			return 0;
		}

		C2S_GetUserItemBox lReqMsg = new C2S_GetUserItemBox();

		lReqMsg.limit = aLimit;
		lReqMsg.offset = aOffset;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_ITEM_BOX, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackOpenUserItemBox

	public static bool RegistNetworkCallbackOpenUserItemBox(DgNetworkCallbackOpenUserItemBox aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackOpenUserItemBox += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackOpenUserItemBox(DgNetworkCallbackOpenUserItemBox aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackOpenUserItemBox -= aCallback;
		return true;
	}

	public static uint RequestNetworkOpenUserItemBox(System.Collections.Generic.List<System.Int64> aItemBoxIdList, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_OpenUserItemBox lReqMsg = new C2S_OpenUserItemBox();

		// All ids in aItemBoxIdList travel in one request.
		lReqMsg.item_box_id_list.AddRange( aItemBoxIdList );

		return Instance._requestC2S( PrpgMessageID.C2S_OPEN_USER_ITEM_BOX, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCheckNewArrivals

	public static bool RegistNetworkCallbackCheckNewArrivals(DgNetworkCallbackCheckNewArrivals aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Combining delegates returns a new delegate that the field now points to, so a copy of
		// the field taken earlier keeps its old listeners.
		Instance.m_networkCallbackCheckNewArrivals += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackCheckNewArrivals(DgNetworkCallbackCheckNewArrivals aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Removal takes the last matching occurrence. If a method was added twice, one call to
		// Unregist leaves one copy in place.
		Instance.m_networkCallbackCheckNewArrivals -= aCallback;
		return true;
	}

	public static uint RequestNetworkCheckNewArrivals(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		// C2S_CheckNewArrivals has no fields set; the message id alone identifies the request.
		C2S_CheckNewArrivals lReqMsg = new C2S_CheckNewArrivals();

		return Instance._requestC2S( PrpgMessageID.C2S_CHECK_NEW_ARRIVALS, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackSetUserStageData

	public static bool RegistNetworkCallbackSetUserStageData(DgNetworkCallbackSetUserStageData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSetUserStageData += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackSetUserStageData(DgNetworkCallbackSetUserStageData aCallback)
	{
		// AcMapDataManager's finalizer calls this, possibly after the manager has shut down.
		if ( Instance == null || !Instance._isValidNetworkCallback( aCallback ) )
		{
			// False covers both a missing manager and a rejected callback, so the caller cannot
			// tell the two apart.
			return false;
		}
		Instance.m_networkCallbackSetUserStageData -= aCallback;
		return true;
	}

	/// <summary>
	/// The caller supplies the user id sent with the stage data; nothing here takes it from stored
	/// state.
	/// </summary>
	public static uint RequestNetworkSetUserStageData(System.Int64 aUserId, Protocol.StageData aStageData, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_SetUserStageData lReqMsg = new C2S_SetUserStageData();

		lReqMsg.user_id = aUserId;
		// aStageData is placed in the message as given, with no null check here.
		lReqMsg.stage_data = aStageData;

		return Instance._requestC2S( PrpgMessageID.C2S_SET_USER_STAGE_DATA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserStageData

	public static bool RegistNetworkCallbackGetUserStageData(DgNetworkCallbackGetUserStageData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserStageData += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserStageData(DgNetworkCallbackGetUserStageData aCallback)
	{
		// AcMapDataManager's finalizer calls this, possibly after the manager has shut down.
		if ( Instance == null || !Instance._isValidNetworkCallback( aCallback ) )
		{
			// The || stops at the null test, so _isValidNetworkCallback is never called through a
			// null Instance. Either way, nothing is removed.
			return false;
		}
		Instance.m_networkCallbackGetUserStageData -= aCallback;
		return true;
	}

	/// <summary>
	/// Asks for stage data for one user and one map, and sends both ids as given.
	/// </summary>
	public static uint RequestNetworkGetUserStageData(System.Int64 aUserId, System.Int32 aMapId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetUserStageData lReqMsg = new C2S_GetUserStageData();

		lReqMsg.user_id = aUserId;
		lReqMsg.map_id = aMapId;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_STAGE_DATA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackSearchUserData

	public static bool RegistNetworkCallbackSearchUserData(DgNetworkCallbackSearchUserData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSearchUserData += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackSearchUserData(DgNetworkCallbackSearchUserData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackSearchUserData -= aCallback;
		return true;
	}

	public static uint RequestNetworkSearchUserData(System.String aFriendCode, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_SearchUserData lReqMsg = new C2S_SearchUserData();

		// The friend code is sent unchanged. No trimming or empty check happens here, so an empty
		// code still produces a request.
		lReqMsg.friend_code = aFriendCode;

		return Instance._requestC2S( PrpgMessageID.C2S_SEARCH_USER_DATA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackRecoverUserStamina

	public static bool RegistNetworkCallbackRecoverUserStamina(DgNetworkCallbackRecoverUserStamina aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackRecoverUserStamina += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackRecoverUserStamina(DgNetworkCallbackRecoverUserStamina aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackRecoverUserStamina -= aCallback;
		return true;
	}

	public static uint RequestNetworkRecoverUserStamina(System.Int32 aClGold, System.Int32 aClGem, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_RecoverUserStamina lReqMsg = new C2S_RecoverUserStamina();

		// aClGold and aClGem are sent as the caller gives them; nothing here compares them with
		// any stored value.
		lReqMsg.cl_gold = aClGold;
		lReqMsg.cl_gem = aClGem;

		return Instance._requestC2S( PrpgMessageID.C2S_RECOVER_USER_STAMINA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserFriendCode

	public static bool RegistNetworkCallbackGetUserFriendCode(DgNetworkCallbackGetUserFriendCode aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserFriendCode += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserFriendCode(DgNetworkCallbackGetUserFriendCode aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserFriendCode -= aCallback;
		return true;
	}

	/// <summary>
	/// Like the other requests with a null default, this one can be called with no arguments at
	/// all.
	/// </summary>
	public static uint RequestNetworkGetUserFriendCode(DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		// The message is empty; its message id identifies the request.
		C2S_GetUserFriendCode lReqMsg = new C2S_GetUserFriendCode();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_FRIEND_CODE, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackBuyUserGold

	public static bool RegistNetworkCallbackBuyUserGold(DgNetworkCallbackBuyUserGold aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackBuyUserGold += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackBuyUserGold(DgNetworkCallbackBuyUserGold aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackBuyUserGold -= aCallback;
		return true;
	}

	public static uint RequestNetworkBuyUserGold(System.Int64 aUserId, System.String aShopKeyName, System.Int32 aCurrentGem, System.Int32 aCurrentGold, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_BuyUserGold lReqMsg = new C2S_BuyUserGold();

		// The purchase carries the user, the shop key, and the gem and gold counts the caller
		// passes, each copied straight into the message.
		lReqMsg.user_id = aUserId;
		lReqMsg.shop_key_name = aShopKeyName;
		lReqMsg.current_gem = aCurrentGem;
		lReqMsg.current_gold = aCurrentGold;

		return Instance._requestC2S( PrpgMessageID.C2S_BUY_USER_GOLD, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserStarList

	public static bool RegistNetworkCallbackGetUserStarList(DgNetworkCallbackGetUserStarList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserStarList += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserStarList(DgNetworkCallbackGetUserStarList aCallback)
	{
		// AcMapDataManager's finalizer calls this, possibly after the manager has shut down.
		if ( Instance == null || !Instance._isValidNetworkCallback( aCallback ) )
		{
			// As with the stage-data unregisters, false only means nothing was removed, whether
			// Instance is gone or the callback was rejected.
			return false;
		}
		Instance.m_networkCallbackGetUserStarList -= aCallback;
		return true;
	}

	/// <summary>
	/// Keyed like the stage-data request, by a user id and a map id, both sent as given.
	/// </summary>
	public static uint RequestNetworkGetUserStarList(System.Int64 aUserId, System.Int32 aMapId, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_GetUserStarList lReqMsg = new C2S_GetUserStarList();

		lReqMsg.user_id = aUserId;
		lReqMsg.map_id = aMapId;

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_STAR_LIST, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackChangeUserHelp

	public static bool RegistNetworkCallbackChangeUserHelp(DgNetworkCallbackChangeUserHelp aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackChangeUserHelp += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackChangeUserHelp(DgNetworkCallbackChangeUserHelp aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackChangeUserHelp -= aCallback;
		return true;
	}

	public static uint RequestNetworkChangeUserHelp(System.Int64 aUserId, System.Collections.Generic.List<System.Int32> aHelpIds, System.Collections.Generic.List<System.Int32> aRemoveHelpIds, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_ChangeUserHelp lReqMsg = new C2S_ChangeUserHelp();

		lReqMsg.user_id = aUserId;
		// Ids to add and ids to remove travel together in one request as two separate lists, so an
		// id placed in both lists is sent in both.
		lReqMsg.help_ids.AddRange( aHelpIds );
		lReqMsg.remove_help_ids.AddRange( aRemoveHelpIds );

		return Instance._requestC2S( PrpgMessageID.C2S_CHANGE_USER_HELP, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserJobList

	public static bool RegistNetworkCallbackGetUserJobList(DgNetworkCallbackGetUserJobList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserJobList += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserJobList(DgNetworkCallbackGetUserJobList aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserJobList -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserJobList(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		// No arguments: the message id is the whole request.
		C2S_GetUserJobList lReqMsg = new C2S_GetUserJobList();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_JOB_LIST, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackBuyGem

	public static bool RegistNetworkCallbackBuyGem(DgNetworkCallbackBuyGem aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// Unlike the Request methods, registration does not check IsReady, so listeners can be
		// added while requests would still return 0.
		Instance.m_networkCallbackBuyGem += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackBuyGem(DgNetworkCallbackBuyGem aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackBuyGem -= aCallback;
		return true;
	}

	/// <summary>
	/// Each HspItemInfo in aItemList is appended to item_list in order.
	/// </summary>
	public static uint RequestNetworkBuyGem(System.Int64 aDeliveryTxId, System.String aDeliveryReceipt, System.Collections.Generic.List<Protocol.HspItemInfo> aItemList, DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_BuyGem lReqMsg = new C2S_BuyGem();

		// The delivery transaction id, receipt text and item list are forwarded untouched; nothing
		// here verifies the receipt.
		lReqMsg.delivery_tx_id = aDeliveryTxId;
		lReqMsg.delivery_receipt = aDeliveryReceipt;
		lReqMsg.item_list.AddRange( aItemList );

		return Instance._requestC2S( PrpgMessageID.C2S_BUY_GEM, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCheckBuyGem

	public static bool RegistNetworkCallbackCheckBuyGem(DgNetworkCallbackCheckBuyGem aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCheckBuyGem += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackCheckBuyGem(DgNetworkCallbackCheckBuyGem aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCheckBuyGem -= aCallback;
		return true;
	}

	/// <summary>
	/// aPlayerAgeType goes out as the enum value given, and the null default for the error callback
	/// lets callers omit a handler.
	/// </summary>
	public static uint RequestNetworkCheckBuyGem(PlayerAgeType aPlayerAgeType, DgCallbackRequestError aCallbackRequestError = null)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		C2S_CheckBuyGem lReqMsg = new C2S_CheckBuyGem();

		lReqMsg.player_age_type = aPlayerAgeType;

		return Instance._requestC2S( PrpgMessageID.C2S_CHECK_BUY_GEM, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetUserAbility

	public static bool RegistNetworkCallbackGetUserAbility(DgNetworkCallbackGetUserAbility aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// The delegate type DgNetworkCallbackGetUserAbility fixes what a listener receives, so
		// only a method matching it compiles here.
		Instance.m_networkCallbackGetUserAbility += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetUserAbility(DgNetworkCallbackGetUserAbility aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetUserAbility -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetUserAbility(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		// Sent with no fields set, like the other requests here that take no arguments.
		C2S_GetUserAbility lReqMsg = new C2S_GetUserAbility();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_USER_ABILITY, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackGetServerData

	public static bool RegistNetworkCallbackGetServerData(DgNetworkCallbackGetServerData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackGetServerData += aCallback;
		return true;
	}

	public static bool UnregistNetworkCallbackGetServerData(DgNetworkCallbackGetServerData aCallback)
	{
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		// If aCallback is the only listener left, removal sets the field back to null.
		Instance.m_networkCallbackGetServerData -= aCallback;
		return true;
	}

	public static uint RequestNetworkGetServerData(DgCallbackRequestError aCallbackRequestError)
	{
		if ( !IsReady() )
		{
			return 0;
		}

		// The message is empty; only its id tells this request apart.
		C2S_GetServerData lReqMsg = new C2S_GetServerData();

		return Instance._requestC2S( PrpgMessageID.C2S_GET_SERVER_DATA, lReqMsg, aCallbackRequestError );
	}

	//-----------------------------------------------------------
	// Network Callbacks - NetworkCallbackCheckUserLoginReward

	public static bool RegistNetworkCallbackCheckUserLoginReward(DgNetworkCallbackCheckUserLoginReward aCallback)
	{
		// Follows the same rule as every other Regist method here: false when the callback is
		// rejected, otherwise the delegate joins m_networkCallbackCheckUserLoginReward.
		if ( !Instance._isValidNetworkCallback( aCallback ) )
		{
			return false;
		}
		Instance.m_networkCallbackCheckUserLoginReward += aCallback;
		return true;
	}
}
