// Stand-in for the game's server: a WebSocket server (websocket-sharp) that reads each binary frame
// as prpg.Aes.EncryptWithIV(NorveLor-serialized PrpgMessage), the form the client's
// AcNetworkManager sends, and answers it with the reply the client's handler for that id reads:
// msg_id = request id + 1, the body in msg_<reply id>, the SessionInfo copied back with an
// S2C_Header. Each reply is computed from the request and the state in ServerState. The handlers
// are in the Handlers*.cs files. Tests start it in-process with Start(url) and read State.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ProtoBuf;
using Protocol;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace PrpgServer
{
    public sealed partial class GameServer
    {
        public const string DEFAULT_URL = "ws://127.0.0.1:8080/prpg";
        private const int SERVER_ID = 1;

        // One request: its session, the account it comes from (null before sign-in) and the result
        // code the reply carries.
        private sealed class Request
        {
            public SessionInfo Session;
            public Account Account;
            public ResultCode ResultCode;
            public DateTime Now;
            public int NowUnix;
        }

        private sealed class PrpgSession : WebSocketBehavior
        {
            private readonly GameServer m_server;

            public PrpgSession(GameServer aServer)
            {
                m_server = aServer;
            }

            public void SendFrame(byte[] aData)
            {
                Send(aData);
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                if (!e.IsBinary)
                {
                    return;
                }
                m_server._receive(this, e.RawData);
            }

            protected override void OnClose(CloseEventArgs e)
            {
                m_server._onClose(this);
            }
        }

        // Requests answered without a signed-in session.
        private static readonly HashSet<PrpgMessageID> s_noSessionIds = new HashSet<PrpgMessageID>
        {
            PrpgMessageID.C2S_CREATE_CHARA,
            PrpgMessageID.C2S_LOGIN,
            PrpgMessageID.C2S_CHECK_AUTH_TICKET,
            PrpgMessageID.C2S_GET_SERVER_DATA,
        };

        private readonly ServerState m_state = new ServerState();
        private readonly NorveLor m_norveLor = new NorveLor();
        private readonly Random m_random = new Random();
        private readonly Dictionary<PrpgMessageID, Func<Request, object, IExtensible>> m_handlers = new Dictionary<PrpgMessageID, Func<Request, object, IExtensible>>();
        // user id -> its connection, for the messages the server sends on its own
        private readonly Dictionary<long, PrpgSession> m_connections = new Dictionary<long, PrpgSession>();
        private readonly List<KeyValuePair<PrpgSession, byte[]>> m_outbox = new List<KeyValuePair<PrpgSession, byte[]>>();
        private WebSocketServer m_server;

        public string Url { get; private set; }

        // Locked while a message is handled; lock it to read it while the server runs.
        public ServerState State
        {
            get { return m_state; }
        }

        private GameServer()
        {
            _registHandlers();
        }

        // Listens on aUrl (ws://host:port/path; host an IP address or localhost). A null or empty
        // aUrl takes a free port on 127.0.0.1 with the path /prpg.
        public static GameServer Start(string aUrl)
        {
            if (string.IsNullOrEmpty(aUrl))
            {
                aUrl = "ws://127.0.0.1:" + _getFreePort() + "/prpg";
            }
            Uri uri = new Uri(aUrl);
            IPAddress address = uri.Host == "localhost" ? IPAddress.Loopback : IPAddress.Parse(uri.Host);
            GameServer server = new GameServer();
            server.Url = aUrl;
            server.m_server = new WebSocketServer(address, uri.Port);
            server.m_server.AddWebSocketService<PrpgSession>(uri.AbsolutePath, () => new PrpgSession(server));
            server.m_server.Start();
            return server;
        }

        public void Stop()
        {
            m_server.Stop();
        }

        private static int _getFreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void _registHandler<TReq>(PrpgMessageID aId, Func<Request, TReq, IExtensible> aHandler) where TReq : class
        {
            m_handlers[aId] = (aRequest, aBody) => aHandler(aRequest, (TReq)aBody);
        }

        private void _receive(PrpgSession aConnection, byte[] aData)
        {
            List<KeyValuePair<PrpgSession, byte[]>> outbox;
            lock (m_state)
            {
                byte[] reply = _handleFrame(aConnection, aData);
                if (reply != null)
                {
                    m_outbox.Insert(0, new KeyValuePair<PrpgSession, byte[]>(aConnection, reply));
                }
                outbox = new List<KeyValuePair<PrpgSession, byte[]>>(m_outbox);
                m_outbox.Clear();
            }
            foreach (KeyValuePair<PrpgSession, byte[]> frame in outbox)
            {
                if (frame.Key.State == WebSocketState.Open)
                {
                    frame.Key.SendFrame(frame.Value);
                }
            }
        }

        private void _onClose(PrpgSession aConnection)
        {
            lock (m_state)
            {
                foreach (KeyValuePair<long, PrpgSession> connection in new List<KeyValuePair<long, PrpgSession>>(m_connections))
                {
                    if (connection.Value == aConnection)
                    {
                        m_connections.Remove(connection.Key);
                    }
                }
            }
        }

        // A frame that does not decrypt or deserialize gets no answer, as the client does with
        // such replies.
        private byte[] _handleFrame(PrpgSession aConnection, byte[] aData)
        {
            PrpgMessage message;
            try
            {
                byte[] raw = prpg.Aes.DecryptWithIV(aData);
                message = m_norveLor.Deserialize(new MemoryStream(raw), null, typeof(PrpgMessage)) as PrpgMessage;
            }
            catch (Exception exception)
            {
                Console.WriteLine("[server] unreadable frame: " + exception.Message);
                return null;
            }
            if (message == null)
            {
                return null;
            }
            PrpgMessageID replyId = message.msg_id + 1;
            PropertyInfo replyProperty = _getBodyProperty(replyId);
            if (replyProperty == null)
            {
                Console.WriteLine("[server] no reply for " + message.msg_id);
                return null;
            }

            Request request = new Request();
            request.Session = message.session_info ?? new SessionInfo();
            request.Now = DateTime.Now;
            request.NowUnix = ServerData.ToUnixTime(request.Now);
            request.ResultCode = ResultCode.RESULT_CODE_ERROR_NONE;
            CriticalCode criticalCode = CriticalCode.RESULT_CODE_SUCCESS;

            IExtensible replyBody = null;
            if (!s_noSessionIds.Contains(message.msg_id))
            {
                request.Account = m_state.FindAccount((long)request.Session.user_id);
                if (request.Account == null || request.Account.AuthTicket != request.Session.authTicket)
                {
                    request.Account = null;
                    criticalCode = CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL;
                }
                else
                {
                    request.Account.RefreshStamina(request.Now);
                }
            }
            Func<Request, object, IExtensible> handler;
            if (criticalCode == CriticalCode.RESULT_CODE_SUCCESS && m_handlers.TryGetValue(message.msg_id, out handler))
            {
                PropertyInfo requestProperty = _getBodyProperty(message.msg_id);
                object requestBody = requestProperty.GetValue(message) ?? Activator.CreateInstance(requestProperty.PropertyType);
                try
                {
                    replyBody = handler(request, requestBody);
                }
                catch (Exception exception)
                {
                    Console.WriteLine("[server] " + message.msg_id + " failed: " + exception);
                    criticalCode = CriticalCode.RESULT_CODE_ERROR_EXCEPTION;
                }
            }
            else if (criticalCode == CriticalCode.RESULT_CODE_SUCCESS)
            {
                Console.WriteLine("[server] no handler for " + message.msg_id + ": empty reply");
            }
            if (replyBody == null)
            {
                replyBody = (IExtensible)Activator.CreateInstance(replyProperty.PropertyType);
            }
            if (request.Account != null)
            {
                m_connections[request.Account.UserId] = aConnection;
            }

            PrpgMessage reply = new PrpgMessage();
            reply.msg_id = replyId;
            reply.session_info = new SessionInfo();
            reply.session_info.user_id = request.Account != null ? (ulong)request.Account.UserId : request.Session.user_id;
            reply.session_info.request_id = request.Session.request_id;
            reply.session_info.authTicket = request.Account != null ? request.Account.AuthTicket : request.Session.authTicket;
            reply.session_info.server_id = SERVER_ID;
            reply.session_info.m_version = 0;
            reply.session_info.header = new S2C_Header();
            reply.session_info.header.result_code = request.ResultCode;
            reply.session_info.header.result_message = request.ResultCode == ResultCode.RESULT_CODE_ERROR_NONE ? string.Empty : request.ResultCode.ToString();
            reply.session_info.header.critical_code = criticalCode;
            replyProperty.SetValue(reply, replyBody);
            return _encode(reply);
        }

        private byte[] _encode(PrpgMessage aMessage)
        {
            MemoryStream stream = new MemoryStream();
            m_norveLor.Serialize(stream, aMessage);
            return prpg.Aes.EncryptWithIV(stream.ToArray());
        }

        private static PropertyInfo _getBodyProperty(PrpgMessageID aId)
        {
            return typeof(PrpgMessage).GetProperty("msg_" + (int)aId);
        }

        // A message the server sends on its own (a notification) to a signed-in account, after the
        // reply of the request being handled.
        private void _push(Account aAccount, PrpgMessageID aId, IExtensible aBody)
        {
            PrpgSession connection;
            if (!m_connections.TryGetValue(aAccount.UserId, out connection))
            {
                return;
            }
            PrpgMessage message = new PrpgMessage();
            message.msg_id = aId;
            message.session_info = new SessionInfo();
            message.session_info.user_id = (ulong)aAccount.UserId;
            message.session_info.authTicket = aAccount.AuthTicket;
            message.session_info.server_id = SERVER_ID;
            message.session_info.header = new S2C_Header();
            message.session_info.header.result_code = ResultCode.RESULT_CODE_ERROR_NONE;
            message.session_info.header.result_message = string.Empty;
            _getBodyProperty(aId).SetValue(message, aBody);
            m_outbox.Add(new KeyValuePair<PrpgSession, byte[]>(connection, _encode(message)));
        }

        private string _newTicket()
        {
            byte[] bytes = new byte[16];
            m_random.NextBytes(bytes);
            return BitConverter.ToString(bytes).Replace("-", string.Empty).ToLowerInvariant();
        }
    }
}
