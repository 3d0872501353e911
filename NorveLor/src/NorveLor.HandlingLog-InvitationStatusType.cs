/*
 * Serializes and deserializes protocol-buffer messages and enums for one part of the NorveLor type
 * model. Each message Read loops over field headers until the reader reports none left, creates
 * the instance on first need, and assigns each known field by number. Each unknown field is kept
 * as extension data on the instance. Each message Write first rejects subclasses, then emits
 * fields in ascending number order, skipping zero, false, null or empty values, and finally
 * appends any kept extension data. Enum overloads write and read one varint under field 1, and
 * unknown numbers raise an enum exception.
 */
#pragma warning disable CS1591, CS0612, CS3021
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into instance, or into a new HandlingLog if instance is null,
    /// and returns it. A field that appears twice on the wire is assigned twice, so the later value
    /// wins.
    /// </summary>
    private static HandlingLog Read(HandlingLog instance, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // The object is created lazily inside the loop, so a caller passing null gets a fresh
            // instance only once a field is actually present. NoteObject registers it with the
            // reader straight after construction.
            if (instance == null)
            {
                instance = new HandlingLog();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.move_camera_count = reader.ReadInt32();
                    break;
                case 2:
                    instance.cancel_attack_count = reader.ReadInt32();
                    break;
                case 3:
                    // The three turn fields are floats and are read with ReadSingle, while the
                    // counters around them use ReadInt32.
                    instance.recover_hungry_turn = reader.ReadSingle();
                    break;
                case 4:
                    instance.recover_hp_turn = reader.ReadSingle();
                    break;
                case 5:
                    instance.use_skill_turn = reader.ReadSingle();
                    break;
                case 6:
                    instance.floor_window_count = reader.ReadInt32();
                    break;
                case 7:
                    // This count is stored as a float, unlike the integer counts in fields 1, 2
                    // and 6, so it is read with ReadSingle.
                    instance.over_draw_line_count = reader.ReadSingle();
                    break;
                case 8:
                    instance.non_operation_sec = reader.ReadInt32();
                    break;
                case 9:
                    instance.is_kill_all = reader.ReadBoolean();
                    break;
                default:
                    // An unrecognised field number is not discarded. It is stored with the
                    // instance so a later AppendExtensionData in a writer can emit it again.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the message had no fields at all, for example a
        // zero-length sub-item. Creating it here means the method returns an object in that case
        // as well as when fields are present.
        if (instance == null)
        {
            instance = new HandlingLog();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Emits HelperInfo fields 1 to 7 in ascending order. A field holding its default value
    /// produces no bytes at all.
    /// </summary>
    private static void Write(HelperInfo instance, ProtoWriter writer)
    {
        // Only the exact HelperInfo type is accepted. A derived instance is rejected through
        // ThrowUnexpectedSubtype instead of having its extra members silently dropped.
        if (instance.GetType() != typeof(HelperInfo))
        {
            ThrowUnexpectedSubtype(typeof(HelperInfo), instance.GetType());
        }
        // The nested MonsterInfo is written only when present. A null leader leaves field 1 out
        // entirely rather than writing an empty sub-message.
        MonsterInfo leaderMonster = instance.reader_monster_info;
        if (leaderMonster != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem and EndSubItem must be paired around the nested Write so the writer can
            // frame the length-delimited field 1 with the monster's byte length.
            SubItemToken token = ProtoWriter.StartSubItem(leaderMonster, writer);
            Write(leaderMonster, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A zero friend point count is omitted. When read back, the field keeps whatever the
        // target instance already holds, which is 0 for a freshly created HelperInfo.
        if (instance.get_friend_point != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.get_friend_point, writer);
        }
        if (instance.user_id != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(instance.user_id, writer);
        }
        string userName = instance.user_name;
        // Null and empty names are both treated as the default and skipped, so they cannot be told
        // apart after a round trip.
        if (userName != null && userName != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(userName, writer);
        }
        if (instance.user_level != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.user_level, writer);
        }
        if (instance.available_wait_time != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.available_wait_time, writer);
        }
        if (instance.last_login != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.last_login, writer);
        }
        // Extension data captured by Read is written after all known fields. Unknown fields
        // received earlier therefore travel on unchanged.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Mirror of the HelperInfo writer. It accepts an existing instance to merge into and returns
    /// the populated object.
    /// </summary>
    private static HelperInfo Read(HelperInfo instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HelperInfo();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The current leader is passed into the MonsterInfo reader, so a repeated
                        // field 1 merges into the existing monster rather than replacing it with a
                        // new one.
                        MonsterInfo existing = instance.reader_monster_info;
                        // The token from StartSubItem limits the nested Read to the monster's
                        // bytes. EndSubItem must follow it before the next header is read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MonsterInfo leaderMonster = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The leader is assigned only when the nested Read yields an object, so an
                        // existing leader is never overwritten with null.
                        if (leaderMonster != null)
                        {
                            instance.reader_monster_info = leaderMonster;
                        }
                    }
                    break;
                case 2:
                    instance.get_friend_point = reader.ReadInt32();
                    break;
                case 3:
                    instance.user_id = reader.ReadInt64();
                    break;
                case 4:
                    {
                        string userName = reader.ReadString();
                        // A null string never replaces the current user_name. Only a value
                        // actually returned by the reader is stored.
                        if (userName != null)
                        {
                            instance.user_name = userName;
                        }
                    }
                    break;
                case 5:
                    instance.user_level = reader.ReadInt32();
                    break;
                case 6:
                    instance.available_wait_time = reader.ReadInt32();
                    break;
                case 7:
                    instance.last_login = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HelperInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes HspItemInfo as three optional fields: a string id, a 64-bit sequence and a 32-bit
    /// quantity.
    /// </summary>
    private static void Write(HspItemInfo instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(HspItemInfo))
        {
            ThrowUnexpectedSubtype(typeof(HspItemInfo), instance.GetType());
        }
        // For example, an item with item_id "" and sequence 0L but quantity 3 produces only field
        // 3. Reading those bytes into a new object gives back the same three values.
        string itemId = instance.item_id;
        if (itemId != null && itemId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(itemId, writer);
        }
        // sequence is a long, so it uses WriteInt64 and is compared against 0L. Any non-zero
        // value, negative ones included, is written.
        if (instance.sequence != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(instance.sequence, writer);
        }
        if (instance.quantity != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.quantity, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the three HspItemInfo fields into instance, creating it when needed, and keeps any
    /// other field number as extension data.
    /// </summary>
    private static HspItemInfo Read(HspItemInfo instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new HspItemInfo();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    {
                        // As with other string fields, the id is assigned only when ReadString
                        // returns non-null.
                        string itemId = reader.ReadString();
                        if (itemId != null)
                        {
                            instance.item_id = itemId;
                        }
                    }
                    break;
                case 2:
                    // Read back with ReadInt64 to match the 64-bit writer, so large sequence
                    // values are not truncated.
                    instance.sequence = reader.ReadInt64();
                    break;
                case 3:
                    instance.quantity = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new HspItemInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes up to ten InfomationData fields in number order, with two strings and one boolean
    /// among mostly 32-bit integers.
    /// </summary>
    private static void Write(InfomationData instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(InfomationData))
        {
            ThrowUnexpectedSubtype(typeof(InfomationData), instance.GetType());
        }
        if (instance.id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.id, writer);
        }
        string bannerUrl = instance.banner_url;
        if (bannerUrl != null && bannerUrl != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(bannerUrl, writer);
        }
        string text = instance.text;
        if (text != null && text != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        // The flag is written only when true. Since false is the default, a false value costs no
        // bytes and reads back as false on a new instance.
        if (instance.is_limit)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(instance.is_limit, writer);
        }
        if (instance.rest_second != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.rest_second, writer);
        }
        if (instance.move_position != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.move_position, writer);
        }
        // The date fields are plain 32-bit integers on the wire and are written only when
        // non-zero.
        if (instance.start_date != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.start_date, writer);
        }
        if (instance.end_date != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.end_date, writer);
        }
        if (instance.list_order != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.list_order, writer);
        }
        if (instance.banner_rotation_order != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.banner_rotation_order, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads InfomationData fields 1 to 10 into instance, merging into an existing object when one
    /// is passed in.
    /// </summary>
    private static InfomationData Read(InfomationData instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new InfomationData();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.id = reader.ReadInt32();
                    break;
                case 2:
                    {
                        string bannerUrl = reader.ReadString();
                        if (bannerUrl != null)
                        {
                            instance.banner_url = bannerUrl;
                        }
                    }
                    break;
                case 3:
                    {
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            instance.text = text;
                        }
                    }
                    break;
                case 4:
                    // Field 4 comes back through ReadBoolean. A missing field 4 leaves is_limit at
                    // its current value.
                    instance.is_limit = reader.ReadBoolean();
                    break;
                case 5:
                    instance.rest_second = reader.ReadInt32();
                    break;
                case 6:
                    instance.move_position = reader.ReadInt32();
                    break;
                case 7:
                    instance.start_date = reader.ReadInt32();
                    break;
                case 8:
                    instance.end_date = reader.ReadInt32();
                    break;
                case 9:
                    instance.list_order = reader.ReadInt32();
                    break;
                case 10:
                    instance.banner_rotation_order = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new InfomationData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes an InfomationType as a varint under field 1. The header is written before the value
    /// is checked, so an invalid value throws after the header is already out.
    /// </summary>
    private static void Write(InfomationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only the four listed members, numbers 0 to 3 as mapped by the matching Read, are
        // written. Any other value, such as a cast from 7, goes to ThrowEnumException.
        switch (value)
        {
            case InfomationType.INFOMATION_TYPE_NONE:
            case InfomationType.INFOMATION_TYPE_ALL:
            case InfomationType.INFOMATION_TYPE_INFO_LIST:
            case InfomationType.INFOMATION_TYPE_ROTATION_BANNAR:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// The value parameter is not consulted. The result depends only on the integer read from the
    /// stream.
    /// </summary>
    private static InfomationType Read(InfomationType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        // Each accepted wire number maps to exactly one member. For example, 2 yields
        // INFOMATION_TYPE_INFO_LIST, and 4 falls through to the exception below.
        switch (number)
        {
            case 0:
                return InfomationType.INFOMATION_TYPE_NONE;
            case 1:
                return InfomationType.INFOMATION_TYPE_ALL;
            case 2:
                return InfomationType.INFOMATION_TYPE_INFO_LIST;
            case 3:
                return InfomationType.INFOMATION_TYPE_ROTATION_BANNAR;
        }
        reader.ThrowEnumException(typeof(InfomationType), number);
        // The default return gives the method a value on the path after ThrowEnumException.
        return default(InfomationType);
    }

    /// <summary>
    /// Writes the five InterruptStageData integers, skipping each one that is zero.
    /// </summary>
    private static void Write(InterruptStageData instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(InterruptStageData))
        {
            ThrowUnexpectedSubtype(typeof(InterruptStageData), instance.GetType());
        }
        // A stage_id of 0 is omitted like every other zero field, so a reader sees it as absent.
        if (instance.stage_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.stage_id, writer);
        }
        if (instance.floor_id != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.floor_id, writer);
        }
        if (instance.floor_start_date != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.floor_start_date, writer);
        }
        if (instance.total_play_count != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.total_play_count, writer);
        }
        if (instance.continue_count != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(instance.continue_count, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the five InterruptStageData fields, creating the object on the first header or after
    /// the loop when there were none.
    /// </summary>
    private static InterruptStageData Read(InterruptStageData instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                instance = new InterruptStageData();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber)
            {
                case 1:
                    instance.stage_id = reader.ReadInt32();
                    break;
                case 2:
                    instance.floor_id = reader.ReadInt32();
                    break;
                case 3:
                    instance.floor_start_date = reader.ReadInt32();
                    break;
                case 4:
                    instance.total_play_count = reader.ReadInt32();
                    break;
                case 5:
                    instance.continue_count = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new InterruptStageData();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes one of three status members under field 1. Any other value, including a cast from an
    /// unknown number, raises an enum exception.
    /// </summary>
    private static void Write(InterruptStageStatusType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE:
            case InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_OK:
            case InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NG:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Maps 0, 1 and 2 to NONE, OK and NG. Any other number from the stream is rejected rather than
    /// being cast blindly into the enum.
    /// </summary>
    private static InterruptStageStatusType Read(InterruptStageStatusType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                return InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NONE;
            case 1:
                return InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_OK;
            case 2:
                return InterruptStageStatusType.INTERRUPT_STAGE_STATUS_TYPE_NG;
        }
        reader.ThrowEnumException(typeof(InterruptStageStatusType), number);
        return default(InterruptStageStatusType);
    }

    /// <summary>
    /// Accepts seven InventoryType members, which the reader maps to the numbers 0 to 6, and writes
    /// the integer value of each one.
    /// </summary>
    private static void Write(InventoryType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case InventoryType.INVENTORY_TYPE_NONE:
            case InventoryType.INVENTORY_TYPE_GEM:
            case InventoryType.INVENTORY_TYPE_GOLD:
            case InventoryType.INVENTORY_TYPE_STAMINA:
            case InventoryType.INVENTORY_TYPE_ITEM:
            case InventoryType.INVENTORY_TYPE_FRIEND_POINT:
            case InventoryType.INVENTORY_TYPE_MONSTER:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Translates wire numbers 0 to 6 into InventoryType members. For example, 5 becomes
    /// INVENTORY_TYPE_FRIEND_POINT, and 7 or -1 throws.
    /// </summary>
    private static InventoryType Read(InventoryType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                return InventoryType.INVENTORY_TYPE_NONE;
            case 1:
                return InventoryType.INVENTORY_TYPE_GEM;
            case 2:
                return InventoryType.INVENTORY_TYPE_GOLD;
            case 3:
                return InventoryType.INVENTORY_TYPE_STAMINA;
            case 4:
                return InventoryType.INVENTORY_TYPE_ITEM;
            case 5:
                return InventoryType.INVENTORY_TYPE_FRIEND_POINT;
            case 6:
                return InventoryType.INVENTORY_TYPE_MONSTER;
        }
        reader.ThrowEnumException(typeof(InventoryType), number);
        return default(InventoryType);
    }

    /// <summary>
    /// Writes one of five InvitationStatusType members as a varint under field 1. An out-of-range
    /// value makes ThrowEnumException fire after the header has been emitted.
    /// </summary>
    private static void Write(InvitationStatusType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case InvitationStatusType.INVITATION_STATUS_TYPE_NONE:
            case InvitationStatusType.INVITATION_STATUS_TYPE_GEM:
            case InvitationStatusType.INVITATION_STATUS_TYPE_STAMINA:
            case InvitationStatusType.INVITATION_STATUS_TYPE_WAIT:
            case InvitationStatusType.INVITATION_STATUS_TYPE_STOP:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Maps wire numbers 0 to 4 to the five invitation statuses. For example, 3 becomes
    /// INVITATION_STATUS_TYPE_WAIT, and anything else is reported through ThrowEnumException.
    /// </summary>
    private static InvitationStatusType Read(InvitationStatusType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0:
                return InvitationStatusType.INVITATION_STATUS_TYPE_NONE;
            case 1:
                return InvitationStatusType.INVITATION_STATUS_TYPE_GEM;
            case 2:
                return InvitationStatusType.INVITATION_STATUS_TYPE_STAMINA;
            case 3:
                return InvitationStatusType.INVITATION_STATUS_TYPE_WAIT;
            case 4:
                return InvitationStatusType.INVITATION_STATUS_TYPE_STOP;
        }
        reader.ThrowEnumException(typeof(InvitationStatusType), number);
        // Returned only on the path that follows ThrowEnumException for an unmatched number.
        return default(InvitationStatusType);
    }
}

#pragma warning restore CS1591, CS0612, CS3021
