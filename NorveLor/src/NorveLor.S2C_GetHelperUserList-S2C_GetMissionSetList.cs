/*
 * Serializes and deserializes a group of server-to-client protocol messages in protobuf wire
 * format, as part of a protobuf-net TypeModel. Each Write emits only the fields that hold
 * non-default values, tagged with their field numbers, and then replays any stored extension data.
 * Each Read loops over field headers, creates the target object on the first field, fills in the
 * known fields and keeps unknown ones as extension data. Nested messages are handled by calling
 * the Write or Read overload for the element type between StartSubItem and EndSubItem, so overload
 * resolution on the element type picks the serializer. Repeated message fields are written as one
 * length-delimited entry per element and read by consuming consecutive entries that share a field
 * number.
 */
using System;
using System.Collections.Generic;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields from reader into obj, or into a new instance when obj is null. It returns that
    /// instance even when the stream holds no fields.
    /// </summary>
    private static Protocol.S2C_GetHelperUserList Read(Protocol.S2C_GetHelperUserList obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. Each case ends with continue so the next header is fetched.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created on the first field seen and registered with the
                    // reader through NoteObject, so later fields and the final fallback reuse that
                    // same object.
                    if (obj == null) { obj = new Protocol.S2C_GetHelperUserList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        var current = obj.helper_info; var list = current ?? new List<Protocol.HelperInfo>();
                        // The field number is captured so the do-while can keep consuming entries
                        // with that number without going back to the switch. For example, three
                        // adjacent field-1 entries are read in one pass, and a later non-adjacent
                        // field-1 entry enters this case again.
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            // StartSubItem limits the reader to this element's length prefix so
                            // the nested Read stops at its end. EndSubItem must follow to restore
                            // the outer position before the next header is tried.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing a typed null selects the HelperInfo overload and makes it
                            // build a fresh element for each entry.
                            var item = Read((Protocol.HelperInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    // Unknown field numbers are not dropped: AppendExtensionData keeps them on obj
                    // so a later Write can emit them again.
                    if (obj == null) { obj = new Protocol.S2C_GetHelperUserList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message still yields a non-null object.
        if (obj == null) { obj = new Protocol.S2C_GetHelperUserList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes obj as a message body; the caller supplies any enclosing header and length.
    /// </summary>
    private static void Write(Protocol.S2C_GetInfomation obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetInfomation)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetInfomation), obj.GetType());
        {
            var value = obj.infomation_data;
            // A null list and an empty list both write nothing, so both read back the same way.
            // Each element gets its own field-1 header with wire type String (length-delimited).
            // StartSubItem and EndSubItem supply its length prefix.
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        // Extension data captured by Read is written after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Follows the same create-on-first-field and merge pattern as the helper list reader, with
    /// InfomationData elements in field 1.
    /// </summary>
    private static Protocol.S2C_GetInfomation Read(Protocol.S2C_GetInfomation obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Protocol.S2C_GetInfomation(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        var current = obj.infomation_data; var list = current ?? new List<Protocol.InfomationData>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.InfomationData)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetInfomation(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) { obj = new Protocol.S2C_GetInfomation(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the user_simple_info elements as repeated field 1 and then the extension data;
    /// subtypes are rejected as in the other writers.
    /// </summary>
    private static void Write(Protocol.S2C_GetInterestsStageStatus obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetInterestsStageStatus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetInterestsStageStatus), obj.GetType());
        {
            var value = obj.user_simple_info;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads repeated field 1 as UserSimpleInfo elements; any other field number goes to extension
    /// data.
    /// </summary>
    private static Protocol.S2C_GetInterestsStageStatus Read(Protocol.S2C_GetInterestsStageStatus obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Protocol.S2C_GetInterestsStageStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        var current = obj.user_simple_info; var list = current ?? new List<Protocol.UserSimpleInfo>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.UserSimpleInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetInterestsStageStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) { obj = new Protocol.S2C_GetInterestsStageStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes four fields in field-number order and skips each one that holds its default: false,
    /// the default enum value, 0, or a null list.
    /// </summary>
    private static void Write(Protocol.S2C_GetInvitationStatus obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetInvitationStatus)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetInvitationStatus), obj.GetType());
        {
            var value = obj.can_invitation;
            // False is omitted, so a reader that finds no field 1 leaves can_invitation as it was.
            if (value) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(value, writer); }
        }
        {
            var value = obj.invitation_status_type;
            // The enum is mapped case by case to explicit wire numbers 0 to 4 rather than cast;
            // for example, INVITATION_STATUS_TYPE_WAIT writes 3. Any value outside the five named
            // members goes to ThrowEnumException instead of being written as a raw number.
            if (value != default(Protocol.InvitationStatusType)) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); var status = value; switch (status) { case Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break; case Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_GEM: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break; case Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break; case Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_WAIT: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break; case Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_STOP: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break; default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status); break; } }
        }
        {
            var value = obj.invited_count;
            // Written as a plain Int32 varint. As protobuf sign-extends negative Int32 varints, a
            // negative count would take ten bytes on the wire.
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.update_daily_mission;
            // Each DailyMissionInfo is written as its own length-delimited field-4 entry, nested
            // through StartSubItem and EndSubItem.
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into obj and creates obj on the first field. Fields may arrive in any
    /// order, and a repeated scalar field overwrites the value read earlier.
    /// </summary>
    private static Protocol.S2C_GetInvitationStatus Read(Protocol.S2C_GetInvitationStatus obj, global::ProtoBuf.ProtoReader reader)
    {
        // Shared across loop iterations; the switch in field 2 sets it before it is assigned to
        // the object.
        Protocol.InvitationStatusType status = default(Protocol.InvitationStatusType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.can_invitation = reader.ReadBoolean();
                    }
                    continue;
                case 2:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The wire number is mapped back through the same table the writer uses.
                        // For example, 2 yields INVITATION_STATUS_TYPE_STAMINA, while 9 reaches
                        // ThrowEnumException.
                        var value = reader.ReadInt32();
                        switch (value)
                        {
                            case 0: status = Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_NONE; break;
                            case 1: status = Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_GEM; break;
                            case 2: status = Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_STAMINA; break;
                            case 3: status = Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_WAIT; break;
                            case 4: status = Protocol.InvitationStatusType.INVITATION_STATUS_TYPE_STOP; break;
                            default: reader.ThrowEnumException(typeof(Protocol.InvitationStatusType), value); break;
                        }
                        obj.invitation_status_type = status;
                    }
                    continue;
                case 3:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.invited_count = reader.ReadInt32();
                    }
                    continue;
                case 4:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // When the field already holds a list, entries are added to it, so merging
                        // into a populated obj appends rather than replaces.
                        var current = obj.update_daily_mission; var list = current ?? new List<Protocol.DailyMissionInfo>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.DailyMissionInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) { obj = new Protocol.S2C_GetInvitationStatus(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes mission_info as repeated field 1, one length-delimited entry per element, then the
    /// extension data.
    /// </summary>
    private static void Write(Protocol.S2C_GetMissionList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetMissionList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetMissionList), obj.GetType());
        {
            var value = obj.mission_info;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads repeated field 1 as MissionInfo elements; other numbers are kept as extension data.
    /// </summary>
    private static Protocol.S2C_GetMissionList Read(Protocol.S2C_GetMissionList obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        var current = obj.mission_info; var list = current ?? new List<Protocol.MissionInfo>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.MissionInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) { obj = new Protocol.S2C_GetMissionList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes, in field-number order: two repeated message fields, seven Int32 values at fields 3
    /// to 9 that are skipped when 0, repeated message field 10, and repeated Int32 field 11.
    /// </summary>
    private static void Write(Protocol.S2C_GetMissionReward obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetMissionReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetMissionReward), obj.GetType());
        {
            var value = obj.missonReward;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        {
            var value = obj.open_missionIdAndEvent;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        {
            var value = obj.have_gold;
            // Zero values are omitted here and in the following blocks, so on the wire a zero
            // cannot be told apart from an absent field.
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.have_gold_art;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.have_gem;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.have_gem_art;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.have_friend_point;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.have_stamina;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.recover_stamina_sec;
            if (value != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(value, writer); }
        }
        {
            var value = obj.monster_info;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        {
            var value = obj.new_monser_id;
            // Field 11 is written unpacked, with one Variant header per id. For example, ids [5,
            // 7] become header 11, 5, header 11, 7; a null or empty list writes nothing.
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(item, writer); } }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads each field by number into obj. Scalar fields replace earlier values, while list fields
    /// are read element by element through the nested overloads.
    /// </summary>
    private static Protocol.S2C_GetMissionReward Read(Protocol.S2C_GetMissionReward obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        // Existing lists on a passed-in obj are appended to, as in the other
                        // repeated readers.
                        var current = obj.missonReward; var list = current ?? new List<Protocol.MissionReward>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.MissionReward)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 2:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        // Field 2 holds MissionIdAndEvent elements, read with the same
                        // consecutive-entry loop as field 1.
                        var current = obj.open_missionIdAndEvent; var list = current ?? new List<Protocol.MissionIdAndEvent>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.MissionIdAndEvent)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 3:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Fields 3 to 9 each read a single Int32 varint; a later entry with the
                        // same number replaces the earlier value.
                        obj.have_gold = reader.ReadInt32();
                    }
                    continue;
                case 4:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_gold_art = reader.ReadInt32();
                    }
                    continue;
                case 5:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_gem = reader.ReadInt32();
                    }
                    continue;
                case 6:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_gem_art = reader.ReadInt32();
                    }
                    continue;
                case 7:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_friend_point = reader.ReadInt32();
                    }
                    continue;
                case 8:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_stamina = reader.ReadInt32();
                    }
                    continue;
                case 9:
                    {
                        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.recover_stamina_sec = reader.ReadInt32();
                    }
                    continue;
                case 10:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        // Field 10 holds MonsterInfo elements, each inside its own sub-item.
                        var current = obj.monster_info; var list = current ?? new List<Protocol.MonsterInfo>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.MonsterInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                case 11:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetMissionReward();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    {
                        List<int> current = obj.new_monser_id;
                        List<int> list = current ?? new List<int>();
                        var fieldNumber = reader.FieldNumber;
                        // Both encodings of a repeated Int32 are accepted. The packed form is a
                        // single String-typed block. The unpacked form is a run of Variant
                        // entries, each with its own field-11 header, which the else branch
                        // consumes until the next header differs.
                        if (reader.WireType == global::ProtoBuf.WireType.String)
                        {
                            // The packed block is length-prefixed, so StartSubItem bounds the
                            // varint loop to it.
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true while bytes remain inside the block. For
                            // example, a block holding ids 5 and 7 yields two ReadInt32 calls.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) { var value = reader.ReadInt32(); list.Add(value); }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else { do { var value = reader.ReadInt32(); list.Add(value); } while (reader.TryReadFieldHeader(fieldNumber)); }
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (obj == null) { obj = new Protocol.S2C_GetMissionReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes mission_set_info as repeated field 1 and then the extension data, rejecting subtypes
    /// first.
    /// </summary>
    private static void Write(Protocol.S2C_GetMissionSetList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(Protocol.S2C_GetMissionSetList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetMissionSetList), obj.GetType());
        {
            var value = obj.mission_set_info;
            if (value != null) { var list = value; foreach (var item in list) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); { var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer); Write(item, writer); global::ProtoBuf.ProtoWriter.EndSubItem(token, writer); } } }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads repeated field 1 as MissionSetInfo elements; unknown numbers are kept as extension
    /// data.
    /// </summary>
    private static Protocol.S2C_GetMissionSetList Read(Protocol.S2C_GetMissionSetList obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionSetList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    {
                        var current = obj.mission_set_info; var list = current ?? new List<Protocol.MissionSetInfo>();
                        var fieldNumber = reader.FieldNumber;
                        do
                        {
                            var items = list;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var item = Read((Protocol.MissionSetInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    continue;
                default:
                    if (obj == null) { obj = new Protocol.S2C_GetMissionSetList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // Returns a new empty instance when the stream held no fields.
        if (obj == null) { obj = new Protocol.S2C_GetMissionSetList(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
