#pragma warning disable 1591,0612,3021
public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes an S2C_GetMonsterEvolutionInfo; a null, zero or false field emits no bytes, so a
    /// reader never sees it and leaves that member as it was.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetMonsterEvolutionInfo obj, global::ProtoBuf.ProtoWriter writer) {
        // Exact type comparison rather than an is-check: a subclass is rejected because this
        // method only knows the four declared fields.
        if (obj.GetType() != typeof(global::Protocol.S2C_GetMonsterEvolutionInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetMonsterEvolutionInfo), obj.GetType());
        }
        // One token is reused for every sub-item; each StartSubItem is closed by its EndSubItem
        // before the next one starts, so the length prefixes stay balanced.
        global::ProtoBuf.SubItemToken token;
        global::Protocol.MonsterInfo afterMonsterInfo = obj.after_monster_info;
        if (afterMonsterInfo != null) {
            // Length-delimited header: field 1 with wire type 2 encodes as the byte 0x0A, followed
            // by the byte length of the nested MonsterInfo that StartSubItem and EndSubItem frame.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(afterMonsterInfo, writer);
            // Resolves to the MonsterInfo overload of Write, which emits the nested message's own
            // fields inside the frame opened above.
            Write(afterMonsterInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int goldCost = obj.gold_cost;
        // Zero is the default and is skipped; for example a cost of 150 is written as header 0x10
        // then varint bytes 0x96 0x01, while a negative cost takes ten varint bytes because int32
        // values are sign-extended on the wire.
        if (goldCost != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(goldCost, writer);
        }
        global::System.Collections.Generic.List<global::Protocol.MonsterMaterialInfo> materials = obj.monster_material_info;
        if (materials != null) {
            // Repeated message field: each element gets its own field-3 header and its own
            // sub-item, so three materials produce three entries each starting with 0x1A; an empty
            // list writes nothing, the same as null.
            foreach (global::Protocol.MonsterMaterialInfo material in materials) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(material, writer);
                Write(material, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        bool isNewMonster = obj.is_new_monser;
        // false is the default and is skipped; true is written as header 0x20 followed by the
        // single byte 0x01.
        if (isNewMonster) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isNewMonster, writer);
        }
        // Re-emits unknown fields captured by an earlier Read after the known ones, so a message
        // passed through this code keeps fields it does not understand.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an S2C_GetMonsterEvolutionInfo; when obj is non-null the incoming fields are merged
    /// into it, otherwise a new instance is created on the first field.
    /// </summary>
    private static global::Protocol.S2C_GetMonsterEvolutionInfo Read(global::Protocol.S2C_GetMonsterEvolutionInfo obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns zero at the end of the message or enclosing sub-item, which ends
        // the loop; field numbers are handled in whatever order the sender used.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created lazily and registered with the reader through NoteObject
            // before any nested read runs.
            if (obj == null) {
                obj = new global::Protocol.S2C_GetMonsterEvolutionInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            global::ProtoBuf.SubItemToken token;
            // Cases follow the field numbers used by Write: 1 the nested monster info, 2 the gold
            // cost, 3 the materials, 4 the new-monster flag.
            switch (field) {
                case 1: {
                    // Passes the existing nested value so a second field-1 entry merges into the
                    // first rather than replacing it, as protobuf merge rules require for embedded
                    // messages.
                    global::Protocol.MonsterInfo current = obj.after_monster_info;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Protocol.MonsterInfo value = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is stored, so an existing value is never cleared by
                    // this case.
                    if (value != null) {
                        obj.after_monster_info = value;
                    }
                    break;
                }
                case 2:
                    // Scalar fields take the last value seen: two field-2 entries of 10 and 20
                    // leave gold_cost at 20.
                    obj.gold_cost = reader.ReadInt32();
                    break;
                case 3: {
                    global::System.Collections.Generic.List<global::Protocol.MonsterMaterialInfo> list = obj.monster_material_info;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.MonsterMaterialInfo>();
                    }
                    // The do-while reads the element whose header was just consumed, then
                    // TryReadFieldHeader takes the next header only if it is also field 3, so a
                    // run of adjacent elements is read in one pass; a later, non-adjacent field-3
                    // entry comes back through the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read into a fresh object rather than merged, since
                        // repeated entries are separate items.
                        global::Protocol.MonsterMaterialInfo item = Read((global::Protocol.MonsterMaterialInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                    obj.is_new_monser = reader.ReadBoolean();
                    break;
                default:
                    // Unknown field numbers are stored as extension data instead of being skipped,
                    // which is what lets Write hand them back later.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still yields a new instance, so this method never
        // returns null.
        if (obj == null) {
            obj = new global::Protocol.S2C_GetMonsterEvolutionInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the repeated int sequence_id as unpacked entries: the list [3, 5] becomes 08 03 08
    /// 05, one field-1 header per value.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetOpenSequenceInfoList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetOpenSequenceInfoList)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetOpenSequenceInfoList), obj.GetType());
        }
        global::System.Collections.Generic.List<int> sequenceIds = obj.sequence_id;
        if (sequenceIds != null) {
            foreach (int sequenceId in sequenceIds) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(sequenceId, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetOpenSequenceInfoList, accepting both the packed and the unpacked encoding of
    /// field 1.
    /// </summary>
    private static global::Protocol.S2C_GetOpenSequenceInfoList Read(global::Protocol.S2C_GetOpenSequenceInfoList obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetOpenSequenceInfoList();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1) {
                global::System.Collections.Generic.List<int> list = obj.sequence_id;
                if (list == null) {
                    list = new global::System.Collections.Generic.List<int>();
                }
                // Wire type String means the sender used packed encoding: one header, a length,
                // then bare varints, so [3, 5] arrives as 0A 02 03 05.
                if (reader.WireType == global::ProtoBuf.WireType.String) {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether bytes remain before the packed block's end, so
                    // the loop stops exactly at the length given in the prefix.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {
                        list.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                } else {
                    // Otherwise each value is its own varint entry, handled with the same
                    // adjacent-header loop used for message lists.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
            } else {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetOpenSequenceInfoList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes each UserSimpleInfo in user_simple_info as its own field-1 sub-item; null and empty
    /// lists both write nothing but extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetPartnershipCandidateList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetPartnershipCandidateList)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetPartnershipCandidateList), obj.GetType());
        }
        global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo> users = obj.user_simple_info;
        if (users != null) {
            foreach (global::Protocol.UserSimpleInfo user in users) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(user, writer);
                Write(user, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetPartnershipCandidateList; only field 1 is known, so any other number goes to
    /// extension data.
    /// </summary>
    private static global::Protocol.S2C_GetPartnershipCandidateList Read(global::Protocol.S2C_GetPartnershipCandidateList obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetPartnershipCandidateList();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1) {
                global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo> list = obj.user_simple_info;
                if (list == null) {
                    list = new global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is read into a new UserSimpleInfo through that type's Read
                    // overload, bounded by the sub-item's length.
                    global::Protocol.UserSimpleInfo item = Read((global::Protocol.UserSimpleInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetPartnershipCandidateList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidEndInfo: a single nested RaidEndInfo as field 1, then RaidUserInfo entries
    /// as field 2 and RaidReward entries as field 3, each in its own sub-item.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidEndInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidEndInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidEndInfo), obj.GetType());
        }
        global::ProtoBuf.SubItemToken token;
        global::Protocol.RaidEndInfo raidEndInfo = obj.raid_end_info;
        if (raidEndInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(raidEndInfo, writer);
            Write(raidEndInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Elements are written in list order, which is the order a Read appends them back.
        global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> raidUsers = obj.raid_user_info;
        if (raidUsers != null) {
            foreach (global::Protocol.RaidUserInfo raidUser in raidUsers) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(raidUser, writer);
                Write(raidUser, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::System.Collections.Generic.List<global::Protocol.RaidReward> rewards = obj.raid_reward;
        if (rewards != null) {
            foreach (global::Protocol.RaidReward reward in rewards) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetRaidEndInfo; field 1 merges into any existing raid_end_info while fields 2 and
    /// 3 each add fresh elements.
    /// </summary>
    private static global::Protocol.S2C_GetRaidEndInfo Read(global::Protocol.S2C_GetRaidEndInfo obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetRaidEndInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            global::ProtoBuf.SubItemToken token;
            // fieldNumber is shared by both list cases; each sets it from reader.FieldNumber
            // before its loop, so the value from one case never carries into the other.
            int fieldNumber;
            switch (field) {
                case 1: {
                    // Same merge behaviour as the single nested field of
                    // S2C_GetMonsterEvolutionInfo: an existing RaidEndInfo, if any, receives the
                    // incoming fields.
                    global::Protocol.RaidEndInfo current = obj.raid_end_info;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Protocol.RaidEndInfo value = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (value != null) {
                        obj.raid_end_info = value;
                    }
                    break;
                }
                case 2: {
                    global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> list = obj.raid_user_info;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.RaidUserInfo>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protocol.RaidUserInfo item = Read((global::Protocol.RaidUserInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3: {
                    global::System.Collections.Generic.List<global::Protocol.RaidReward> list = obj.raid_reward;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.RaidReward>();
                    }
                    // fieldNumber is 3 here, so a following field-2 header stops this loop without
                    // being consumed and is then handled by the outer switch.
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protocol.RaidReward item = Read((global::Protocol.RaidReward)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetRaidEndInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidEndList: the RaidEndInfo list as repeated field 1 and end_raid_count as
    /// field 2, which is omitted when zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidEndList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidEndList)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidEndList), obj.GetType());
        }
        global::System.Collections.Generic.List<global::Protocol.RaidEndInfo> raidEndInfos = obj.raid_end_info;
        if (raidEndInfos != null) {
            foreach (global::Protocol.RaidEndInfo raidEndInfo in raidEndInfos) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(raidEndInfo, writer);
                Write(raidEndInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The count is written separately from the list, so nothing here ties it to the number of
        // entries.
        int endRaidCount = obj.end_raid_count;
        if (endRaidCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(endRaidCount, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetRaidEndList; the count and the entries are read independently, with no check
    /// linking end_raid_count to the number of items read.
    /// </summary>
    private static global::Protocol.S2C_GetRaidEndList Read(global::Protocol.S2C_GetRaidEndList obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetRaidEndList();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field) {
                case 1: {
                    global::System.Collections.Generic.List<global::Protocol.RaidEndInfo> list = obj.raid_end_info;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.RaidEndInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protocol.RaidEndInfo item = Read((global::Protocol.RaidEndInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    // Last value wins if field 2 appears more than once.
                    obj.end_raid_count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetRaidEndList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidHelperCandidate with each HelperInfo as its own field-1 sub-item.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidHelperCandidate obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidHelperCandidate)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidHelperCandidate), obj.GetType());
        }
        global::System.Collections.Generic.List<global::Protocol.HelperInfo> helpers = obj.raid_helper_info;
        if (helpers != null) {
            foreach (global::Protocol.HelperInfo helper in helpers) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(helper, writer);
                Write(helper, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetRaidHelperCandidate with one known repeated message field, following the same
    /// pattern as the partnership candidate list.
    /// </summary>
    private static global::Protocol.S2C_GetRaidHelperCandidate Read(global::Protocol.S2C_GetRaidHelperCandidate obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetRaidHelperCandidate();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            if (field == 1) {
                global::System.Collections.Generic.List<global::Protocol.HelperInfo> list = obj.raid_helper_info;
                if (list == null) {
                    list = new global::System.Collections.Generic.List<global::Protocol.HelperInfo>();
                }
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Protocol.HelperInfo item = Read((global::Protocol.HelperInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetRaidHelperCandidate();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidInfo: one nested RaidInfo as field 1 and its RaidUserInfo entries as
    /// repeated field 2.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidInfo), obj.GetType());
        }
        global::ProtoBuf.SubItemToken token;
        global::Protocol.RaidInfo raidInfo = obj.raid_info;
        if (raidInfo != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(raidInfo, writer);
            Write(raidInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> raidUsers = obj.raid_user_info;
        if (raidUsers != null) {
            foreach (global::Protocol.RaidUserInfo raidUser in raidUsers) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(raidUser, writer);
                Write(raidUser, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetRaidInfo; a repeated field-1 entry merges into the existing raid_info, while
    /// each field-2 entry becomes a new RaidUserInfo.
    /// </summary>
    private static global::Protocol.S2C_GetRaidInfo Read(global::Protocol.S2C_GetRaidInfo obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetRaidInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            global::ProtoBuf.SubItemToken token;
            switch (field) {
                case 1: {
                    global::Protocol.RaidInfo current = obj.raid_info;
                    token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::Protocol.RaidInfo value = Read(current, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (value != null) {
                        obj.raid_info = value;
                    }
                    break;
                }
                case 2: {
                    global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> list = obj.raid_user_info;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.RaidUserInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protocol.RaidUserInfo item = Read((global::Protocol.RaidUserInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetRaidInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidList: RaidInfo entries as field 1 and raid_count as field 2, skipped when
    /// zero; as with the end list, the count is not derived from the list.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidList)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidList), obj.GetType());
        }
        global::System.Collections.Generic.List<global::Protocol.RaidInfo> raidInfos = obj.raid_info;
        if (raidInfos != null) {
            foreach (global::Protocol.RaidInfo raidInfo in raidInfos) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(raidInfo, writer);
                Write(raidInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int raidCount = obj.raid_count;
        if (raidCount != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(raidCount, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_GetRaidList, mirroring the Write above field for field.
    /// </summary>
    private static global::Protocol.S2C_GetRaidList Read(global::Protocol.S2C_GetRaidList obj, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new global::Protocol.S2C_GetRaidList();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field) {
                case 1: {
                    global::System.Collections.Generic.List<global::Protocol.RaidInfo> list = obj.raid_info;
                    if (list == null) {
                        list = new global::System.Collections.Generic.List<global::Protocol.RaidInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A fresh RaidInfo per entry, read through the same overload that field 1
                        // of S2C_GetRaidInfo merges into.
                        global::Protocol.RaidInfo item = Read((global::Protocol.RaidInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    obj.raid_count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) {
            obj = new global::Protocol.S2C_GetRaidList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_GetRaidSummonList with the same field-1 layout as S2C_GetRaidList but with no
    /// count field, so its list bytes are encoded the same way as the list part of that message.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetRaidSummonList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::Protocol.S2C_GetRaidSummonList)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetRaidSummonList), obj.GetType());
        }
        // A null list and an empty list both produce no field-1 bytes, leaving only any stored
        // extension data.
        global::System.Collections.Generic.List<global::Protocol.RaidInfo> raidInfos = obj.raid_info;
        if (raidInfos != null) {
            foreach (global::Protocol.RaidInfo raidInfo in raidInfos) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(raidInfo, writer);
                Write(raidInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
