using System;
using System.IO;
using System.Threading;
using Protocol;
using UnityEngine;
using Xunit;

// AcNetworkManager against the server stand-in on loopback, set up as AcNetworkManagerBehaviour
// does it and pumped by the engine's frames. Replies arrive on the socket's thread.
public class NetworkTests : IDisposable
{
    const int MaxFrames = 1000; // 10 s at 10 ms a frame: room for a busy machine

    readonly PrpgServer.GameServer m_server;
    readonly string m_oldUrl = Environment.GetEnvironmentVariable("PRPG_SERVER_URL");
    readonly float m_oldFrameDelta = Host.FrameDelta;
    readonly bool m_oldPaceFrames = Host.PaceFrames;

    public NetworkTests()
    {
        LcSingleton<AcNetworkManager>.Shutdown();
        LcSingleton<AcNetworkWebSocketManager>.Shutdown();
        Host.Reset();
        Host.PersistentDataPath = Directory.CreateTempSubdirectory("unittests").FullName;
        Host.FrameDelta = 0.01f;
        Host.PaceFrames = true;
        m_server = PrpgServer.GameServer.Start(null);
        Environment.SetEnvironmentVariable("PRPG_SERVER_URL", m_server.Url);

        new GameObject("DataHolderNew").AddComponent<DataHolderNew>();
        new GameObject("Network").AddComponent<AcNetworkManagerBehaviour>().Connect(null, null, null, null);
    }

    public void Dispose()
    {
        LcSingleton<AcNetworkManager>.Shutdown();
        LcSingleton<AcNetworkWebSocketManager>.Shutdown();
        m_server.Stop();
        Environment.SetEnvironmentVariable("PRPG_SERVER_URL", m_oldUrl);
        Host.FrameDelta = m_oldFrameDelta;
        Host.PaceFrames = m_oldPaceFrames;
        Host.Reset();
    }

    [Fact]
    public void LoginReplyReachesItsCallbackWithHeaderAndBody()
    {
        AcReceiveHeader header = null;
        S2C_Login body = null;
        AcNetworkManager.RegistNetworkCallbackLogin((aHeader, aBody) =>
        {
            body = aBody;
            Volatile.Write(ref header, aHeader);
            return ENetworkReceiveCallbackResult.SUCCESS;
        });

        uint requestId = AcNetworkManager.RequestNetworkLogin("unknown-account", PlatformType.PLATFORM_TYPE_ANDROID, "one-time");

        Assert.True(Host.RunUntil(() => Volatile.Read(ref header) != null, MaxFrames));
        Assert.Equal(requestId, header.RequestId);
        Assert.Equal(ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER, header.Header.result_code);
        Assert.Equal(m_server.Url, body.server_ip);
    }

    // A new account whose saved ticket is not the one the server issued.
    static S2C_CreateChara CreateWithATicketOfAnEarlierSession(string aAccountId)
    {
        S2C_CreateChara created = null;
        AcNetworkManager.RegistNetworkCallbackCreateChara((aHeader, aBody) =>
        {
            Volatile.Write(ref created, aBody);
            return ENetworkReceiveCallbackResult.SUCCESS;
        });
        DataHolderNew.Instance.UserData.AccId = aAccountId;
        AcNetworkManager.RequestNetworkCreateChara(aAccountId, "Hero", PlatformType.PLATFORM_TYPE_ANDROID, "one-time", "JP");
        Assert.True(Host.RunUntil(() => Volatile.Read(ref created) != null, MaxFrames));
        AcLoginDataProxy.SetAccountId(created.user_info.user_id, "ticket-of-an-earlier-session");
        return created;
    }

    // The server answers a request with a ticket it did not issue with AUTH_TICKET_CRITICAL: the
    // client checks its account's ticket (C2S_CHECK_AUTH_TICKET), takes the server's ticket and
    // sends the request again; only that reply reaches the caller.
    [Fact]
    public void StaleTicketIsRenewedAndTheRequestSentAgain()
    {
        S2C_CreateChara created = CreateWithATicketOfAnEarlierSession("reauth-account");

        int calls = 0;
        AcReceiveHeader header = null;
        S2C_GetUserInfo info = null;
        AcNetworkManager.RegistNetworkCallbackGetUserInfo((aHeader, aBody) =>
        {
            info = aBody;
            Interlocked.Increment(ref calls);
            Volatile.Write(ref header, aHeader);
            return ENetworkReceiveCallbackResult.SUCCESS;
        });
        AcNetworkManager.RequestNetworkGetUserInfo(created.user_info.user_id);

        Assert.True(Host.RunUntil(() => Volatile.Read(ref header) != null, MaxFrames));
        Assert.Equal(ResultCode.RESULT_CODE_ERROR_NONE, header.Header.result_code);
        Assert.Equal("Hero", info.user_info.name);
        Assert.Equal(created.auth_ticket, DataHolderNew.Instance.UserData.AuthTicket);
        Assert.Equal(1, calls);
    }

    // The connection drops after the server has answered with AUTH_TICKET_CRITICAL, before the
    // ticket check goes out: the wait for the check's reply times out, the client reconnects,
    // checks the ticket and sends the request again.
    [Fact]
    public void TicketCheckLostToADroppedConnectionIsSentAgain()
    {
        S2C_CreateChara created = CreateWithATicketOfAnEarlierSession("dropped-account");

        bool sent = false;
        bool reAuth = false;
        Action<LogType, string, string> onLog = (aType, aMessage, aStackTrace) =>
        {
            if (aMessage.Contains("cl -> sv : C2S_GET_USER_INFO"))
            {
                Volatile.Write(ref sent, true);
            }
            if (aMessage.Contains("_callbackDataReceived() RE_AUTH"))
            {
                Volatile.Write(ref reAuth, true);
            }
        };
        AcReceiveHeader header = null;
        AcNetworkManager.RegistNetworkCallbackGetUserInfo((aHeader, aBody) =>
        {
            Volatile.Write(ref header, aHeader);
            return ENetworkReceiveCallbackResult.SUCCESS;
        });
        Host.LogMessage += onLog;
        try
        {
            AcNetworkManager.RequestNetworkGetUserInfo(created.user_info.user_id);
            // No frame runs between the server's answer and the drop, so the check is not sent.
            Assert.True(Host.RunUntil(() => Volatile.Read(ref sent), MaxFrames));
            Assert.True(SpinWait.SpinUntil(() => Volatile.Read(ref reAuth), TimeSpan.FromSeconds(30)));
            AcNetworkWebSocketManager.Disconnect();

            // the 10 s timeout, the 3 s before the reconnect, then the replies
            Assert.True(Host.RunUntil(() => Volatile.Read(ref header) != null, 4 * MaxFrames));
        }
        finally
        {
            Host.LogMessage -= onLog;
        }
        Assert.Equal(ResultCode.RESULT_CODE_ERROR_NONE, header.Header.result_code);
        Assert.Equal(created.auth_ticket, DataHolderNew.Instance.UserData.AuthTicket);
    }

    // A request for an account the server does not know fails its ticket check: the force login
    // closes the socket. Back from the background, the game connects again to the server it
    // signed in to, and a request gets its reply.
    [Fact]
    public void ResumeAfterAForceLoginConnectsAgain()
    {
        AcNetworkManagerBehaviour network = SingletonDontDestroyGameObject<AcNetworkManagerBehaviour>.Instance;
        network.m_connectedServerUrl = m_server.Url; // as the title's login sets it from the reply
        Assert.True(Host.RunUntil(AcNetworkWebSocketManager.IsReady, MaxFrames));
        AcNetworkManager.RequestNetworkGetUserInfo(1);
        Assert.True(Host.RunUntil(() => !AcNetworkWebSocketManager.IsReady(), MaxFrames));

        network.gameObject.SendMessage("OnApplicationPause", true, SendMessageOptions.RequireReceiver);
        network.gameObject.SendMessage("OnApplicationPause", false, SendMessageOptions.RequireReceiver);

        AcReceiveHeader header = null;
        AcNetworkManager.RegistNetworkCallbackLogin((aHeader, aBody) =>
        {
            Volatile.Write(ref header, aHeader);
            return ENetworkReceiveCallbackResult.SUCCESS;
        });
        AcNetworkManager.RequestNetworkLogin("unknown-account", PlatformType.PLATFORM_TYPE_ANDROID, "one-time");
        Assert.True(Host.RunUntil(() => Volatile.Read(ref header) != null, MaxFrames));
    }
}
