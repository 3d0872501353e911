/*
 * Estimates server time by pairing one server timestamp with the local clock reading taken when it
 * was set, then advancing it by local elapsed time. When the app regains focus after the timer has
 * started, it asks the server for the current time and restarts the timer from the reply. The
 * network callback only stores the reply, and a coroutine polls for it.
 */
using System;
using System.Collections;
using Protocol;
using UnityEngine;

public class AcServerTimer : Singleton<AcServerTimer>
{
  private System.DateTime m_dateStart = new System.DateTime();
  private System.DateTime m_dateServer = new System.DateTime();
  private bool m_isRequestServer = true;
  private AcReceiveHeader m_getServerDataHeader;
  private S2C_GetServerData m_getServerDataData;
  private bool m_isStarted;

  public void StartTimer(int aTimer)
  {
    this.m_dateServer = AcGameUtility.ConvertServerTime(aTimer);
    this.m_dateStart = System.DateTime.Now;
    this.m_isStarted = true;
  }

  public void SetEnableServerRequest(bool aEnable)
  {
    this.m_isRequestServer = aEnable;
  }

  /// <summary>
  /// If StartTimer received server time S and 30 local seconds have passed since then, this returns
  /// S plus 30 seconds.
  /// </summary>
  public System.DateTime GetDate()
  {
    return this.m_dateServer.AddSeconds((System.DateTime.Now - this.m_dateStart).TotalSeconds);
  }

  protected override void Awake()
  {
    base.Awake();
    AcNetworkManager.RegistNetworkCallbackGetServerData(new AcNetworkManager.DgNetworkCallbackGetServerData(this.OnGetServerDataCallback));
  }

  private void OnDestroy()
  {
    AcNetworkManager.UnregistNetworkCallbackGetServerData(new AcNetworkManager.DgNetworkCallbackGetServerData(this.OnGetServerDataCallback));
  }

  private void OnApplicationFocus(bool focusStatus)
  {
    // A resync runs only on gaining focus, with requests enabled, after a first StartTimer call,
    // and with a non-empty auth ticket.
    if (!focusStatus || !this.m_isRequestServer || (!this.m_isStarted || string.IsNullOrEmpty(SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)))
      return;
    this.StopCoroutine("StateResetServerTimer");
    this.StartCoroutine(this.StateResetServerTimer());
  }

  private IEnumerator StateResetServerTimer()
  {
    LcLogger.Debug("AcServerTimer.StateResetServerTimer() start");
    // Clearing the header first lets the poll below tell the new reply apart from one stored
    // earlier.
    this.m_getServerDataHeader = null;
    AcNetworkManager.RequestNetworkGetServerData(null);
    while (this.m_getServerDataHeader == null)
      yield return null;
    if (this.m_getServerDataHeader.Header.result_code == ResultCode.RESULT_CODE_ERROR_NONE)
    {
      this.StartTimer(this.m_getServerDataData.server_unix_time);
    }
    else
    {
      ResultCode resultCode = this.m_getServerDataHeader.Header.result_code;
      // Errors other than invalid parameter end the coroutine and keep the previous timer values.
      if (resultCode != ResultCode.RESULT_CODE_ERROR_INVALID_PARAM)
        yield break;
      string old_ticket = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket;
      // On invalid parameter it waits until the auth ticket changes, then starts a fresh resync
      // that uses the new ticket.
      while (old_ticket == SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AuthTicket)
        yield return null;
      this.StartCoroutine(this.StateResetServerTimer());
    }
  }

  private ENetworkReceiveCallbackResult OnGetServerDataCallback(AcReceiveHeader aHeader, S2C_GetServerData aData)
  {
    this.m_getServerDataHeader = aHeader;
    this.m_getServerDataData = aData;
    return ENetworkReceiveCallbackResult.SUCCESS;
  }
}
