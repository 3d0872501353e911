/*
 * Reads and writes three server-to-client protocol messages in the protobuf wire format for the
 * NorveLor type model: a stamina update is decoded, a raid stage result is encoded and decoded,
 * and a stage result is encoded. Each Read pulls field headers from a ProtoReader until none
 * remain and dispatches on the field number. It creates its target object only when first needed
 * and registers it with NoteObject, and it keeps unknown field numbers as extension data. Each
 * Write rejects subtypes and emits fields in ascending field-number order. It skips zero, NONE and
 * null values, passes nested messages to the matching NorveLor.Write overloads inside sub-item
 * tokens, and ends with any stored extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Decodes one stamina message from source into the supplied instance. When instance is null, a
    /// new object is created on the first field seen. Passing an existing object merges into it:
    /// scalar fields present on the wire overwrite its members, and fields that are absent keep
    /// their current values.
    /// </summary>
    private static global::Protocol.S2C_SendUserStamina Read(global::Protocol.S2C_SendUserStamina instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or sub-item ends, so this loop
        // consumes exactly the fields of one message. Each case must read its whole value, or the
        // next header read would start in the middle of data.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Unrecognised field numbers are not skipped. AppendExtensionData stores the raw
                // field on the instance as extension data instead of discarding it.
                default:
                    // Every case repeats this null check because the object is created lazily by
                    // whichever field arrives first. NoteObject registers it with the reader right
                    // after creation, before any value or nested read.
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Values are varint int32. A negative number arrives as a ten-byte
                    // sign-extended varint and still decodes to the same negative int.
                    instance.stamina = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.recover_stamina_sec = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.recovered_bonus_stamina = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<global::Protocol.UserReceiveStaminaStatus> received_users_stamina_status = instance.received_users_stamina_status;
                    if (received_users_stamina_status == null)
                    {
                        received_users_stamina_status = new List<global::Protocol.UserReceiveStaminaStatus>();
                    }
                    // Captures the current field number, 4 here, so the do/while can consume
                    // adjacent entries of the same repeated field. TryReadFieldHeader advances
                    // only when the next header carries this number and otherwise leaves that
                    // header for the outer loop.
                    int statusFieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Protocol.UserReceiveStaminaStatus> statusList = received_users_stamina_status;
                        // StartSubItem limits the reader to this length-delimited entry, so the
                        // nested Read's header loop stops at the entry's end. EndSubItem must
                        // follow with the same token to restore the outer limits.
                        SubItemToken statusToken = ProtoReader.StartSubItem(source);
                        // Passing default, which is null, makes the nested Read build a fresh
                        // status object for each entry, so entries never share one object.
                        global::Protocol.UserReceiveStaminaStatus item = NorveLor.Read(default(global::Protocol.UserReceiveStaminaStatus), source);
                        ProtoReader.EndSubItem(statusToken, source);
                        // Entries are added in wire order. For example, three consecutive field-4
                        // entries give three list items in that order.
                        statusList.Add(item);
                    }
                    while (source.TryReadFieldHeader(statusFieldNumber));
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SendUserStamina();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 5 uses the same repeated sub-message pattern as field 4, with daily
                    // mission entries instead of status entries.
                    List<global::Protocol.DailyMissionInfo> update_daily_mission = instance.update_daily_mission;
                    if (update_daily_mission == null)
                    {
                        update_daily_mission = new List<global::Protocol.DailyMissionInfo>();
                    }
                    int missionFieldNumber = source.FieldNumber;
                    do
                    {
                        List<global::Protocol.DailyMissionInfo> missionList = update_daily_mission;
                        SubItemToken missionToken = ProtoReader.StartSubItem(source);
                        // The DailyMissionInfo overload of Read parses each entry's body within
                        // the sub-item bounds set just above.
                        global::Protocol.DailyMissionInfo mission = NorveLor.Read(default(global::Protocol.DailyMissionInfo), source);
                        ProtoReader.EndSubItem(missionToken, source);
                        missionList.Add(mission);
                    }
                    while (source.TryReadFieldHeader(missionFieldNumber));
                    break;
            }
        }
        // A message with no fields never enters a case, so the object is created here. The method
        // therefore never returns null, even for a zero-length message.
        if (instance == null)
        {
            instance = new global::Protocol.S2C_SendUserStamina();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a raid stage result into dest as varint fields numbered 1 to 13 in ascending order.
    /// Each field is written only when it differs from its default.
    /// </summary>
    private static void Write(global::Protocol.S2C_SetRaidStageResult instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived type makes
        // ThrowUnexpectedSubtype throw instead of being written as the base type.
        if (instance.GetType() != typeof(global::Protocol.S2C_SetRaidStageResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SetRaidStageResult), instance.GetType());
        }
        int get_raid_point = instance.get_raid_point;
        // Zero is the default and is left off the wire. The matching Read leaves an absent field
        // untouched, so reading into a new object gives zero again, while reading into an existing
        // object keeps that object's old value.
        if (get_raid_point != 0)
        {
            // The header and the value are written as a pair, because the header fixes the field
            // number and wire type of the value that follows.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_raid_point, dest);
        }
        int raid_damage = instance.raid_damage;
        if (raid_damage != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(raid_damage, dest);
        }
        int raid_boss_hp = instance.raid_boss_hp;
        if (raid_boss_hp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(raid_boss_hp, dest);
        }
        global::Protocol.RaidEndStatus raidEndStatus = instance.raidEndStatus;
        // NONE is the enum's default and is omitted like a zero integer. Because of this check,
        // the NONE branch of the switch below is never reached from here.
        if (raidEndStatus != global::Protocol.RaidEndStatus.RAID_END_STATUS_NONE)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // Maps each enum member to an explicit wire number instead of casting, so the wire
            // values are fixed at 0 to 4. For example, CLEAR is written as 2 and END as 4.
            switch (raidEndStatus)
            {
                case global::Protocol.RaidEndStatus.RAID_END_STATUS_NONE:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Protocol.RaidEndStatus.RAID_END_STATUS_PROGRESS:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Protocol.RaidEndStatus.RAID_END_STATUS_CLEAR:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Protocol.RaidEndStatus.RAID_END_STATUS_ALREADY_CLEAR:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Protocol.RaidEndStatus.RAID_END_STATUS_END:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // A value outside the five listed members, such as an arbitrary int cast to
                    // the enum, makes ThrowEnumException abort the write after the field-4 header
                    // has already been emitted.
                    ProtoWriter.ThrowEnumException(dest, raidEndStatus);
                    break;
            }
        }
        int get_gold = instance.get_gold;
        if (get_gold != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_gold, dest);
        }
        int after_gold_normal = instance.after_gold_normal;
        if (after_gold_normal != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gold_normal, dest);
        }
        int after_gold_art = instance.after_gold_art;
        if (after_gold_art != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gold_art, dest);
        }
        int get_player_exp = instance.get_player_exp;
        if (get_player_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_player_exp, dest);
        }
        int after_player_level = instance.after_player_level;
        if (after_player_level != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_player_level, dest);
        }
        int after_player_exp = instance.after_player_exp;
        if (after_player_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_player_exp, dest);
        }
        int have_stamina = instance.have_stamina;
        if (have_stamina != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(have_stamina, dest);
        }
        int recover_stamina_sec = instance.recover_stamina_sec;
        if (recover_stamina_sec != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(recover_stamina_sec, dest);
        }
        int get_friend_point = instance.get_friend_point;
        if (get_friend_point != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_friend_point, dest);
        }
        // Writes any unknown fields that an earlier Read stored on the instance, after all the
        // known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a raid stage result with the same lazy-creation loop as the stamina reader. Fields 1
    /// to 13 match the numbering used by the Write above, and any other field number is kept as
    /// extension data.
    /// </summary>
    private static global::Protocol.S2C_SetRaidStageResult Read(global::Protocol.S2C_SetRaidStageResult instance, ProtoReader source)
    {
        // Holds the decoded enum between the switch and the assignment. It starts at the enum's
        // default and is replaced on each field-4 occurrence.
        global::Protocol.RaidEndStatus raidEndStatus = default(global::Protocol.RaidEndStatus);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.get_raid_point = source.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.raid_damage = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.raid_boss_hp = source.ReadInt32();
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum arrives as a plain int32 and is translated back through the same
                    // table the writer uses. For example, wire value 3 becomes ALREADY_CLEAR,
                    // while 5 or -1 reaches ThrowEnumException.
                    int statusValue = source.ReadInt32();
                    switch (statusValue)
                    {
                        case 0:
                            raidEndStatus = global::Protocol.RaidEndStatus.RAID_END_STATUS_NONE;
                            break;
                        case 1:
                            raidEndStatus = global::Protocol.RaidEndStatus.RAID_END_STATUS_PROGRESS;
                            break;
                        case 2:
                            raidEndStatus = global::Protocol.RaidEndStatus.RAID_END_STATUS_CLEAR;
                            break;
                        case 3:
                            raidEndStatus = global::Protocol.RaidEndStatus.RAID_END_STATUS_ALREADY_CLEAR;
                            break;
                        case 4:
                            raidEndStatus = global::Protocol.RaidEndStatus.RAID_END_STATUS_END;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::Protocol.RaidEndStatus), statusValue);
                            break;
                    }
                    // If field 4 appears more than once, the later value wins, as with every
                    // scalar field in this reader.
                    instance.raidEndStatus = raidEndStatus;
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.get_gold = source.ReadInt32();
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.after_gold_normal = source.ReadInt32();
                    break;
                case 7:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.after_gold_art = source.ReadInt32();
                    break;
                case 8:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.get_player_exp = source.ReadInt32();
                    break;
                case 9:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.after_player_level = source.ReadInt32();
                    break;
                case 10:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.after_player_exp = source.ReadInt32();
                    break;
                case 11:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.have_stamina = source.ReadInt32();
                    break;
                case 12:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.recover_stamina_sec = source.ReadInt32();
                    break;
                case 13:
                    if (instance == null)
                    {
                        instance = new global::Protocol.S2C_SetRaidStageResult();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.get_friend_point = source.ReadInt32();
                    break;
            }
        }
        // An empty raid result message still produces a registered object with all members at
        // their defaults, so callers never receive null.
        if (instance == null)
        {
            instance = new global::Protocol.S2C_SetRaidStageResult();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a stage result using fields 1 to 24. Scalar ints and enums are skipped at their
    /// defaults, and repeated members are written one entry at a time.
    /// </summary>
    private static void Write(global::Protocol.S2C_SetStageResult instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.S2C_SetStageResult))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SetStageResult), instance.GetType());
        }
        List<bool> clear_medal = instance.clear_medal;
        // A null list writes nothing, and so does an empty one. Each bool gets its own field-1
        // header (unpacked encoding), so [true, false, true] produces three field-1 varints, 1, 0,
        // 1, in list order.
        if (clear_medal != null)
        {
            foreach (bool medal in clear_medal)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(medal, dest);
            }
        }
        // Field 2 uses the same unpacked per-entry layout as field 1, and the wire order of its
        // entries is the list order.
        List<bool> new_clear_medal = instance.new_clear_medal;
        if (new_clear_medal != null)
        {
            foreach (bool newMedal in new_clear_medal)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(newMedal, dest);
            }
        }
        // Like the raid writer, scalar ints from here on are emitted only when non-zero. For
        // example, get_gold of 0 produces no field-3 bytes at all.
        int get_gold = instance.get_gold;
        if (get_gold != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_gold, dest);
        }
        int after_gold_normal = instance.after_gold_normal;
        if (after_gold_normal != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gold_normal, dest);
        }
        int after_gold_art = instance.after_gold_art;
        if (after_gold_art != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gold_art, dest);
        }
        int get_friend_point = instance.get_friend_point;
        if (get_friend_point != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_friend_point, dest);
        }
        int after_friend_point = instance.after_friend_point;
        if (after_friend_point != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_friend_point, dest);
        }
        int have_stamina = instance.have_stamina;
        if (have_stamina != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(have_stamina, dest);
        }
        int recover_stamina_sec = instance.recover_stamina_sec;
        if (recover_stamina_sec != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(recover_stamina_sec, dest);
        }
        // Nested messages use the String (length-delimited) wire type. StartSubItem opens a
        // length-prefixed section, the ItemInfo overload of Write fills the body, and EndSubItem
        // closes it with the final length. The token must be closed before the next header is
        // written.
        List<global::Protocol.ItemInfo> get_item_bag_info = instance.get_item_bag_info;
        if (get_item_bag_info != null)
        {
            foreach (global::Protocol.ItemInfo itemInfo in get_item_bag_info)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(itemInfo, dest);
                NorveLor.Write(itemInfo, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Same length-delimited pattern as field 10, passed to the MonsterInfo overload of Write.
        List<global::Protocol.MonsterInfo> get_monster_info = instance.get_monster_info;
        if (get_monster_info != null)
        {
            foreach (global::Protocol.MonsterInfo monsterInfo in get_monster_info)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(monsterInfo, dest);
                NorveLor.Write(monsterInfo, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        int get_player_exp = instance.get_player_exp;
        if (get_player_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_player_exp, dest);
        }
        int after_player_level = instance.after_player_level;
        if (after_player_level != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_player_level, dest);
        }
        int after_player_exp = instance.after_player_exp;
        if (after_player_exp != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_player_exp, dest);
        }
        // Field 15 repeats the sub-item pattern for deck entries, one header and one
        // length-prefixed body per DeckInfo.
        List<global::Protocol.DeckInfo> deck_info = instance.deck_info;
        if (deck_info != null)
        {
            foreach (global::Protocol.DeckInfo deckInfo in deck_info)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                SubItemToken token3 = ProtoWriter.StartSubItem(deckInfo, dest);
                NorveLor.Write(deckInfo, dest);
                ProtoWriter.EndSubItem(token3, dest);
            }
        }
        // Repeated ints are also unpacked: each id becomes its own field-16 header plus a varint.
        // For example, [7, 9] writes two field-16 entries.
        List<int> get_new_monser_id = instance.get_new_monser_id;
        if (get_new_monser_id != null)
        {
            foreach (int monsterId in get_new_monser_id)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
                ProtoWriter.WriteInt32(monsterId, dest);
            }
        }
        int best_stage_id = instance.best_stage_id;
        if (best_stage_id != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(best_stage_id, dest);
        }
        // Field 18 writes each mission entry as its own length-delimited sub-message through the
        // MissionIdAndEventStatus overload.
        List<global::Protocol.MissionIdAndEventStatus> clear_mission_data = instance.clear_mission_data;
        if (clear_mission_data != null)
        {
            foreach (global::Protocol.MissionIdAndEventStatus missionData in clear_mission_data)
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                SubItemToken token4 = ProtoWriter.StartSubItem(missionData, dest);
                NorveLor.Write(missionData, dest);
                ProtoWriter.EndSubItem(token4, dest);
            }
        }
        global::Protocol.StageStatusType best_stage_status_type = instance.best_stage_status_type;
        // NONE is skipped as the default. The other three members map to wire values 1 (NEW), 2
        // (PROGRESS) and 3 (CLEAR), and any other value throws after the field-19 header.
        if (best_stage_status_type != global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            switch (best_stage_status_type)
            {
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, best_stage_status_type);
                    break;
            }
        }
        int best_stage_cleared_id = instance.best_stage_cleared_id;
        if (best_stage_cleared_id != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(best_stage_cleared_id, dest);
        }
        // Field 21 writes bonus monster entries with the same sub-item pattern, through the
        // BonusMonsterInfo overload.
        List<global::Protocol.BonusMonsterInfo> bonus_monster_info = instance.bonus_monster_info;
        if (bonus_monster_info != null)
        {
            foreach (global::Protocol.BonusMonsterInfo bonusMonster in bonus_monster_info)
            {
                ProtoWriter.WriteFieldHeader(21, WireType.String, dest);
                SubItemToken token5 = ProtoWriter.StartSubItem(bonusMonster, dest);
                NorveLor.Write(bonusMonster, dest);
                ProtoWriter.EndSubItem(token5, dest);
            }
        }
        // Fields 22 to 24 finish the ascending sequence and, like the other ints, are omitted when
        // zero.
        int get_gem = instance.get_gem;
        if (get_gem != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(get_gem, dest);
        }
        int after_gem_normal = instance.after_gem_normal;
        if (after_gem_normal != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gem_normal, dest);
        }
        int after_gem_art = instance.after_gem_art;
        if (after_gem_art != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteInt32(after_gem_art, dest);
        }
        // Unknown fields stored on the instance are written after field 24, so they follow all of
        // the known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
