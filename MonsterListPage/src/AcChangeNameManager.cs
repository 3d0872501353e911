using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Runs the name-change dialog and request as a coroutine on the object that owns this component.
/// </summary>
public class AcChangeNameManager : MonoBehaviour {

	//====================================
	// public
	//====================================
	public void ChangeName() {
		StartCoroutine ("_changeName");
	}

	//====================================
	// private
	//====================================
	private enum EState
	{
		INIT,
		OK,
		WAIT,
	}
	/// <summary>
	/// Starts as WAIT so the coroutine only proceeds once a response has set OK or INIT.
	/// </summary>
	EState m_state = EState.WAIT;

	ENetworkReceiveCallbackResult callbackChangeUserNameResponse( AcReceiveHeader aHeader, Protocol.S2C_ChangeUserName aRes ) {
		if (aHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE) {
			m_state = EState.OK;
		}else {
			// A failed result sets the state to INIT, so the waiting loop ends after a
			// failure.
			m_state = EState.INIT;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

  	//===================================================================================
	private IEnumerator _changeName() {
		// Waits one frame before opening the window.
		yield return null;

		string userName = null;
		bool result = false;
		bool isSelected = false;

		Singleton<AcCreateNameWindow>.Instance.OpenYesNo(
			(_aName,_result)=>
			{
				userName = _aName;
				result = _result;
				isSelected = true;
		});
		
		while (isSelected == false) {
			yield return null;
		}

		if (result) {
			LcLogger.Debug("" + userName+"に名前の変更通信");
			// 通信を行う
			m_state = EState.WAIT;
			AcNetworkManager.RegistNetworkCallbackChangeUserName(callbackChangeUserNameResponse);
			AcNetworkManager.RequestNetworkChangeUserName(userName,null);

			while (m_state == EState.WAIT) {
				yield return null;
			}

			// Removes the response callback right away, so a later request does not run this
			// handler twice.
			OnDestroy();

			if (m_state == EState.OK) {
				SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.Name = userName;
			}
		}
	}

	void OnDestroy() {
		AcNetworkManager.UnregistNetworkCallbackChangeUserName(callbackChangeUserNameResponse);
	}
}
