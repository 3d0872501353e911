/*
 * Converts several Protocol message types, plus one bare enum, to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, using static Write and Read overloads
 * on the NorveLor type model. Each message writer first checks that the instance is exactly the
 * expected type. It then emits only the fields that hold non-default values, except for the
 * ReqSample and ResSample integers and the status enum, and finally appends any stored extension
 * data. Each message reader loops over field headers until the reader returns 0 and creates its
 * target object when the first field arrives or at the end. Field numbers it does not recognise
 * are stored as extension data, so the matching writer emits them again later. Nested ItemInfo,
 * MonsterInfo and UserSimpleInfo bodies go to their own overloads inside a StartSubItem and
 * EndSubItem pair. Enum values are mapped member by member to explicit wire numbers in both
 * directions, and unmapped values are passed to ThrowEnumException.
 */
using System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Writes RaidReward as fields 1 to 13, the counterpart of the reader below. Enums and numbers
    /// at their defaults, null or empty strings and null sub-messages are omitted.
    /// </summary>
    private static void Write(global::Protocol.RaidReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        // GetType is compared for exact equality, so an instance of a class derived from
        // RaidReward goes to ThrowUnexpectedSubtype instead of being written with only the base
        // fields. Because GetType is an instance call, a null instance fails on this line before
        // anything is written.
        if (instance.GetType() != typeof(global::Protocol.RaidReward))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidReward), instance.GetType());
        }
        // The switch below turns each RaidBonusType member into a fixed wire number, so the
        // encoding does not depend on the enum's underlying values. For example,
        // RAID_BONUS_TYPE_MVM is written as 4 and RAID_BONUS_TYPE_LUCK_MAX as 8.
        global::Protocol.RaidBonusType raid_bonus_type = instance.raid_bonus_type;
        if (raid_bonus_type != default(global::Protocol.RaidBonusType))
        {
            // The varint header for field 1 precedes the number. The reader's table for field 1
            // must list the same number for each member, or a value would come back as a different
            // member after a round trip.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (raid_bonus_type)
            {
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                    break;
                default:
                    // Only the nine members listed above have wire numbers. Any other value, such
                    // as an int cast to RaidBonusType, goes to ThrowEnumException instead of being
                    // written as a raw number.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, raid_bonus_type);
                    break;
            }
        }
        // Field 2 has its own table, from ITEM_BOX_TYPE_GAME as 0 to ITEM_BOX_TYPE_COFFIN as 3.
        // Like field 1, it is skipped entirely when the value equals default(ItemBoxType).
        global::Protocol.ItemBoxType type = instance.type;
        if (type != default(global::Protocol.ItemBoxType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch (type)
            {
                case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
                    break;
            }
        }
        // Field 3 maps the seven InventoryType members to 0 through 6 in the order of the cases
        // below. For example, INVENTORY_TYPE_FRIEND_POINT is written as 5 and
        // INVENTORY_TYPE_MONSTER as 6.
        global::Protocol.InventoryType inventory_type = instance.inventory_type;
        if (inventory_type != default(global::Protocol.InventoryType))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            switch (inventory_type)
            {
                case global::Protocol.InventoryType.INVENTORY_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_FRIEND_POINT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::Protocol.InventoryType.INVENTORY_TYPE_MONSTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, inventory_type);
                    break;
            }
        }
        // gem, gold, stamina and friend_point, at fields 4, 5, 6 and 8, are Int32 varints written
        // only when non-zero. A negative amount is still written, and standard protobuf int32
        // encoding sign-extends it to ten bytes. For example, gem -1 becomes the tag byte 0x20
        // followed by ten value bytes.
        global::System.Int32 gem = instance.gem;
        if (gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(gem, dest);
        }
        global::System.Int32 gold = instance.gold;
        if (gold != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        }
        global::System.Int32 stamina = instance.stamina;
        if (stamina != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(stamina, dest);
        }
        // Field 7 is a length-delimited body. StartSubItem opens it, the ItemInfo overload of
        // Write fills it, and EndSubItem with the same token closes it and settles its length. The
        // two calls must therefore bracket exactly one nested Write.
        global::Protocol.ItemInfo item_info = instance.item_info;
        if (item_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item_info, dest);
            Write(item_info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Int32 friend_point = instance.friend_point;
        if (friend_point != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(friend_point, dest);
        }
        // Field 9 uses the same bracketing for MonsterInfo. It has its own token, so its body is
        // closed independently of the ItemInfo body above it.
        global::Protocol.MonsterInfo monster_info = instance.monster_info;
        if (monster_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken monsterToken = global::ProtoBuf.ProtoWriter.StartSubItem(monster_info, dest);
            Write(monster_info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(monsterToken, dest);
        }
        // The strings at fields 10, 11 and 12 are skipped when they are null or empty. After a
        // round trip through Read, an empty string therefore looks the same as an absent one: the
        // target field is simply not assigned.
        global::System.String name_key = instance.name_key;
        if ((name_key != null) && (name_key != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(name_key, dest);
        }
        global::System.String content_key = instance.content_key;
        if ((content_key != null) && (content_key != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(content_key, dest);
        }
        global::System.String from_user_name = instance.from_user_name;
        if ((from_user_name != null) && (from_user_name != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(from_user_name, dest);
        }
        // from_user_id is RaidReward's only 64-bit value. WriteInt64 at field 13 keeps its full
        // range, so an id such as 3000000000, which is above Int32.MaxValue, is written intact.
        global::System.Int64 from_user_id = instance.from_user_id;
        if (from_user_id != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(from_user_id, dest);
        }
        // Extension data is written last. Unknown fields that Read captured on this instance are
        // re-emitted after the known fields 1 to 13, under their original numbers.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Fills the RaidReward passed in, or creates one, from the current message or sub-item. Only
    /// the fields present in the stream are assigned; any other property keeps whatever it already
    /// held. ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
    /// Every known case ends with continue, so only unrecognised field numbers fall through to the
    /// extension-data step after the switch.
    /// </summary>
    private static global::Protocol.RaidReward Read(global::Protocol.RaidReward value, global::ProtoBuf.ProtoReader source)
    {
        // The three enum locals start at their defaults and are set by the inner switches before
        // being copied into value. They are declared outside the loop, so when a field repeats,
        // the member decoded last is the one stored.
        global::Protocol.RaidBonusType bonusType = default(global::Protocol.RaidBonusType);
        global::Protocol.ItemBoxType type = default(global::Protocol.ItemBoxType);
        global::Protocol.InventoryType inventory_type = default(global::Protocol.InventoryType);
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 1:
                    {
                        // Every case creates the instance before touching it, because a null value
                        // means the caller wants a fresh object. NoteObject tells the reader about
                        // the new object straight after construction, before any field is applied
                        // to it.
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The wire number is decoded with the inverse of the writer's table, so 4
                        // becomes RAID_BONUS_TYPE_MVM and 0 becomes RAID_BONUS_TYPE_NONE.
                        num = source.ReadInt32();
                        switch (num)
                        {
                            case 0:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE;
                                    break;
                                }
                            case 1:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN;
                                    break;
                                }
                            case 2:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER;
                                    break;
                                }
                            case 3:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK;
                                    break;
                                }
                            case 4:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM;
                                    break;
                                }
                            case 5:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST;
                                    break;
                                }
                            case 6:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE;
                                    break;
                                }
                            case 7:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK;
                                    break;
                                }
                            case 8:
                                {
                                    bonusType = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX;
                                    break;
                                }
                            default:
                                {
                                    // A number with no entry, such as 9, is passed to
                                    // ThrowEnumException together with the enum type, so the
                                    // report names both the type and the raw value.
                                    source.ThrowEnumException(typeof(global::Protocol.RaidBonusType), num);
                                    break;
                                }
                        }
                        // The property is assigned only after the switch has picked a member, so a
                        // mapped number such as 3 stores RAID_BONUS_TYPE_RANK in
                        // value.raid_bonus_type.
                        value.raid_bonus_type = bonusType;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Field 2 uses the ItemBoxType table, so 0 gives ITEM_BOX_TYPE_GAME and 2
                        // gives ITEM_BOX_TYPE_FRIEND_RES. Any number other than 0 to 3 is reported
                        // as an invalid ItemBoxType.
                        num = source.ReadInt32();
                        switch (num)
                        {
                            case 0:
                                {
                                    type = global::Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME;
                                    break;
                                }
                            case 1:
                                {
                                    type = global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND;
                                    break;
                                }
                            case 2:
                                {
                                    type = global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES;
                                    break;
                                }
                            case 3:
                                {
                                    type = global::Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN;
                                    break;
                                }
                            default:
                                {
                                    source.ThrowEnumException(typeof(global::Protocol.ItemBoxType), num);
                                    break;
                                }
                        }
                        value.type = type;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Field 3 uses the InventoryType table for 0 to 6, so 1 gives
                        // INVENTORY_TYPE_GEM and 6 gives INVENTORY_TYPE_MONSTER. Other numbers are
                        // reported against InventoryType.
                        num = source.ReadInt32();
                        switch (num)
                        {
                            case 0:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_NONE;
                                    break;
                                }
                            case 1:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_GEM;
                                    break;
                                }
                            case 2:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_GOLD;
                                    break;
                                }
                            case 3:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_STAMINA;
                                    break;
                                }
                            case 4:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_ITEM;
                                    break;
                                }
                            case 5:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_FRIEND_POINT;
                                    break;
                                }
                            case 6:
                                {
                                    inventory_type = global::Protocol.InventoryType.INVENTORY_TYPE_MONSTER;
                                    break;
                                }
                            default:
                                {
                                    source.ThrowEnumException(typeof(global::Protocol.InventoryType), num);
                                    break;
                                }
                        }
                        value.inventory_type = inventory_type;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Numeric fields overwrite the target each time they appear. If field 4
                        // arrives twice, first with 10 and then with 25, gem ends up as 25.
                        num = source.ReadInt32();
                        value.gem = num;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.gold = num;
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.stamina = num;
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The current item_info is passed into the nested Read, so a second field
                        // 7 or an object the caller supplied is merged into rather than replaced.
                        // The result is stored only when the nested Read returns non-null.
                        global::Protocol.ItemInfo item_info = value.item_info;
                        // StartSubItem reads the length prefix and limits the reader to that body,
                        // so the nested Read's loop stops at the body's end. EndSubItem with the
                        // same token then returns the reader to the outer RaidReward fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protocol.ItemInfo item = Read(item_info, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protocol.ItemInfo itemResult = item;
                        if (itemResult != null)
                        {
                            value.item_info = itemResult;
                        }
                        continue;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.friend_point = num;
                        continue;
                    }
                case 9:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Field 9 merges into monster_info the same way field 7 merges into
                        // item_info, using its own token for its own body.
                        global::Protocol.MonsterInfo monster_info = value.monster_info;
                        global::ProtoBuf.SubItemToken monsterToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protocol.MonsterInfo monster = Read(monster_info, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(monsterToken, source);
                        global::Protocol.MonsterInfo monsterResult = monster;
                        if (monsterResult != null)
                        {
                            value.monster_info = monsterResult;
                        }
                        continue;
                    }
                case 10:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // A string replaces the current name_key only when ReadString returns
                        // non-null. Because the Write above never emits an empty string, a field
                        // 10 produced by that writer always carries at least one byte.
                        global::System.String str = source.ReadString();
                        if (str != null)
                        {
                            value.name_key = str;
                        }
                        continue;
                    }
                case 11:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::System.String contentKey = source.ReadString();
                        if (contentKey != null)
                        {
                            value.content_key = contentKey;
                        }
                        continue;
                    }
                case 12:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::System.String fromUserName = source.ReadString();
                        if (fromUserName != null)
                        {
                            value.from_user_name = fromUserName;
                        }
                        continue;
                    }
                case 13:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidReward();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Field 13 is read as a 64-bit value to match WriteInt64, so ids beyond
                        // the Int32 range come back unchanged.
                        value.from_user_id = source.ReadInt64();
                        continue;
                    }
            }
            // Only field numbers outside 1 to 13 reach this point. The instance is created first
            // so that AppendExtensionData has an object to keep the unknown field on, which lets
            // the writer's AppendExtensionData emit it again.
            if (value == null)
            {
                value = new global::Protocol.RaidReward();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        // For an empty body, where the first ReadFieldHeader already returns 0, a null value is
        // replaced by a new registered RaidReward. Every path that completes therefore returns an
        // object, not null.
        if (value == null)
        {
            value = new global::Protocol.RaidReward();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a RaidStageData as five Int32 varints at fields 1 to 5, each omitted when zero, after
    /// the same exact-type check as RaidReward, and then appends any extension data.
    /// </summary>
    private static void Write(global::Protocol.RaidStageData instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.RaidStageData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidStageData), instance.GetType());
        }
        // Each of the five fields writes its header before its value, because the writer encodes
        // the value according to the wire type it was last given. For example, raid_host_id 7
        // becomes the bytes 0x08 0x07.
        global::System.Int32 raid_host_id = instance.raid_host_id;
        if (raid_host_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(raid_host_id, dest);
        }
        global::System.Int32 raid_id = instance.raid_id;
        if (raid_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(raid_id, dest);
        }
        global::System.Int32 raid_index = instance.raid_index;
        if (raid_index != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(raid_index, dest);
        }
        // total_damage is an Int32, so totals are limited to the Int32 range. A zero total is not
        // written, and on reading it leaves the target's total_damage as it was.
        global::System.Int32 total_damage = instance.total_damage;
        if (total_damage != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(total_damage, dest);
        }
        global::System.Int32 kill_count = instance.kill_count;
        if (kill_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(kill_count, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Uses the same creation-on-first-field loop as the RaidReward reader, limited to fields 1 to
    /// 5. A field the writer skipped because it was zero, such as kill_count, keeps its previous
    /// value when a non-null object is passed in for reuse.
    /// </summary>
    private static global::Protocol.RaidStageData Read(global::Protocol.RaidStageData value, global::ProtoBuf.ProtoReader source)
    {
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Each of the five cases reads one Int32 varint and overwrites the
                        // matching property, so a repeated field ends with the value that came
                        // last in the stream.
                        num = source.ReadInt32();
                        value.raid_host_id = num;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.raid_id = num;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.raid_index = num;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.total_damage = num;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidStageData();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.kill_count = num;
                        continue;
                    }
            }
            // Any number other than 1 to 5 is stored as extension data on the instance, which is
            // created here if no known field came first.
            if (value == null)
            {
                value = new global::Protocol.RaidStageData();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        // A RaidStageData body with no fields still produces a new registered instance when the
        // caller passed null.
        if (value == null)
        {
            value = new global::Protocol.RaidStageData();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a bare RaidSystemStatusType as field 1 with no default check, so even the member
    /// mapped to 0 produces a tag and a value. RAID_SYSTEM_STATUS_TYPE_NONE becomes the bytes 0x08
    /// 0x00, and RAID_SYSTEM_STATUS_TYPE_END becomes 0x08 0x04.
    /// </summary>
    private static void Write(global::Protocol.RaidSystemStatusType instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (instance)
        {
            case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_OPEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_CALC:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_REWARD:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            // Values outside the five listed members go to ThrowEnumException instead of being
            // written as raw numbers.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }

    /// <summary>
    /// Reads one Int32 and maps it to a RaidSystemStatusType. The result comes only from the
    /// stream; the value argument plays no part in it. No field header is read here, because
    /// ReadInt32 decodes according to the wire type of a header the reader has already consumed.
    /// </summary>
    private static global::Protocol.RaidSystemStatusType Read(global::Protocol.RaidSystemStatusType value, global::ProtoBuf.ProtoReader source)
    {
        // item starts at the default and is replaced by the member mapped from the raw number. For
        // example, 2 gives RAID_SYSTEM_STATUS_TYPE_CALC and 3 gives
        // RAID_SYSTEM_STATUS_TYPE_REWARD.
        global::Protocol.RaidSystemStatusType item = default(global::Protocol.RaidSystemStatusType);
        global::System.Int32 rawValue = source.ReadInt32();
        switch (rawValue)
        {
            case 0:
                {
                    item = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_NONE;
                    break;
                }
            case 1:
                {
                    item = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_OPEN;
                    break;
                }
            case 2:
                {
                    item = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_CALC;
                    break;
                }
            case 3:
                {
                    item = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_REWARD;
                    break;
                }
            case 4:
                {
                    item = global::Protocol.RaidSystemStatusType.RAID_SYSTEM_STATUS_TYPE_END;
                    break;
                }
            default:
                {
                    // Numbers outside 0 to 4 are reported with the enum type and the raw value.
                    source.ThrowEnumException(typeof(global::Protocol.RaidSystemStatusType), rawValue);
                    break;
                }
        }
        return item;
    }

    /// <summary>
    /// Writes a RaidUnique: raid_user_id as a 64-bit varint at field 1, and raid_id and raid_index
    /// as Int32 varints at fields 2 and 3. Each is written only when non-zero, and extension data
    /// follows.
    /// </summary>
    private static void Write(global::Protocol.RaidUnique instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.RaidUnique))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidUnique), instance.GetType());
        }
        // raid_user_id uses WriteInt64 while the other two fields use WriteInt32. The Read
        // overload mirrors this with ReadInt64 at field 1, so the full 64-bit range round-trips.
        global::System.Int64 raid_user_id = instance.raid_user_id;
        if (raid_user_id != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(raid_user_id, dest);
        }
        global::System.Int32 raid_id = instance.raid_id;
        if (raid_id != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(raid_id, dest);
        }
        global::System.Int32 raid_index = instance.raid_index;
        if (raid_index != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(raid_index, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes fields 1 to 3 with the same creation and extension handling as the other readers.
    /// For example, the bytes 0x10 0x07 0x18 0x02 set raid_id to 7 and raid_index to 2 and leave
    /// raid_user_id untouched.
    /// </summary>
    private static global::Protocol.RaidUnique Read(global::Protocol.RaidUnique value, global::ProtoBuf.ProtoReader source)
    {
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUnique();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // raid_user_id is read with ReadInt64, matching the writer's WriteInt64 at
                        // field 1.
                        value.raid_user_id = source.ReadInt64();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUnique();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.raid_id = num;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUnique();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.raid_index = num;
                        continue;
                    }
            }
            if (value == null)
            {
                value = new global::Protocol.RaidUnique();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new global::Protocol.RaidUnique();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a RaidUserInfo in field order: a nested MonsterInfo at field 1, then Int32 varints,
    /// user_id as an Int64 at field 3, user_name as a string at field 4 and is_join as a boolean at
    /// field 10. Each field is skipped at its default: null, zero, empty or false.
    /// </summary>
    private static void Write(global::Protocol.RaidUserInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.RaidUserInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RaidUserInfo), instance.GetType());
        }
        // reader_monster_info is length-delimited like the RaidReward sub-messages. Its token is
        // closed before the next header is written, because the fields that follow belong to the
        // outer RaidUserInfo.
        global::Protocol.MonsterInfo reader_monster_info = instance.reader_monster_info;
        if (reader_monster_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(reader_monster_info, dest);
            Write(reader_monster_info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::System.Int32 get_raid_point = instance.get_raid_point;
        if (get_raid_point != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(get_raid_point, dest);
        }
        global::System.Int64 user_id = instance.user_id;
        if (user_id != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
        }
        // An empty or null user_name is left out, so it reads back without changing the target's
        // user_name.
        global::System.String user_name = instance.user_name;
        if ((user_name != null) && (user_name != ""))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(user_name, dest);
        }
        global::System.Int32 user_rank = instance.user_rank;
        if (user_rank != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(user_rank, dest);
        }
        global::System.Int32 ranking = instance.ranking;
        if (ranking != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(ranking, dest);
        }
        global::System.Int32 last_login = instance.last_login;
        if (last_login != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(last_login, dest);
        }
        global::System.Int32 get_friend_point = instance.get_friend_point;
        if (get_friend_point != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(get_friend_point, dest);
        }
        global::System.Int32 get_prize_monster_count = instance.get_prize_monster_count;
        if (get_prize_monster_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(get_prize_monster_count, dest);
        }
        // is_join is written only when true, so false never appears on the wire from this writer,
        // and a reader then leaves is_join unchanged. True is encoded as the tag 0x50 followed by
        // 0x01.
        global::System.Boolean is_join = instance.is_join;
        if (is_join)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(is_join, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the writer for fields 1 to 10. Field 1 merges into an existing reader_monster_info,
    /// user_name is replaced only by a non-null string, and unknown fields are kept as extension
    /// data.
    /// </summary>
    private static global::Protocol.RaidUserInfo Read(global::Protocol.RaidUserInfo value, global::ProtoBuf.ProtoReader source)
    {
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Passing in the current reader_monster_info lets repeated field 1 bodies
                        // build up one MonsterInfo instead of replacing it. The returned object is
                        // stored only when it is non-null.
                        global::Protocol.MonsterInfo reader_monster_info = value.reader_monster_info;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protocol.MonsterInfo monster = Read(reader_monster_info, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protocol.MonsterInfo monsterResult = monster;
                        if (monsterResult != null)
                        {
                            value.reader_monster_info = monsterResult;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.get_raid_point = num;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // user_id is read as a 64-bit value to match WriteInt64 at field 3.
                        value.user_id = source.ReadInt64();
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::System.String str = source.ReadString();
                        if (str != null)
                        {
                            value.user_name = str;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.user_rank = num;
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.ranking = num;
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.last_login = num;
                        continue;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.get_friend_point = num;
                        continue;
                    }
                case 9:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.get_prize_monster_count = num;
                        continue;
                    }
                case 10:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RaidUserInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // ReadBoolean turns the varint at field 10 into the flag. A field 10
                        // holding 0, which the Write above never produces, would set is_join to
                        // false explicitly.
                        value.is_join = source.ReadBoolean();
                        continue;
                    }
            }
            if (value == null)
            {
                value = new global::Protocol.RaidUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new global::Protocol.RaidUserInfo();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Writes a RankingInfo: a nested UserSimpleInfo at field 1, rank and score as Int32 varints at
    /// fields 2 and 3, and is_friend at field 4 only when it is true. Extension data follows.
    /// </summary>
    private static void Write(global::Protocol.RankingInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.RankingInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.RankingInfo), instance.GetType());
        }
        global::Protocol.UserSimpleInfo user_info = instance.user_info;
        if (user_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // The UserSimpleInfo body is bracketed by its own token, so the overload's fields land
            // inside the length prefix of field 1.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(user_info, dest);
            Write(user_info, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // rank and score are omitted when they are zero, so a score of 0 reads back as whatever
        // the target already held rather than being set explicitly.
        global::System.Int32 rank = instance.rank;
        if (rank != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
        }
        global::System.Int32 score = instance.score;
        if (score != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        global::System.Boolean is_friend = instance.is_friend;
        if (is_friend)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(is_friend, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same pattern as the other readers. Field 1 merges into the existing user_info
    /// through the UserSimpleInfo Read overload, and fields 2 to 4 overwrite rank, score and
    /// is_friend.
    /// </summary>
    private static global::Protocol.RankingInfo Read(global::Protocol.RankingInfo value, global::ProtoBuf.ProtoReader source)
    {
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RankingInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::Protocol.UserSimpleInfo user_info = value.user_info;
                        // StartSubItem limits the reader to the field 1 body until EndSubItem, so
                        // the nested loop reads only the user-info fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Protocol.UserSimpleInfo info = Read(user_info, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Protocol.UserSimpleInfo infoResult = info;
                        if (infoResult != null)
                        {
                            value.user_info = infoResult;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RankingInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.rank = num;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RankingInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        num = source.ReadInt32();
                        value.score = num;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.RankingInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        value.is_friend = source.ReadBoolean();
                        continue;
                    }
            }
            if (value == null)
            {
                value = new global::Protocol.RankingInfo();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new global::Protocol.RankingInfo();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// ReqSample uses field numbers 0x65 and 0x66, which are 101 and 102, instead of starting at 1.
    /// The Read overload below matches cases on the same two numbers.
    /// </summary>
    private static void Write(global::Protocol.ReqSample instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.ReqSample))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.ReqSample), instance.GetType());
        }
        // int_value is written every time, even when it is 0. Field 101 as a varint needs the
        // two-byte tag 0xA8 0x06, so an int_value of 0 takes three bytes in total.
        global::System.Int32 int_value = instance.int_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x65, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(int_value, dest);
        // stirng_value is skipped only when it is null. An empty string is still written as field
        // 102 with length 0, as the bytes 0xB2 0x06 0x00, unlike the RaidReward strings.
        global::System.String stirng_value = instance.stirng_value;
        if (stirng_value != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(0x66, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(stirng_value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes fields 101 and 102 into ReqSample. An empty stirng_value written by the Write above
    /// comes back as an empty string and replaces the previous value, and any other field number
    /// goes to extension data.
    /// </summary>
    private static global::Protocol.ReqSample Read(global::Protocol.ReqSample value, global::ProtoBuf.ProtoReader source)
    {
        global::System.Int32 field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            global::System.Int32 num;
            switch (field)
            {
                case 0x65:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.ReqSample();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // int_value is overwritten each time field 101 appears. Because the writer
                        // always emits it, a ReqSample that went through that writer always has
                        // its int_value set on reading.
                        num = source.ReadInt32();
                        value.int_value = num;
                        continue;
                    }
                case 0x66:
                    {
                        if (value == null)
                        {
                            value = new global::Protocol.ReqSample();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        global::System.String str = source.ReadString();
                        if (str != null)
                        {
                            value.stirng_value = str;
                        }
                        continue;
                    }
            }
            if (value == null)
            {
                value = new global::Protocol.ReqSample();
                global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Unknown numbers, including low ones such as 1 and 2, are not part of this message's
            // layout, so they are stored as extension data.
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new global::Protocol.ReqSample();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Has the same shape as the ReqSample writer but uses fields 1 and 2: int_value is always
    /// written, and stirng_value whenever it is non-null. A ResSample with int_value 0 and
    /// stirng_value "ab" therefore becomes 0x08 0x00 0x12 0x02 0x61 0x62.
    /// </summary>
    private static void Write(global::Protocol.ResSample instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Protocol.ResSample))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.ResSample), instance.GetType());
        }
        // There is no zero check, so WriteFieldHeader and WriteInt32 run for every instance and
        // field 1 is present in every encoded ResSample.
        global::System.Int32 int_value = instance.int_value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(int_value, dest);
        global::System.String stirng_value = instance.stirng_value;
        if (stirng_value != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(stirng_value, dest);
        }
        // Extension data follows the two fixed fields, as in the other message writers, so unknown
        // fields kept on the instance are written after field 2.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
