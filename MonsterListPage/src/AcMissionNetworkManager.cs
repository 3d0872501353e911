/*
 * Wraps the four mission requests of AcNetworkManager. Each public request stores the caller's
 * callback in a field for that kind and sends the request; the handler registered in Initialize
 * wraps the received header and payload in a MissionDefine object, invokes that stored callback
 * and reports SUCCESS. Initialize has to run before any request, and OnDestroy removes the
 * handlers again.
 */
using MissionDefine;
using Protocol;
using System;
using System.Collections.Generic;

public class AcMissionNetworkManager : Singleton<AcMissionNetworkManager>
{
	/// <summary>
	/// One slot per request kind: a second request of the same kind before the reply replaces the
	/// first caller's callback, so only the latest caller hears the reply.
	/// </summary>
	private Action<AcReceiveDataGetMissionList> m_callbackGetMissionList;

	private Action<AcReceiveDataGetMissionSetList> m_callbackGetMissionSetList;

	private Action<AcReceiveDataGetMissionReward> m_callbackGetMissionReward;

	private Action<AcReceiveDataChangeMissionStatus> m_callbackChangeMissionStatus;

	public void Initialize()
	{
		AcNetworkManager.RegistNetworkCallbackGetMissionList(new AcNetworkManager.DgNetworkCallbackGetMissionList(this._callbackGetMissionList));
		AcNetworkManager.RegistNetworkCallbackGetMissionSetList(new AcNetworkManager.DgNetworkCallbackGetMissionSetList(this._callbackGetMissionSetList));
		AcNetworkManager.RegistNetworkCallbackGetMissionReward(new AcNetworkManager.DgNetworkCallbackGetMissionReward(this._callbackGetMissionReward));
		AcNetworkManager.RegistNetworkCallbackChangeMissionStatus(new AcNetworkManager.DgNetworkCallbackChangeMissionStatus(this._callbackChangeMissionStatus));
	}

	protected override void OnDestroy()
	{
		// New delegates over the same instance methods compare equal to those registered in
		// Initialize, since delegate equality goes by target and method.
		AcNetworkManager.UnregistNetworkCallbackGetMissionList(new AcNetworkManager.DgNetworkCallbackGetMissionList(this._callbackGetMissionList));
		AcNetworkManager.UnregistNetworkCallbackGetMissionSetList(new AcNetworkManager.DgNetworkCallbackGetMissionSetList(this._callbackGetMissionSetList));
		AcNetworkManager.UnregistNetworkCallbackGetMissionReward(new AcNetworkManager.DgNetworkCallbackGetMissionReward(this._callbackGetMissionReward));
		AcNetworkManager.UnregistNetworkCallbackChangeMissionStatus(new AcNetworkManager.DgNetworkCallbackChangeMissionStatus(this._callbackChangeMissionStatus));
		base.OnDestroy();
	}

	public void GetMissionList(Action<AcReceiveDataGetMissionList> aCallback)
	{
		this.m_callbackGetMissionList = aCallback;
		AcNetworkManager.RequestNetworkGetMissionList(null);
	}

	private ENetworkReceiveCallbackResult _callbackGetMissionList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionList aArg)
	{
		// The header travels with the payload so the caller can read result codes, as
		// AcMissionMenuManager does for rewards.
		AcReceiveDataGetMissionList arg = new AcReceiveDataGetMissionList
		{
			Header = aReceiveHeader,
			Data = aArg
		};
		this.m_callbackGetMissionList.Invoke(arg);
		// SUCCESS is returned whatever the header says; judging the result is left to the
		// callback.
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	public void GetMissionSetList(Action<AcReceiveDataGetMissionSetList> aCallback)
	{
		this.m_callbackGetMissionSetList = aCallback;
		AcNetworkManager.RequestNetworkGetMissionSetList(null);
	}

	private ENetworkReceiveCallbackResult _callbackGetMissionSetList(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionSetList aArg)
	{
		AcReceiveDataGetMissionSetList arg = new AcReceiveDataGetMissionSetList
		{
			Header = aReceiveHeader,
			Data = aArg
		};
		this.m_callbackGetMissionSetList.Invoke(arg);
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	public void GetMissionReward(List<MissionIdAndEvent> aMissionidandevent, Action<AcReceiveDataGetMissionReward> aCallback)
	{
		this.m_callbackGetMissionReward = aCallback;
		// The list is sent as given; AcMissionMenuManager sends one pair per claimed reward.
		AcNetworkManager.RequestNetworkGetMissionReward(aMissionidandevent, null);
	}

	private ENetworkReceiveCallbackResult _callbackGetMissionReward(AcReceiveHeader aReceiveHeader, Protocol.S2C_GetMissionReward aArg)
	{
		AcReceiveDataGetMissionReward arg = new AcReceiveDataGetMissionReward
		{
			Header = aReceiveHeader,
			Data = aArg
		};
		this.m_callbackGetMissionReward.Invoke(arg);
		return ENetworkReceiveCallbackResult.SUCCESS;
	}

	public void ChangeMissionStatus(List<MissionIdAndEvent> aMissioinIdAndEvent, Action<AcReceiveDataChangeMissionStatus> aCallback)
	{
		this.m_callbackChangeMissionStatus = aCallback;
		// AcMissionMenuManager sends every mission flagged new in a single call.
		AcNetworkManager.RequestNetworkChangeMissionStatus(aMissioinIdAndEvent, null);
	}

	private ENetworkReceiveCallbackResult _callbackChangeMissionStatus(AcReceiveHeader aReceiveHeader, Protocol.S2C_ChangeMissionStatus aArg)
	{
		AcReceiveDataChangeMissionStatus arg = new AcReceiveDataChangeMissionStatus
		{
			Header = aReceiveHeader,
			Data = aArg
		};
		this.m_callbackChangeMissionStatus.Invoke(arg);
		return ENetworkReceiveCallbackResult.SUCCESS;
	}
}
