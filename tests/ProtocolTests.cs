/*
 * Builds a PrpgMessage holding session info and a C2S_Login body with nested stage data, writes it
 * to a memory stream with protobuf-net, reads it back, and checks that every field survives and
 * that the unset msg_108 body stays null.
 */
using System.IO;
using ProtoBuf;
using Protocol;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void LoginMessageRoundTripsThroughProtobufNet()
    {
        var sent = new PrpgMessage();
        // The user id 12345678901 is above the 32-bit range (4294967295), so the test also shows
        // that the full 64-bit value survives.
        sent.session_info = new SessionInfo { user_id = 12345678901UL, request_id = 7, authTicket = "ticket", server_id = 3, m_version = 42 };
        sent.msg_id = PrpgMessageID.C2S_LOGIN;
        sent.msg_107 = new C2S_Login
        {
            acc_id = "account",
            platform_type = PlatformType.PLATFORM_TYPE_IOS,
            onetime_auth_ticket = "once",
            interruptStageData = new InterruptStageData { stage_id = 5, floor_id = 2, floor_start_date = 1700000000, total_play_count = 9, continue_count = 1 },
        };

        var stream = new MemoryStream();
        Serializer.Serialize(stream, sent);
        // The stream is rewound because serializing leaves the position at the end; reading from
        // there would give back an empty message.
        stream.Position = 0;
        PrpgMessage got = Serializer.Deserialize<PrpgMessage>(stream);

        Assert.Equal(PrpgMessageID.C2S_LOGIN, got.msg_id);
        Assert.Equal(12345678901UL, got.session_info.user_id);
        Assert.Equal(7, got.session_info.request_id);
        Assert.Equal("ticket", got.session_info.authTicket);
        Assert.Equal(3, got.session_info.server_id);
        Assert.Equal(42, got.session_info.m_version);
        Assert.Equal("account", got.msg_107.acc_id);
        Assert.Equal(PlatformType.PLATFORM_TYPE_IOS, got.msg_107.platform_type);
        Assert.Equal("once", got.msg_107.onetime_auth_ticket);
        InterruptStageData stage = got.msg_107.interruptStageData;
        Assert.Equal(5, stage.stage_id);
        Assert.Equal(2, stage.floor_id);
        Assert.Equal(1700000000, stage.floor_start_date);
        Assert.Equal(9, stage.total_play_count);
        Assert.Equal(1, stage.continue_count);
        // msg_108 was never set, so it must come back null rather than as an empty message.
        Assert.Null(got.msg_108);
    }
}
