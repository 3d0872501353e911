/*
 * Runs the per-tick state handlers that move requests over a WebSocket, handles the socket's own
 * events, estimates the server clock and exposes the static register, unregister and request calls
 * for each API. Setupping waits until the socket is ready and then goes to Wait, or to Retry when
 * a request was still in flight. Wait dequeues one request, records it as current and goes to
 * Sending, where a countdown runs until a reply moves the state on or the timeout disconnects and
 * leads to ErrorClose. ErrorClose reconnects on a fixed interval and, after too many attempts,
 * pauses and hands a resume delegate to the GUI callback. ReAuth saves the failed request, sends a
 * ticket check, and WaitReAuth restores it and passes it to Retry. The socket callbacks choose the
 * next state from what _receiveS2C returns, and m_currentRequest, m_currentPrpgMessageId and the
 * timeout counter are shared by all these steps.
 */
using System;
using System.Collections.Generic;

using WebSocketSharp;
using ProtoBuf;

/// <summary>
/// ネットワーク通信全般を司るクラス
/// </summary>
partial class AcNetworkManager : LcSingleton<AcNetworkManager>
{
    /// <summary>
    /// 接続状態確認
    /// </summary>
    private bool _checkWebSocketDead()
    {
        // When the connection is dead this has already switched to ErrorClose before returning
        // true. Callers then only return CONTINUE, so the rest of their tick is skipped and the
        // state change stays in effect.
        if( AcNetworkWebSocketManager.IsConnectionDead() )
        {
            _changeTask( ETaskState.ErrorClose );
            return true;
        }
        return false;
    }

    #region m_taskController callback function

    // 接続待ち
    // こちらから現在利用中の場合 return ETaskResultCode.CONTINUE
    // リクエスト処理へ進む場合  _changeTask( ETaskState.Wait )
    // 直前のリクエスト送信結果が失敗した時  _changeTask( ETaskState.Retry )
    private ETaskResultCode _taskExec_Setupping( float aDeltaTime )
    {
        // 通信切断時.直前の通信結果エラー通知除外
        if ( _checkWebSocketDead() == true )
        {
            // The change to ErrorClose happened inside _checkWebSocketDead, so this tick only
            // ends. A request still recorded as in flight is not reported as failed here.
            return ETaskResultCode.CONTINUE;
        }

        // Until the socket reports ready, this state only polls on each tick. Once it is ready,
        // the count of pauses used by ErrorClose to pick a reconnect URL starts again from zero.
        if ( AcNetworkWebSocketManager.IsReady() == true )
        {
			// 配信エラーリトライ回数を初期化
        	m_pauseByErrorRetryCount = 0;
        	
            // m_pauseByErrorClose is set by ErrorClose after its reconnect attempts run out.
            // Clearing it here is what lets Wait drain the queue again, because Wait does nothing
            // while the flag is true.
            if ( m_pauseByErrorClose == true )
            {
                // 配信エラー通知表示時に通信復帰した場合はGUIを戻す
                if ( m_connectionErrorCallbackResumeEnd != null )
                {
                    m_connectionErrorCallbackResumeEnd();
                }
                m_pauseByErrorClose = false;
            }

            // 直前のリクエスト結果
            // リクエスト結果が不明
            if ( m_currentPrpgMessageId == Protocol.PrpgMessageID.UNKNOWN_MESSAGE_ID )
            {
                // UNKNOWN_MESSAGE_ID means no request was left waiting for a reply, so normal
                // queue processing resumes. Any other id means the connection was lost
                // mid-request, and Retry resends m_currentRequest.
                return _changeTask( ETaskState.Wait );
            }
            return _changeTask( ETaskState.Retry );
        }

        return ETaskResultCode.CONTINUE;
    }
    
    // リクエスト待機
    // キューイングされたリクエストがない場合 return ETaskResultCode.CONTINUE
    // 通信要求時  _changeTask( ETaskState.Sending )
    private ETaskResultCode _taskExec_Wait( float aDeltaTime )
    {
        // While paused after repeated reconnect failures, queued requests are held untouched. They
        // go out only after Setupping sees the socket ready and clears the flag.
        if ( m_pauseByErrorClose == true )
        {
            return ETaskResultCode.CONTINUE;
        }

        if ( this.m_requestQueue.Count <= 0 )
        {
            return ETaskResultCode.CONTINUE;
        }

        // The ping comes before the dequeue, so when it fails the request stays at the head of the
        // queue. It is sent once the reconnect from ErrorClose succeeds.
        if (AcNetworkWebSocketManager.Ping() == false)
        {
            LcLogger.Debug("_taskExec_Wait : Ping Error ");

            AcNetworkWebSocketManager.Disconnect();
            return _changeTask( ETaskState.ErrorClose );
        }

        // Only one request leaves the queue per send. The state then becomes Sending, so the next
        // request waits until a reply returns the state to Wait.
        AcNetworkRequest request = this.m_requestQueue.Dequeue();

        // The in-flight state is recorded before the send: the reply is handled on the socket's
        // thread and can arrive before _sendC2S returns. Setupping and Retry rely on
        // m_currentPrpgMessageId to decide whether anything needs re-sending.
        this.m_currentRequest = request;
        this.m_currentPrpgMessageId = request.MessageId;
        // The countdown starts from the full m_timeOut and is reduced by each tick's aDeltaTime in
        // Sending.
        this.m_timeoutElapsedTime = this.m_timeOut;
        this.m_currentRequestId = request.RequestId;
        _changeTask( ETaskState.Sending );

        // When the send fails, the request is dropped rather than requeued and the machine returns
        // to Wait for the next queued request. The requester learns of the failure only through
        // its own CallbackRequestError.
        if ( _sendC2S( request ) == false )
        {
            clearCurrentRequest();
            _changeTask( ETaskState.Wait );
            // Pending状態検知してなおかつWebSocket通信異常なのでリクエスト要求元にエラー通知
            // リクエスト要求元はリトライするように制御してください
            if ( request.CallbackRequestError != null )
            {
                request.CallbackRequestError(request.MessageId, request.Body);
            }
            return ETaskResultCode.CONTINUE;
        }

        /// リクエスト送信成功
        return ETaskResultCode.CONTINUE;
    }

    // リクエスト送信後とリトライ送信後のレスポンス待ち
    // レスポンス受信完了時  _changeTask( ETaskState.Wait )
    // リトライ時 _changeTask( ETaskState.Retry )
    // 通信切断時 _changeTask( ETaskState.ErrorClose )
    private ETaskResultCode _taskExec_Sending( float aDeltaTime )
    {
        // A reply normally moves the state away from Sending through _callbackDataReceived. This
        // handler only watches for a dead socket and the timeout.
        if ( _checkWebSocketDead() == true )
        {
            return ETaskResultCode.CONTINUE;
        }

        // Worked example: with m_timeOut at 5.0 and each tick passing 0.5, the tenth tick brings
        // the counter to 0 and the timeout branch is taken.
        this.m_timeoutElapsedTime -= aDeltaTime;
        if( this.m_timeoutElapsedTime <= 0.0F )
        {
            LcLogger.Debug("time out : (prpgMessageId) " + m_currentPrpgMessageId + " : (RequestId) "  + m_currentRequestId);

            // m_currentPrpgMessageId is left set on timeout. After the reconnect, Setupping
            // therefore chooses Retry and the same request is sent again instead of being lost.
            AcNetworkWebSocketManager.Disconnect();
            return _changeTask( ETaskState.ErrorClose );
        }

        return ETaskResultCode.CONTINUE;
    }

    // リトライ開始
    // リクエスト通信成功  _changeTask( ETaskState.Sending )
    private ETaskResultCode _taskExec_Retry( float aDeltaTime )
    {
        // Re-sending restarts the full timeout window. As in Wait, Sending is set before the send,
        // since the reply can arrive before _sendC2S returns.
        this.m_timeoutElapsedTime = this.m_timeOut;
        _changeTask( ETaskState.Sending );

        // If the retry send fails, the state goes back to Retry. The next tick attempts the send
        // again, and the error callback fires on each failure.
        if ( _sendC2S( this.m_currentRequest ) == false )
        {
            _changeTask( ETaskState.Retry );
            // Pending状態検知してなおかつWebSocket通信異常なのでリクエスト要求元にエラー通知
            // リクエスト要求元はリトライするように制御してください
            if ( this.m_currentRequest.CallbackRequestError != null )
            {
                // The id passed is the recorded m_currentPrpgMessageId. After WaitReAuth it holds
                // the restored id of the request that was originally sent.
                this.m_currentRequest.CallbackRequestError( this.m_currentPrpgMessageId, this.m_currentRequest.Body );
            }
            return ETaskResultCode.CONTINUE;
        }

        return ETaskResultCode.CONTINUE;
    }

    // 通信切断
    // 規定回数開始出来ない場合  _changeTask( ETaskState.Wait )
    // 開始できた場合  _changeTask( ETaskState.Setupping )
    private ETaskResultCode _taskExec_ErrorClose( float aDeltaTime )
    {
        // Time accumulates across ticks, and each time it reaches 3.0 one reconnect step is taken
        // and the timer restarts from 0.
        m_elapsedTimeErrorCloseLoginToLogin += aDeltaTime;

        if ( 3.0F <= m_elapsedTimeErrorCloseLoginToLogin )
        {
            // The counter is raised before the check below. Counts 1 to 3 each reconnect directly,
            // and the fourth 3.0 interval, count 4, enters the pause branch.
            m_errorCloseRetryCount++;
            m_elapsedTimeErrorCloseLoginToLogin = 0;

            // With the limit at 3, the fourth interval without a successful setup shows the
            // reconnect prompt instead of trying again by itself.
            if ( 3 < m_errorCloseRetryCount )
            {
                // This count of pauses since the socket was last ready decides below whether
                // ReConnect uses m_connectedServerUrl or m_serverUrl.
                m_pauseByErrorRetryCount++;

                // 配信エラー通知表示中の接続リトライでエラーが発生すると通信エラーの再接続促しを
                // 再出しするために一度GUIを戻す
                if ( m_pauseByErrorClose == true )
                {
                    if ( m_connectionErrorCallbackResumeEnd != null )
                    {
                        m_connectionErrorCallbackResumeEnd();
                    }
                }
                else
                {
                    m_pauseByErrorClose = true;
                }

                // カウントダウン中の場合は「再度接続を試みますか？」の例外警告出しコールバック
                if ( m_connectionErrorCallbackResume != null )
                {
                    // The delegate runs when the GUI answers. It resets the attempt count so the
                    // next ErrorClose cycle gets three attempts again, and it keeps the pause flag
                    // set so Wait holds the queue until Setupping sees the socket ready. It then
                    // reconnects to the connected URL and moves to Setupping.
                    m_connectionErrorCallbackResume(delegate(bool aIsYes)
                    {
                        // コールバック開始通知
                        if ( m_connectionErrorCallbackResumeBegin != null )
                        {
                            m_connectionErrorCallbackResumeBegin();
                        }

                        m_errorCloseRetryCount = 0;
                        m_pauseByErrorClose = true;

                        AcNetworkWebSocketManager.Reconnect( SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl );
                        _changeTask( ETaskState.Setupping );
                    }
                    );
                }

                // Wait returns CONTINUE at once while m_pauseByErrorClose is true, so the machine
                // idles there until the resume delegate above is invoked.
                return _changeTask( ETaskState.Wait );
            }

            // For any recorded id other than S2C_LOGIN, including no request at all, the socket
            // alone is reconnected to the URL it was connected to.
            if ( m_currentPrpgMessageId == Protocol.PrpgMessageID.UNKNOWN_MESSAGE_ID ||
                 m_currentPrpgMessageId != Protocol.PrpgMessageID.S2C_LOGIN )
            {
                LcLogger.Debug("01 try reconnect to " + SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl + "... " + m_errorCloseRetryCount.ToString() + "/" + 3.ToString() );
                AcNetworkWebSocketManager.Reconnect( SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl );
                return _changeTask( ETaskState.Setupping );
            }
            else
            {
                // When the recorded id is S2C_LOGIN, the class's ReConnect is used instead. It
                // targets m_connectedServerUrl while no pause has happened since the socket was
                // last ready, and m_serverUrl after one.
                if ( m_pauseByErrorRetryCount < 1 )
                {
                    LcLogger.Debug("02 try reconnect to " + SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl + "... " + m_errorCloseRetryCount.ToString() + "/" + 3.ToString() );
                    ReConnect( SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_connectedServerUrl );
                    return _changeTask( ETaskState.Setupping );
                }
                else
                {
                    LcLogger.Debug("03 try reconnect to " + SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_serverUrl + "... " + m_errorCloseRetryCount.ToString() + "/" + 3.ToString() );
                    ReConnect( SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance.m_serverUrl );
                    return _changeTask( ETaskState.Setupping );
                }
            }
        }

        // Between 3.0 intervals the state only accumulates time.
        return ETaskResultCode.CONTINUE;
    }

    // 強制ログインEntryFunc
    private ETaskResultCode _taskStart_ForceLogin()
    {
        // ClearAll runs first, then the callback receives m_lastCriticalCode, which
        // callbackCheckAuthTicketResponse sets when the ticket check fails.
        this.ClearAll();

        if ( m_connectionErrorCallbackForceLogin != null )
        {
            m_connectionErrorCallbackForceLogin( m_lastCriticalCode );
        }

        // NEXT moves on to the exec step below, which only waits for the next task.
        return ETaskResultCode.NEXT;
    }

    // 強制ログインEntryExec
    private ETaskResultCode _taskExec_ForceLogin( float aDeltaTime )
    {
        // 次のタスクが設定されるまで待つだけ

        return ETaskResultCode.CONTINUE;
    }

	// リトライ確認
	private ETaskResultCode _taskExec_WaitRetryConfirm( float aDeltaTime )
	{
        // This state only idles, and the machine leaves it only when something else changes the
        // task.
        return ETaskResultCode.CONTINUE;
	}

    // 再認証EntryFunc
    private ETaskResultCode _taskStart_ReAuth()
    {
        // Entry does nothing but log. NEXT hands control to _taskExec_ReAuth, where the request is
        // actually built and sent.
        LcLogger.Debug("##### AcNetworkManager._taskStart_ReAuth() start");

        // 再認証は次の実行処理で行う

        LcLogger.Debug("##### AcNetworkManager._taskStart_ReAuth() end");

        return ETaskResultCode.NEXT;
    }

    // 再認証EntryExec
    private ETaskResultCode _taskExec_ReAuth( float aDeltaTime )
    {
        LcLogger.Debug("##### AcNetworkManager._taskExec_ReAuth() start");

        // 「認証チケット確認API」を呼び出す
        UnregistNetworkCallbackCheckAuthTicket(callbackCheckAuthTicketResponse);
        // Removing before adding keeps exactly one subscription of this handler when ReAuth runs
        // more than once, since a delegate -= removes a single matching instance.
        RegistNetworkCallbackCheckAuthTicket(callbackCheckAuthTicketResponse);

        Protocol.C2S_CheckAuthTicket reqbody
            = new Protocol.C2S_CheckAuthTicket();
        reqbody.acc_id = SingletonDontDestroyGameObject<DataHolderNew>.Instance.UserData.AccId;
        // The body carries the stored account id and a new one-time ticket from AcHspManager.
        reqbody.onetime_auth_ticket = AcHspManager.GetTicket();

        // The ticket check takes its id from the same m_requestId counter, incremented here before
        // use, instead of going through the request queue.
        this.m_requestId++;
        AcNetworkRequest request = new AcNetworkRequest(
            Protocol.PrpgMessageID.C2S_CHECK_AUTH_TICKET,
            reqbody,
            this.m_requestId,
            null
        );

        // The request to restore is saved only when the current one is not itself a ticket check.
        // If a ticket check times out and ReAuth runs again, the request that first failed stays
        // saved and is not replaced by the check.
        if ( this.m_currentPrpgMessageId != Protocol.PrpgMessageID.C2S_CHECK_AUTH_TICKET )
        {
            this.m_keepFailedRequest = this.m_currentRequest;
            this.m_keepFailedPrpgMessageId = this.m_currentPrpgMessageId;
            this.m_keepFailedRequestId = this.m_currentRequestId;
        }

        // The ticket check becomes the in-flight request. A reconnect after a lost connection
        // therefore sends it through Retry again.
        this.m_currentRequest = request;
        this.m_currentPrpgMessageId = request.MessageId;
        this.m_currentRequestId = request.RequestId;

        this.m_timeoutElapsedTime = this.m_timeOut;

        // It is cleared before sending, so only a reply to this check can let WaitReAuth continue.
        m_reAuthInfo = null;

        // Sent last, as in Wait: the reply is handled on the socket's thread and can arrive before
        // _sendC2S returns.
        _sendC2S( request );

        LcLogger.Debug("##### AcNetworkManager._taskExec_ReAuth() end");

        // The result of _sendC2S is not checked here. A send that fails ends in the WaitReAuth
        // timeout, which disconnects and goes to ErrorClose.
        return _changeTask( ETaskState.WaitReAuth );
    }

    // 再認証EntryExec
    private ETaskResultCode _taskExec_WaitReAuth( float aDeltaTime )
    {
        LcLogger.Debug("##### AcNetworkManager._taskExec_WaitReAuth() start");

        // m_reAuthInfo is set only by callbackCheckAuthTicketResponse on success. Until then this
        // keeps polling. As in Sending, a reply that does not come within the timeout set in ReAuth
        // is treated like a connection loss, and the reconnect sends the ticket check again.
        if ( m_reAuthInfo == null )
        {
            LcLogger.Debug("##### AcNetworkManager._taskExec_WaitReAuth() 01");
            this.m_timeoutElapsedTime -= aDeltaTime;
            if( this.m_timeoutElapsedTime <= 0.0F )
            {
                AcNetworkWebSocketManager.Disconnect();
                return _changeTask( ETaskState.ErrorClose );
            }
            return ETaskResultCode.CONTINUE;
        }

        // ##### DataHolderNew.UserData.AccIdの更新が必要 #####
        AcLoginDataProxy.SetAccountId( m_reAuthInfo.user_id, m_reAuthInfo.auth_ticket );

        // The result is consumed once, so a later ReAuth must wait for a new reply.
        m_reAuthInfo = null;

        // Restoring the saved request and going to Retry resends the request that triggered
        // re-authentication. Retry also restarts the timeout.
        this.m_currentRequest = this.m_keepFailedRequest;
        this.m_currentPrpgMessageId = this.m_keepFailedPrpgMessageId;
        this.m_currentRequestId = this.m_keepFailedRequestId;

        LcLogger.Debug("##### AcNetworkManager._taskExec_WaitReAuth() end");

        return _changeTask( ETaskState.Retry );
    }

    // 再認証API(サーバ)コールバック
    private ENetworkReceiveCallbackResult callbackCheckAuthTicketResponse(AcReceiveHeader aReceiveHeader, Protocol.S2C_CheckAuthTicket aArg)
    {
        LcLogger.Debug("##### AcNetworkManager.callbackCheckAuthTicketResponse() start");

        // Success stores the reply for WaitReAuth and returns WAIT_RE_AUTH, which
        // _callbackDataReceived turns into the WaitReAuth state. Any other result code returns
        // CRITICAL_ERROR, which leads to ForceLogin with the expired-ticket code.
        if ( aReceiveHeader.Header.result_code == Protocol.ResultCode.RESULT_CODE_ERROR_NONE )
        {
            LcLogger.Debug("##### AcNetworkManager.callbackCheckAuthTicketResponse() success end");

            m_reAuthInfo = aArg;

            return ENetworkReceiveCallbackResult.WAIT_RE_AUTH;
        }
        else
        {
            LcLogger.Debug("##### AcNetworkManager.callbackCheckAuthTicketResponse() failed end");

            m_lastCriticalCode = Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL;

            return ENetworkReceiveCallbackResult.CRITICAL_ERROR;
        }
    }

    #endregion

    #region WebSocketServer callback function

    /// <summary>
    /// Open and close are only logged. Readiness is picked up by polling IsReady in Setupping, and
    /// a lost connection by IsConnectionDead.
    /// </summary>
    private void _callbackWebSocketOpen( object aSender, EventArgs aArgs )
    {
        LcLogger.Debug( "websocket open." );
    }

    private void _callbackWebSocketError( object aSender, WebSocketSharp.ErrorEventArgs aArgs )
    {
        LcLogger.Debug( "websocket error : " + aArgs.Message );

        // Each socket error raises m_retryCount. Once it reaches m_retryCountMax, the machine goes
        // to ErrorClose with its timer at 0, so the first reconnect comes after a full 3.0
        // interval.
        this.m_retryCount += 1;

        if ( this.m_retryCountMax <= this.m_retryCount)
        {
            this.m_elapsedTimeErrorCloseLoginToLogin = 0.0F;

            this.m_taskController.SetCurrentTask((int)ETaskState.ErrorClose, false);
        }
        else
        {
            // Below the limit, the in-flight request is put back at the front of a new queue ahead
            // of everything still waiting. With current A and queue [B, C], the queue becomes [A,
            // B, C] and Wait resends them in that order.
            Queue<AcNetworkRequest> requestQueue = new Queue<AcNetworkRequest>();

            requestQueue.Enqueue( this.m_currentRequest );

            while( this.m_requestQueue.Count > 0 )
            {
                requestQueue.Enqueue( this.m_requestQueue.Dequeue() );
            }
            this.m_requestQueue = requestQueue;

            this.m_taskController.SetCurrentTask((int)ETaskState.Wait, false);
        }
    }

    private void _callbackWebSocketClose( object aSender, EventArgs aArgs )
    {
        LcLogger.Debug("websocket close.");
    }

    private void _callbackDataReceived( object aSender, WebSocketSharp.MessageEventArgs aArgs )
    {
        LcLogger.Debug("websocket message receive");

        // サーバからデータの受信が一通り終わったタイミング
        ENetworkReceiveCallbackResult result
            = this._receiveS2C( aArgs.RawData );

        // Each special result from _receiveS2C selects a recovery state, and any other result
        // returns to Wait so the next queued request can go.
        if ( result == ENetworkReceiveCallbackResult.CRITICAL_ERROR )
        {
            // Zeroing the timer here matches the socket error path, which also resets it before
            // entering ErrorClose.
            this.m_elapsedTimeErrorCloseLoginToLogin = 0.0F;

            LcLogger.Debug("認証エラーまたは致命的なエラーが発生しました.ログインシーンに戻ります");
            _changeTask( ETaskState.ForceLogin );
        }
        else if ( result == ENetworkReceiveCallbackResult.RETRY )
        {
            LcLogger.Debug("##### AcNetworkManager._callbackDataReceived() RETRY");
            _changeTask( ETaskState.Retry );
        }
        else if ( result == ENetworkReceiveCallbackResult.RE_AUTH )
        {
            LcLogger.Debug("##### AcNetworkManager._callbackDataReceived() RE_AUTH");
            _changeTask( ETaskState.ReAuth );
        }
        else if ( result == ENetworkReceiveCallbackResult.WAIT_RE_AUTH )
        {
            LcLogger.Debug("##### AcNetworkManager._callbackDataReceived() WAIT_RE_AUTH");
            _changeTask( ETaskState.WaitReAuth );
        }
        else
        {
            _changeTask( ETaskState.Wait );
        }
    }

    #endregion

    #region server time


    /// <summary>
    /// The server clock is estimated as the stored server time plus the local time that has passed
    /// since m_StartTime. Example: if m_StartTime was 100 seconds ago, the result is m_ServerTime
    /// plus 100 seconds. Without a stored server time, the local time is returned.
    /// </summary>
    private DateTime _getServerDateTime()
    {
        if (m_ServerTime == null)
        {
            return DateTime.Now;
        }
        TimeSpan sa = DateTime.Now - m_StartTime;
        return m_ServerTime.Value.AddSeconds(sa.TotalSeconds);
    }

    private string _getServerDateText()
    {
        // The text uses a 24-hour clock with zero-padded fields, such as 2-digit month and hour.
        return _getServerDateTime().ToString("yyyy-MM-dd HH:mm:ss");
    }

    #endregion

    /// コールバック処理登録/解除API
    #region AcNetworkManager callback API

    /// <summary>
    /// hogehogeAPIのコールバック登録
    /// </summary>
    /// <param name="aCallback">登録コールバック</param>
    /// <returns>結果(true:成功 false:失敗)</returns>
    public static bool RegistNetworkCallbackSample( DgNetworkCallbackSample aCallback )
    {
        // Registration goes through _isValidNetworkCallback first and returns false without
        // changing anything when it fails. Adding the same delegate twice makes each reply call it
        // twice, and each Unregist removes one of those additions.
        if( LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback( aCallback ) == false )
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSample += aCallback;

        return true;
    }

    /// <summary>
    /// hogehogeAPIのコールバック解除
    /// </summary>
    /// <param name="aCallback">解除コールバック</param>
    /// <returns>結果(true:成功 false:失敗)</returns>
    public static bool UnregistNetworkCallbackSample( DgNetworkCallbackSample aCallback )
    {
        if( LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback( aCallback ) == false )
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSample -= aCallback;

        return true;
    }

    #endregion

    #region hogehogeAPI

    /// <summary>
    /// hogehogeAPI(サーバへレスポンス要求)
    /// </summary>
    /// <param name="aCallbackRequestError">リクエストエラー時のコールバック</param>
    public static uint RequestNetworkSample(Int32 aIntValue, string aStirngValue, DgCallbackRequestError aCallbackRequestError )
    {
        // 0 is returned when the manager is not ready, and nothing is queued. Otherwise the value
        // comes from _requestC2S, which receives the message id, body and error callback.
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.ReqSample reqbody = new Protocol.ReqSample();
        reqbody.int_value = aIntValue;
        reqbody.stirng_value = aStirngValue;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.REQ_SAMPLE, reqbody, aCallbackRequestError  );
    }

    #endregion

    /// <summary>
    /// Follows the same pattern as the Sample pair: it is validated first, then added to or removed
    /// from the Echo delegate chain.
    /// </summary>
    public static bool RegistNetworkCallbackEcho(DgNetworkCallbackEcho aCallback)
    {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackEcho += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackEcho(DgNetworkCallbackEcho aCallback)
    {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackEcho -= aCallback;

        return true;
    }

    /// <summary>
    /// Like every Request method here, it returns 0 without building a body when the manager is not
    /// ready.
    /// </summary>
    public static uint RequestNetworkEcho(string aMessage, DgCallbackRequestError aCallbackRequestError)
    {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_Echo reqbody = new Protocol.C2S_Echo();
        reqbody.message = aMessage;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_ECHO, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackLogin( DgNetworkCallbackLogin aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackLogin += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackLogin( DgNetworkCallbackLogin aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackLogin -= aCallback;

        return true;
    }

    /// <summary>
    /// Unlike most requests, the interrupted stage data and the error callback are optional.
    /// Leaving out the callback means a failed send reports to no one.
    /// </summary>
    public static uint RequestNetworkLogin( string aAccId, Protocol.PlatformType aPlatformType, string aOnetimeAuthTicket, Protocol.InterruptStageData aInterruptstagedata = null, DgCallbackRequestError aCallbackRequestError = null ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_Login reqbody = new Protocol.C2S_Login();
        reqbody.acc_id = aAccId;
        reqbody.platform_type = aPlatformType;
        reqbody.onetime_auth_ticket = aOnetimeAuthTicket;
        reqbody.interruptStageData = aInterruptstagedata;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_LOGIN, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackCreateChara( DgNetworkCallbackCreateChara aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCreateChara += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackCreateChara( DgNetworkCallbackCreateChara aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackCreateChara -= aCallback;

        return true;
    }

    /// <summary>
    /// The country code and user name go to the server together with the account id and ticket, in
    /// the same body.
    /// </summary>
    public static uint RequestNetworkCreateChara( string aAccId, string aUserName, Protocol.PlatformType aPlatformType, string aOnetimeAuthTicket, string aCountryCode, DgCallbackRequestError aCallbackRequestError = null ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_CreateChara reqbody = new Protocol.C2S_CreateChara();
        reqbody.acc_id = aAccId;
        reqbody.user_name = aUserName;
        reqbody.platform_type = aPlatformType;
        reqbody.onetime_auth_ticket = aOnetimeAuthTicket;
        reqbody.country_code = aCountryCode;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_CREATE_CHARA, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackGetUserInfo( DgNetworkCallbackGetUserInfo aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserInfo += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackGetUserInfo( DgNetworkCallbackGetUserInfo aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserInfo -= aCallback;

        return true;
    }

    public static uint RequestNetworkGetUserInfo( long aUserId, DgCallbackRequestError aCallbackRequestError = null ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_GetUserInfo reqbody = new Protocol.C2S_GetUserInfo();
        reqbody.user_id = aUserId;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_GET_USER_INFO, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackGetUserMonsterList( DgNetworkCallbackGetUserMonsterList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterList += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackGetUserMonsterList( DgNetworkCallbackGetUserMonsterList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterList -= aCallback;

        return true;
    }

    /// <summary>
    /// Offset and limit are passed through unchecked and page the list on the server side.
    /// </summary>
    public static uint RequestNetworkGetUserMonsterList( long aUserId, int aOffset, int aLimit, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_GetUserMonsterList reqbody = new Protocol.C2S_GetUserMonsterList();
        reqbody.user_id = aUserId;
        reqbody.offset = aOffset;
        reqbody.limit = aLimit;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_LIST, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackGetUserMonsterInfoList( DgNetworkCallbackGetUserMonsterInfoList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterInfoList += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackGetUserMonsterInfoList( DgNetworkCallbackGetUserMonsterInfoList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterInfoList -= aCallback;

        return true;
    }

    /// <summary>
    /// The ids are copied into the body's repeated field with AddRange, so later changes to the
    /// caller's list do not affect the request.
    /// </summary>
    public static uint RequestNetworkGetUserMonsterInfoList( long aUserId, List<int> aUniqueMonsterId, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_GetUserMonsterInfoList reqbody = new Protocol.C2S_GetUserMonsterInfoList();
        reqbody.user_id = aUserId;
        reqbody.unique_monster_id.AddRange( aUniqueMonsterId );

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_INFO_LIST, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackGetUserMonsterCollectionList( DgNetworkCallbackGetUserMonsterCollectionList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterCollectionList += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackGetUserMonsterCollectionList( DgNetworkCallbackGetUserMonsterCollectionList aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetUserMonsterCollectionList -= aCallback;

        return true;
    }

    public static uint RequestNetworkGetUserMonsterCollectionList( long aUserId, int aOffset, int aLimit, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_GetUserMonsterCollectionList reqbody = new Protocol.C2S_GetUserMonsterCollectionList();
        reqbody.user_id = aUserId;
        reqbody.offset = aOffset;
        reqbody.limit = aLimit;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_GET_USER_MONSTER_COLLECTION_LIST, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackSaleUserMonster( DgNetworkCallbackSaleUserMonster aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSaleUserMonster += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackSaleUserMonster( DgNetworkCallbackSaleUserMonster aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSaleUserMonster -= aCallback;

        return true;
    }

    /// <summary>
    /// Only the ids of the monsters to sell are sent, and the result arrives through the
    /// SaleUserMonster callback chain.
    /// </summary>
    public static uint RequestNetworkSaleUserMonster( List<int> aUniqueMonsterId, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_SaleUserMonster reqbody = new Protocol.C2S_SaleUserMonster();
        reqbody.unique_monster_id.AddRange( aUniqueMonsterId );

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_SALE_USER_MONSTER, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackSynthesisUserMonster( DgNetworkCallbackSynthesisUserMonster aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonster += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackSynthesisUserMonster( DgNetworkCallbackSynthesisUserMonster aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonster -= aCallback;

        return true;
    }

    /// <summary>
    /// The client-side gold and gem amounts are sent together with the base and material ids.
    /// </summary>
    public static uint RequestNetworkSynthesisUserMonster( int aBaseUniqueMonsterId, List<int> aMaterialUniqueMonsterId, int aClGold, int aClGem, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_SynthesisUserMonster reqbody = new Protocol.C2S_SynthesisUserMonster();
        reqbody.base_unique_monster_id = aBaseUniqueMonsterId;
        reqbody.material_unique_monster_id.AddRange( aMaterialUniqueMonsterId );
        reqbody.cl_gold = aClGold;
        reqbody.cl_gem = aClGem;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackSynthesisUserMonsterSkill( DgNetworkCallbackSynthesisUserMonsterSkill aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonsterSkill += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackSynthesisUserMonsterSkill( DgNetworkCallbackSynthesisUserMonsterSkill aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonsterSkill -= aCallback;

        return true;
    }

    /// <summary>
    /// A single material id is sent here, unlike SynthesisUserMonster, together with the skill slot
    /// and the skill to erase.
    /// </summary>
    public static uint RequestNetworkSynthesisUserMonsterSkill( int aBaseUniqueMonsterId, int aMaterialUniqueMonsterId, int aSkillIndexId, int aEraseSkillId, int aClGold, int aClGem, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_SynthesisUserMonsterSkill reqbody = new Protocol.C2S_SynthesisUserMonsterSkill();
        reqbody.base_unique_monster_id = aBaseUniqueMonsterId;
        reqbody.material_unique_monster_id = aMaterialUniqueMonsterId;
        reqbody.skill_index_id = aSkillIndexId;
        reqbody.erase_skill_id = aEraseSkillId;
        reqbody.cl_gold = aClGold;
        reqbody.cl_gem = aClGem;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_SYNTHESIS_USER_MONSTER_SKILL, reqbody, aCallbackRequestError);
    }

    public static bool RegistNetworkCallbackGetMonsterEvolutionInfo( DgNetworkCallbackGetMonsterEvolutionInfo aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetMonsterEvolutionInfo += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackGetMonsterEvolutionInfo( DgNetworkCallbackGetMonsterEvolutionInfo aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackGetMonsterEvolutionInfo -= aCallback;

        return true;
    }

    /// <summary>
    /// The whole MonsterInfo object is placed in the body as given.
    /// </summary>
    public static uint RequestNetworkGetMonsterEvolutionInfo( Protocol.MonsterInfo aMonsterinfo, DgCallbackRequestError aCallbackRequestError ) {
        if (AcNetworkManager.IsReady() == false)
        {
            return 0;
        }

        Protocol.C2S_GetMonsterEvolutionInfo reqbody = new Protocol.C2S_GetMonsterEvolutionInfo();
        reqbody.monsterInfo = aMonsterinfo;

        return LcSingleton<AcNetworkManager>.Instance._requestC2S
            (Protocol.PrpgMessageID.C2S_GET_MONSTER_EVOLUTION_INFO, reqbody, aCallbackRequestError);
    }

    /// <summary>
    /// Only registration and removal are offered for evolution synthesis replies, with the same
    /// validation as the other pairs.
    /// </summary>
    public static bool RegistNetworkCallbackSynthesisUserMonsterEvolution( DgNetworkCallbackSynthesisUserMonsterEvolution aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonsterEvolution += aCallback;

        return true;
    }

    public static bool UnregistNetworkCallbackSynthesisUserMonsterEvolution( DgNetworkCallbackSynthesisUserMonsterEvolution aCallback ) {
        if (LcSingleton<AcNetworkManager>.Instance._isValidNetworkCallback(aCallback) == false)
        {
            return false;
        }

        LcSingleton<AcNetworkManager>.Instance.m_networkCallbackSynthesisUserMonsterEvolution -= aCallback;

        return true;
    }
}
