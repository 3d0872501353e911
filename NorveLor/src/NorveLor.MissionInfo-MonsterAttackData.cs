public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Fills a MissionInfo from the current message by reading field headers until ReadFieldHeader
    /// returns 0, which marks the end of the message or of the enclosing sub-item. When a non-null
    /// instance is passed in, its values are kept and overwritten only by fields that appear, so
    /// the call merges into it. A message carrying only field 12 with value 5 yields an instance
    /// whose now_value is 5 and whose other members keep their prior values.
    /// </summary>
    private static Protocol.MissionInfo Read(Protocol.MissionInfo info, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily on the first field and registered with NoteObject
            // straight away, so the reader knows this object before any nested sub-item is read.
            if (info == null) {
                info = new Protocol.MissionInfo();
                ProtoBuf.ProtoReader.NoteObject(info, reader);
            }
            // Field numbers here must stay in step with the writer for MissionInfo. Every numeric
            // field is read as a plain Int32 varint.
            switch (field) {
                case 1:
                    info.mission_id = reader.ReadInt32();
                    break;
                case 2:
                    info.mission_event_id = reader.ReadInt32();
                    break;
                case 3:
                    info.mission_type = reader.ReadInt32();
                    break;
                case 4:
                    info.mission_clear_type = reader.ReadInt32();
                    break;
                case 5:
                    info.mission_clear_value01 = reader.ReadInt32();
                    break;
                case 6:
                    info.mission_clear_value02 = reader.ReadInt32();
                    break;
                case 7:
                    info.mission_clear_value03 = reader.ReadInt32();
                    break;
                case 8:
                    info.mission_open_type = reader.ReadInt32();
                    break;
                case 9:
                    info.mission_open_value01 = reader.ReadInt32();
                    break;
                // A null string from the reader leaves the existing content untouched instead of
                // clearing it.
                case 10: {
                    string content = reader.ReadString();
                    if (content != null) {
                        info.content = content;
                    }
                    break;
                }
                // The current reward is passed in so that a repeated field 11 merges into one
                // object rather than replacing it. StartSubItem and EndSubItem bound the
                // length-delimited bytes, and each token must be ended before the outer loop goes
                // on.
                case 11: {
                    Protocol.MissionReward existing = info.mission_reward;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MissionReward reward = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result replaces the member, so an existing reward is never
                    // set to null here.
                    if (reward != null) {
                        info.mission_reward = reward;
                    }
                    break;
                }
                case 12:
                    info.now_value = reader.ReadInt32();
                    break;
                case 13:
                    info.target_value = reader.ReadInt32();
                    break;
                // Status is accepted only in the range 0 to 3. A value such as 4 or -1 is passed
                // to ThrowEnumException before the cast.
                case 14: {
                    int status = reader.ReadInt32();
                    if (status < 0 || status > 3) {
                        reader.ThrowEnumException(typeof(Protocol.MissionStatusType), status);
                    }
                    info.mission_status = (Protocol.MissionStatusType)status;
                    break;
                }
                case 15:
                    info.mission_schedule_type = reader.ReadInt32();
                    break;
                case 16: {
                    string titleKey = reader.ReadString();
                    if (titleKey != null) {
                        info.title_key = titleKey;
                    }
                    break;
                }
                case 17:
                    info.is_new = reader.ReadBoolean();
                    break;
                case 18:
                    info.rest_second = reader.ReadInt32();
                    break;
                // Unrecognised field numbers are stored as extension data on the instance, so they
                // can be written back out by the writer's AppendExtensionData.
                default:
                    reader.AppendExtensionData(info);
                    break;
            }
        }
        // A message with no fields at all still yields a new, registered instance, so callers
        // never get null back.
        if (info == null) {
            info = new Protocol.MissionInfo();
            ProtoBuf.ProtoReader.NoteObject(info, reader);
        }
        return info;
    }

    /// <summary>
    /// Writes a MissionReward using the same field numbers that its Read overload uses. Members
    /// holding 0, null or an empty string are skipped, so the reader sees those fields as absent
    /// and leaves the target's values alone.
    /// </summary>
    private static void Write(Protocol.MissionReward reward, ProtoBuf.ProtoWriter writer) {
        // Only the exact MissionReward type is accepted. A subclass instance is rejected, because
        // this writer knows nothing about extra members.
        if (reward.GetType() != typeof(Protocol.MissionReward)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MissionReward), reward.GetType());
        }
        // reward_id is the only 64-bit field here and is written with WriteInt64, which matches
        // ReadInt64 in case 1 of the reader.
        long rewardId = reward.reward_id;
        if (rewardId != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(rewardId, writer);
        }
        Protocol.ItemBoxType boxType = reward.type;
        int boxTypeValue = (int)boxType;
        // Because 0 is skipped above, only 1 to 3 can actually be written. Type 2, for example,
        // emits field 2 as a varint followed by the value 2. The header is written before the
        // range check, so an out-of-range value fails after the header is already on the wire.
        if (boxTypeValue != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            if (boxTypeValue >= 0 && boxTypeValue <= 3) {
                ProtoBuf.ProtoWriter.WriteInt32(boxTypeValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, boxType);
            }
        }
        Protocol.InventoryType inventoryType = reward.inventory_type;
        int inventoryTypeValue = (int)inventoryType;
        // The same pattern as the box type, with a valid range of 0 to 6.
        if (inventoryTypeValue != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            if (inventoryTypeValue >= 0 && inventoryTypeValue <= 6) {
                ProtoBuf.ProtoWriter.WriteInt32(inventoryTypeValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, inventoryType);
            }
        }
        int gem = reward.gem;
        if (gem != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gem, writer);
        }
        int gold = reward.gold;
        if (gold != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
        }
        int stamina = reward.stamina;
        if (stamina != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
        }
        // One token variable serves both nested messages. Each StartSubItem is closed by its own
        // EndSubItem before the next one opens, so the length prefixes nest correctly.
        Protocol.ItemInfo itemInfo = reward.item_info;
        ProtoBuf.SubItemToken token;
        if (itemInfo != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
            // The nested ItemInfo goes to its own Write overload between the sub-item markers,
            // which prefix its length.
            Write(itemInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int friendPoint = reward.friend_point;
        if (friendPoint != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(friendPoint, writer);
        }
        Protocol.MonsterInfo monsterInfo = reward.monster_info;
        if (monsterInfo != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(monsterInfo, writer);
            Write(monsterInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string nameKey = reward.name_key;
        // A null or empty key writes nothing, so an empty string is not preserved as a distinct
        // value on the wire.
        if (!string.IsNullOrEmpty(nameKey)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(nameKey, writer);
        }
        string contentKey = reward.content_key;
        if (!string.IsNullOrEmpty(contentKey)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(contentKey, writer);
        }
        // Unknown fields captured while reading are written last, after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(reward, writer);
    }

    /// <summary>
    /// Reads a MissionReward with the same lazy creation, merge and empty-message rules as the
    /// MissionInfo reader above.
    /// </summary>
    private static Protocol.MissionReward Read(Protocol.MissionReward reward, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (reward == null) {
                reward = new Protocol.MissionReward();
                ProtoBuf.ProtoReader.NoteObject(reward, reader);
            }
            switch (field) {
                case 1:
                    reward.reward_id = reader.ReadInt64();
                    break;
                // Box type is checked against 0 to 3, matching the range the writer allows.
                case 2: {
                    int boxType = reader.ReadInt32();
                    if (boxType < 0 || boxType > 3) {
                        reader.ThrowEnumException(typeof(Protocol.ItemBoxType), boxType);
                    }
                    reward.type = (Protocol.ItemBoxType)boxType;
                    break;
                }
                // Inventory type is checked against 0 to 6, matching the writer.
                case 3: {
                    int inventoryType = reader.ReadInt32();
                    if (inventoryType < 0 || inventoryType > 6) {
                        reader.ThrowEnumException(typeof(Protocol.InventoryType), inventoryType);
                    }
                    reward.inventory_type = (Protocol.InventoryType)inventoryType;
                    break;
                }
                case 4:
                    reward.gem = reader.ReadInt32();
                    break;
                case 5:
                    reward.gold = reader.ReadInt32();
                    break;
                case 6:
                    reward.stamina = reader.ReadInt32();
                    break;
                // The existing item_info is passed down so that repeated occurrences of field 7
                // merge into it. A null result leaves the member as it was.
                case 7: {
                    Protocol.ItemInfo existing = reward.item_info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.ItemInfo itemInfo = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (itemInfo != null) {
                        reward.item_info = itemInfo;
                    }
                    break;
                }
                case 8:
                    reward.friend_point = reader.ReadInt32();
                    break;
                // The same merge pattern as field 7, applied to monster_info in field 9.
                case 9: {
                    Protocol.MonsterInfo existing = reward.monster_info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MonsterInfo monsterInfo = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (monsterInfo != null) {
                        reward.monster_info = monsterInfo;
                    }
                    break;
                }
                case 10: {
                    string nameKey = reader.ReadString();
                    if (nameKey != null) {
                        reward.name_key = nameKey;
                    }
                    break;
                }
                case 11: {
                    string contentKey = reader.ReadString();
                    if (contentKey != null) {
                        reward.content_key = contentKey;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(reward);
                    break;
            }
        }
        if (reward == null) {
            reward = new Protocol.MissionReward();
            ProtoBuf.ProtoReader.NoteObject(reward, reader);
        }
        return reward;
    }

    /// <summary>
    /// Writes a MissionSetInfo whose scalar fields follow the skip-on-default rule. The list of
    /// MissionValue entries is written as repeated field 4.
    /// </summary>
    private static void Write(Protocol.MissionSetInfo setInfo, ProtoBuf.ProtoWriter writer) {
        if (setInfo.GetType() != typeof(Protocol.MissionSetInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MissionSetInfo), setInfo.GetType());
        }
        int missionSetId = setInfo.mission_set_id;
        if (missionSetId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(missionSetId, writer);
        }
        int priority = setInfo.priority;
        if (priority != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(priority, writer);
        }
        string title = setInfo.mission_set_title;
        if (!string.IsNullOrEmpty(title)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(title, writer);
        }
        System.Collections.Generic.List<Protocol.MissionValue> values = setInfo.mission_value;
        // A null list writes nothing, and so does an empty one. Every element gets its own field 4
        // header and length-delimited sub-item, so two entries produce two separate field 4
        // records rather than one packed block.
        if (values != null) {
            foreach (Protocol.MissionValue value in values) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(setInfo, writer);
    }

    /// <summary>
    /// Reads a MissionSetInfo, including the repeated MissionValue entries that the writer emits as
    /// field 4.
    /// </summary>
    private static Protocol.MissionSetInfo Read(Protocol.MissionSetInfo setInfo, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (setInfo == null) {
                setInfo = new Protocol.MissionSetInfo();
                ProtoBuf.ProtoReader.NoteObject(setInfo, reader);
            }
            switch (field) {
                case 1:
                    setInfo.mission_set_id = reader.ReadInt32();
                    break;
                case 2:
                    setInfo.priority = reader.ReadInt32();
                    break;
                case 3: {
                    string title = reader.ReadString();
                    if (title != null) {
                        setInfo.mission_set_title = title;
                    }
                    break;
                }
                case 4: {
                    // Reuses the member's list when present, and otherwise starts a new one for
                    // the entries read below.
                    System.Collections.Generic.List<Protocol.MissionValue> values = setInfo.mission_value;
                    if (values == null) {
                        values = new System.Collections.Generic.List<Protocol.MissionValue>();
                    }
                    // The field number is captured so that TryReadFieldHeader consumes only
                    // further headers with this same number. A header with a different number
                    // stays unread for the outer while loop.
                    int fieldNumber = reader.FieldNumber;
                    // Consecutive field 4 records are drained in one pass. Three adjacent entries
                    // run this body three times before control returns to the outer switch.
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null is passed instead of an existing element, so each record becomes a
                        // fresh MissionValue and entries never merge into one another.
                        Protocol.MissionValue value = Read((Protocol.MissionValue)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        values.Add(value);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(setInfo);
                    break;
            }
        }
        if (setInfo == null) {
            setInfo = new Protocol.MissionSetInfo();
            ProtoBuf.ProtoReader.NoteObject(setInfo, reader);
        }
        return setInfo;
    }

    /// <summary>
    /// Writes a MissionStatusType as field 1 of a wrapper message. Unlike the member fields
    /// elsewhere, 0 is not skipped here, so a zero status is still written explicitly.
    /// </summary>
    private static void Write(Protocol.MissionStatusType status, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int statusValue = (int)status;
        // Valid statuses are 0 to 3, the same range every reader in this class checks.
        if (statusValue >= 0 && statusValue <= 3) {
            ProtoBuf.ProtoWriter.WriteInt32(statusValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
        }
    }

    /// <summary>
    /// Reads a bare varint and converts it to MissionStatusType. The status argument takes no part
    /// in the result, which depends only on the value read.
    /// </summary>
    private static Protocol.MissionStatusType Read(Protocol.MissionStatusType status, ProtoBuf.ProtoReader reader) {
        int statusValue = reader.ReadInt32();
        if (statusValue < 0 || statusValue > 3) {
            reader.ThrowEnumException(typeof(Protocol.MissionStatusType), statusValue);
            // The default return gives the method a value on every path after the out-of-range
            // call.
            return default(Protocol.MissionStatusType);
        }
        return (Protocol.MissionStatusType)statusValue;
    }

    /// <summary>
    /// Writes a MissionValue, skipping a zero id, a null or empty string, and a status of 0.
    /// </summary>
    private static void Write(Protocol.MissionValue value, ProtoBuf.ProtoWriter writer) {
        if (value.GetType() != typeof(Protocol.MissionValue)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MissionValue), value.GetType());
        }
        int missionId = value.mission_id;
        if (missionId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(missionId, writer);
        }
        string title = value.mission_title;
        if (!string.IsNullOrEmpty(title)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(title, writer);
        }
        Protocol.MissionStatusType status = value.mission_status;
        int statusValue = (int)status;
        // Status 0 is left off the wire, so it does not overwrite a status already set on the
        // target when read. Values 1 to 3 are written, and anything else goes to
        // ThrowEnumException after the header.
        if (statusValue != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            if (statusValue >= 0 && statusValue <= 3) {
                ProtoBuf.ProtoWriter.WriteInt32(statusValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
            }
        }
        string titleKey = value.title_key;
        if (!string.IsNullOrEmpty(titleKey)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(titleKey, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Reads a MissionValue with the same lazy-creation and extension-data rules as the other
    /// readers. It is called with null from the set reader, so it always builds a new object there.
    /// </summary>
    private static Protocol.MissionValue Read(Protocol.MissionValue value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (value == null) {
                value = new Protocol.MissionValue();
                ProtoBuf.ProtoReader.NoteObject(value, reader);
            }
            switch (field) {
                case 1:
                    value.mission_id = reader.ReadInt32();
                    break;
                case 2: {
                    string title = reader.ReadString();
                    if (title != null) {
                        value.mission_title = title;
                    }
                    break;
                }
                // The status range is checked as 0 to 3 before the cast, matching the
                // MissionStatusType writer.
                case 3: {
                    int status = reader.ReadInt32();
                    if (status < 0 || status > 3) {
                        reader.ThrowEnumException(typeof(Protocol.MissionStatusType), status);
                    }
                    value.mission_status = (Protocol.MissionStatusType)status;
                    break;
                }
                case 4: {
                    string titleKey = reader.ReadString();
                    if (titleKey != null) {
                        value.title_key = titleKey;
                    }
                    break;
                }
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }
        if (value == null) {
            value = new Protocol.MissionValue();
            ProtoBuf.ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// Writes a MonsterAttackData with two Int32 fields, dropping any that hold 0. With monster_id
    /// 7 and count 0, the output is just tag byte 8, from field 1 shifted left by 3 with varint
    /// wire type 0, followed by the value 7.
    /// </summary>
    private static void Write(Protocol.MonsterAttackData attackData, ProtoBuf.ProtoWriter writer) {
        if (attackData.GetType() != typeof(Protocol.MonsterAttackData)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MonsterAttackData), attackData.GetType());
        }
        int monsterId = attackData.monster_id;
        if (monsterId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(monsterId, writer);
        }
        int count = attackData.count;
        if (count != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        }
        // Extension data is appended after the known fields, as in every writer here.
        ProtoBuf.ProtoWriter.AppendExtensionData(attackData, writer);
    }
}
