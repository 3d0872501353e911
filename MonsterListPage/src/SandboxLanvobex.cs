/*
 * A network sample test. It registers _networkCallbackSample in Start and unregisters it in
 * OnDestroy. The send button requests a sample with 10 and "abc". The callback stores the
 * response, and Update prints it to the logger display.
 */
using Protocol;
using UnityEngine;

public class SandboxLanvobex : MonoBehaviour
{
	private ResSample m_res;

	private void OnDestroy()
	{
		AcNetworkManager.UnregistNetworkCallbackSample(_networkCallbackSample);
	}

	private void Start()
	{
		AcNetworkManager.RegistNetworkCallbackSample(_networkCallbackSample);
	}

	private ENetworkReceiveCallbackResult _networkCallbackSample(AcReceiveHeader aHeader, ResSample aRes)
	{
		Debug.Log(aRes.int_value);
		Debug.Log(aRes.stirng_value);
		m_res = aRes;
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private void Update()
	{
		if (m_res != null)
		{
			Singleton<LcLoggerDisplay>.Instance.Print(m_res.int_value.ToString());
			Singleton<LcLoggerDisplay>.Instance.Print(m_res.stirng_value);
			// Clearing the field makes each response print only once.
			m_res = null;
		}
	}

	private void OnGUI()
	{
		GUILayout.BeginArea(new Rect(200f, 0f, 80f, 300f));
		if (GUILayout.Button("\nsend\n"))
		{
			AcNetworkManager.RequestNetworkSample(10, "abc", null);
		}
		if (GUILayout.Button("\nlogin\n"))
		{
		}
		GUILayout.EndArea();
	}
}
