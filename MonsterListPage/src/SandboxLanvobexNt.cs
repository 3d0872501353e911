/*
 * Registers a login response callback that dumps the header and payload to the debug log and
 * records the header. Update then prints the result code and message to the logger display once
 * for each recorded response.
 */
using Protocol;
using UnityEngine;

public class SandboxLanvobexNt : MonoBehaviour
{
	private bool m_isRet;

	private AcReceiveHeader m_retHeader;

	private void Start()
	{
		AcNetworkManager.RegistNetworkCallbackLogin(_cbNetworkCallbackLogin);
	}

	private void _cbNetworkCallbackSample(AcReceiveHeader aHeader, ResSample aArg)
	{
		LcLogger.Debug("header");
		LcLogger.var_dump(aHeader, 4);
		LcLogger.Debug("arg");
		LcLogger.var_dump(aArg, 4);
		_setRetHeader(aHeader);
	}

	private ENetworkReceiveCallbackResult _cbNetworkCallbackLogin(AcReceiveHeader aHeader, S2C_Login aArg)
	{
		LcLogger.Debug("header");
		LcLogger.var_dump(aHeader, 4);
		LcLogger.Debug("arg");
		LcLogger.var_dump(aArg, 4);
		_setRetHeader(aHeader);
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	private void _setRetHeader(AcReceiveHeader aHeader)
	{
		// The flag and header are handed to Update so the on-screen output comes from the regular
		// frame loop.
		m_isRet = true;
		m_retHeader = aHeader;
	}

	private void Update()
	{
		if (m_isRet)
		{
			// The flag is cleared even when the header is null, and in that case nothing is
			// printed.
			m_isRet = false;
			if (m_retHeader != null)
			{
				Singleton<LcLoggerDisplay>.Instance.Print(m_retHeader.Header.result_code.ToString());
				Singleton<LcLoggerDisplay>.Instance.Print(m_retHeader.Header.result_message);
			}
		}
	}

	private void OnGUI()
	{
		if (GUILayout.Button("\naaaaaaaaaaaa\n"))
		{
		}
	}
}
