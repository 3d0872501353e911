/*
 * Loads the gacha list when the select screen opens. Initialize registers a response callback,
 * sends the request and starts StateWaitGacha, which checks m_state once per frame. The callback
 * sets OK only on a no-error result, so an error response leaves the wait running. Once OK, the
 * callback is unregistered and the list manager is built from the response. Start shows the
 * first-time help and takes over the menu buttons.
 */
using UnityEngine;
using System.Collections;

using Protocol;

public class AcGachaSelectWindowManager : MonoBehaviour
{
	[SerializeField]
	private AcGachaListManager	m_gachaListManager;

	private S2C_GetGachaList	m_getGachaListResponse;
	private AcReceiveHeader		m_getGachaListResHeader;
	private EState				m_state 	= EState.OK_WAIT;
	
	public void Initialize()
	{
		m_state = EState.OK_WAIT;
		
		AcNetworkManager.RegistNetworkCallbackGetGachaList( callbackGachaListResponse );
		AcNetworkManager.RequestNetworkGetGachaList();

		StartCoroutine( StateWaitGacha() );
	}
	
	private IEnumerator StateWaitGacha()
	{
		// 通信
		for( ; ; )
		{
			if ( m_state == EState.OK_WAIT )
			{
				yield return null;
			}
			else
				break;
		}

		// Unregisters the callback before the list is built; Unity also calls OnDestroy when the
		// object is destroyed.
		OnDestroy();

		// リストの作成
		m_gachaListManager.Initialize( m_getGachaListResponse.gacha_info );
	}
	
	private ENetworkReceiveCallbackResult callbackGachaListResponse( AcReceiveHeader aHeader, S2C_GetGachaList aRes )
	{
		m_getGachaListResponse	= aRes;
		m_getGachaListResHeader	= aHeader;
		
		if ( aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE )
			m_state = EState.OK;
		else
			m_state = EState.OK_WAIT;
		
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
	
	// Use this for initialization
	private void Start()
	{
		// Players who have not done the initial draw see the start help; others see the ticket
		// help until it is marked read.
		if ( !SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.PlayedInitialGacha )
		{
			Singleton<AcHelpPanel>.Instance.OpenHelp( (int)HelpFlag.EGG_START_SELECT );
		}
		else 
		{
			if (!Singleton<AcHelpPanel>.Instance.IsReadHelp((int)HelpFlag.EGG_START_SELECT_TICKET))
			{
				Singleton<AcHelpPanel>.Instance.OpenHelp((int)HelpFlag.EGG_START_SELECT_TICKET);
			}
		}

		SingletonDontDestroyGameObject<SoundManager>.Instance.PlaySe( "se_page_in" );


		Singleton<AcMenuButton>.Instance.SetEnableButton( ESceneName.Gacha, false );
		Singleton<AcMenuButton>.Instance.SetOnTapCallback( _onTapAreaMenu );

		if(Singleton<AcCommonReturnButton>.IsValid)
		{
			Singleton<AcCommonReturnButton>.Instance.SetSe(ESeName.se_cancel.ToString());
		}
	}
	
	private void _onTapAreaMenu(ESceneName aSceneName)
	{
		Util.StopTweenGroup(300);
		Util.PlayTweenGroup(301);
		
		Singleton<AcWaitPanel>.Instance.SetEnable(true);
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(aSceneName.ToString());
	}
	
	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackGetGachaList( callbackGachaListResponse );
	}
	
	
	private enum EState
	{
		INIT,
		OK,
		OK_WAIT,
	}
}
