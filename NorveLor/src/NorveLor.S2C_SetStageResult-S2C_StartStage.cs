/*
 * Converts five server-to-client messages between protobuf wire format and their Protocol classes:
 * stage results, user ability, chapter data, stage data and stage start. It uses protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers, creates its message lazily on
 * the first field, dispatches on field number, and decodes nested messages through the matching
 * Read overload, bracketed by StartSubItem and EndSubItem. Each Write first insists on the exact
 * runtime type, then emits non-default scalars and every list element under its own header,
 * nesting sub-messages the same way. Unrecognised fields are kept by AppendExtensionData on
 * reading and written back out by Write, and each Read here returns a non-null message even for
 * empty input.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Decodes a stage-result message from fields 1 to 24. The caller may pass an existing instance
    /// to fill, or null to have one created on demand.
    /// </summary>
    private static Protocol.S2C_SetStageResult Read(Protocol.S2C_SetStageResult message, ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop so the switch for field 19 always has a definite value to
        // assign. It starts at the enum default and is overwritten only for the recognised wire
        // values.
        Protocol.StageStatusType stageStatus = default;
        int field;
        // ReadFieldHeader yields the next field number, and a non-positive result at the end of
        // the current message or sub-item ends the loop. Each branch below ends with continue, so
        // only unmatched numbers fall through to the extension handling at the bottom.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Scratch variables shared by all branches: value holds scalar reads, and fieldNumber
            // remembers which field a repeated run belongs to.
            int value;
            int fieldNumber;
            List<bool> list;
            if (field == 1)
            {
                // The message is built only when its first field arrives. NoteObject registers the
                // new instance with the reader before any of its contents are decoded.
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Booleans are appended to the list found on the message, or to a freshly created
                // list when that property is null.
                list = message.clear_medal;
                if (list == null)
                {
                    list = new List<bool>();
                }
                // A wire type other than String means unpacked encoding, where each boolean
                // carries its own field-1 header. TryReadFieldHeader consumes the next header only
                // when it repeats this field number. For example, headers 1,1,3 yield two booleans
                // here and leave field 3 for the outer loop.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadBoolean());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Packed encoding: one length-delimited block holds all the varint booleans back
                // to back. HasSubValue keeps reporting values until the block's end, and
                // EndSubItem returns the reader to the enclosing message.
                ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(reader);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                {
                    list.Add(reader.ReadBoolean());
                }
                ProtoBuf.ProtoReader.EndSubItem(st, reader);
                continue;
            }
            // Same two-path handling as field 1, accepting both unpacked and packed booleans, but
            // for new_clear_medal.
            if (field == 2)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                list = message.new_clear_medal;
                if (list == null)
                {
                    list = new List<bool>();
                }
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadBoolean());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                ProtoBuf.SubItemToken st2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                {
                    list.Add(reader.ReadBoolean());
                }
                ProtoBuf.ProtoReader.EndSubItem(st2, reader);
                continue;
            }
            if (field == 3)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Scalar fields read one varint Int32 and overwrite the property, so if a field
                // number appears twice, the later value wins.
                value = reader.ReadInt32();
                message.get_gold = value;
                continue;
            }
            if (field == 4)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_gold_normal = value;
                continue;
            }
            if (field == 5)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_gold_art = value;
                continue;
            }
            if (field == 6)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.get_friend_point = value;
                continue;
            }
            if (field == 7)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_friend_point = value;
                continue;
            }
            if (field == 8)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.have_stamina = value;
                continue;
            }
            if (field == 9)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.recover_stamina_sec = value;
                continue;
            }
            if (field == 10)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Repeated nested messages use only the length-delimited path, with no packed
                // branch. Each entry is decoded by passing null, so ItemInfo's Read produces a new
                // object, and then appended to the message's list or to a fresh list when that is
                // null.
                List<Protocol.ItemInfo> getItemBagInfo = message.get_item_bag_info;
                if (getItemBagInfo == null)
                {
                    getItemBagInfo = new List<Protocol.ItemInfo>();
                }
                // The current field number is captured so the do/while keeps consuming
                // back-to-back ItemInfo entries with field 10. A different header stops the run
                // and is left for the outer loop.
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.ItemInfo> items = getItemBagInfo;
                    // StartSubItem limits the reader to this entry's length prefix, so the nested
                    // Read stops at the entry boundary rather than running into sibling fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.ItemInfo item = Read((Protocol.ItemInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 11)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Monster entries follow the same run-of-sub-items pattern as field 10, each
                // decoded by the MonsterInfo Read overload from a null start.
                List<Protocol.MonsterInfo> getMonsterInfo = message.get_monster_info;
                if (getMonsterInfo == null)
                {
                    getMonsterInfo = new List<Protocol.MonsterInfo>();
                }
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.MonsterInfo> monsters = getMonsterInfo;
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MonsterInfo item2 = Read((Protocol.MonsterInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    monsters.Add(item2);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 12)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.get_player_exp = value;
                continue;
            }
            if (field == 13)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_player_level = value;
                continue;
            }
            if (field == 14)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_player_exp = value;
                continue;
            }
            if (field == 15)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Deck entries follow the same pattern, one length-delimited DeckInfo per field-15
                // header.
                List<Protocol.DeckInfo> deckInfo = message.deck_info;
                if (deckInfo == null)
                {
                    deckInfo = new List<Protocol.DeckInfo>();
                }
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.DeckInfo> decks = deckInfo;
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.DeckInfo item3 = Read((Protocol.DeckInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    decks.Add(item3);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 16)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Monster ids accept both encodings, like the boolean lists: consecutive unpacked
                // varints, or one packed block read until HasSubValue reports its end.
                List<int> getNewMonserId = message.get_new_monser_id;
                if (getNewMonserId == null)
                {
                    getNewMonserId = new List<int>();
                }
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        getNewMonserId.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                ProtoBuf.SubItemToken st3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                {
                    getNewMonserId.Add(reader.ReadInt32());
                }
                ProtoBuf.ProtoReader.EndSubItem(st3, reader);
                continue;
            }
            if (field == 17)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.best_stage_id = value;
                continue;
            }
            if (field == 18)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Mission entries are decoded one sub-item at a time, each through the
                // MissionIdAndEventStatus Read overload.
                List<Protocol.MissionIdAndEventStatus> clearMissionData = message.clear_mission_data;
                if (clearMissionData == null)
                {
                    clearMissionData = new List<Protocol.MissionIdAndEventStatus>();
                }
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.MissionIdAndEventStatus> missions = clearMissionData;
                    ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MissionIdAndEventStatus item4 = Read((Protocol.MissionIdAndEventStatus)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token4, reader);
                    missions.Add(item4);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 19)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Field 19 arrives as a plain varint and is mapped to StageStatusType case by
                // case. For example, wire value 2 becomes STAGE_STATUS_TYPE_PROGRESS and value 3
                // becomes STAGE_STATUS_TYPE_CLEAR.
                value = reader.ReadInt32();
                switch (value)
                {
                    case 0:
                        stageStatus = Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE;
                        break;
                    case 1:
                        stageStatus = Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW;
                        break;
                    case 2:
                        stageStatus = Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
                        break;
                    case 3:
                        stageStatus = Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
                        break;
                    // Any value outside 0 to 3 is passed to ThrowEnumException together with the
                    // enum type, instead of being cast to an undefined member.
                    default:
                        reader.ThrowEnumException(typeof(Protocol.StageStatusType), value);
                        break;
                }
                message.best_stage_status_type = stageStatus;
                continue;
            }
            if (field == 20)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.best_stage_cleared_id = value;
                continue;
            }
            if (field == 21)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Bonus monster entries use the same sub-item loop, decoded by the
                // BonusMonsterInfo Read overload.
                List<Protocol.BonusMonsterInfo> bonusMonsterInfo = message.bonus_monster_info;
                if (bonusMonsterInfo == null)
                {
                    bonusMonsterInfo = new List<Protocol.BonusMonsterInfo>();
                }
                fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.BonusMonsterInfo> bonusMonsters = bonusMonsterInfo;
                    ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.BonusMonsterInfo item5 = Read((Protocol.BonusMonsterInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token5, reader);
                    bonusMonsters.Add(item5);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 22)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // Fields 22 to 24 are plain Int32 values read exactly like fields 3 to 9.
                value = reader.ReadInt32();
                message.get_gem = value;
                continue;
            }
            if (field == 23)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_gem_normal = value;
                continue;
            }
            if (field == 24)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetStageResult();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                value = reader.ReadInt32();
                message.after_gem_art = value;
                continue;
            }
            // Any field number not handled above lands here, with the message created first if
            // needed. AppendExtensionData stores the field's raw data on the message, so it is not
            // lost and a later Write can re-emit it.
            if (message == null)
            {
                message = new Protocol.S2C_SetStageResult();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        // Reached with a null message only when the input held no fields at all. An empty instance
        // is still created and registered, so callers never receive null.
        if (message == null)
        {
            message = new Protocol.S2C_SetStageResult();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Serializes the ability message as a single optional nested field. An instance of a derived
    /// type is rejected through ThrowUnexpectedSubtype, because this method knows only the fields
    /// of S2C_SetUserAbility itself.
    /// </summary>
    private static void Write(Protocol.S2C_SetUserAbility message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Protocol.S2C_SetUserAbility))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SetUserAbility), message.GetType());
        }

        Protocol.UserAbilityInfo userAbilityInfo = message.info;
        // A null info writes nothing, so the field is simply absent on the wire. Otherwise field 1
        // is written length-delimited, with StartSubItem and EndSubItem framing the bytes that the
        // UserAbilityInfo Write overload produces.
        if (userAbilityInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(userAbilityInfo, writer);
            Write(userAbilityInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Re-emits any unknown fields that were captured when this message was read, keeping them
        // across a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the ability message; only field 1 is recognised, and everything else goes to
    /// extension data.
    /// </summary>
    private static Protocol.S2C_SetUserAbility Read(Protocol.S2C_SetUserAbility message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserAbility();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // The current info is passed in as the target, so a repeated field 1 is decoded
                // into the instance already built instead of replacing it, matching protobuf's
                // merge rule for embedded messages.
                Protocol.UserAbilityInfo existing = message.info;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Protocol.UserAbilityInfo userAbilityInfo = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Protocol.UserAbilityInfo userAbilityInfo2 = userAbilityInfo;
                // Only a non-null result is stored. A null result therefore leaves any earlier
                // value untouched.
                if (userAbilityInfo2 != null)
                {
                    message.info = userAbilityInfo2;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserAbility();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new Protocol.S2C_SetUserAbility();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }

        return message;
    }

    /// <summary>
    /// Writes the chapter message: an exact-type check, then chapter_data as optional field 1
    /// nested between StartSubItem and EndSubItem, then any retained unknown fields.
    /// </summary>
    private static void Write(Protocol.S2C_SetUserChapterData message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Protocol.S2C_SetUserChapterData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SetUserChapterData), message.GetType());
        }

        Protocol.ChapterData chapterData = message.chapter_data;
        if (chapterData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(chapterData, writer);
            Write(chapterData, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the chapter message with the same merge-into-existing handling of field 1 used for
    /// the ability message.
    /// </summary>
    private static Protocol.S2C_SetUserChapterData Read(Protocol.S2C_SetUserChapterData message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserChapterData();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Passing the existing chapter_data lets repeated occurrences of field 1
                // accumulate into one ChapterData.
                Protocol.ChapterData existing = message.chapter_data;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Protocol.ChapterData chapterData = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                Protocol.ChapterData chapterData2 = chapterData;
                if (chapterData2 != null)
                {
                    message.chapter_data = chapterData2;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserChapterData();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Unknown fields are stored rather than skipped, so the Write above can output
                // them again.
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new Protocol.S2C_SetUserChapterData();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }

        return message;
    }

    /// <summary>
    /// Writes the stage message in the same shape as the chapter message, with stage_data as
    /// optional length-delimited field 1.
    /// </summary>
    private static void Write(Protocol.S2C_SetUserStageData message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Protocol.S2C_SetUserStageData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_SetUserStageData), message.GetType());
        }

        Protocol.StageData stageData = message.stage_data;
        if (stageData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(stageData, writer);
            Write(stageData, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the stage message, merging repeated field 1 into the StageData already present, if
    /// any.
    /// </summary>
    private static Protocol.S2C_SetUserStageData Read(Protocol.S2C_SetUserStageData message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserStageData();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                Protocol.StageData existing = message.stage_data;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                Protocol.StageData stageData = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // A null result leaves stage_data as it was.
                Protocol.StageData stageData2 = stageData;
                if (stageData2 != null)
                {
                    message.stage_data = stageData2;
                }
            }
            else
            {
                if (message == null)
                {
                    message = new Protocol.S2C_SetUserStageData();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new Protocol.S2C_SetUserStageData();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }

        return message;
    }


    /// <summary>
    /// Serializes the stage-start message as fields 1 to 9 in ascending order, after rejecting
    /// derived runtime types.
    /// </summary>
    private static void Write(Protocol.S2C_StartStage message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(Protocol.S2C_StartStage))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_StartStage), message.GetType());
        }

        int stamina = message.stamina;
        // Zero is the default and is skipped, so a reader leaves the property at its default. For
        // example, stamina 0 writes no bytes, while stamina 5 writes a field-1 varint header
        // followed by the varint 5.
        if (stamina != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
        }

        // The same omit-when-zero rule applies to fields 2 to 5. A negative Int32 is still
        // written, because only zero is skipped.
        int recoverStaminaSec = message.recover_stamina_sec;
        if (recoverStaminaSec != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(recoverStaminaSec, writer);
        }

        int friendPoint = message.friend_point;
        if (friendPoint != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(friendPoint, writer);
        }

        int svStartTime = message.sv_start_time;
        if (svStartTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(svStartTime, writer);
        }

        int totalPlayCount = message.total_play_count;
        if (totalPlayCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(totalPlayCount, writer);
        }

        // Each list element gets its own field-6 header and length-prefixed body, the unpacked
        // form that Read's do/while loop consumes. A null list or an empty list writes nothing.
        List<Protocol.ItemInfo> list = message.start_use_item_info;
        if (list != null)
        {
            foreach (Protocol.ItemInfo current in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Drop entries are written as repeated length-delimited field 7, each body produced by the
        // MonsterDropInfo Write overload.
        List<Protocol.MonsterDropInfo> dropInfo = message.drop_info;
        if (dropInfo != null)
        {
            foreach (Protocol.MonsterDropInfo current2 in dropInfo)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
                Write(current2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }

        // A boolean is written only when true, so false is conveyed by the field's absence and
        // decodes back to false.
        bool canFriendApply = message.can_friend_apply;
        if (canFriendApply)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(canFriendApply, writer);
        }

        // Treasure-box entries are written as repeated field 9, each framed by its own
        // StartSubItem token.
        List<Protocol.TreasureBoxDropInfo> treasureBoxDropInfo = message.treasure_box_drop_info;
        if (treasureBoxDropInfo != null)
        {
            foreach (Protocol.TreasureBoxDropInfo current3 in treasureBoxDropInfo)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current3, writer);
                Write(current3, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
            }
        }
        // Any unknown fields preserved from an earlier Read are appended after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Decodes the stage-start message. Scalars are overwritten as they arrive, and list fields
    /// gather runs of sub-items.
    /// </summary>
    private static Protocol.S2C_StartStage Read(Protocol.S2C_StartStage message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (field == 1)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // A repeated field 1 overwrites the earlier value, and the same holds for fields 2
                // to 5 and 8.
                message.stamina = reader.ReadInt32();
                continue;
            }
            else if (field == 2)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                message.recover_stamina_sec = reader.ReadInt32();
                continue;
            }
            else if (field == 3)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                message.friend_point = reader.ReadInt32();
                continue;
            }
            else if (field == 4)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                message.sv_start_time = reader.ReadInt32();
                continue;
            }
            else if (field == 5)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                message.total_play_count = reader.ReadInt32();
                continue;
            }
            else if (field == 6)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Entries go into the existing list, or into a new list when the property is null.
                // Each entry is decoded from a null start, so it is a distinct object.
                List<Protocol.ItemInfo> items = message.start_use_item_info ?? new List<Protocol.ItemInfo>();
                // The captured field number lets TryReadFieldHeader keep consuming consecutive
                // field-6 entries and stop at the first different header.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.ItemInfo item = Read((Protocol.ItemInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    items.Add(item);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            else if (field == 7)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Drop entries are gathered the same way, one length-delimited MonsterDropInfo per
                // field-7 header.
                List<Protocol.MonsterDropInfo> drops = message.drop_info ?? new List<Protocol.MonsterDropInfo>();
                int fieldNumber2 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MonsterDropInfo item2 = Read((Protocol.MonsterDropInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                    drops.Add(item2);
                }
                while (reader.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            else if (field == 8)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // The boolean is read as a varint. A missing field 8 leaves the property at
                // whatever value the message already holds.
                message.can_friend_apply = reader.ReadBoolean();
                continue;
            }
            else if (field == 9)
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Treasure-box entries use the same null-coalesced list and run-of-headers loop,
                // under field 9.
                List<Protocol.TreasureBoxDropInfo> treasureBoxes = message.treasure_box_drop_info ?? new List<Protocol.TreasureBoxDropInfo>();
                int fieldNumber3 = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.TreasureBoxDropInfo item3 = Read((Protocol.TreasureBoxDropInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                    treasureBoxes.Add(item3);
                }
                while (reader.TryReadFieldHeader(fieldNumber3));
                continue;
            }
            else
            {
                if (message == null)
                {
                    message = new Protocol.S2C_StartStage();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }

                // Field numbers outside 1 to 9 are stored as extension data, which the Write above
                // emits again.
                reader.AppendExtensionData(message);
            }
        }
        // For empty input, an empty registered instance is created so the result is never null.
        if (message == null)
        {
            message = new Protocol.S2C_StartStage();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }

        return message;
    }
}
