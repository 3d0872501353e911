/*
 * Loads the user's monster list and then the deck list from the server, and resets the shared unit
 * and deck managers from the replies. Awake registers two reply callbacks, and OnDestroy
 * unregisters them. Each callback stores its reply and moves a shared state to success or failure.
 * Load stores a completion callback and starts a coroutine that sends the monster request and
 * polls that state, then chains the deck request the same way. Only when both succeed is the
 * completion callback run. A failure at either step is logged and ends the chain without calling
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AcTitleLoadUserDataManager : MonoBehaviour
{
	#region enum

	/// <summary>
	/// Each Wait state is polled by a coroutine until a reply callback replaces it with the
	/// matching Success or Failed state.
	/// </summary>
	private enum ELoadState
    {
		Initialize = 0,
		GetMonsterListWait,
		GetMonsterListSuccess,
		GetMonsterListFailed,
		GetDeckListWait,
		GetDeckListSuccess,
		GetDeckListFailed,
		Complete,
    }
	#endregion

	#region プライベート変数
	private Action m_callbackFinishedLoad;

	private ELoadState m_state;

	/// <summary>
	/// Holds each reply between its callback and the coroutine that reads it on a later frame.
	/// </summary>
	private Protocol.S2C_GetUserMonsterList m_getUserMonsterListRes = null;
	private Protocol.S2C_GetUserDeckList m_getUserDeckListRes = null;
	#endregion

	#region パブリック関数

	public void Load( Action aCallback )
    {
		m_callbackFinishedLoad = aCallback;

		m_state = ELoadState.Initialize;

		StartCoroutine(StateGetMonsterList());
	}

	#endregion

	#region プライベート関数

	void Awake () 
	{
		AcNetworkManager.RegistNetworkCallbackGetUserMonsterList(new AcNetworkManager.DgNetworkCallbackGetUserMonsterList(_callbackGetUserMonsterList));
		AcNetworkManager.RegistNetworkCallbackGetUserDeckList( new AcNetworkManager.DgNetworkCallbackGetUserDeckList( _callbackGetUserDeckList ) );
    }

    void Start()
    {
    }

    void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackGetUserMonsterList(new AcNetworkManager.DgNetworkCallbackGetUserMonsterList(_callbackGetUserMonsterList));
		AcNetworkManager.UnregistNetworkCallbackGetUserDeckList(new AcNetworkManager.DgNetworkCallbackGetUserDeckList(_callbackGetUserDeckList));
	}

	private IEnumerator StateGetMonsterList()
	{
		m_state = ELoadState.GetMonsterListWait;

		//----- 所持モンスター一覧通信 -----
		AcNetworkManager.RequestNetworkGetUserMonsterList(
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId,
			0,
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.MonsterHoldMax*2,
			null
			);

		// The state leaves Wait only when the reply callback runs; until a reply arrives, this
		// loop keeps yielding.
		while (m_state == ELoadState.GetMonsterListWait)
		{
			yield return null;
		}

		// On failure nothing is reset, and the deck request is never sent.
		if (m_state == ELoadState.GetMonsterListSuccess)
		{
			//----- モンスターリセット -----
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UnitManager.Initialize(m_getUserMonsterListRes);

			// The deck request is sent only after the unit manager has been reset, so the two
			// requests never overlap.
			StartCoroutine(StateGetDeckList());
		}
		else
		{
			LcLogger.Error("StateGetMonsterList error : " + m_state.ToString(), 1);
		}
	}

	private IEnumerator StateGetDeckList()
	{
		m_state = ELoadState.GetDeckListWait;

		AcNetworkManager.RequestNetworkGetUserDeckList(
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.UserId,
			Protocol.SelectDeckType.SELECT_DECK_TYPE_ALL,
			new List<int>(),
			null
			);

		while (m_state == ELoadState.GetDeckListWait)
		{
			yield return null;
		}

		if (m_state == ELoadState.GetDeckListSuccess)
		{
			//----- デッキリセット ( ゲームマネージャー ) -----
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DeckManager.Initialize(m_getUserDeckListRes.deck_info);

			// This is the only path to the completion callback, reached after both managers are
			// reset.
			StateComplete();
		}
		else
		{
			LcLogger.Error("StateGetDeckList error : " + m_state.ToString(), 1);
		}
	}


	private void StateComplete()
	{
		if( m_callbackFinishedLoad != null )
        {
			m_callbackFinishedLoad();
        }
    }
	// モンスターリスト通信コールバック
	private ENetworkReceiveCallbackResult _callbackGetUserMonsterList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserMonsterList aArg)
	{
		// The reply is stored even on failure, but only the success path reads it.
		m_getUserMonsterListRes = aArg;

		// A result code of 0 counts as success; any other code is a failure.
		if (aReceiveHeader.Header.result_code == 0)
		{
			m_state = ELoadState.GetMonsterListSuccess;
		}
		else
		{
			m_state = ELoadState.GetMonsterListFailed;

			LcLogger.Error("_callbackGetUserMonsterList error : " + aReceiveHeader.Header.result_code.ToString(), 1);
		}

		// SUCCESS is returned even for failed result codes; the outcome is reported only through
		// m_state.
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
	// デッキリスト通信コールバック
	private ENetworkReceiveCallbackResult _callbackGetUserDeckList( AcReceiveHeader aReceiveHeader, Protocol.S2C_GetUserDeckList aArg )
	{
		m_getUserDeckListRes = aArg;

		if (aReceiveHeader.Header.result_code == 0)
		{
			m_state = ELoadState.GetDeckListSuccess;
		}
		else
		{
			m_state = ELoadState.GetDeckListFailed;

			LcLogger.Error("_callbackGetUserDeckList error : " + aReceiveHeader.Header.result_code.ToString(), 1);
		}

		return ENetworkReceiveCallbackResult.SUCCESS;
	}
	#endregion
}
