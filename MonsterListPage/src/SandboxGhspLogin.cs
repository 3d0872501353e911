/*
 * A login test screen. Start connects the network manager with the shared error handlers and
 * registers callbackLoginResponse, which OnDestroy unregisters. The login button starts _login,
 * which logs in as a guest through AcHspManager, waits until the login completes, then stores the
 * member number and ticket. The login response callback stores the server's result code and
 * message for OnGUI to show.
 */
using System.Collections;
using Protocol;
using UnityEngine;

public class SandboxGhspLogin : MonoBehaviour
{
	private bool m_isRequestEnd;

	private string m_sno = string.Empty;

	private string m_ticket = string.Empty;

	private string m_state = string.Empty;

	private string m_resultCode = string.Empty;

	private string m_resultMessage = string.Empty;

	private string m_dump = string.Empty;

	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackLogin(callbackLoginResponse);
	}

	private void Start()
	{
		SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.Connect(AcGameUtility.ConnectionErrorResume, AcGameUtility.ConnectionErrorForceLogin, AcGameUtility.ConnectionErrorResumeBegin, AcGameUtility.ConnectionErrorResumeEnd);
		AcNetworkManager.RegistNetworkCallbackLogin(callbackLoginResponse);
	}

	private ENetworkReceiveCallbackResult callbackLoginResponse(AcReceiveHeader aHeader, S2C_Login aRes)
	{
		// Runs when a login response arrives; returning SUCCESS reports that the response was
		// handled.
		m_state = "callback RegistNetworkCallbackLogin()";
		m_resultCode = aHeader.Header.result_code.ToString();
		m_resultMessage = aHeader.Header.result_message;
		m_isRequestEnd = true;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private void OnGUI()
	{
		if (GUILayout.Button("login", GUILayout.Height(200f), GUILayout.Width(200f)))
		{
			m_state = "login button push";
			m_sno = string.Empty;
			m_ticket = string.Empty;
			// Starting by name lets StopCoroutine("_login") stop it. Each click starts another
			// instance.
			StartCoroutine("_login");
		}
		GUILayout.Label("state : " + m_state);
		GUILayout.Label("sno : " + m_sno);
		GUILayout.Label("ticket : " + m_state);
		GUILayout.Label("result code : " + m_resultCode);
		GUILayout.Label("result message : " + m_resultMessage);
	}

	private IEnumerator _login()
	{
		// Waits one frame before starting the guest login.
		yield return 0;
		AcHspManager.LoginGuest();
		m_state = "wait AcHspManager.Login()";
		// Polls once per frame until AcHspManager reports a login.
		while (!AcHspManager.IsLogined())
		{
			yield return 0;
		}
		m_state = "end AcHspManager.Login()";
		m_sno = AcHspManager.GetMemberNo();
		m_ticket = AcHspManager.GetTicket();
		m_isRequestEnd = false;
		while (m_isRequestEnd)
		{
			yield return 0;
		}
	}
}
