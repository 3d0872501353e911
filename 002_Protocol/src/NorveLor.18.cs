#pragma warning disable 1591, 0612, 3021
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using Protocol;
public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{

        private static void Write(global::Protocol.EventMapInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is handled. A subclass would lose its extra fields, so it is
            // rejected rather than written as a base EventMapInfo.
            if (((object)(obj)).GetType() != typeof(global::Protocol.EventMapInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.EventMapInfo), ((object)(obj)).GetType());
            int num_map_id;
            if((num_map_id = obj.map_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_map_id, writer);
            }
            string str_name_key;
            // Null and "" are both skipped, so the reader cannot tell them apart. Either one comes
            // back as the type's initial value.
            if((str_name_key = obj.name_key) != default(string) && str_name_key != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str_name_key, writer);
            }
            string str_info_key;
            if((str_info_key = obj.info_key) != default(string) && str_info_key != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str_info_key, writer);
            }
            string str_level_key;
            if((str_level_key = obj.level_key) != default(string) && str_level_key != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str_level_key, writer);
            }
            int num_attribute_id;
            if((num_attribute_id = obj.attribute_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_attribute_id, writer);
            }
            string str_bg;
            if((str_bg = obj.bg) != default(string) && str_bg != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str_bg, writer);
            }
            global::Protocol.StageStatusType num_map_status_type;
            // COMMENT_CHANGE is 0, the enum default, so it never reaches the switch below. An
            // object holding it is sent with no field 7 at all.
            if((num_map_status_type = obj.map_status_type) != default(global::Protocol.StageStatusType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Varint, writer);
                switch (num_map_status_type)
                {
                    default:
                        // This throws for any value outside the four listed members. That includes
                        // a combined or cast-in number, so adding a member to StageStatusType
                        // needs a case here and in Read.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_map_status_type);
                        break;
                    case global::Protocol.StageStatusType.COMMENT_CHANGE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.COMMENT_CHANGE, writer);
                        break;
                    case global::Protocol.StageStatusType.EVENT_DROPREWARD:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.EVENT_DROPREWARD, writer);
                        break;
                    case global::Protocol.StageStatusType.HAS_SNS_CAMPAIGN:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.HAS_SNS_CAMPAIGN, writer);
                        break;
                    case global::Protocol.StageStatusType.BG_WORLD_BOSS_GUILD_ASSAULT:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.BG_WORLD_BOSS_GUILD_ASSAULT, writer);
                        break;
                }
            }
            int num_event_id;
            if((num_event_id = obj.event_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_event_id, writer);
            }
            int num_rest_second;
            if((num_rest_second = obj.rest_second) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_rest_second, writer);
            }
            int num_boss_monster_id;
            if((num_boss_monster_id = obj.boss_monster_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_boss_monster_id, writer);
            }
            int num_priority;
            if((num_priority = obj.priority) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_priority, writer);
            }
            // Unknown fields captured on read are written back after the known ones. This lets a
            // message pass through without losing fields this client does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static global::Protocol.EventMapInfo Read(global::Protocol.EventMapInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-message, which ends the
            // loop. Fields may arrive in any order and may repeat, and the last one wins.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int num;
                string s;
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created lazily on the first field, and NoteObject
                        // registers it with the reader for reference tracking. Every branch
                        // repeats this check because any field may come first.
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).map_id = num;
                        continue;
                    case 2:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        // The null check keeps a field already set on a passed-in object from
                        // being cleared. This matters when Read merges into an existing instance.
                        if (s != null)
                            ((global::Protocol.EventMapInfo)obj).name_key = s;
                        continue;
                    case 3:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            ((global::Protocol.EventMapInfo)obj).info_key = s;
                        continue;
                    case 4:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            ((global::Protocol.EventMapInfo)obj).level_key = s;
                        continue;
                    case 5:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).attribute_id = num;
                        continue;
                    case 6:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            ((global::Protocol.EventMapInfo)obj).bg = s;
                        continue;
                    case 7:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        global::Protocol.StageStatusType stageStatusType;
                        switch (num)
                        {
                            default:
                                // This throws on an unknown status number from the peer. The
                                // assignment after it only satisfies definite assignment; the
                                // message is not read past this point.
                                reader.ThrowEnumException(typeof (global::Protocol.StageStatusType), num);
                                stageStatusType = default (global::Protocol.StageStatusType);
                                break;
                            case 0:
                                stageStatusType = global::Protocol.StageStatusType.COMMENT_CHANGE;
                                break;
                            case 1:
                                stageStatusType = global::Protocol.StageStatusType.EVENT_DROPREWARD;
                                break;
                            case 2:
                                stageStatusType = global::Protocol.StageStatusType.HAS_SNS_CAMPAIGN;
                                break;
                            case 3:
                                stageStatusType = global::Protocol.StageStatusType.BG_WORLD_BOSS_GUILD_ASSAULT;
                                break;
                        }
                        ((global::Protocol.EventMapInfo)obj).map_status_type = stageStatusType;
                        continue;
                    case 8:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).event_id = num;
                        continue;
                    case 9:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).rest_second = num;
                        continue;
                    case 10:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).boss_monster_id = num;
                        continue;
                    case 11:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.EventMapInfo)obj).priority = num;
                        continue;
                }
                // A field number not handled above falls through to here. The raw field is stored
                // as extension data on the object instead of being dropped.
                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
            // An empty message still yields a new instance, never null, so callers get an object
            // with every field at its default.
            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
            return (global::Protocol.EventMapInfo)obj;
        }
        
        /// <summary>
        /// A bare enum is written as field 1 holding its integer value. Every member is written,
        /// even 0 (SAKURA_SHOP), because there is no default check here.
        /// </summary>
        private static void Write(global::Protocol.FacilitiesType obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch (obj)
            {
                default:
                    // This throws for any FacilitiesType value not listed. A new member needs a
                    // case both here and in the matching Read.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
                case global::Protocol.FacilitiesType.SAKURA_SHOP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.SAKURA_SHOP, writer);
                    break;
                case global::Protocol.FacilitiesType.LEVEL_BONUS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LEVEL_BONUS, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_DEF_ATK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_DEF_ATK, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_CRI:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_CRI, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_AVOID:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_AVOID, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_HIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_HIT, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_HP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_HP, writer);
                    break;
                case global::Protocol.FacilitiesType.LINKSKILL_CONDITION:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.LINKSKILL_CONDITION, writer);
                    break;
                case global::Protocol.FacilitiesType.ITEM_MIX:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.ITEM_MIX, writer);
                    break;
                case global::Protocol.FacilitiesType.SHARD_SHOP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.SHARD_SHOP, writer);
                    break;
            }
        }
        
        /// <summary>
        /// The obj argument is ignored. The result comes only from the varint read here, and it
        /// must be one of 0 to 9.
        /// </summary>
        private static global::Protocol.FacilitiesType Read(global::Protocol.FacilitiesType obj, global::ProtoBuf.ProtoReader reader)
        {
            int num = reader.ReadInt32();
            switch (num)
            {
                default:
                    // For a number outside 0 to 9, the throw ends the read. The return after it
                    // exists only so the method compiles.
                    reader.ThrowEnumException(typeof (global::Protocol.FacilitiesType), num);
                    return default (global::Protocol.FacilitiesType);
                case 0:
                    return global::Protocol.FacilitiesType.SAKURA_SHOP;
                case 1:
                    return global::Protocol.FacilitiesType.LEVEL_BONUS;
                case 2:
                    return global::Protocol.FacilitiesType.LINKSKILL_DEF_ATK;
                case 3:
                    return global::Protocol.FacilitiesType.LINKSKILL_CRI;
                case 4:
                    return global::Protocol.FacilitiesType.LINKSKILL_AVOID;
                case 5:
                    return global::Protocol.FacilitiesType.LINKSKILL_HIT;
                case 6:
                    return global::Protocol.FacilitiesType.LINKSKILL_HP;
                case 7:
                    return global::Protocol.FacilitiesType.LINKSKILL_CONDITION;
                case 8:
                    return global::Protocol.FacilitiesType.ITEM_MIX;
                case 9:
                    return global::Protocol.FacilitiesType.SHARD_SHOP;
            }
        }
        
        /// <summary>
        /// Field 1 always carries the value, including RESIDING_AT_HOUSE (0). The reader accepts
        /// only 0 to 3.
        /// </summary>
        private static void Write(global::Protocol.Failed_reason obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch (obj)
            {
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
                case global::Protocol.Failed_reason.RESIDING_AT_HOUSE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.RESIDING_AT_HOUSE, writer);
                    break;
                case global::Protocol.Failed_reason.RESIDING_AT_DOJO:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.RESIDING_AT_DOJO, writer);
                    break;
                case global::Protocol.Failed_reason.BEING_IN_WORLD_BOSS:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.BEING_IN_WORLD_BOSS, writer);
                    break;
                case global::Protocol.Failed_reason.IN_GUILD_ASSAULT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.IN_GUILD_ASSAULT, writer);
                    break;
            }
        }
        
        /// <summary>
        /// The obj argument is unused. Values outside 0 to 3 raise an enum exception instead of
        /// being mapped.
        /// </summary>
        private static global::Protocol.Failed_reason Read(global::Protocol.Failed_reason obj, global::ProtoBuf.ProtoReader reader)
        {
            int num = reader.ReadInt32();
            switch (num)
            {
                default:
                    reader.ThrowEnumException(typeof (global::Protocol.Failed_reason), num);
                    return default (global::Protocol.Failed_reason);
                case 0:
                    return global::Protocol.Failed_reason.RESIDING_AT_HOUSE;
                case 1:
                    return global::Protocol.Failed_reason.RESIDING_AT_DOJO;
                case 2:
                    return global::Protocol.Failed_reason.BEING_IN_WORLD_BOSS;
                case 3:
                    return global::Protocol.Failed_reason.IN_GUILD_ASSAULT;
            }
        }
        
        private static void Write(global::Protocol.FailedData obj, global::ProtoBuf.ProtoWriter writer)
        {
            // An exact-type check like the one for EventMapInfo. Derived FailedData objects are
            // refused instead of being written as the base type.
            if (((object)(obj)).GetType() != typeof(global::Protocol.FailedData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.FailedData), ((object)(obj)).GetType());
            global::Protocol.ResultDungeon num_result_dungeon;
            // A zero-valued enum is never written, so LEVEL_FAIL (0) is omitted and the reader
            // leaves the field at its default. This round-trips only because 0 is also the default
            // when the field is missing.
            if((num_result_dungeon = obj.result_dungeon) != default(global::Protocol.ResultDungeon))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
                switch (num_result_dungeon)
                {
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_result_dungeon);
                        break;
                    case global::Protocol.ResultDungeon.LEVEL_FAIL:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.LEVEL_FAIL, writer);
                        break;
                    case global::Protocol.ResultDungeon.TIMEOVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TIMEOVER, writer);
                        break;
                    case global::Protocol.ResultDungeon.CASTLE_DESTROIED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.CASTLE_DESTROIED, writer);
                        break;
                    case global::Protocol.ResultDungeon.CASTLE_HP_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.CASTLE_HP_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeon.STRIKE_BACK_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.STRIKE_BACK_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeon.PLAYER_DEAD:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.PLAYER_DEAD, writer);
                        break;
                    case global::Protocol.ResultDungeon.MAX_ROUND_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.MAX_ROUND_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeon.BUSTER_NUTON:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.BUSTER_NUTON, writer);
                        break;
                    case global::Protocol.ResultDungeon.BUSTER_SP_BOOST:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.BUSTER_SP_BOOST, writer);
                        break;
                    case global::Protocol.ResultDungeon.STAMINA_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.STAMINA_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeon.ABILITIES_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.ABILITIES_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeon.ABNORMAL:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.ABNORMAL, writer);
                        break;
                    case global::Protocol.ResultDungeon.NOT_FOUND:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.NOT_FOUND, writer);
                        break;
                    case global::Protocol.ResultDungeon.PARTY_MEMBER_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.PARTY_MEMBER_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeon.PARTY_RECOVERED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.PARTY_RECOVERED, writer);
                        break;
                    case global::Protocol.ResultDungeon.FAILED_EXPLORE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.FAILED_EXPLORE, writer);
                        break;
                    case global::Protocol.ResultDungeon.RETIRED_BY_PLAYER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.RETIRED_BY_PLAYER, writer);
                        break;
                    // RETIRED_BY_SYSTEM is the last member written. Its wire number, 152, comes
                    // from the enum itself and not from a position in this switch.
                    case global::Protocol.ResultDungeon.RETIRED_BY_SYSTEM:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.RETIRED_BY_SYSTEM, writer);
                        break;
                }
            }
            global::Protocol.ResultDungeonSituation num_result_dungeon_situation;
            // ALL_ENEMY_DEFEATED is 0 on the wire, so it is skipped like any default value. A
            // reader that finds no field 2 gets the same value back.
            if((num_result_dungeon_situation = obj.result_dungeon_situation) != default(global::Protocol.ResultDungeonSituation))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
                switch (num_result_dungeon_situation)
                {
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_result_dungeon_situation);
                        break;
                    case global::Protocol.ResultDungeonSituation.ALL_ENEMY_DEFEATED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.ALL_ENEMY_DEFEATED, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TIMEOVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TIMEOVER, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.CASTLE_DESTROIED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.CASTLE_DESTROIED, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.CASTLE_HP_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.CASTLE_HP_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.STRIKE_BACK_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.STRIKE_BACK_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.PLAYER_DEAD:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.PLAYER_DEAD, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.MAX_ROUND_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.MAX_ROUND_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.BUSTER_NUTON:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.BUSTER_NUTON, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.BUSTER_SP_BOOST:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.BUSTER_SP_BOOST, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.STAMINA_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.STAMINA_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.ABILITIES_OVER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.ABILITIES_OVER, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.ABNORMAL:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.ABNORMAL, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.NOT_FOUND:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.NOT_FOUND, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.PARTY_MEMBER_ZERO:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.PARTY_MEMBER_ZERO, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.PARTY_RECOVERED:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.PARTY_RECOVERED, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.FAILED_EXPLORE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.FAILED_EXPLORE, writer);
                        break;
                }
            }
            int num_death_position_x;
            // Coordinates of 0 are not sent, so a death at x = 0 reads back the same as a missing
            // value. Negative numbers are written as 10-byte varints by WriteInt32.
            if((num_death_position_x = obj.death_position_x) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_death_position_x, writer);
            }
            int num_death_position_y;
            if((num_death_position_y = obj.death_position_y) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_death_position_y, writer);
            }
            int num_result_dungeon_param;
            // A param of 0 is left out. The reader then keeps whatever the target object already
            // held, which is 0 for a new instance.
            if((num_result_dungeon_param = obj.result_dungeon_param) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_result_dungeon_param, writer);
            }
            int num_result_dungeon_situation_param;
            if((num_result_dungeon_situation_param = obj.result_dungeon_situation_param) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_result_dungeon_situation_param, writer);
            }
            // Any fields this class does not model are written back after field 6, in the order
            // they were read.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static global::Protocol.FailedData Read(global::Protocol.FailedData obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // Fields are read until the end marker (0). Repeated scalar fields overwrite each
            // other, so the last occurrence is kept.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int num;
                switch (fieldNumber)
                {
                    case 1:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        global::Protocol.ResultDungeon resultDungeon;
                        switch (num)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::Protocol.ResultDungeon), num);
                                resultDungeon = default (global::Protocol.ResultDungeon);
                                break;
                            case 0:
                                resultDungeon = global::Protocol.ResultDungeon.LEVEL_FAIL;
                                break;
                            // Wire values for ResultDungeon are sparse: steps of ten from 0 to
                            // 150, then 151 and 152. Any other number throws, so a new server-side
                            // code must be added here before it can be read.
                            case 10:
                                resultDungeon = global::Protocol.ResultDungeon.TIMEOVER;
                                break;
                            case 20:
                                resultDungeon = global::Protocol.ResultDungeon.CASTLE_DESTROIED;
                                break;
                            case 30:
                                resultDungeon = global::Protocol.ResultDungeon.CASTLE_HP_ZERO;
                                break;
                            case 40:
                                resultDungeon = global::Protocol.ResultDungeon.STRIKE_BACK_OVER;
                                break;
                            case 50:
                                resultDungeon = global::Protocol.ResultDungeon.PLAYER_DEAD;
                                break;
                            case 60:
                                resultDungeon = global::Protocol.ResultDungeon.MAX_ROUND_OVER;
                                break;
                            case 70:
                                resultDungeon = global::Protocol.ResultDungeon.BUSTER_NUTON;
                                break;
                            case 80:
                                resultDungeon = global::Protocol.ResultDungeon.BUSTER_SP_BOOST;
                                break;
                            case 90:
                                resultDungeon = global::Protocol.ResultDungeon.STAMINA_ZERO;
                                break;
                            case 100:
                                resultDungeon = global::Protocol.ResultDungeon.ABILITIES_OVER;
                                break;
                            case 110:
                                resultDungeon = global::Protocol.ResultDungeon.ABNORMAL;
                                break;
                            case 120:
                                resultDungeon = global::Protocol.ResultDungeon.NOT_FOUND;
                                break;
                            case 130:
                                resultDungeon = global::Protocol.ResultDungeon.PARTY_MEMBER_ZERO;
                                break;
                            case 140:
                                resultDungeon = global::Protocol.ResultDungeon.PARTY_RECOVERED;
                                break;
                            case 150:
                                resultDungeon = global::Protocol.ResultDungeon.FAILED_EXPLORE;
                                break;
                            case 151:
                                resultDungeon = global::Protocol.ResultDungeon.RETIRED_BY_PLAYER;
                                break;
                            case 152:
                                resultDungeon = global::Protocol.ResultDungeon.RETIRED_BY_SYSTEM;
                                break;
                        }
                        ((global::Protocol.FailedData)obj).result_dungeon = resultDungeon;
                        continue;
                    case 2:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        global::Protocol.ResultDungeonSituation dungeonSituation;
                        switch (num)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::Protocol.ResultDungeonSituation), num);
                                dungeonSituation = default (global::Protocol.ResultDungeonSituation);
                                break;
                            // ResultDungeonSituation uses the same steps of ten as ResultDungeon,
                            // but stops at 150. 151 and 152 are not accepted for this field even
                            // though the matching ResultDungeon values are.
                            case 0:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.ALL_ENEMY_DEFEATED;
                                break;
                            case 10:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TIMEOVER;
                                break;
                            case 20:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.CASTLE_DESTROIED;
                                break;
                            case 30:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.CASTLE_HP_ZERO;
                                break;
                            case 40:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.STRIKE_BACK_OVER;
                                break;
                            case 50:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.PLAYER_DEAD;
                                break;
                            case 60:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.MAX_ROUND_OVER;
                                break;
                            case 70:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.BUSTER_NUTON;
                                break;
                            case 80:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.BUSTER_SP_BOOST;
                                break;
                            case 90:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.STAMINA_ZERO;
                                break;
                            case 100:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.ABILITIES_OVER;
                                break;
                            case 110:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.ABNORMAL;
                                break;
                            case 120:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.NOT_FOUND;
                                break;
                            case 130:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.PARTY_MEMBER_ZERO;
                                break;
                            case 140:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.PARTY_RECOVERED;
                                break;
                            case 150:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.FAILED_EXPLORE;
                                break;
                        }
                        ((global::Protocol.FailedData)obj).result_dungeon_situation = dungeonSituation;
                        continue;
                    case 3:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.FailedData)obj).death_position_x = num;
                        continue;
                    case 4:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.FailedData)obj).death_position_y = num;
                        continue;
                    case 5:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.FailedData)obj).result_dungeon_param = num;
                        continue;
                    case 6:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        ((global::Protocol.FailedData)obj).result_dungeon_situation_param = num;
                        continue;
                }
                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                // A field number above 6, or one that is not handled, is kept as extension data.
                // It will be written out again by Write.
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
            }
            // If no fields were present, a fresh FailedData with all defaults is returned instead
            // of null.
            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
            return (global::Protocol.FailedData)obj;
        }
        
        /// <summary>
        /// Both lists are written as repeated, unpacked varints, so each element carries its own
        /// field header. Order within each list is kept, and zeros are written too.
        /// </summary>
        private static void Write(global::Protocol.FloorBlockData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)(obj)).GetType() != typeof(global::Protocol.FloorBlockData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.FloorBlockData), ((object)(obj)).GetType());
            global::System.Collections.Generic.List<int> list;
            // A null list writes nothing, and so does an empty list. The reader cannot tell the
            // two apart.
            if ((list = obj.block_appear_count) != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator;
                // Using List.Enumerator avoids boxing the enumerator. Changing the list while
                // writing makes MoveNext throw.
                for (enumerator = list.GetEnumerator(); enumerator.MoveNext(); )
                {
                    int num_block_appear_count;
                    num_block_appear_count = enumerator.Current;
                    // Element values of 0 are still emitted here, unlike the scalar fields, so the
                    // count and positions of entries survive the round trip.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num_block_appear_count, writer);
                }
            }
            global::System.Collections.Generic.List<int> list1;
            if ((list1 = obj.block_destroy_count) != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator1;
                for (enumerator1 = list1.GetEnumerator(); enumerator1.MoveNext(); )
                {
                    int num_block_destroy_count;
                    num_block_destroy_count = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num_block_destroy_count, writer);
                }
            }
            // Unknown fields from an earlier read follow both lists in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }}
