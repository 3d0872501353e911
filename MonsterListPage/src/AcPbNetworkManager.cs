/*
 * Wraps two server requests, fetching the item box list and opening chosen item boxes, as calls
 * that report back through a callback. Each Request method starts a coroutine. The coroutine
 * clears that request's stored header and response, sends the request through AcNetworkManager,
 * and then polls once per frame. It stops when the receive callback registered in Awake fills the
 * header field, and then passes header and response to the caller. The last fetched list stays in
 * a field, and GetPresentBoxInfo returns it or, when the scene manager's UseDummyData flag is set,
 * a freshly constructed response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Protocol;

public class AcPbNetworkManager : Singleton<AcPbNetworkManager>
{
	AcReceiveHeader		m_headerGetUserItemBox;			// GetUserItemBoxのリクエスト結果からセットされるデータ
	S2C_GetUserItemBox	m_resGetUserItemBox;			// GetUserItemBoxのリクエスト結果からセットされるデータ
	AcReceiveHeader		m_headerOpenUserItemBox;		// OpenUserItemBoxのリクエスト結果からセットされるデータ
	S2C_OpenUserItemBox m_resOpenUserItemBox;			// OpenUserItemBoxのリクエスト結果からセットされるデータ

	//========================================================
	// 通信リクエスト
	//========================================================
	public void RequestGetUserItemBox(Action<AcReceiveHeader, S2C_GetUserItemBox> aCallback)
	{
		StartCoroutine(_requestGetUserItemBox(aCallback));
	}

	public void RequestOpenUserItemBox(List<long> aItemBoxIdList, Action<AcReceiveHeader, S2C_OpenUserItemBox> aCallback)
	{
		StartCoroutine(_requestOpenUserItemBox(aItemBoxIdList, aCallback));
	}

	//========================================================
	// 通信リクエスト 処理
	//========================================================
	// GetUserItemBox
	private IEnumerator _requestGetUserItemBox(Action<AcReceiveHeader, S2C_GetUserItemBox> aCallback)
	{
		// Clearing both fields first lets the wait loop below work. A non-null header left from an
		// earlier call would end the wait before this request's reply arrives.
		m_headerGetUserItemBox = null;
		m_resGetUserItemBox = null;

		AcNetworkManager.RequestNetworkGetUserItemBox(1000, 0, null);

		// Only the header is the signal. The response field is passed to the callback as it stands
		// after the header arrives, even if it is null.
		while (m_headerGetUserItemBox == null)
		{
			yield return null;
		}

		if (aCallback != null)
		{
			aCallback(m_headerGetUserItemBox, m_resGetUserItemBox);
		}
	}

	// OpenUserItemBox
	private IEnumerator _requestOpenUserItemBox(List<long> aItemBoxIdList, Action<AcReceiveHeader, S2C_OpenUserItemBox> aCallback)
	{
		m_headerOpenUserItemBox = null;
		m_resOpenUserItemBox = null;

		AcNetworkManager.RequestNetworkOpenUserItemBox(aItemBoxIdList, null);

		while (m_headerOpenUserItemBox == null)
		{
			yield return null;
		}

		if (aCallback != null)
		{
			aCallback(m_headerOpenUserItemBox, m_resOpenUserItemBox);
		}
	}

	// メインメニューで取得した未受取リストを外部に渡す
	public S2C_GetUserItemBox GetPresentBoxInfo()
	{
		// The dummy overwrites the stored response rather than only being returned. It stays there
		// until the next GetUserItemBox reply replaces it.
		if (Singleton<AcPresentBoxSceneManager>.Instance.UseDummyData)
		{
			S2C_GetUserItemBox dummyInfo = _getDummyData();
			m_resGetUserItemBox = dummyInfo;
		}
		return m_resGetUserItemBox;
	}

	//========================================================
	// 初期化処理
	//========================================================
	protected override void Awake()
	{
		base.Awake();
		// Registration happens in Awake, so the receive callbacks are in place before any Request
		// call can send. OnDestroy removes them with the matching Unregist calls.
		AcNetworkManager.RegistNetworkCallbackGetUserItemBox(_callbackGetUserItemBox);
		AcNetworkManager.RegistNetworkCallbackOpenUserItemBox(_callbackOpenUserItemBox);
	}

	void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackGetUserItemBox(_callbackGetUserItemBox);
		AcNetworkManager.UnregistNetworkCallbackOpenUserItemBox(_callbackOpenUserItemBox);

		base.OnDestroy();
	}

	//========================================================
	// 通信レスポンスに対するコールバック
	//========================================================
	// GetUserItemBox
	ENetworkReceiveCallbackResult _callbackGetUserItemBox(AcReceiveHeader aReceiveHeader, S2C_GetUserItemBox aArg)
	{
		// Setting the header here is what releases the coroutine waiting in
		// _requestGetUserItemBox. The result is SUCCESS for every reply.
		m_headerGetUserItemBox = aReceiveHeader;
		m_resGetUserItemBox = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	// OpenUserItemBox
	ENetworkReceiveCallbackResult _callbackOpenUserItemBox(AcReceiveHeader aReceiveHeader, S2C_OpenUserItemBox aArg)
	{
		// Same handshake as the GetUserItemBox callback; the non-null header ends the wait in
		// _requestOpenUserItemBox.
		m_headerOpenUserItemBox = aReceiveHeader;
		m_resOpenUserItemBox = aArg;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	//========================================================
	// ダミーデータ設定
	//========================================================
	S2C_GetUserItemBox _getDummyData()
	{
		S2C_GetUserItemBox dummyInfo = new S2C_GetUserItemBox();
		return dummyInfo;
	}
} 
