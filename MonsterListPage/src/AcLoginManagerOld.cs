/*
 * Runs the startup login flow as a chain of coroutines, each started by name from the one before
 * it. The flow is the platform login or a typed account, then server login, pending purchase
 * delivery, user info, login reward check, simple data, job list and ability. Each network stage
 * sets m_state to its WAIT value, sends a request and polls once per frame until the matching
 * response callback, registered in Start, writes SUCCESS or FAILED. The stages share m_state,
 * m_progressStep and m_retryCount. Update turns m_progressStep into progress-bar output, and
 * OnClickStart only takes the final tap once Update has moved the step to END_PROG.
 */
using System.Collections;
using ProtoBuf;
using Protocol;
using UnityEngine;

public class AcLoginManagerOld : MonoBehaviour
{
	/// <summary>
	/// Each network stage has a base, WAIT, TIMEOUT, SUCCESS and FAILED value. The coroutines spin
	/// while m_state holds WAIT, and the response callbacks leave it on SUCCESS or FAILED.
	/// </summary>
	private enum STATE
	{
		INIT,
		HSPLOGIN,
		HSPLOGIN_WAIT,
		HSPLOGIN_TIMEOUT,
		HSPLOGIN_SUCCESS,
		HSPLOGIN_FAILED,
		LOGIN,
		LOGIN_WAIT,
		LOGIN_TIMEOUT,
		LOGIN_SUCCESS,
		LOGIN_FAILED,
		HSPRESUME,
		HSPRESUME_WAIT,
		HSPRESUME_TIMEOUT,
		HSPRESUME_SUCCESS,
		HSPRESUME_FAILED,
		USERINFO,
		USERINFO_WAIT,
		USERINFO_TIMEOUT,
		USERINFO_SUCCESS,
		USERINFO_FAILED,
		SIMPLEINFO,
		SIMPLEINFO_WAIT,
		SIMPLEINFO_TIMEOUT,
		SIMPLEINFO_SUCCESS,
		SIMPLEINFO_FAILED,
		JOBLIST,
		JOBLIST_WAIT,
		JOBLIST_TIMEOUT,
		JOBLIST_SUCCESS,
		JOBLIST_FAILED,
		ABILITY,
		ABILITY_WAIT,
		ABILITY_TIMEOUT,
		ABILITY_SUCCESS,
		ABILITY_FAILED,
		SEQUENCE_FAILED,
		TO_CHARAMAKE,
		TO_TITLE,
		MAX
	}

	/// <summary>
	/// The order of these values matters, because Update feeds the numeric value of the steps from
	/// INITIAL_PROC_START to SEQUENCE into the progress fraction.
	/// </summary>
	private enum PROGRESS_STEP
	{
		INIT,
		ASSET_LOAD_START,
		INITIAL_PROC_START,
		HSPRESUME,
		USERINFO,
		SIMPLEINFO,
		JOBLIST,
		ABILITY,
		FACEBOOK,
		SEQUENCE,
		FINISH,
		END_PROG
	}

	/// <summary>
	/// Answers in the dungeon resume dialogs move this state. A yes to resume goes to NONE, a no
	/// goes to DATA_DELETE_CONFIRM, and the delete confirmation then picks DATA_DELETE or goes back
	/// to NONE.
	/// </summary>
	private enum EDungeonResumeConfirmState
	{
		NONE,
		RESUME_CONRIM,
		DATA_DELETE_CONFIRM,
		DATA_DELETE,
		DATA_TOO_OLD_DELETE_CONFIRM
	}

	[SerializeField]
	private UILabel m_labelAccount;

	[SerializeField]
	private UILabel m_labelNotes;

	[SerializeField]
	private UIButton m_btnLogin;

	[SerializeField]
	private float m_noticeDispTime = 3f;

	[SerializeField]
	private GameObject m_uiRoot;

	[SerializeField]
	private GameObject m_uiSkip;

	[SerializeField]
	private AcInitialLoadProgress m_progressBar;

	/// <summary>
	/// An empty string means no account yet, and StateLogin waits while it stays empty. It is
	/// filled from the login proxy, saved user data, the HSP member number or callbackClickLogin.
	/// </summary>
	private string m_AccountId = string.Empty;

	/// <summary>
	/// This counter is shared by every request stage. A stage raises it on each time-out retry, and
	/// a successful login, user-info or simple-data stage sets it back to 0.
	/// </summary>
	private int m_retryCount;

	/// <summary>
	/// Written by the coroutines before they send a request and by the response callbacks when a
	/// reply arrives. Each WAIT loop polls this one field.
	/// </summary>
	private STATE m_state;

	/// <summary>
	/// The coroutines set this and Update reads it every frame to draw the bar. Update itself moves
	/// it from FINISH to END_PROG, which is what the tap-to-start wait depends on.
	/// </summary>
	private PROGRESS_STEP m_progressStep;

	private S2C_Login m_loginResponse;

	/// <summary>
	/// Each response header is kept so that a stage's failure branch can read the server's
	/// result_code after its callback has set FAILED.
	/// </summary>
	private AcReceiveHeader m_loginResHeader;

	private S2C_GetUserInfo m_userInfoResponse;

	private AcReceiveHeader m_userInfoResHeader;

	private S2C_GetUserSimpleData m_userSimpleData;

	private AcReceiveHeader m_userSimpleDataHeader;

	private S2C_GetUserJobList m_userJobList;

	private AcReceiveHeader m_userJobListHeader;

	private S2C_GetUserAbility m_userAbility;

	private AcReceiveHeader m_userAbilityHeader;

	/// <summary>
	/// StateCheckUserLoginReward sets this to null before its request and waits until the callback
	/// stores a non-null header.
	/// </summary>
	private AcReceiveHeader m_checkUserLoginRewardHeader;

	private S2C_CheckUserLoginReward m_checkUserLoginRewardData;

	/// <summary>
	/// Holds the account label's text as the scene first showed it. callbackClickLogin uses it to
	/// refuse a login with unedited placeholder text.
	/// </summary>
	private string m_firstLabelText;

	private float m_noticeDispTimer;

	/// <summary>
	/// Set only by OnClickStart, and only after the progress step reaches END_PROG.
	/// </summary>
	private bool m_isTapToSkip;

	private EDungeonResumeConfirmState m_dgResumeConfirmState;

	/// <summary>
	/// The master-data reload starts first. The loop then waits frame by frame until the language
	/// master loads, and after that until the text reload callback clears is_loading. Only then is
	/// the notes label filled from text data.
	/// </summary>
	private IEnumerator Start()
	{
		m_state = STATE.INIT;
		LcAssetBundleLoader.Instance.Init();
		SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.RestartReloadAsync();
		while (!AcMasterDataLanguage.Load())
		{
			yield return null;
		}
		bool is_loading = true;
		Singleton<AcMasterTextManager>.Instance.ReloadText(delegate
		{
			is_loading = false;
		}, true);
		while (is_loading)
		{
			yield return null;
		}
		AcIndicatorBase<AcActivityIndicator>.Begin(false);
		m_labelNotes.text = AcMasterDataText.GetText("TX_ASSET_LOADING_ATTENTION");
		// The response handlers are registered here, before any request is sent, so every reply
		// reaches the state fields. OnDestroy unregisters the same method groups.
		AcNetworkManager.RegistNetworkCallbackLogin(callbackLoginResponse);
		AcNetworkManager.RegistNetworkCallbackGetUserInfo(callbackGetUserInfoResponse);
		AcNetworkManager.RegistNetworkCallbackGetUserSimpleData(callbackGetUserSimpleDataResponse);
		AcNetworkManager.RegistNetworkCallbackGetUserJobList(callbackGetUserJobListResponse);
		AcNetworkManager.RegistNetworkCallbackGetUserAbility(callbackGetUserAbilityResponse);
		AcNetworkManager.RegistNetworkCallbackCheckUserLoginReward(callbackCheckUserLoginRewardResponse);
		if (m_uiSkip != null)
		{
			m_uiSkip.SetActive(false);
		}
		Singleton<SceneManager>.Instance.PlayOpenTransition();
		m_retryCount = 0;
		// With HSP, the account is the HSP member number that StateHspLogin obtains, so the manual
		// entry UI stays hidden.
		if (AcHspManager.IsUseHsp())
		{
			if (m_uiRoot != null)
			{
				m_uiRoot.SetActive(false);
			}
			StartCoroutine("StateHspLogin");
		}
		else
		{
			// The account is looked up from the login proxy first, then from the saved user data.
			// If both are empty, the UI root stays visible so the user can type an account and
			// press login.
			m_AccountId = AcLoginDataProxy.GetAccount();
			m_firstLabelText = m_labelAccount.text;
			if (m_AccountId == string.Empty)
			{
				m_AccountId = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AccId;
			}
			if (m_AccountId != string.Empty)
			{
				m_labelAccount.text = m_AccountId;
				m_btnLogin.enabled = false;
				if (m_uiRoot != null)
				{
					m_uiRoot.SetActive(false);
				}
			}
			else if (m_uiRoot != null)
			{
				m_uiRoot.SetActive(true);
			}
			StartCoroutine("StateLogin");
		}
	}

	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackLogin(callbackLoginResponse);
		AcNetworkManager.UnregistNetworkCallbackGetUserInfo(callbackGetUserInfoResponse);
		AcNetworkManager.UnregistNetworkCallbackGetUserSimpleData(callbackGetUserSimpleDataResponse);
		AcNetworkManager.UnregistNetworkCallbackGetUserJobList(callbackGetUserJobListResponse);
		AcNetworkManager.UnregistNetworkCallbackGetUserAbility(callbackGetUserAbilityResponse);
		AcNetworkManager.UnregistNetworkCallbackCheckUserLoginReward(callbackCheckUserLoginRewardResponse);
	}

	/// <summary>
	/// Accepts an account only once. The label must be non-empty and changed from its starting
	/// text, and no account may be set yet. Setting m_AccountId releases the wait loop in
	/// StateLogin.
	/// </summary>
	public void callbackClickLogin()
	{
		if (m_labelAccount.text != string.Empty && m_labelAccount.text != m_firstLabelText && m_AccountId == string.Empty)
		{
			m_AccountId = m_labelAccount.text;
			AcSaveData.SaveUserAccount(m_AccountId);
			m_btnLogin.enabled = false;
		}
	}

	private IEnumerator StateHspLogin()
	{
		m_state = STATE.HSPLOGIN;
		// The IdP login starts only when HSP is neither logged in nor suspended. Otherwise the
		// flow goes straight to achievement setup.
		if (!AcHspManager.IsLogined() && !AcHspManager.IsSuspend())
		{
			switch (AcLoginDataProxy.GetLoginType())
			{
			case ELOGIN_TYPE.GUEST:
				AcHspManager.LoginGuest();
				break;
			case ELOGIN_TYPE.GOOGLE:
				AcHspManager.LoginGoogle();
				break;
			}
			m_state = STATE.HSPLOGIN_WAIT;
			while (!AcHspManager.IsLogined() && !AcHspManager.IsIdpLoginCanceled())
			{
				yield return null;
			}
			// A cancelled IdP login shows the failure window. After the user closes it, the error
			// code is cleared and this whole coroutine runs again from the top.
			if (AcHspManager.IsIdpLoginCanceled())
			{
				bool ended = false;
				Singleton<AcLoginFailedWindow>.Instance.Open(string.Empty, delegate
				{
					ended = true;
				});
				while (!ended)
				{
					yield return null;
				}
				AcHspManager.ClearErrorCode();
				StartCoroutine("StateHspLogin");
				yield break;
			}
		}
		bool achievementReady = false;
		// Google and Game Center logins wait for achievement authentication to call back. Every
		// other login type goes on at once.
		switch (AcLoginDataProxy.GetLoginType())
		{
		case ELOGIN_TYPE.GOOGLE:
		case ELOGIN_TYPE.GAMECENTER:
			AcAchievementManager.Authenticate(delegate
			{
				achievementReady = true;
			});
			break;
		default:
			achievementReady = true;
			break;
		}
		while (!achievementReady)
		{
			yield return null;
		}
		m_AccountId = AcHspManager.GetMemberNo();
		// The activity indicator is stopped while the first-terms agreement runs, then started
		// again.
		if (!AcLoginDataProxy.IsAgreeFirstTerm())
		{
			AcIndicatorBase<AcActivityIndicator>.End();
			AcLoginDataProxy.AgreeFirstTerm();
			AcIndicatorBase<AcActivityIndicator>.Begin(false);
		}
		m_state = STATE.HSPLOGIN_SUCCESS;
		StartCoroutine("StateLogin");
	}

	private IEnumerator StateLogin()
	{
		m_state = STATE.LOGIN;
		// Waits one frame before checking server use, so each run of this state, retries included,
		// starts on a fresh frame.
		yield return null;
		// Without a server, the flow waits only for the asset bundle file ids and goes to
		// character creation.
		if (!LcSingleton<AcNetworkManager>.Instance.IsEnableUseServer())
		{
			Singleton<AcAssetBundleInfoLoader>.Instance.RequestInfo();
			while (!Singleton<AcMasterDataFileId>.Instance.IsReady())
			{
				yield return null;
			}
			AcIndicatorBase<AcActivityIndicator>.End();
			Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("CharaMake");
			m_state = STATE.TO_CHARAMAKE;
			yield break;
		}
		// The indicator is stopped while no account is known, so the entry UI can be used during
		// the wait below.
		if (m_AccountId == string.Empty)
		{
			AcIndicatorBase<AcActivityIndicator>.End();
		}
		while (m_AccountId == string.Empty)
		{
			yield return null;
		}
		if (m_uiRoot != null)
		{
			m_uiRoot.SetActive(false);
		}
		// Opens the connection with login-time error handlers. Later transitions replace them with
		// ConnectionErrorResume before the scene changes.
		SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.Connect(AcGameUtility.ConnectionLoginErrorResume, AcGameUtility.ConnectionErrorForceLogin, AcGameUtility.ConnectionErrorResumeBegin, AcGameUtility.ConnectionErrorResumeEnd);
		if (AcHspManager.IsUseHsp())
		{
			while (!AcHspManager.IsLogined())
			{
				yield return null;
			}
		}
		// The base data URL is set before the asset bundle info request that follows.
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.LoginData.BaseDataURL = AcMasterDataText.GetText("TX_URL_HOST");
		Singleton<AcAssetBundleInfoLoader>.Instance.RequestInfo();
		while (!Singleton<AcAssetBundleInfoLoader>.Instance.IsReady())
		{
			yield return null;
		}
		// From here Update shows the download fraction, until the asset bundle loader reports
		// ready.
		m_progressStep = PROGRESS_STEP.ASSET_LOAD_START;
		AcIndicatorBase<AcActivityIndicator>.End();
		while (!LcAssetBundleLoader.Instance.IsReady())
		{
			yield return null;
		}
		m_progressStep = PROGRESS_STEP.INITIAL_PROC_START;
		while (!SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.IsReady())
		{
			yield return null;
		}
		SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AccId = m_AccountId;
		string one_time = AcHspManager.GetTicket();
		// m_state becomes LOGIN_WAIT before the request is sent, so the loop below runs until
		// callbackLoginResponse writes LOGIN_SUCCESS or LOGIN_FAILED.
		m_state = STATE.LOGIN_WAIT;
		AcNetworkManager.RequestNetworkLogin(m_AccountId, AcGameUtility.GetPlatformType(), one_time, null, callbackRequestError);
		while (m_state == STATE.LOGIN_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.LOGIN_FAILED)
		{
			ResultCode resultCode = m_loginResHeader.Header.result_code;
			// A time-out reruns this state up to five times. On the sixth time-out the counter is
			// reset and the flow goes to character creation.
			if (resultCode == ResultCode.RESULT_CODE_ERROR_TIME_OVER)
			{
				if (m_retryCount < 5)
				{
					m_retryCount++;
					LcLogger.Warning("Login : time out. retry[ " + m_retryCount + " ]");
					StartCoroutine("StateLogin");
				}
				else
				{
					m_retryCount = 0;
					m_state = STATE.TO_CHARAMAKE;
					AcIndicatorBase<AcActivityIndicator>.End();
					SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.SetErrorCallbackFunc(AcGameUtility.ConnectionErrorResume);
					Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("CharaMake");
				}
			}
			else
			{
				// A prohibited or under-investigation user gets a window with the help id from the
				// response. The coroutine then yields forever, so the flow never leaves this
				// scene.
				if (resultCode == ResultCode.RESULT_CODE_ERROR_PROHIBIT_USER)
				{
					AcIndicatorBase<AcActivityIndicator>.End();
					string title = AcGameUtility.ConvertText("TX_UI_PROHIBIT_USER_TITLE");
					string aMessage = AcGameUtility.ConvertText("TX_UI_PROHIBIT_USER_TEXT");
					Singleton<AcLoginProhibitUserWindow>.Instance.Open(title, aMessage, m_loginResponse.help_id);
					while (true)
					{
						yield return null;
					}
				}
				if (resultCode == ResultCode.RESULT_CODE_ERROR_UNDER_INVESTIGATION)
				{
					AcIndicatorBase<AcActivityIndicator>.End();
					string title2 = AcGameUtility.ConvertText("TX_UI_SUSPEND_USER_TITLE");
					string aMessage2 = AcGameUtility.ConvertText("TX_UI_SUSPEND_USER_TEXT");
					Singleton<AcLoginProhibitUserWindow>.Instance.Open(title2, aMessage2, m_loginResponse.help_id);
					while (true)
					{
						yield return null;
					}
				}
				// No character exists yet. The auth ticket is still stored, and the session is
				// opened with user id 0 so the character creation scene can call the server.
				if (resultCode == ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER || resultCode == ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER)
				{
					LcLogger.Debug("Login : Character is not exists.");
					// Setting FINISH lets Update move the step to END_PROG on the next frame. That
					// makes OnClickStart accept the tap that the loop below waits for.
					m_progressStep = PROGRESS_STEP.FINISH;
					yield return null;
					SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket = m_loginResponse.auth_ticket;
					LcSingleton<AcNetworkManager>.Instance.SetSessionInfo(0uL, SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket);
					m_state = STATE.TO_CHARAMAKE;
					AcIndicatorBase<AcActivityIndicator>.End();
					m_progressBar.SetDisp(false);
					if (m_uiSkip != null)
					{
						m_uiSkip.SetActive(true);
					}
					while (!m_isTapToSkip)
					{
						yield return null;
					}
					SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.SetErrorCallbackFunc(AcGameUtility.ConnectionErrorResume);
					Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("CharaMake");
				}
				else
				{
					LcLogger.Error("Login : Unknown Error Response[ " + resultCode + " ]");
					m_state = STATE.TO_CHARAMAKE;
					AcIndicatorBase<AcActivityIndicator>.End();
					SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.SetErrorCallbackFunc(AcGameUtility.ConnectionErrorResume);
					Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition("CharaMake");
				}
			}
		}
		else
		{
			// After a successful login, the user id and ticket are stored, start data and the
			// read-help list are loaded, and the user-info chain starts.
			AcLoginDataProxy.SetAccountId(m_loginResponse.user_id, m_loginResponse.auth_ticket);
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.StartData.Load();
			SingletonDontDestroyGameObject<AcHelpManager>.Instance.InitReadHelpList(m_loginResponse.read_help_id.ToArray());
			// When the server's language differs from the local one, master text is reloaded. Both
			// the text data's ready flag and the reload callback must report done before
			// continuing. Here the flag turns true when the reload completes.
			if (AcLoginDataProxy.LanguageId != m_loginResponse.language_type)
			{
				AcLoginDataProxy.LanguageId = m_loginResponse.language_type;
				Singleton<AcMasterDataText>.Instance.ReloadAcync();
				bool is_loading = false;
				Singleton<AcMasterTextManager>.Instance.ReloadText(delegate
				{
					is_loading = true;
				}, false);
				while (!Singleton<AcMasterDataText>.Instance.IsReady() || !is_loading)
				{
					yield return null;
				}
			}
			m_retryCount = 0;
			// With HSP, pending purchase delivery runs before user info. Without it, user info is
			// requested at once.
			if (AcHspManager.IsUseHsp())
			{
				StartCoroutine("StateHspResumePurchase");
			}
			else
			{
				StartCoroutine("StateGetUserInfo", m_loginResponse.user_id);
			}
		}
	}

	private IEnumerator StateHspResumePurchase()
	{
		m_state = STATE.HSPRESUME_WAIT;
		m_progressStep = PROGRESS_STEP.HSPRESUME;
		// SUCCESS and EMPTY, where nothing is pending, both let the flow go on. Any other result
		// waits 10 seconds and runs this state again.
		AcHspPurchaseManager.InitializeItemDelivery(delegate(AcHspPurchaseManagerImpl.EItemDeliveryResult aResult, S2C_BuyGem aBuyGem)
		{
			if (aResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.SUCCESS || aResult == AcHspPurchaseManagerImpl.EItemDeliveryResult.EMPTY)
			{
				m_state = STATE.HSPRESUME_SUCCESS;
			}
			else
			{
				m_state = STATE.HSPRESUME_FAILED;
			}
		});
		while (m_state == STATE.HSPRESUME_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.HSPRESUME_FAILED)
		{
			yield return new WaitForSeconds(10f);
			StartCoroutine("StateHspResumePurchase");
		}
		else
		{
			StartCoroutine("StateGetUserInfo", m_loginResponse.user_id);
		}
	}

	private IEnumerator StateGetUserInfo(long aUserId)
	{
		m_state = STATE.USERINFO;
		m_progressStep = PROGRESS_STEP.USERINFO;
		m_state = STATE.USERINFO_WAIT;
		// The user info stage, and the simple-data, job-list and ability stages that follow it,
		// share the same failure rules. A time-out reruns the stage and counts toward
		// m_retryCount. An auth-ticket error restarts from StateLogin. Any other error waits 10
		// seconds and then restarts from StateLogin.
		AcNetworkManager.RequestNetworkGetUserInfo(aUserId, callbackRequestError);
		while (m_state == STATE.USERINFO_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.USERINFO_FAILED)
		{
			ResultCode resultCode = m_userInfoResHeader.Header.result_code;
			if (resultCode == ResultCode.RESULT_CODE_ERROR_TIME_OVER)
			{
				if (m_retryCount < 5)
				{
					m_retryCount++;
					LcLogger.Warning("GetUserInfo : time out. retry[ " + m_retryCount + " ]");
					StartCoroutine("StateGetUserInfo", aUserId);
					yield break;
				}
				// After five counted retries the counter goes back to 0 and the stage is rerun
				// again, so time-outs keep retrying.
				m_retryCount = 0;
				StartCoroutine("StateGetUserInfo", aUserId);
				yield break;
			}
			if (resultCode == ResultCode.RESULT_CODE_ERROR_AUTH_TICKET)
			{
				LcLogger.Warning("GetUserInfo : AUTH ERROR. relogin.");
				StartCoroutine("StateLogin");
				yield break;
			}
			LcLogger.Error("GetUserInfo : Unknown Error Response[ " + resultCode + " ]");
			yield return new WaitForSeconds(10f);
			StartCoroutine("StateLogin");
			yield break;
		}
		// Map asset pre-download starts here, then the chain moves on to the login reward check
		// with the same user id.
		AcGameUtility.PreDownloadMapAsset();
		m_retryCount = 0;
		StartCoroutine("StateCheckUserLoginReward", aUserId);
	}

	private IEnumerator StateCheckUserLoginReward(long aUserId)
	{
		// The header is cleared first so the loop waits for this request's reply. Any reply moves
		// the flow on, whatever its result code.
		m_checkUserLoginRewardHeader = null;
		AcNetworkManager.RequestNetworkCheckUserLoginReward(null);
		while (m_checkUserLoginRewardHeader == null)
		{
			yield return null;
		}
		AcLoginDataProxy.UpdateLoginRewardTime();
		StartCoroutine("StateGetUserSimpleData", aUserId);
	}

	private IEnumerator StateGetUserSimpleData(long aUserId)
	{
		m_state = STATE.SIMPLEINFO;
		m_progressStep = PROGRESS_STEP.SIMPLEINFO;
		m_state = STATE.SIMPLEINFO_WAIT;
		AcNetworkManager.RequestNetworkGetUserSimpleData(aUserId, callbackRequestError);
		while (m_state == STATE.SIMPLEINFO_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.SIMPLEINFO_FAILED)
		{
			ResultCode resultCode = m_userSimpleDataHeader.Header.result_code;
			if (resultCode == ResultCode.RESULT_CODE_ERROR_TIME_OVER)
			{
				if (m_retryCount < 5)
				{
					m_retryCount++;
					LcLogger.Warning("GetUserInfo : time out. retry[ " + m_retryCount + " ]");
					StartCoroutine("StateGetUserSimpleData", aUserId);
					yield break;
				}
				m_retryCount = 0;
				StartCoroutine("StateGetUserSimpleData", aUserId);
				yield break;
			}
			if (resultCode == ResultCode.RESULT_CODE_ERROR_AUTH_TICKET)
			{
				LcLogger.Warning("GetUserInfo : AUTH ERROR. relogin.");
				StartCoroutine("StateLogin");
				yield break;
			}
			LcLogger.Error("GetUserInfo : Unknown Error Response[ " + resultCode + " ]");
			yield return new WaitForSeconds(10f);
			StartCoroutine("StateLogin");
			yield break;
		}
		// The simple info from the response is stored before the job list stage starts.
		AcLoginDataProxy.SetSimpleInfo(m_userSimpleData.user_simple_info);
		m_retryCount = 0;
		StartCoroutine("StateGetUserJobList");
	}

	private IEnumerator StateGetUserJobList()
	{
		m_state = STATE.JOBLIST;
		m_progressStep = PROGRESS_STEP.JOBLIST;
		m_state = STATE.JOBLIST_WAIT;
		AcNetworkManager.RequestNetworkGetUserJobList(callbackRequestError);
		while (m_state == STATE.JOBLIST_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.JOBLIST_FAILED)
		{
			ResultCode resultCode = m_userJobListHeader.Header.result_code;
			if (resultCode == ResultCode.RESULT_CODE_ERROR_TIME_OVER)
			{
				if (m_retryCount < 5)
				{
					m_retryCount++;
					LcLogger.Warning("GetUserJobList : time out. retry[ " + m_retryCount + " ]");
					StartCoroutine("StateGetUserJobList");
					yield break;
				}
				m_retryCount = 0;
				StartCoroutine("StateGetUserJobList");
				yield break;
			}
			if (resultCode == ResultCode.RESULT_CODE_ERROR_AUTH_TICKET)
			{
				LcLogger.Warning("GetUserJobList : AUTH ERROR. relogin.");
				StartCoroutine("StateLogin");
				yield break;
			}
			LcLogger.Error("GetUserJobList : Unknown Error Response[ " + resultCode + " ]");
			yield return new WaitForSeconds(10f);
			StartCoroutine("StateLogin");
			yield break;
		}
		// The job list is stored and the ability stage follows.
		AcLoginDataProxy.SetJobList(m_userJobList);
		StartCoroutine("StateGetUserAbility");
	}

	private IEnumerator StateGetUserAbility()
	{
		m_state = STATE.ABILITY;
		m_progressStep = PROGRESS_STEP.ABILITY;
		m_state = STATE.ABILITY_WAIT;
		AcNetworkManager.RequestNetworkGetUserAbility(callbackRequestError);
		while (m_state == STATE.ABILITY_WAIT)
		{
			yield return null;
		}
		if (m_state == STATE.ABILITY_FAILED)
		{
			ResultCode resultCode = m_userAbilityHeader.Header.result_code;
			if (resultCode == ResultCode.RESULT_CODE_ERROR_TIME_OVER)
			{
				if (m_retryCount < 5)
				{
					m_retryCount++;
					LcLogger.Warning("GetUserAbility : time out. retry[ " + m_retryCount + " ]");
					StartCoroutine("StateGetUserAbility");
					yield break;
				}
				m_retryCount = 0;
				StartCoroutine("StateGetUserAbility");
				yield break;
			}
			if (resultCode == ResultCode.RESULT_CODE_ERROR_AUTH_TICKET)
			{
				LcLogger.Warning("GetUserAbility : AUTH ERROR. relogin.");
				StartCoroutine("StateLogin");
				yield break;
			}
			LcLogger.Error("GetUserAbility : Unknown Error Response[ " + resultCode + " ]");
			yield return new WaitForSeconds(10f);
			StartCoroutine("StateLogin");
			yield break;
		}
		// The ability data is the last thing this chain stores.
		AcLoginDataProxy.SetAbility(m_userAbility);
	}

	private IEnumerator StateInitSequence()
	{
		m_progressStep = PROGRESS_STEP.SEQUENCE;
		// Waits for callbackSequenceInitialize. TO_TITLE goes on here, and SEQUENCE_FAILED
		// restarts the flow from StateLogin.
		while (m_state != STATE.TO_TITLE && m_state != STATE.SEQUENCE_FAILED)
		{
			yield return null;
		}
		if (m_state != STATE.TO_TITLE)
		{
			LcLogger.Error("SequenceInitialize : Unknown Error");
			StartCoroutine("StateLogin");
			yield break;
		}
		// Waits until the scene's open transition has finished before stopping the indicator and
		// setting up map data.
		while (!Singleton<SceneManager>.Instance.IsOpened())
		{
			yield return null;
		}
		AcIndicatorBase<AcActivityIndicator>.End();
		if (IsTutorialRunning())
		{
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.StartFloorId = 0u;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.StartHeroLevel = 1u;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.IsSatietyBoost = false;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.IsAutoPlay = false;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.DungeonOption.Helpmate = null;
			AcMasterDataStageRecord record = Singleton<AcMasterDataStage>.Instance.GetRecord(1);
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.MapId = (int)record.MapId;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StageId = (int)record.Id;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.StepId = 1;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.Level = AcMapData.ELevel.OPENING;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.BestFloor = 0;
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.StartData.NextSceneId = EStartSceneID.SSID_DUNGEON;
		}
		else
		{
			// Outside the tutorial, the map and stage come from the user's current stage record,
			// at stage level with no best floor.
			AcMapData mapData = SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData;
			AcMasterDataStageRecord stageRecord = Singleton<AcMasterDataStage>.Instance.GetRecord(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.CurrentStageId);
			mapData.MapId = (int)stageRecord.MapId;
			mapData.StageId = (int)stageRecord.Id;
			mapData.Level = AcMapData.ELevel.STAGE;
			mapData.BestFloor = 0;
		}
		// Update turns FINISH into END_PROG and fills the bar. The extra frame after that wait
		// lets the full bar show before it is hidden.
		m_progressStep = PROGRESS_STEP.FINISH;
		while (m_progressStep != PROGRESS_STEP.END_PROG)
		{
			yield return null;
		}
		yield return null;
		m_progressBar.SetDisp(false);
		if (m_uiSkip != null)
		{
			m_uiSkip.SetActive(true);
		}
		while (!m_isTapToSkip)
		{
			yield return null;
		}
		if (Singleton<AcDispFps>.IsValid)
		{
			Singleton<AcDispFps>.Instance.gameObject.SetActive(false);
		}
		// Saved dungeon progress sends the flow to the resume confirmation instead of the next
		// scene, and the skip UI is hidden.
		if (AcSaveData.IsExists(ESaveData.DG_PROGRESS))
		{
			if (m_uiSkip != null)
			{
				m_uiSkip.SetActive(false);
			}
			StartCoroutine("StateDungeonResumeConfirm");
			yield break;
		}
		// DEFAULT and MAP both open on the title level of the map. Other scene IDs keep the level set
		// above.
		if (SingletonDontDestroyGameObject<DataHolderNew>.Instance.StartData.NextSceneId == EStartSceneID.SSID_DEFAULT || SingletonDontDestroyGameObject<DataHolderNew>.Instance.StartData.NextSceneId == EStartSceneID.SSID_MAP)
		{
			SingletonDontDestroyGameObject<DataHolderNew>.Instance.MapData.Level = AcMapData.ELevel.TITLE;
		}
		SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.SetErrorCallbackFunc(AcGameUtility.ConnectionErrorResume);
		// The next scene comes from the start data loaded after login, changed only by the
		// tutorial branch above.
		string next_scene = SingletonDontDestroyGameObject<DataHolderNew>.Instance.StartData.NextSceneName;
		Singleton<SceneManager>.Instance.ChangeSeceneWithCloseTransition(next_scene);
	}

	private IEnumerator StateDungeonResumeConfirm()
	{
		yield break;
	}

	/// <summary>
	/// Moves the wait loop in StateInitSequence on. RESULT_CODE_ERROR_NONE leads on to the next
	/// scene, and any other code leads to a relogin.
	/// </summary>
	private void callbackSequenceInitialize(ResultCode aErrorCode)
	{
		if (aErrorCode == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.TO_TITLE;
		}
		else
		{
			m_state = STATE.SEQUENCE_FAILED;
		}
	}

	private void callbackDungeonResume(bool aIsYes)
	{
		if (aIsYes)
		{
			m_dgResumeConfirmState = EDungeonResumeConfirmState.NONE;
		}
		else
		{
			m_dgResumeConfirmState = EDungeonResumeConfirmState.DATA_DELETE_CONFIRM;
		}
	}

	private void callbackDungeonResumeDataDelete(bool aIsYes)
	{
		if (aIsYes)
		{
			m_dgResumeConfirmState = EDungeonResumeConfirmState.DATA_DELETE;
		}
		else
		{
			m_dgResumeConfirmState = EDungeonResumeConfirmState.NONE;
		}
	}

	/// <summary>
	/// Any answer to the invalid-save notice goes back to NONE.
	/// </summary>
	private void callbackDungeonResumeSaveDataInvalid(bool aIsYes)
	{
		m_dgResumeConfirmState = EDungeonResumeConfirmState.NONE;
	}

	private bool IsTutorialRunning()
	{
		return false;
	}

	/// <summary>
	/// Stores the body and header before writing m_state, so the header is ready when StateLogin
	/// sees LOGIN_FAILED. It reports SUCCESS to the network manager whatever the result code. The
	/// other response callbacks below follow the same pattern for their own stage.
	/// </summary>
	private ENetworkReceiveCallbackResult callbackLoginResponse(AcReceiveHeader aHeader, S2C_Login aRes)
	{
		m_loginResponse = aRes;
		m_loginResHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.LOGIN_SUCCESS;
		}
		else
		{
			m_state = STATE.LOGIN_FAILED;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult callbackGetUserInfoResponse(AcReceiveHeader aHeader, S2C_GetUserInfo aRes)
	{
		m_userInfoResponse = aRes;
		m_userInfoResHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.USERINFO_SUCCESS;
		}
		else
		{
			m_state = STATE.USERINFO_FAILED;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult callbackGetUserSimpleDataResponse(AcReceiveHeader aHeader, S2C_GetUserSimpleData aData)
	{
		m_userSimpleData = aData;
		m_userSimpleDataHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.SIMPLEINFO_SUCCESS;
		}
		else
		{
			m_state = STATE.SIMPLEINFO_FAILED;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult callbackGetUserJobListResponse(AcReceiveHeader aHeader, S2C_GetUserJobList aData)
	{
		m_userJobList = aData;
		m_userJobListHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.JOBLIST_SUCCESS;
		}
		else
		{
			m_state = STATE.JOBLIST_FAILED;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private ENetworkReceiveCallbackResult callbackGetUserAbilityResponse(AcReceiveHeader aHeader, S2C_GetUserAbility aData)
	{
		m_userAbility = aData;
		m_userAbilityHeader = aHeader;
		if (aHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
		{
			m_state = STATE.ABILITY_SUCCESS;
		}
		else
		{
			m_state = STATE.ABILITY_FAILED;
		}
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	/// <summary>
	/// This reply only releases StateCheckUserLoginReward's wait. It stores the header and data but
	/// sets no state.
	/// </summary>
	private ENetworkReceiveCallbackResult callbackCheckUserLoginRewardResponse(AcReceiveHeader aHeader, S2C_CheckUserLoginReward aData)
	{
		m_checkUserLoginRewardHeader = aHeader;
		m_checkUserLoginRewardData = aData;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private void callbackRequestError(PrpgMessageID aMessageId, IExtensible aBody)
	{
	}

	private void Update()
	{
		// The activity indicator pauses while a yes/no or login-failed window is open, so it does
		// not run over the dialog.
		if (Singleton<AcYesNoWindow>.Instance.IsOpen() || Singleton<AcLoginFailedWindow>.Instance.IsOpen())
		{
			AcIndicatorBase<AcActivityIndicator>.Pause();
		}
		else
		{
			AcIndicatorBase<AcActivityIndicator>.Resume();
		}
		switch (m_progressStep)
		{
		case PROGRESS_STEP.INIT:
			m_progressBar.SetDisp(false);
			break;
		case PROGRESS_STEP.ASSET_LOAD_START:
		{
			m_progressBar.SetDisp(true);
			m_progressBar.SetTitle("DOWNLOADING");
			float progress = 0f;
			// The fraction is only computed when both counts are positive, which avoids dividing
			// by zero. For example, 30 of 120 bundles loaded gives 0.25.
			if (LcAssetBundleLoader.Instance.InitialLoadNum > 0 && SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.GetMasterDataCount() > 0)
			{
				progress = LcAssetBundleLoader.Instance.InitialLoadCompleteCount / (float)LcAssetBundleLoader.Instance.InitialLoadNum;
			}
			m_progressBar.SetProgress(progress);
			break;
		}
		case PROGRESS_STEP.INITIAL_PROC_START:
		case PROGRESS_STEP.HSPRESUME:
		case PROGRESS_STEP.USERINFO:
		case PROGRESS_STEP.SIMPLEINFO:
		case PROGRESS_STEP.JOBLIST:
		case PROGRESS_STEP.ABILITY:
		case PROGRESS_STEP.FACEBOOK:
		case PROGRESS_STEP.SEQUENCE:
			m_progressBar.SetTitle("GAME STARTING");
			// Each finished step counts as one unit, along with each ready master data file, out
			// of 8 plus the master data count. With 10 master files all ready, USERINFO (4) gives
			// (4-2+10)/18 ≈ 0.67 and SEQUENCE (9) gives 17/18 ≈ 0.94.
			m_progressBar.SetProgress(((int)m_progressStep - 2 + SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.GetReadyMasterDataCount()) / (float)(8 + SingletonDontDestroyGameObject<AcMasterDataIsReadyCommon>.Instance.GetMasterDataCount()));
			break;
		case PROGRESS_STEP.FINISH:
			// FINISH lasts one frame. Update moves it to END_PROG, which releases the waits in
			// StateInitSequence and lets OnClickStart accept the tap.
			m_progressStep = PROGRESS_STEP.END_PROG;
			m_progressBar.SetProgress(1f);
			break;
		}
	}

	public void OnClickStart()
	{
		// Taps before the progress reaches END_PROG are ignored.
		if (m_progressStep == PROGRESS_STEP.END_PROG)
		{
			m_isTapToSkip = true;
		}
	}
}
