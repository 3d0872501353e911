using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using ProtoBuf;
using Protocol;
using WebSocketSharp;

// Another player's device, for the jobs that take two (the location draw): a second client of the
// server stand-in, outside the game, speaking its protocol as AcNetworkManager does (a PrpgMessage
// serialized by NorveLor, then the game's wire Aes). It makes its own account, sends a request and
// waits for its reply (id + 1), and waits for a message the server sends on its own.
public sealed class SecondClient : IDisposable
{
    private const int TIMEOUT_MS = 30000;

    // prpg.Aes of the game (the server stand-in builds the same file in, so the name alone is
    // ambiguous here)
    private static readonly Type s_aes = typeof(AcNetworkManager).Assembly.GetType("prpg.Aes");

    private readonly NorveLor m_norveLor = new NorveLor();
    private readonly WebSocket m_socket;
    private readonly List<PrpgMessage> m_received = new List<PrpgMessage>();
    private readonly SessionInfo m_session = new SessionInfo();

    public long UserId { get { return (long)m_session.user_id; } }

    public SecondClient(string aUrl, string aName)
    {
        m_socket = new WebSocket(aUrl);
        m_socket.OnMessage += (aSender, aArgs) =>
        {
            byte[] raw = (byte[])s_aes.GetMethod("DecryptWithIV").Invoke(null, new object[] { aArgs.RawData });
            _add((PrpgMessage)m_norveLor.Deserialize(new MemoryStream(raw), null, typeof(PrpgMessage)));
        };
        m_socket.OnClose += (aSender, aArgs) => _add(null);
        C2S_CreateChara create = new C2S_CreateChara();
        create.acc_id = Guid.NewGuid().ToString("N");
        create.user_name = aName;
        create.country_code = "JP";
        S2C_CreateChara created = Request<S2C_CreateChara>(PrpgMessageID.C2S_CREATE_CHARA, create);
        m_session.user_id = (ulong)created.user_info.user_id;
        m_session.authTicket = created.auth_ticket;
    }

    /// <summary>
    /// Sends aBody as message aId (connected first) and gives the body of its reply. The server's
    /// websocket-sharp drops a connection whose first frame comes while it is still opening it (its
    /// open() calls BeginInvoke, which .NET does not have): the request is then sent again on a new
    /// connection, as the game's network layer does after a lost one.
    /// </summary>
    public T Request<T>(PrpgMessageID aId, IExtensible aBody)
    {
        PrpgMessage message = new PrpgMessage();
        message.msg_id = aId;
        message.session_info = m_session;
        _body(aId).SetValue(message, aBody);
        MemoryStream stream = new MemoryStream();
        m_norveLor.Serialize(stream, message);
        byte[] data = (byte[])s_aes.GetMethod("EncryptWithIV").Invoke(null, new object[] { stream.ToArray() });
        for (int tries = 1; ; ++tries)
        {
            if (m_socket.ReadyState != WebSocketState.Open)
            {
                m_socket.Connect();
            }
            m_socket.Send(data);
            PrpgMessage reply = _take(aId + 1, tries < 3);
            if (reply != null)
            {
                return (T)_body(aId + 1).GetValue(reply);
            }
        }
    }

    /// <summary>The body of the first message aId received and not yet taken, waiting for it.</summary>
    public T Receive<T>(PrpgMessageID aId)
    {
        return (T)_body(aId).GetValue(_take(aId, false));
    }

    public void Dispose()
    {
        m_socket.Close();
    }

    private void _add(PrpgMessage aMessage)
    {
        lock (m_received)
        {
            if (aMessage != null)
            {
                m_received.Add(aMessage);
            }
            Monitor.PulseAll(m_received);
        }
    }

    // The message aId, waiting for it; null if aOrClosed and the connection closes first.
    private PrpgMessage _take(PrpgMessageID aId, bool aOrClosed)
    {
        DateTime end = DateTime.Now.AddMilliseconds(TIMEOUT_MS);
        lock (m_received)
        {
            PrpgMessage message;
            while ((message = m_received.Find(x => x.msg_id == aId)) == null)
            {
                if (aOrClosed && m_socket.ReadyState == WebSocketState.Closed)
                {
                    return null;
                }
                if (!Monitor.Wait(m_received, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
                {
                    throw new TimeoutException("no " + aId + " for the second client");
                }
            }
            m_received.Remove(message);
            return message;
        }
    }

    private static PropertyInfo _body(PrpgMessageID aId)
    {
        return typeof(PrpgMessage).GetProperty("msg_" + (int)aId);
    }
}
