/*
 * Wraps the network manager singleton for a Unity scene. It holds inspector settings, starts the
 * manager and sets the server address in Awake, and passes those settings and error callbacks on
 * in Connect. Each frame it copies the debug-ticket flag into the manager and drives its Update,
 * and it forwards pause and quit to the manager. AcReceiveHeader pairs a server header with a
 * request id.
 */
using System;
using UnityEngine;

public class AcReceiveHeader
{
	public Protocol.S2C_Header		Header;
	public uint						RequestId;
}
public class AcNetworkManagerBehaviour : SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>
{
	[SerializeField]
	private bool m_isEnablePing;
	[SerializeField]
	private bool		m_isDebugAuthTicket;
	[SerializeField]
	private bool		m_isDebugConnectionDead;

	public string m_connectedServerUrl;
	[SerializeField]
	public string m_serverUrl = "ws://localhost:8080/prpg";
	[SerializeField]
	private float m_timeOut = 10.0f;
	[SerializeField]
	private bool m_enableUseServer = true;
	[SerializeField]
	private bool m_isDebugPrint = true;
	[SerializeField]
	private int m_retryCount = 20;

	public void Connect( Action<Action<bool>> aConnectionErrorCallbackResume, Action<Protocol.CriticalCode> aConnectionErrorCallbackForceLogin, Action aConnectionErrorCallbackResumeBegin, Action aConnectionErrorCallbackResumeEnd )
	{
		LcSingleton<AcNetworkManager>.Startup();
		LcSingleton<AcNetworkManager>.Instance.Connect( m_serverUrl, m_enableUseServer, m_timeOut, m_isDebugPrint, m_retryCount, m_isEnablePing, aConnectionErrorCallbackResume, aConnectionErrorCallbackForceLogin, aConnectionErrorCallbackResumeBegin, aConnectionErrorCallbackResumeEnd );
	}
	public void SetErrorCallbackFunc( Action<Action<bool>> aCallback )
	{
		// With no manager instance, the callback is silently dropped.
		if ( LcSingleton<AcNetworkManager>.Instance == null )
		{
			return;
		}
		LcSingleton<AcNetworkManager>.Instance.SetErrorCallbackFunc( aCallback );
	}
	
	public static bool IsDebugAuthTicket()
	{
		// Returns false when no instance of this behaviour exists.
		if ( !AcNetworkManagerBehaviour.IsValid )
		{
			return false;
		}
		return AcNetworkManagerBehaviour.Instance.m_isDebugAuthTicket;
	}

	protected override void Awake()
	{
		base.Awake();
		// Started here, before any script registers its network callbacks or Update runs.
		LcSingleton<AcNetworkManager>.Startup();
		// This replaces the serialized URL, so Connect uses the PRPG_SERVER_URL setting when it is
		// set and this address otherwise, whatever the inspector says.
		m_serverUrl = Environment.GetEnvironmentVariable( "PRPG_SERVER_URL" ) ?? "ws://game.example:8080/prpg";
	}

	void Start()
	{
	}
	void Update()
	{
		// Copying the flag every frame makes inspector changes reach the manager at once.
		LcSingleton<AcNetworkManager>.Instance.m_isDebugAuthTicket = m_isDebugAuthTicket;
		LcSingleton<AcNetworkManager>.Instance.Update();
	}
	void OnApplicationPause( bool aIsPause )
	{
		LcSingleton<AcNetworkManager>.Instance.ApplicationPause( aIsPause );
	}
	void OnApplicationQuit()
	{
		LcSingleton<AcNetworkManager>.Instance.ClearAll();
	}
}
