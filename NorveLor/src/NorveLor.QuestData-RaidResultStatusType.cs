/*
 * Serializes and deserializes quest and raid protocol messages in the protocol-buffers wire format
 * through paired static Write and Read overloads on the NorveLor type model, one pair per message
 * or enum type. Each message Write emits only fields whose values differ from their defaults, in
 * ascending field-number order, and then re-emits any unknown fields held as extension data. Each
 * message Read loops over field headers, creates its target object lazily, and keeps fields it
 * does not recognize as extension data. Enums are mapped member by member to fixed wire integers,
 * and any value outside the listed members raises an enum exception. RaidEndInfo nests RaidInfo,
 * which nests RaidBossInfo, and each nested message travels as a length-prefixed sub-item handled
 * by the matching overload.
 */
#pragma warning disable CS1591
public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes a QuestData as two optional varint fields: quest_id as field 1 and quest_status_type
    /// as field 2. The object must be non-null, because GetType is called on it before anything is
    /// written.
    /// </summary>
    private static void Write(global::Protocol.QuestData obj, global::ProtoBuf.ProtoWriter writer){
        // Only the exact QuestData type is accepted; an instance of a derived class is rejected
        // here instead of having its extra members silently dropped.
        if(obj.GetType() != typeof(global::Protocol.QuestData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.QuestData), obj.GetType());
        int questId = obj.quest_id;
        // A zero quest_id is omitted entirely, so a reader sees a missing field 1 and keeps its
        // own default of 0, which gives the same value back.
        if(questId != default(int))
        {
            // Field 1 with wire type Variant encodes as the single header byte (1 << 3) | 0 =
            // 0x08, followed by the varint form of the id; for example, id 300 becomes the bytes
            // 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(questId, writer);
        }
        global::Protocol.QuestStatusType val = obj.quest_status_type;
        // QUEST_STATUS_TYPE_NONE is the enum default, so it is never written inside this message;
        // only START (1) and END (2) reach the switch below in practice.
        if(val != default(global::Protocol.QuestStatusType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Each member is mapped to an explicit wire number instead of being cast, so the wire
            // values stay fixed even if the enum's underlying values change. For example, END
            // writes header 0x10 (field 2, Variant) followed by 0x02.
            switch (val)
            {
                case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_START: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_END: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                // Any value that is not one of the three listed members, such as an integer cast
                // into the enum, raises an enum exception instead of writing an unknown number.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
            }
        }
        // Unknown fields that an earlier Read stored on this object are written back after the
        // known fields, so data from a newer schema survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads QuestData fields until the current message or sub-item ends. A non-null obj is filled
    /// in place, which merges the incoming fields into existing values; a null obj causes a new
    /// instance to be created.
    /// </summary>
    private static global::Protocol.QuestData Read(global::Protocol.QuestData obj, global::ProtoBuf.ProtoReader reader){
        // val is shared by every case 2 occurrence; each occurrence overwrites it before use, so a
        // repeated field 2 simply leaves the last value on the object.
        int num, value; global::Protocol.QuestStatusType val = default(global::Protocol.QuestStatusType);
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which stops the loop;
        // fields may arrive in any order and may repeat.
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num)
            {
                case 1:
                    // The instance is created on first need so that an existing obj passed in by
                    // the caller is reused. NoteObject registers the new instance with the reader
                    // before any field is assigned to it.
                    if(obj == null) { obj = new global::Protocol.QuestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.quest_id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::Protocol.QuestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The wire integer is mapped back to the enum member by explicit number,
                    // mirroring the Write switch above.
                    switch (value = reader.ReadInt32())
                    {
                        case 0: val = global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_NONE; break;
                        case 1: val = global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_START; break;
                        case 2: val = global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_END; break;
                        // An unlisted wire value, for example 3, raises an enum exception, so
                        // quest_status_type never takes an undefined value from the stream.
                        default: reader.ThrowEnumException(typeof(global::Protocol.QuestStatusType), value); break;
                    }
                    // This assignment runs only after the switch has matched a member, so it
                    // stores NONE, START or END.
                    obj.quest_status_type = val;
                    break;
                // Any field number other than 1 or 2 is kept as extension data on the object,
                // which is what lets Write re-emit it later.
                default:
                    if(obj == null) { obj = new global::Protocol.QuestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, with no fields at all, still yields a new default QuestData, so this
        // Read never returns null.
        if(obj == null) { obj = new global::Protocol.QuestData(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a bare QuestStatusType as field 1. Unlike the field inside QuestData, this overload
    /// emits NONE too, writing the value 0 instead of skipping it.
    /// </summary>
    private static void Write(global::Protocol.QuestStatusType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            // The mapping here must stay identical to the one in the QuestData Write and Read
            // methods above, or a standalone value and an embedded value would decode differently.
            case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_START: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_END: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Reads only the varint value at the reader's current position, with no field-header read of
    /// its own, and converts it back to a member.
    /// </summary>
    private static global::Protocol.QuestStatusType Read(global::Protocol.QuestStatusType obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_NONE;
            case 1: return global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_START;
            case 2: return global::Protocol.QuestStatusType.QUEST_STATUS_TYPE_END;
            // ThrowEnumException raises for unlisted values such as 5; the return of the default
            // value after it exists only so that every path of the method yields a value.
            default: reader.ThrowEnumException(typeof(global::Protocol.QuestStatusType), value); return default(global::Protocol.QuestStatusType);
        }
    }
    /// <summary>
    /// Writes a bare RaidBonusType as field 1 with one of nine fixed wire numbers, 0 for NONE
    /// through 8 for LUCK_MAX, in the order the members are listed.
    /// </summary>
    private static void Write(global::Protocol.RaidBonusType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE: global::ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK: global::ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
            case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX: global::ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
            // A value that is not one of the nine listed members raises an enum exception.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Maps the wire integers 0 through 8 back to the nine RaidBonusType members; for example, 4
    /// returns RAID_BONUS_TYPE_MVM.
    /// </summary>
    private static global::Protocol.RaidBonusType Read(global::Protocol.RaidBonusType obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE;
            case 1: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN;
            case 2: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER;
            case 3: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK;
            case 4: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM;
            case 5: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST;
            case 6: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE;
            case 7: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK;
            case 8: return global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX;
            // Values below 0 or above 8 raise an enum exception; the default return after it only
            // completes the method.
            default: reader.ThrowEnumException(typeof(global::Protocol.RaidBonusType), value); return default(global::Protocol.RaidBonusType);
        }
    }
    /// <summary>
    /// Writes the six integer fields of RaidBossInfo as varint fields 1 through 6, each omitted
    /// when it is zero. The single local num is reused for every field, so the order of the reads
    /// from obj does not matter.
    /// </summary>
    private static void Write(global::Protocol.RaidBossInfo obj, global::ProtoBuf.ProtoWriter writer){
        // Only the exact RaidBossInfo type is accepted, the same rule that every message Write in
        // this file enforces.
        if(obj.GetType() != typeof(global::Protocol.RaidBossInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidBossInfo), obj.GetType());
        int num = obj.raid_boss_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.raid_boss_action_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // A max HP of 0 is not written, so a reader cannot tell an explicit 0 from a missing
        // field; both decode as 0.
        num = obj.raid_boss_max_hp;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Field 4 carries raid_boss_have_hp, independent of field 3, so the two HP values can be
        // in any relation; nothing here checks one against the other.
        num = obj.raid_boss_have_hp;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.weak_monster_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.conversion_monster_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Unknown fields collected by Read are appended after field 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills RaidBossInfo fields 1 through 6 from the stream. This is also the overload
    /// RaidInfo.Read calls for its nested field 8, passing the boss info that already exists on
    /// that RaidInfo.
    /// </summary>
    private static global::Protocol.RaidBossInfo Read(global::Protocol.RaidBossInfo obj, global::ProtoBuf.ProtoReader reader){
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0, which for a nested RaidBossInfo means the
        // end of its length-prefixed sub-item.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber)
            {
                case 1:
                    // Every case performs the same lazy creation, because the first field to
                    // arrive may be any of them.
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_boss_id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_boss_action_id = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_boss_max_hp = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_boss_have_hp = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.weak_monster_id = reader.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.conversion_monster_id = reader.ReadInt32();
                    break;
                // Field numbers above 6, or any other number not handled above, are kept as
                // extension data instead of causing a failure.
                default:
                    if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A zero-length sub-item still produces a RaidBossInfo with all fields at 0.
        if(obj == null) { obj = new global::Protocol.RaidBossInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a bare RaidCostType as field 1, mapping NONE, STAMINA and ITEM to 0, 1 and 2; NONE is
    /// written as well.
    /// </summary>
    private static void Write(global::Protocol.RaidCostType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::Protocol.RaidCostType.RAID_COST_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Maps 0, 1 and 2 back to NONE, STAMINA and ITEM; any other value raises an enum exception.
    /// </summary>
    private static global::Protocol.RaidCostType Read(global::Protocol.RaidCostType obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.RaidCostType.RAID_COST_TYPE_NONE;
            case 1: return global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA;
            case 2: return global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM;
            default: reader.ThrowEnumException(typeof(global::Protocol.RaidCostType), value); return default(global::Protocol.RaidCostType);
        }
    }
    /// <summary>
    /// Writes RaidEndInfo. Field 1 is a nested RaidInfo, fields 2 and 3 are status enums, field 4
    /// is an integer and field 5 is a flag, each omitted when null, default, zero or false.
    /// </summary>
    private static void Write(global::Protocol.RaidEndInfo obj, global::ProtoBuf.ProtoWriter writer){
        if(obj.GetType() != typeof(global::Protocol.RaidEndInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidEndInfo), obj.GetType());
        // A null raid_info is omitted; when present it is written as a length-delimited sub-item,
        // whose header for field 1 is (1 << 3) | 2 = 0x0A.
        var tmp = obj.raid_info;
        if(tmp != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem returns a token that must be handed to EndSubItem after the nested
            // Write, so that the writer can produce the length prefix of the nested bytes.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
            // The static type of tmp selects the RaidInfo overload of Write, which in turn writes
            // its own nested RaidBossInfo in the same way.
            NorveLor.Write(tmp, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::Protocol.RaidResultStatusType val = obj.raid_result_status_type;
        // RAID_RESULT_STATUS_TYPE_NONE is the enum default and is omitted; for example, SUCCESS is
        // written as header 0x10 followed by 0x03.
        if(val != default(global::Protocol.RaidResultStatusType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            switch (val)
            {
                case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_JOIN: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
            }
        }
        global::Protocol.RaidSystemStatusType val2 = obj.raid_system_status_type;
        // For the system status, NONE is likewise skipped, and OPEN through END map to 1 through
        // 4; for example, CALC is written as header 0x18 (field 3, Variant) followed by 0x02.
        if(val2 != default(global::Protocol.RaidSystemStatusType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            switch (val2)
            {
                case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_OPEN: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_CALC: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_END: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
                // A system status outside the five listed members raises an enum exception during
                // the write.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2); break;
            }
        }
        int restRewardSecond = obj.rest_reward_second;
        // A remaining time of 0 is omitted, so a reader sees the same 0 it would get by default.
        if(restRewardSecond != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(restRewardSecond, writer);
        }
        bool isRecieved = obj.is_recieved;
        // Only true is written, as field 5 with the value 1; false is left out and reads back as
        // false.
        if(isRecieved)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isRecieved, writer);
        }
        // Unknown fields preserved from an earlier Read follow field 5.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads RaidEndInfo fields in any order until the end of the message or sub-item, creating the
    /// object lazily and keeping unrecognized fields as extension data.
    /// </summary>
    private static global::Protocol.RaidEndInfo Read(global::Protocol.RaidEndInfo obj, global::ProtoBuf.ProtoReader reader){
        // val and val2 hold the decoded result status and system status; each is assigned in its
        // own case just before it is stored on obj.
        int num, value; global::Protocol.RaidResultStatusType val = default(global::Protocol.RaidResultStatusType); global::Protocol.RaidSystemStatusType val2 = default(global::Protocol.RaidSystemStatusType);
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num)
            {
                case 1:
                    {
                        if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing raid_info is passed into the nested Read, so a repeated
                        // field 1 merges into the same RaidInfo instead of replacing it.
                        var tmp = obj.raid_info;
                        // The token from StartSubItem limits the nested Read to the sub-item's
                        // length, and EndSubItem must receive that token afterwards to return to
                        // the outer message.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp2 = NorveLor.Read(tmp, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The RaidInfo Read always returns a non-null instance, so raid_info ends
                        // up set whenever field 1 is present.
                        if(tmp2 != null) obj.raid_info = tmp2;
                    }
                    break;
                case 2:
                    if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Wire values 0 through 3 map to NONE, JOIN, FAILED and SUCCESS; anything else
                    // raises an enum exception before obj is touched.
                    switch (value = reader.ReadInt32())
                    {
                        case 0: val = global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_NONE; break;
                        case 1: val = global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_JOIN; break;
                        case 2: val = global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED; break;
                        case 3: val = global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS; break;
                        default: reader.ThrowEnumException(typeof(global::Protocol.RaidResultStatusType), value); break;
                    }
                    // The stored value is the member just matched, because an unmatched wire value
                    // never gets past the switch above.
                    obj.raid_result_status_type = val;
                    break;
                case 3:
                    if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Wire values 0 through 4 map to NONE, OPEN, CALC, REWARD and END, the same
                    // numbers the Write method emits for field 3.
                    switch (value = reader.ReadInt32())
                    {
                        case 0: val2 = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_NONE; break;
                        case 1: val2 = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_OPEN; break;
                        case 2: val2 = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_CALC; break;
                        case 3: val2 = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_REWARD; break;
                        case 4: val2 = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_END; break;
                        default: reader.ThrowEnumException(typeof(global::Protocol.RaidSystemStatusType), value); break;
                    }
                    obj.raid_system_status_type = val2;
                    break;
                case 4:
                    if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rest_reward_second = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The flag is read as a varint, so the value 1 written by Write decodes as
                    // true.
                    obj.is_recieved = reader.ReadBoolean();
                    break;
                default:
                    if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With no fields present, a default RaidEndInfo with raid_info left null is returned
        // instead of null.
        if(obj == null) { obj = new global::Protocol.RaidEndInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a bare RaidEndStatus as field 1, mapping NONE, PROGRESS, CLEAR, ALREADY_CLEAR and END
    /// to 0 through 4.
    /// </summary>
    private static void Write(global::Protocol.RaidEndStatus obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::Protocol.RaidEndStatus.RAID_END_STATUS_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RaidEndStatus.RAID_END_STATUS_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RaidEndStatus.RAID_END_STATUS_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::Protocol.RaidEndStatus.RAID_END_STATUS_ALREADY_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::Protocol.RaidEndStatus.RAID_END_STATUS_END: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Converts 0 through 4 back to the RaidEndStatus members; for example, 3 returns
    /// RAID_END_STATUS_ALREADY_CLEAR, and 5 raises an enum exception.
    /// </summary>
    private static global::Protocol.RaidEndStatus Read(global::Protocol.RaidEndStatus obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.RaidEndStatus.RAID_END_STATUS_NONE;
            case 1: return global::Protocol.RaidEndStatus.RAID_END_STATUS_PROGRESS;
            case 2: return global::Protocol.RaidEndStatus.RAID_END_STATUS_CLEAR;
            case 3: return global::Protocol.RaidEndStatus.RAID_END_STATUS_ALREADY_CLEAR;
            case 4: return global::Protocol.RaidEndStatus.RAID_END_STATUS_END;
            default: reader.ThrowEnumException(typeof(global::Protocol.RaidEndStatus), value); return default(global::Protocol.RaidEndStatus);
        }
    }
    /// <summary>
    /// Writes a bare RaidHelperCallType as field 1, with NONE, FRIEND and RANDOM as 0, 1 and 2.
    /// </summary>
    private static void Write(global::Protocol.RaidHelperCallType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Maps 0, 1 and 2 back to NONE, FRIEND and RANDOM; any other value raises an enum exception.
    /// </summary>
    private static global::Protocol.RaidHelperCallType Read(global::Protocol.RaidHelperCallType obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE;
            case 1: return global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND;
            case 2: return global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM;
            default: reader.ThrowEnumException(typeof(global::Protocol.RaidHelperCallType), value); return default(global::Protocol.RaidHelperCallType);
        }
    }
    /// <summary>
    /// Writes the 25 RaidInfo fields in field-number order, each skipped when it holds its default.
    /// The locals str, num, flag, val and val2 are reused across fields of the same kind.
    /// </summary>
    private static void Write(global::Protocol.RaidInfo obj, global::ProtoBuf.ProtoWriter writer){
        if(obj.GetType() != typeof(global::Protocol.RaidInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidInfo), obj.GetType());
        // host_user_id is the only 64-bit field and uses WriteInt64; a value of 0 is omitted.
        long hostUserId = obj.host_user_id;
        if(hostUserId != default(long))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(hostUserId, writer);
        }
        string str = obj.host_user_name;
        // Both null and empty strings are skipped, so after a round trip an empty host_user_name
        // reads back as whatever the type's default is, not necessarily as an empty string.
        if(str != null && str != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        int num = obj.raid_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            // Integer fields use plain varints; under the protocol-buffers rules for int32, a
            // negative value such as -1 is sign-extended and takes ten bytes on the wire.
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.raid_index;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        str = obj.raid_name;
        if(str != null && str != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        str = obj.info_key;
        if(str != null && str != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        num = obj.rest_second;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        var tmp = obj.raid_boss_info;
        // A null raid_boss_info is omitted; otherwise it is written as a length-delimited field 8,
        // whose header byte is (8 << 3) | 2 = 0x42.
        if(tmp != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
            // The overload chosen here is the RaidBossInfo Write above, bracketed by the sub-item
            // token so that its length prefix can be filled in.
            NorveLor.Write(tmp, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        num = obj.get_raid_point;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        bool flag = obj.is_joined;
        // is_joined is written only when true, as field 10 with the value 1.
        if(flag)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        global::Protocol.RaidCostType val = obj.raid_create_cost_type;
        // The create-cost and play-cost fields share the RaidCostType mapping but use separate
        // field numbers, 11 and 13, with NONE skipped in both.
        if(val != default(global::Protocol.RaidCostType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            // For example, a create cost of ITEM is written as header 0x58 (field 11, Variant)
            // followed by 0x02.
            switch (val)
            {
                case global::Protocol.RaidCostType.RAID_COST_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
            }
        }
        num = obj.raid_create_cost_value;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // val2 is kept separate from val so that each cost type is checked and written on its own.
        global::Protocol.RaidCostType val2 = obj.raid_play_cost_type;
        if(val2 != default(global::Protocol.RaidCostType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            switch (val2)
            {
                case global::Protocol.RaidCostType.RAID_COST_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val2); break;
            }
        }
        num = obj.raid_play_cost_value;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.map_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.stage_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.raid_type;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.raid_full_second;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.join_player_count;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // end_time is written as a 32-bit varint, the same as the other integer fields.
        num = obj.end_time;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // reward_url_key follows the same null-or-empty skipping rule as the other string fields.
        str = obj.reward_url_key;
        if(str != null && str != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        flag = obj.is_damage_boss;
        if(flag)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        }
        num = obj.first_success_help_id;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.create_limit_second;
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        num = obj.priority;
        // Fields above 15 need a two-byte header; priority as field 25 with Variant gives 25 << 3
        // = 200, encoded as 0xC8 0x01.
        if(num != default(int))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Extension data is appended after field 25, so unknown fields always follow all the known
        // ones in the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads RaidInfo fields 1 through 25 in any order. It is called at top level and also, with
    /// the existing raid_info, from RaidEndInfo's Read for the nested field 1.
    /// </summary>
    private static global::Protocol.RaidInfo Read(global::Protocol.RaidInfo obj, global::ProtoBuf.ProtoReader reader){
        // val and val2 hold the decoded create-cost and play-cost types; each is overwritten in
        // its own case before it is stored.
        int num, value; global::Protocol.RaidCostType val = default(global::Protocol.RaidCostType); global::Protocol.RaidCostType val2 = default(global::Protocol.RaidCostType);
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num)
            {
                case 1:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Field 1 is decoded with ReadInt64 to match the WriteInt64 used for
                    // host_user_id.
                    obj.host_user_id = reader.ReadInt64();
                    break;
                case 2:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Strings are read as they arrive; a field that never appears leaves the
                    // property at whatever value the object already holds.
                    obj.host_user_name = reader.ReadString();
                    break;
                case 3:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_id = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_index = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_name = reader.ReadString();
                    break;
                case 6:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.info_key = reader.ReadString();
                    break;
                case 7:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.rest_second = reader.ReadInt32();
                    break;
                case 8:
                    {
                        if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing raid_boss_info is passed down, so repeated field 8 data
                        // merges into the same RaidBossInfo instance.
                        var tmp = obj.raid_boss_info;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp2 = NorveLor.Read(tmp, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Because the RaidBossInfo Read never returns null, raid_boss_info is set
                        // whenever field 8 appears.
                        if(tmp2 != null) obj.raid_boss_info = tmp2;
                    }
                    break;
                case 9:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.get_raid_point = reader.ReadInt32();
                    break;
                case 10:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.is_joined = reader.ReadBoolean();
                    break;
                case 11:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Create-cost wire values 0, 1 and 2 become NONE, STAMINA and ITEM; other
                    // values raise an enum exception.
                    switch (value = reader.ReadInt32())
                    {
                        case 0: val = global::Protocol.RaidCostType.RAID_COST_TYPE_NONE; break;
                        case 1: val = global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA; break;
                        case 2: val = global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM; break;
                        default: reader.ThrowEnumException(typeof(global::Protocol.RaidCostType), value); break;
                    }
                    obj.raid_create_cost_type = val;
                    break;
                case 12:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_create_cost_value = reader.ReadInt32();
                    break;
                case 13:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The play-cost type goes through the same mapping as the create cost, but
                    // into val2 and raid_play_cost_type.
                    switch (value = reader.ReadInt32())
                    {
                        case 0: val2 = global::Protocol.RaidCostType.RAID_COST_TYPE_NONE; break;
                        case 1: val2 = global::Protocol.RaidCostType.RAID_COST_TYPE_STAMINA; break;
                        case 2: val2 = global::Protocol.RaidCostType.RAID_COST_TYPE_ITEM; break;
                        default: reader.ThrowEnumException(typeof(global::Protocol.RaidCostType), value); break;
                    }
                    obj.raid_play_cost_type = val2;
                    break;
                case 14:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_play_cost_value = reader.ReadInt32();
                    break;
                case 15:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.map_id = reader.ReadInt32();
                    break;
                case 16:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.stage_id = reader.ReadInt32();
                    break;
                case 17:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_type = reader.ReadInt32();
                    break;
                case 18:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.raid_full_second = reader.ReadInt32();
                    break;
                case 19:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.join_player_count = reader.ReadInt32();
                    break;
                case 20:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.end_time = reader.ReadInt32();
                    break;
                case 21:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.reward_url_key = reader.ReadString();
                    break;
                case 22:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.is_damage_boss = reader.ReadBoolean();
                    break;
                case 23:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.first_success_help_id = reader.ReadInt32();
                    break;
                case 24:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.create_limit_second = reader.ReadInt32();
                    break;
                case 25:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    obj.priority = reader.ReadInt32();
                    break;
                // Field numbers above 25, or any other number not listed, are stored as extension
                // data so that Write can re-emit them.
                default:
                    if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message yields a default RaidInfo, so callers such as the nested read in
        // RaidEndInfo always receive an instance.
        if(obj == null) { obj = new global::Protocol.RaidInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes a bare RaidResultStatusType as field 1; NONE, JOIN, FAILED and SUCCESS map to 0
    /// through 3, the same numbers used for field 2 of RaidEndInfo.
    /// </summary>
    private static void Write(global::Protocol.RaidResultStatusType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
            case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_JOIN: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Converts 0 through 3 back to the RaidResultStatusType members without reading a field header
    /// first; for example, 2 returns RAID_RESULT_STATUS_TYPE_FAILED.
    /// </summary>
    private static global::Protocol.RaidResultStatusType Read(global::Protocol.RaidResultStatusType obj, global::ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        switch (value)
        {
            case 0: return global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_NONE;
            case 1: return global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_JOIN;
            case 2: return global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_FAILED;
            case 3: return global::Protocol.RaidResultStatusType.RAID_RESULT_STATUS_TYPE_SUCCESS;
            // Any wire value outside 0 through 3 raises an enum exception; the default return that
            // follows only completes the method.
            default: reader.ThrowEnumException(typeof(global::Protocol.RaidResultStatusType), value); return default(global::Protocol.RaidResultStatusType);
        }
    }
}
#pragma warning restore CS1591
