/*
 * Wraps a single WebSocketSharp connection behind static calls on a singleton. InitializeWebSocket
 * creates the socket, stores the caller's four callbacks and starts connecting on a thread-pool
 * task, so a true result only means an attempt began. The private event handlers log each event,
 * forward it to the stored callbacks and update m_closeState, which IsConnectionDead reads after
 * an error. Reconnect reuses the stored callbacks, and FinalizeWebSocket detaches the handlers and
 * drops the socket.
 */
using UnityEngine;
using System;

using WebSocketSharp;

public class AcNetworkWebSocketManager : LcSingleton<AcNetworkWebSocketManager>
{
	/// <summary>
	/// Null before _initializeWebSocket and again after _finalizeWebSocket; _isReady, _connect,
	/// _disconnect and _finalizeWebSocket check for null before using it.
	/// </summary>
	private WebSocket m_ws = null;
	/// <summary>
	/// Used only for logging in the open handler; _reconnect compares against m_ws.Url instead.
	/// </summary>
	private string m_serverUrl = null;

	/// <summary>
	/// Captured at initialize and left in place by _finalizeWebSocket, so _reconnect can pass the
	/// same callbacks into a new socket.
	/// </summary>
	private Action<object,EventArgs> m_cbOpen;
	private Action<object,MessageEventArgs> m_cbReceive;
	private Action<object,EventArgs> m_cbClose;
	private Action<object,ErrorEventArgs> m_cbError;

	/// <summary>
	/// The open handler sets Open, _finalizeWebSocket sets Finalized on an open socket,
	/// _disconnectError sets Error and the error handler sets Dead; code reads only Dead
	/// (IsConnectionDead), while PlotCurrentState logs any value.
	/// </summary>
	private enum ECloseState
	{
		None,
		Open,
		Finalized,
		Error,
		Dead,
	}

	private ECloseState m_closeState;

	// 接続中に内容物を編集できるのを防止のためprivate
	private AcNetworkWebSocketManager()
	{
		m_ws = null;

		m_closeState = ECloseState.None;
	}

	/// <summary>
	/// Returns false when the singleton is not valid, the URL is null or empty, or a socket is
	/// already open; otherwise it returns true once the connect task is queued, before the
	/// handshake completes.
	/// </summary>
	public static bool InitializeWebSocket(string aServerUrl, Action<object,EventArgs> aCbOpen, Action<object,MessageEventArgs> aCbReceive, Action<object,EventArgs> aCbClose, Action<object,ErrorEventArgs> aCbError)
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return false;
		}

		return LcSingleton<AcNetworkWebSocketManager>.Instance._initializeWebSocket(aServerUrl,aCbOpen,aCbReceive,aCbClose,aCbError);
	}

	public static void FinalizeWebSocket()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return;
		}

		LcSingleton<AcNetworkWebSocketManager>.Instance._finalizeWebSocket();
	}

	/// <summary>
	/// An empty URL with no socket reaches _connect and returns false; see _reconnect for when the
	/// socket is rebuilt.
	/// </summary>
	public static bool Reconnect(string aServerUrl)
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return false;
		}

		return LcSingleton<AcNetworkWebSocketManager>.Instance._reconnect(aServerUrl);
	}

	/// <summary>
	/// True only when a socket exists and its ReadyState is Open.
	/// </summary>
	public static bool IsReady()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return false;
		}

		return LcSingleton<AcNetworkWebSocketManager>.Instance._isReady();
	}

	public static bool IsConnectionDead()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return false;
		}

		return (LcSingleton<AcNetworkWebSocketManager>.Instance.m_closeState == ECloseState.Dead);
	}

	/// <summary>
	/// Checking IsReady first means _send is reached only with a non-null, open socket.
	/// </summary>
	public static bool Send(byte[] aData)
	{
		if( IsReady() == false )
		{
			return false;
		}

		return LcSingleton<AcNetworkWebSocketManager>.Instance._send(aData);
	}

	/// <summary>
	/// Returns false when no socket is open; otherwise it returns the library's Ping result.
	/// </summary>
	public static bool Ping()
	{
		if( IsReady() == false )
		{
			return false;
		}
		
		bool _result = LcSingleton<AcNetworkWebSocketManager>.Instance.m_ws.Ping();

		LcLogger.Debug("Ping Result = {0}, Ready State = {1} ",_result,LcSingleton<AcNetworkWebSocketManager>.Instance.m_ws.ReadyState);

		return _result;
	}

	public static void Disconnect()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return;
		}

		LcSingleton<AcNetworkWebSocketManager>.Instance._disconnect();
	}

	/// <summary>
	/// Sets Error before closing, so the state records that this close followed an error.
	/// </summary>
	public static void DisconnectError()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			return;
		}

		LcSingleton<AcNetworkWebSocketManager>.Instance._disconnectError();
	}

	public static void PlotCurrentState()
	{
		if( LcSingleton<AcNetworkWebSocketManager>.IsValid() == false )
		{
			LcLogger.Debug("PlotCurrentState : not instanced");
			return;
		}

		LcLogger.Debug("PlotCurrentState : " + LcSingleton<AcNetworkWebSocketManager>.Instance.m_closeState);
	}

	private bool _initializeWebSocket(string aServerUrl, Action<object,EventArgs> aCbOpen, Action<object,MessageEventArgs> aCbReceive, Action<object,EventArgs> aCbClose, Action<object,ErrorEventArgs> aCbError)
	{
		if( string.IsNullOrEmpty(aServerUrl) )
		{
			return false;
		}

		// Only an open socket counts as initialized here; a socket that is still connecting or
		// already closed gets replaced below.
		if( _isReady() )
		{
			LcLogger.Debug("Websocket is initialized.");
			return false;
		}

		// Handlers are attached before _connect, so events raised during the connect attempt reach
		// them.
		m_ws = new WebSocket(aServerUrl);
		m_ws.OnOpen += _cbWebSocketOpen;
		m_ws.OnError += _cbWebSocketError;
		m_ws.OnClose += _cbWebSocketClose;
		m_ws.OnMessage += _cbDataReceived;

		m_serverUrl = aServerUrl;
		m_cbOpen    = aCbOpen;
		m_cbReceive = aCbReceive;
		m_cbClose   = aCbClose;
		m_cbError   = aCbError;

		return _connect();
    }
	
	private void _finalizeWebSocket()
	{
		if( m_ws == null )
		{
			LcLogger.Debug("Websocket not initialized.");
			return;
		}

		// Only an open socket is closed here; Finalized is set before Close, replacing the earlier
		// Open.
		if( m_ws.ReadyState == WebSocketState.Open )
		{
			m_closeState = ECloseState.Finalized;
			m_ws.Close();
		}
		
		// Handlers are detached whatever the state, so the dropped socket no longer forwards
		// events to this manager.
		m_ws.OnOpen -= _cbWebSocketOpen;
		m_ws.OnError -= _cbWebSocketError;
		m_ws.OnClose -= _cbWebSocketClose;
		m_ws.OnMessage -= _cbDataReceived;

		m_ws = null;

		LcLogger.Debug("finalized web socket.");
	}

	private void _disconnect()
	{
		if( m_ws == null )
		{
			return;
		}

		LcLogger.Debug("Websocket : disconnect");

		// Close is skipped when the socket is already closing or closed; m_closeState is not
		// touched, so a plain Disconnect keeps the last state.
		if( m_ws.ReadyState != WebSocketState.Closing && m_ws.ReadyState != WebSocketState.Closed )
		{
			m_ws.Close();
		}
		else
		{
			LcLogger.Debug("Websocket : The WebSocket connection has already been closed.");
		}
	}
	
	private void _disconnectError()
	{
		m_closeState = ECloseState.Error;
		_disconnect();
	}
	
	private bool _isReady()
	{
		if( m_ws == null )
		{
			return false;
		}
		
		return m_ws.ReadyState == WebSocketState.Open;
	}
	
	private bool _connect()
	{
		if( m_ws == null )
		{
			return false;
		}

		// WebSocketSharp's Connect is synchronous, so it runs on a thread-pool task, and the open
		// or error handler may fire on that task's thread.
		if( m_ws.ReadyState != WebSocketState.Open && m_ws.ReadyState != WebSocketState.Closing )
		{
			LcLogger.Debug("_connect() : " + m_ws.Url.ToString());
			System.Threading.Tasks.Task.Run( m_ws.Connect );
		}
		else
		{
			LcLogger.Debug("Websocket : A WebSocket connection has already been established.");
		}
		// True means only that an attempt was started or a connection already exists; handshake
		// failures arrive later through the error handler.
		return true;
	}
	
	private bool _reconnect(string aServerUrl)
	{
		// A non-empty URL rebuilds the socket, keeping the earlier callbacks, when it differs or
		// no socket is left (finalized or never initialized).
		if( string.IsNullOrEmpty(aServerUrl) == false && (m_ws == null || aServerUrl != m_ws.Url.ToString()) )
		{
			LcLogger.Debug("_reconnect() 01 : " + aServerUrl);

			_finalizeWebSocket();
			return _initializeWebSocket(aServerUrl, m_cbOpen, m_cbReceive, m_cbClose, m_cbError);
		}

		LcLogger.Debug("_reconnect() 02 : " + aServerUrl);

		// Reached with an empty URL or one equal to the current socket's URL, so the existing
		// socket is retried.
		return _connect();
	}

	private bool _send(byte[] aData)
	{
		// 今はそのまま送る
		m_ws.Send(aData);
		return true;
	}

	private void _cbWebSocketOpen(object aSender, EventArgs aArgs)
	{
		LcLogger.Debug("Websocket open.");
		LcLogger.Debug("url : " + m_serverUrl);
		
		// Open is set before the callback runs, so the callback already sees the new state.
		m_closeState = ECloseState.Open;
		if( m_cbOpen != null )
		{
			m_cbOpen(aSender, aArgs);
		}
	}
	
	private void _cbDataReceived(object aSender, MessageEventArgs aArgs)
	{
		LcLogger.Debug("Websocket message receive");
		// 今はそのままコールバックを呼ぶ
		if( m_cbReceive != null )
		{
			m_cbReceive(aSender, aArgs);
		}
	}
	
	private void _cbWebSocketClose(object aSender, EventArgs aArgs)
	{
		LcLogger.Debug("Websocket close.");
		if( m_cbClose != null )
		{
			m_cbClose(aSender, aArgs);
		}	
	}
	
	private void _cbWebSocketError(object aSender, ErrorEventArgs aArgs)
	{
		LcLogger.Debug("Websocket error msg : " + aArgs.Message);
		LcLogger.Debug("exception type : " + (aArgs.Exception != null ? aArgs.Exception.GetType().ToString() : "null"));

		// Logs the specific error code when the exception is a socket or WebSocketSharp exception;
		// other exceptions get only the type logged above.
		if( aArgs.Exception is System.Net.Sockets.SocketException )
		{
			System.Net.Sockets.SocketException _socketException = aArgs.Exception as System.Net.Sockets.SocketException;
			LcLogger.Debug("01 error code : " + _socketException.SocketErrorCode);
		}
		else if( aArgs.Exception is WebSocketSharp.WebSocketException )
		{
			WebSocketSharp.WebSocketException _webSocketException = aArgs.Exception as WebSocketSharp.WebSocketException;
			LcLogger.Debug("02 error code : " + _webSocketException.Code);
		}

		if( m_cbError != null )
		{
			m_cbError(aSender, aArgs);
		}

		// Dead is set after the callback returns, so an error callback that calls IsConnectionDead
		// still sees the previous state.
		m_closeState = ECloseState.Dead;
	}
}
