/*
 * Serializes client-to-server request messages to and from the protobuf wire format through paired
 * Read and Write overloads, which are picked by message type. Each Write rejects subclasses and
 * skips fields that hold their default value. It writes the remaining fields in field-number
 * order, then appends any extension data. Nested messages are written as length-delimited
 * sub-items through the Write overload for their type. Each Read loops over field headers and
 * creates the message on the first header, or when the input is empty. It checks enum values
 * against a fixed range and keeps unknown fields as extension data, so a later Write emits them
 * again.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or
    /// sub-item. A non-null message passed in is filled in place, so the fields read are merged
    /// into it.
    /// </summary>
    private static C2S_GetFickleForgingList Read(C2S_GetFickleForgingList message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created here rather than before the loop so that a caller-supplied
            // message is reused. NoteObject registers the new instance with the reader before any
            // of its fields are read.
            if (message == null)
            {
                message = new C2S_GetFickleForgingList();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.user_id = reader.ReadInt64();
                    break;
                case 2:
                {
                    // Field 2 arrives as a varint. It is range-checked before the cast, so an
                    // undefined number never becomes a ForgingType value.
                    int forgingType = reader.ReadInt32();
                    // Only 0, 1 and 2 are accepted. For example, 3 or -1 reaches
                    // ThrowEnumException instead of being stored.
                    if (forgingType < 0 || forgingType > 2)
                    {
                        reader.ThrowEnumException(typeof(ForgingType), forgingType);
                    }
                    message.forging_type = (ForgingType)forgingType;
                    break;
                }
                default:
                    // Unknown field numbers are stored on the message as extension data, so
                    // AppendExtensionData can write them back out unchanged.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // On an empty payload the loop body never runs and message is still null here. A fresh
        // default instance is returned instead, so the caller never gets null from an empty input.
        if (message == null)
        {
            message = new C2S_GetFickleForgingList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes at most one known field (1, language_type), followed by any extension data.
    /// </summary>
    private static void Write(C2S_GetFlowingMessage message, ProtoWriter writer)
    {
        // The exact-type check makes a subclass instance throw instead of being written with only
        // this type's fields.
        if (message.GetType() != typeof(C2S_GetFlowingMessage))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetFlowingMessage), message.GetType());
        }
        LanguageType languageType = message.language_type;
        // A language_type equal to LANGUAGE_TYPE_ENGLISH is omitted entirely, so such a message
        // writes no field 1 at all.
        if (languageType != LanguageType.LANGUAGE_TYPE_ENGLISH)
        {
            // The header is written before the range check. An out-of-range value therefore throws
            // with the header already in the stream, and the write cannot finish cleanly.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            int value = (int)languageType;
            // This is the same 0 to 2 range the matching Read enforces, so anything written here
            // reads back without an enum exception.
            if (value < 0 || value > 2)
            {
                ProtoWriter.ThrowEnumException(writer, languageType);
            }
            else
            {
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 is range-checked as a LanguageType, and every other field
    /// number becomes extension data.
    /// </summary>
    private static C2S_GetFlowingMessage Read(C2S_GetFlowingMessage message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetFlowingMessage();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                {
                    int languageType = reader.ReadInt32();
                    if (languageType < 0 || languageType > 2)
                    {
                        reader.ThrowEnumException(typeof(LanguageType), languageType);
                    }
                    message.language_type = (LanguageType)languageType;
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new C2S_GetFlowingMessage();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Each of the three fields is written only when it differs from its default. A message with
    /// is_offered false, limit 0 and offset 0 writes nothing but extension data.
    /// </summary>
    private static void Write(C2S_GetFriendApplicationList message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetFriendApplicationList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetFriendApplicationList), message.GetType());
        }
        // Field numbers are 1 for is_offered, 2 for limit and 3 for offset. The matching Read uses
        // the same numbers, and changing them breaks compatibility with data already written.
        bool isOffered = message.is_offered;
        if (isOffered)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isOffered, writer);
        }
        int limit = message.limit;
        if (limit != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(limit, writer);
        }
        int offset = message.offset;
        if (offset != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offset, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// A field that occurs more than once simply overwrites the earlier value, so the last
    /// occurrence wins.
    /// </summary>
    private static C2S_GetFriendApplicationList Read(C2S_GetFriendApplicationList message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetFriendApplicationList();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.is_offered = reader.ReadBoolean();
                    break;
                case 2:
                    message.limit = reader.ReadInt32();
                    break;
                case 3:
                    message.offset = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new C2S_GetFriendApplicationList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// The message has no known fields, so its encoded form is only whatever extension data it
    /// carries.
    /// </summary>
    private static void Write(C2S_GetGachaList message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetGachaList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetGachaList), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static C2S_GetGachaList Read(C2S_GetGachaList message, ProtoReader reader)
    {
        // With no known fields, every header read is handed to AppendExtensionData. That call also
        // consumes the field's value, so the loop advances.
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new C2S_GetGachaList();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new C2S_GetGachaList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Like the other field-less messages, only extension data is written.
    /// </summary>
    private static void Write(C2S_GetHelperUserList message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetHelperUserList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetHelperUserList), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every incoming field is kept as extension data. An empty payload still yields a new instance
    /// rather than null.
    /// </summary>
    private static C2S_GetHelperUserList Read(C2S_GetHelperUserList message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new C2S_GetHelperUserList();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new C2S_GetHelperUserList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the scalar fields 1 to 4 and then the repeated field 5. A value is skipped when it
    /// equals 0 or INFOMATION_TYPE_NONE, and field 5 is skipped when the list is null or empty.
    /// </summary>
    private static void Write(C2S_GetInfomation message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetInfomation))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetInfomation), message.GetType());
        }
        long userId = message.user_id;
        if (userId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(userId, writer);
        }
        InfomationType infomationType = message.infomation_type;
        if (infomationType != InfomationType.INFOMATION_TYPE_NONE)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            int value = (int)infomationType;
            // InfomationType allows four values, 0 to 3, one more than the enums checked elsewhere
            // in this class. The matching Read uses the same bound.
            if (value < 0 || value > 3)
            {
                ProtoWriter.ThrowEnumException(writer, infomationType);
            }
            else
            {
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        int offset = message.offset;
        if (offset != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offset, writer);
        }
        int limit = message.limit;
        if (limit != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(limit, writer);
        }
        List<DailyMissionInfo> dailyMissions = message.update_daily_mission;
        if (dailyMissions != null)
        {
            // Each list element gets its own field-5 header and sub-item, not a packed block. A
            // list of three missions therefore writes field 5 three times.
            foreach (DailyMissionInfo dailyMission in dailyMissions)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can fill in
                // the sub-item's length prefix. The token must be passed to EndSubItem before the
                // next field starts.
                SubItemToken token = ProtoWriter.StartSubItem(dailyMission, writer);
                Write(dailyMission, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 5 with the same numbering as the Write above. Field 5 is handled as a run
    /// of repeated sub-messages.
    /// </summary>
    private static C2S_GetInfomation Read(C2S_GetInfomation message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetInfomation();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.user_id = reader.ReadInt64();
                    break;
                case 2:
                {
                    int infomationType = reader.ReadInt32();
                    if (infomationType < 0 || infomationType > 3)
                    {
                        reader.ThrowEnumException(typeof(InfomationType), infomationType);
                    }
                    message.infomation_type = (InfomationType)infomationType;
                    break;
                }
                case 3:
                    message.offset = reader.ReadInt32();
                    break;
                case 4:
                    message.limit = reader.ReadInt32();
                    break;
                case 5:
                {
                    List<DailyMissionInfo> dailyMissions = message.update_daily_mission;
                    if (dailyMissions == null)
                    {
                        dailyMissions = new List<DailyMissionInfo>();
                    }
                    // The current field number is saved so the inner loop keeps consuming only
                    // consecutive occurrences of field 5.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new DailyMissionInfo for each
                        // element instead of merging into an earlier one.
                        DailyMissionInfo dailyMission = Read((DailyMissionInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        dailyMissions.Add(dailyMission);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new C2S_GetInfomation();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// The field numbers skip 3: user_id is 1, map_id is 2, limit is 4 and offset is 5. Zero values
    /// are omitted.
    /// </summary>
    private static void Write(C2S_GetInterestsStageStatus message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetInterestsStageStatus))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetInterestsStageStatus), message.GetType());
        }
        long userId = message.user_id;
        if (userId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(userId, writer);
        }
        int mapId = message.map_id;
        if (mapId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mapId, writer);
        }
        int limit = message.limit;
        if (limit != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(limit, writer);
        }
        int offset = message.offset;
        if (offset != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(offset, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// A field 3 in the input has no case here, so it is kept as extension data instead of being
    /// read as a known field.
    /// </summary>
    private static C2S_GetInterestsStageStatus Read(C2S_GetInterestsStageStatus message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetInterestsStageStatus();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.user_id = reader.ReadInt64();
                    break;
                case 2:
                    message.map_id = reader.ReadInt32();
                    break;
                case 4:
                    message.limit = reader.ReadInt32();
                    break;
                case 5:
                    message.offset = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new C2S_GetInterestsStageStatus();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// There are no known fields, so only extension data is written.
    /// </summary>
    private static void Write(C2S_GetInvitationStatus message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetInvitationStatus))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetInvitationStatus), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every header read is routed into extension data.
    /// </summary>
    private static C2S_GetInvitationStatus Read(C2S_GetInvitationStatus message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new C2S_GetInvitationStatus();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new C2S_GetInvitationStatus();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    ///ミッション一覧取得
    /// </summary>
    private static void Write(C2S_GetMissionList message, ProtoWriter writer)
    {
        // As with every Write here, a subclass instance is rejected before anything is written.
        if (message.GetType() != typeof(C2S_GetMissionList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetMissionList), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// With no known fields, a valid payload contains only extension data, and an empty one yields
    /// a new default instance.
    /// </summary>
    private static C2S_GetMissionList Read(C2S_GetMissionList message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new C2S_GetMissionList();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new C2S_GetMissionList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    ///ミッション報酬取得
    /// </summary>
    private static void Write(C2S_GetMissionReward message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetMissionReward))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetMissionReward), message.GetType());
        }
        // Each MissionIdAndEvent is written as its own field-1 sub-item. A null list writes
        // nothing.
        List<MissionIdAndEvent> missions = message.missionIdAndEvent;
        if (missions != null)
        {
            foreach (MissionIdAndEvent mission in missions)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(mission, writer);
                Write(mission, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static C2S_GetMissionReward Read(C2S_GetMissionReward message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetMissionReward();
                ProtoReader.NoteObject(message, reader);
            }
            // An if/else takes the place of a switch here, because field 1 is the only known
            // field.
            if (field == 1)
            {
                List<MissionIdAndEvent> missions = message.missionIdAndEvent;
                if (missions == null)
                {
                    missions = new List<MissionIdAndEvent>();
                }
                // The do/while reads every consecutive field-1 sub-item in one pass. A
                // non-matching header falls back to the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Each element is read into a new instance because null is passed as the
                    // target.
                    MissionIdAndEvent mission = Read((MissionIdAndEvent)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    missions.Add(mission);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new C2S_GetMissionReward();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    ///ミッションセット一覧取得
    /// </summary>
    private static void Write(C2S_GetMissionSetList message, ProtoWriter writer)
    {
        // This message has no fields of its own, so the write is just the type check and the
        // extension data.
        if (message.GetType() != typeof(C2S_GetMissionSetList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetMissionSetList), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// All incoming fields are kept as extension data.
    /// </summary>
    private static C2S_GetMissionSetList Read(C2S_GetMissionSetList message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new C2S_GetMissionSetList();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new C2S_GetMissionSetList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    ///モンスター進化情報取得
    /// </summary>
    private static void Write(C2S_GetMonsterEvolutionInfo message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetMonsterEvolutionInfo))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetMonsterEvolutionInfo), message.GetType());
        }
        // A null monsterInfo is left out of the output. A non-null one is written as a
        // length-delimited sub-item under field 1.
        MonsterInfo monsterInfo = message.monsterInfo;
        if (monsterInfo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(monsterInfo, writer);
            Write(monsterInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static C2S_GetMonsterEvolutionInfo Read(C2S_GetMonsterEvolutionInfo message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetMonsterEvolutionInfo();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // The current monsterInfo is passed in, so a repeated field 1 merges into the same
                // instance rather than replacing it.
                MonsterInfo monsterInfo = Read(message.monsterInfo, reader);
                ProtoReader.EndSubItem(token, reader);
                // The property is only assigned from a non-null result, so the existing value is
                // not cleared.
                if (monsterInfo != null)
                {
                    message.monsterInfo = monsterInfo;
                }
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new C2S_GetMonsterEvolutionInfo();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    ///シーケンス情報詳細取得返却
    /// </summary>
    private static void Write(C2S_GetOpenSequenceInfoList message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_GetOpenSequenceInfoList))
        {
            ThrowUnexpectedSubtype(typeof(C2S_GetOpenSequenceInfoList), message.GetType());
        }
        // A user_id of 0 is omitted, so a message holding 0 and no extension data encodes to an
        // empty payload.
        long userId = message.user_id;
        if (userId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(userId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Only field 1, an Int64 user_id, is recognised. Any other field number is kept as extension
    /// data.
    /// </summary>
    private static C2S_GetOpenSequenceInfoList Read(C2S_GetOpenSequenceInfoList message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new C2S_GetOpenSequenceInfoList();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                message.user_id = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        // An empty input, such as the empty payload produced for user_id 0, ends up here and
        // returns a new default instance.
        if (message == null)
        {
            message = new C2S_GetOpenSequenceInfoList();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
