/*
 * Checks that the NorveLor model writes and reads PrpgMessage values so they come back equal. Each
 * test builds a message, serializes it, reads it back the way AcNetworkManager does, and compares
 * the two by reflection. Filled gives fields non-default values down to a chosen depth, so a field
 * the model drops or misreads shows up as a difference rather than as two equal defaults. Other
 * tests check that packed lists written by a plain protobuf-net model can be read, and that enum
 * values outside their members are refused both when writing and when reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using Protocol;
using Xunit;

public class NorveLorTests
{
    // As AcNetworkManager uses it: Serialize(stream, message), then Deserialize(stream, null, typeof(PrpgMessage)).
    static PrpgMessage RoundTrip(PrpgMessage sent)
    {
        var model = new NorveLor();
        var stream = new MemoryStream();
        model.Serialize(stream, sent);
        // Serialize leaves the stream at its end, so without this rewind Deserialize would start
        // reading there instead of at the message.
        stream.Position = 0;
        return (PrpgMessage)model.Deserialize(stream, null, typeof(PrpgMessage));
    }

    static void AssertSame(object expected, object actual)
    {
        // Null, strings, primitives and enums are compared with Equals. A null expected value
        // therefore needs a null actual value.
        if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
        {
            Assert.Equal(expected, actual);
            return;
        }
        Assert.NotNull(actual);
        // Lists are compared by count and then element by element. The actual value is cast to
        // IList, so an actual value that is not a list throws instead of failing an assert.
        if (expected is IList list)
        {
            Assert.Equal(list.Count, ((IList)actual).Count);
            for (int i = 0; i < list.Count; i++) AssertSame(list[i], ((IList)actual)[i]);
            return;
        }
        // Any other object is compared property by property through the expected value's type,
        // recursing into nested messages.
        foreach (PropertyInfo p in expected.GetType().GetProperties())
            AssertSame(p.GetValue(expected), p.GetValue(actual));
    }

    // Sets every field of a message to a value other than its default, down to nested messages and lists.
    static object Filled(Type type, int depth)
    {
        // Each scalar type gets a fixed non-zero value, so a field lost on the wire differs from
        // its default.
        if (type == typeof(int)) return 7;
        if (type == typeof(long)) return 1234567890123L;
        if (type == typeof(ulong)) return 12345678901UL;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "text";
        // An enum takes the last value Enum.GetValues returns, which is its largest.
        if (type.IsEnum) return Enum.GetValues(type).Cast<object>().Last();
        object message = Activator.CreateInstance(type);
        // At depth zero the message is left with its defaults, which ends the recursion. For
        // example, Filled(UserInfo, 3) fills its nested messages at depth 2 and theirs at depth 1,
        // and the messages below those stay empty.
        if (depth == 0) return message;
        foreach (PropertyInfo p in type.GetProperties())
        {
            // Writable properties are set. A read-only list gets exactly one filled element added.
            if (p.CanWrite) p.SetValue(message, Filled(p.PropertyType, depth - 1));
            else if (p.GetValue(message) is IList list) list.Add(Filled(p.PropertyType.GetGenericArguments()[0], depth - 1));
        }
        return message;
    }

    [Fact]
    public void LoginRequestComesBackEqual()
    {
        var sent = new PrpgMessage();
        sent.session_info = new SessionInfo { user_id = 12345678901UL, request_id = 7, authTicket = "ticket", server_id = 3, m_version = 42 };
        sent.msg_id = PrpgMessageID.C2S_LOGIN;
        sent.msg_107 = new C2S_Login
        {
            acc_id = "account",
            platform_type = PlatformType.PLATFORM_TYPE_IOS,
            onetime_auth_ticket = "once",
            interruptStageData = new InterruptStageData { stage_id = 5, floor_id = 2, floor_start_date = 1700000000, total_play_count = 9, continue_count = 1 },
        };

        PrpgMessage got = RoundTrip(sent);

        AssertSame(sent, got);
        Assert.Equal("account", got.msg_107.acc_id);
        Assert.Equal(5, got.msg_107.interruptStageData.stage_id);
    }

    [Fact]
    public void LoginReplyWithUserInfoComesBackEqual()
    {
        var sent = new PrpgMessage();
        sent.session_info = new SessionInfo { user_id = 99UL, request_id = 7, header = new S2C_Header { result_code = ResultCode.RESULT_CODE_SEQUENCE_ALREADY_CLEARED, result_message = "ok" } };
        sent.msg_id = PrpgMessageID.S2C_LOGIN;
        var login = new S2C_Login { user_id = 99, auth_ticket = "ticket", server_unix_time = 1700000000, language_type = LanguageType.LANGUAGE_TYPE_JAPANESE, played_initial_gacha = true };
        login.read_help_id.AddRange(new[] { 1, 2, 3 });
        login.randam_msg_serial_id.Add(4);
        sent.msg_108 = login;
        sent.msg_112 = new S2C_GetUserInfo { user_info = (UserInfo)Filled(typeof(UserInfo), 3) };

        PrpgMessage got = RoundTrip(sent);

        AssertSame(sent, got);
        Assert.Equal(new[] { 1, 2, 3 }, got.msg_108.read_help_id);
        Assert.Equal("ok", got.session_info.header.result_message);
        Assert.Equal("text", got.msg_112.user_info.name);
    }

    [Fact]
    public void PackedIdListsFromAPeerAreRead()
    {
        // A peer whose model packs the repeated ids writes each list as one length-delimited block.
        var peer = ProtoBuf.Meta.RuntimeTypeModel.Create();
        foreach (Type type in new[] { typeof(C2S_ChangeUserHelp), typeof(C2S_ChangeUserMessageFlg) })
        {
            // The indexer takes field numbers, so fields 2 and 3 of both types are marked packed
            // on the peer model only.
            peer[type][2].IsPacked = true;
            peer[type][3].IsPacked = true;
        }
        var sent = new PrpgMessage { session_info = new SessionInfo(), msg_id = PrpgMessageID.C2S_CHANGE_USER_HELP };
        sent.msg_251 = new C2S_ChangeUserHelp { user_id = 5 };
        sent.msg_251.help_ids.AddRange(new[] { 1, 300 });
        sent.msg_251.remove_help_ids.Add(2);
        sent.msg_253 = new C2S_ChangeUserMessageFlg { user_id = 5 };
        sent.msg_253.message_flg_ids.AddRange(new[] { 3, 4 });
        sent.msg_253.remove_message_flg_ids.Add(600);
        var stream = new MemoryStream();
        peer.Serialize(stream, sent);
        stream.Position = 0;

        var got = (PrpgMessage)new NorveLor().Deserialize(stream, null, typeof(PrpgMessage));

        AssertSame(sent, got);
    }

    public static IEnumerable<object[]> RequestIds()
    {
        // A request id with no msg_ property named by its number is skipped, so only ids that
        // carry a payload become test cases.
        foreach (PrpgMessageID id in Enum.GetValues(typeof(PrpgMessageID)))
            if (id.ToString().StartsWith("C2S_") && typeof(PrpgMessage).GetProperty("msg_" + (int)id) != null)
                yield return new object[] { id };
    }

    [Theory]
    [MemberData(nameof(RequestIds))]
    public void EveryRequestComesBackEqual(PrpgMessageID id)
    {
        PropertyInfo payload = typeof(PrpgMessage).GetProperty("msg_" + (int)id);
        // The session info is filled to depth 2 and the payload to depth 3.
        var sent = new PrpgMessage { session_info = (SessionInfo)Filled(typeof(SessionInfo), 2), msg_id = id };
        payload.SetValue(sent, Filled(payload.PropertyType, 3));

        PrpgMessage got = RoundTrip(sent);

        Assert.Equal(id, got.msg_id);
        AssertSame(sent, got);
    }

    [Fact]
    public void EnumValueOutsideItsMembersIsRefused()
    {
        var model = new NorveLor();
        // 205 is not a member of PrpgMessageID, and writing it throws ProtoException instead of
        // putting the bare number on the wire.
        var unknownId = new PrpgMessage { session_info = new SessionInfo(), msg_id = (PrpgMessageID)205 };
        Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), unknownId));

        var unknownPlatform = new PrpgMessage { msg_id = PrpgMessageID.C2S_LOGIN, msg_107 = new C2S_Login { platform_type = (PlatformType)99 } };
        Assert.Throws<ProtoException>(() => model.Serialize(new MemoryStream(), unknownPlatform));

        // msg_id (field 2, varint) = 205 on the wire
        var wire = new MemoryStream(new byte[] { 0x10, 0xCD, 0x01 });
        // Reading the same out-of-range value also throws, rather than keeping the number in
        // msg_id.
        Assert.Throws<ProtoException>(() => model.Deserialize(wire, null, typeof(PrpgMessage)));
    }
}
