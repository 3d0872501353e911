/*
 * Serializes and deserializes several Protocol messages and enums in the protobuf wire format,
 * using hand-written Write and Read overloads on this TypeModel subclass. Each message Write
 * rejects subclasses, emits only the fields that differ from their default value in ascending
 * field-number order, and finishes by appending any stored extension data. Each matching Read
 * loops over field headers in any order, creates the target object on first need, maps enum
 * numbers back to named members, and stores unrecognized fields as extension data so they survive
 * a later Write. The standalone enum pairs write a value under field number 1 and read back just
 * the raw varint.
 */
#pragma warning disable 1591, 0612, 3021
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using Protocol;
public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{

        /// <summary>
        /// Encodes an EventMapInfo as fields 1 to 11. A field is skipped when it holds its type's
        /// default: 0 for ints and enums, and null or "" for strings. A reader therefore cannot
        /// tell an omitted field from one holding the default. For example, map_id 0 and name_key
        /// "" produce no bytes at all, while map_id 12 produces a field-1 varint.
        /// </summary>
        private static void Write(global::Protocol.EventMapInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact EventMapInfo type is accepted, because the field list below describes
            // that type alone. A derived instance is passed to ThrowUnexpectedSubtype rather than
            // being written without its extra members.
            if (obj.GetType() != typeof(global::Protocol.EventMapInfo))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.EventMapInfo), obj.GetType());
            int num_map_id;
            // The value is copied into a local before the default check, so the same value is both
            // tested and written. An int that is 0 is left out entirely, and on read the property
            // keeps whatever value the object already had.
            if((num_map_id = obj.map_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_map_id, writer);
            }
            string str_name_key;
            // Both null and the empty string are treated as absent. After a round trip, an empty
            // name_key comes back as the object's own initial value rather than as "".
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
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_attribute_id, writer);
            }
            string str_bg;
            if((str_bg = obj.bg) != default(string) && str_bg != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(str_bg, writer);
            }
            global::Protocol.StageStatusType num_map_status_type;
            // STAGE_STATUS_TYPE_NONE is the zero member (Read maps wire value 0 to it), so it
            // equals default and is never written. Only NEW, PROGRESS and CLEAR reach the switch
            // below.
            if((num_map_status_type = obj.map_status_type) != default(global::Protocol.StageStatusType))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                // The header for field 7 is already written before this switch, so each case only
                // appends the varint for its member. The member is cast to int, which gives the
                // same number that Read maps back.
                switch (num_map_status_type)
                {
                    // A value outside the named members, for example one cast from an arbitrary
                    // int, goes to ThrowEnumException instead of being written as a bare number.
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_map_status_type);
                        break;
                    case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE, writer);
                        break;
                    case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW, writer);
                        break;
                    case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS, writer);
                        break;
                    case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR, writer);
                        break;
                }
            }
            int num_event_id;
            if((num_event_id = obj.event_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_event_id, writer);
            }
            int num_rest_second;
            // WriteInt32 with the Variant wire type uses standard protobuf int32 encoding. A
            // negative rest_second is sign-extended and takes ten bytes, while small positive
            // values such as 90 fit in one byte.
            if((num_rest_second = obj.rest_second) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_rest_second, writer);
            }
            int num_boss_monster_id;
            if((num_boss_monster_id = obj.boss_monster_id) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_boss_monster_id, writer);
            }
            int num_priority;
            if((num_priority = obj.priority) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_priority, writer);
            }
            // Extension data is appended last, after the known fields. It holds fields that an
            // earlier Read could not map, so they are written out again.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes EventMapInfo fields into obj. obj may be null, in which case a new instance is
        /// made. If obj is an existing instance, fields missing from the stream keep their current
        /// values, so the call merges into that object. When a field number appears more than once,
        /// the last occurrence overwrites the earlier ones.
        /// </summary>
        private static global::Protocol.EventMapInfo Read(global::Protocol.EventMapInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            // ReadFieldHeader returns a positive field number for each field and 0 when the
            // message ends. Each known case finishes with continue, so only field numbers that
            // match no case fall through to the code after the switch.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                int num;
                string s;
                switch (fieldNumber)
                {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers it with the reader. This same guard appears before every
                        // assignment, and again after the loop, because any of these points can be
                        // the first to need the instance.
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.map_id = num;
                        continue;
                    case 2:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        // A null from ReadString is not assigned, so the property keeps its
                        // earlier value instead of being cleared.
                        if (s != null)
                            obj.name_key = s;
                        continue;
                    case 3:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            obj.info_key = s;
                        continue;
                    case 4:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            obj.level_key = s;
                        continue;
                    case 5:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.attribute_id = num;
                        continue;
                    case 6:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        s = reader.ReadString();
                        if (s != null)
                            obj.bg = s;
                        continue;
                    case 7:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        global::Protocol.StageStatusType stageStatusType;
                        // The wire number is mapped back to an enum member by explicit cases: 0 to
                        // NONE, 1 to NEW, 2 to PROGRESS and 3 to CLEAR. For example, 2 sets
                        // PROGRESS, and 7 matches no member.
                        switch (num)
                        {
                            // An unmapped number goes to ThrowEnumException. The assignment of the
                            // default keeps the local definitely assigned under C# rules.
                            default:
                                reader.ThrowEnumException(typeof (global::Protocol.StageStatusType), num);
                                stageStatusType = default (global::Protocol.StageStatusType);
                                break;
                            case 0:
                                stageStatusType = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE;
                                break;
                            case 1:
                                stageStatusType = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW;
                                break;
                            case 2:
                                stageStatusType = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
                                break;
                            case 3:
                                stageStatusType = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
                                break;
                        }
                        // The mapped status is stored only after the number has been validated by
                        // the switch above.
                        obj.map_status_type = stageStatusType;
                        continue;
                    case 8:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.event_id = num;
                        continue;
                    case 9:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.rest_second = num;
                        continue;
                    case 10:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.boss_monster_id = num;
                        continue;
                    case 11:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                        num = reader.ReadInt32();
                        obj.priority = num;
                        continue;
                }
                // This point is reached only for field numbers 12 and above, or 0 and other
                // numbers no case handles. AppendExtensionData keeps the raw field on the object,
                // which is what lets the later Write reproduce it.
                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
                reader.AppendExtensionData(obj);
            }
            // An empty message, one whose first header read returns 0 straight away, still yields
            // a fresh registered instance when the caller passed null. Because of this, the method
            // returns null only if that creation fails.
            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventMapInfo(), reader);
            return obj;
        }
        
        /// <summary>
        /// Writes a bare FacilitiesType as field 1. Unlike a member field, the header and value are
        /// written even for FACILITIES_TYPE_NONE (0), so the output is never empty.
        /// </summary>
        private static void Write(global::Protocol.FacilitiesType obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each named member is written as its int value. Read maps 0 through 9 back to NONE,
            // SHOP, CHURCH, BLACKSMITH, GACHA, PUB, PARK, MAP, EVENT_D and POT in that order.
            switch (obj)
            {
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_NONE, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_SHOP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_SHOP, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_CHURCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_CHURCH, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_BLACKSMITH:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_BLACKSMITH, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_GACHA:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_GACHA, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_PUB:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_PUB, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_PARK:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_PARK, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_MAP:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_MAP, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_EVENT_D:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_EVENT_D, writer);
                    break;
                case global::Protocol.FacilitiesType.FACILITIES_TYPE_POT:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.FacilitiesType.FACILITIES_TYPE_POT, writer);
                    break;
            }
        }
        
        /// <summary>
        /// Reads just the varint value and converts it to a FacilitiesType. Unlike Write, this
        /// method handles no field header. The obj argument is not used, so the result depends only
        /// on the number in the stream.
        /// </summary>
        private static global::Protocol.FacilitiesType Read(global::Protocol.FacilitiesType obj, global::ProtoBuf.ProtoReader reader)
        {
            // Reading the value as int32 means it is matched against the same numbers Write
            // produced from the (int) cast.
            int rawValue = reader.ReadInt32();
            switch (rawValue)
            {
                // A number with no matching member, such as 10 or -1, goes to ThrowEnumException.
                // The return of the default only gives this path a value under C# rules.
                default:
                    reader.ThrowEnumException(typeof (global::Protocol.FacilitiesType), rawValue);
                    return default (global::Protocol.FacilitiesType);
                case 0:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_NONE;
                case 1:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_SHOP;
                case 2:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_CHURCH;
                case 3:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_BLACKSMITH;
                case 4:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_GACHA;
                case 5:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_PUB;
                case 6:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_PARK;
                case 7:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_MAP;
                case 8:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_EVENT_D;
                case 9:
                    return global::Protocol.FacilitiesType.FACILITIES_TYPE_POT;
            }
        }
        
        /// <summary>
        /// Writes a Failed_reason under field 1, including FAILED_REASON_NONE. The members map to 0
        /// through 3 as NONE, MONSTER, HUNGRY and RETIRE. Any other value goes to
        /// ThrowEnumException after the header has already been written.
        /// </summary>
        private static void Write(global::Protocol.Failed_reason obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj)
            {
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
                case global::Protocol.Failed_reason.FAILED_REASON_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.FAILED_REASON_NONE, writer);
                    break;
                case global::Protocol.Failed_reason.FAILED_REASON_MONSTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.FAILED_REASON_MONSTER, writer);
                    break;
                case global::Protocol.Failed_reason.FAILED_REASON_HUNGRY:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.FAILED_REASON_HUNGRY, writer);
                    break;
                case global::Protocol.Failed_reason.FAILED_REASON_RETIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.Failed_reason.FAILED_REASON_RETIRE, writer);
                    break;
            }
        }
        
        /// <summary>
        /// Converts a raw varint into a Failed_reason through the explicit cases below. The
        /// incoming obj is ignored. For example, 3 gives FAILED_REASON_RETIRE, and 4 goes to
        /// ThrowEnumException.
        /// </summary>
        private static global::Protocol.Failed_reason Read(global::Protocol.Failed_reason obj, global::ProtoBuf.ProtoReader reader)
        {
            int rawValue = reader.ReadInt32();
            switch (rawValue)
            {
                default:
                    reader.ThrowEnumException(typeof (global::Protocol.Failed_reason), rawValue);
                    return default (global::Protocol.Failed_reason);
                case 0:
                    return global::Protocol.Failed_reason.FAILED_REASON_NONE;
                case 1:
                    return global::Protocol.Failed_reason.FAILED_REASON_MONSTER;
                case 2:
                    return global::Protocol.Failed_reason.FAILED_REASON_HUNGRY;
                case 3:
                    return global::Protocol.Failed_reason.FAILED_REASON_RETIRE;
            }
        }
        
        /// <summary>
        /// Encodes a FailedData as fields 1 to 6 with the same rules as the other messages: exact
        /// type only, default values skipped, extension data appended last. Fields 1 and 2 are
        /// enums checked against their named members, and fields 3 to 6 are plain ints.
        /// </summary>
        private static void Write(global::Protocol.FailedData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Protocol.FailedData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.FailedData), obj.GetType());
            global::Protocol.ResultDungeon num_result_dungeon;
            // ResultDungeon uses sparse numbers: R000 is 0, then steps of 10 up to R150 at 150,
            // followed by R151 and R152 at 151 and 152, as the mapping in Read shows. R000 is the
            // default, so it is never written. R020, for example, is written as the varint 20.
            if((num_result_dungeon = obj.result_dungeon) != default(global::Protocol.ResultDungeon))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                switch (num_result_dungeon)
                {
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_result_dungeon);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R000:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R000, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R010:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R010, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R020:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R020, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R030:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R030, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R040:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R040, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R050:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R050, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R060:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R060, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R070:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R070, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R080:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R080, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R090:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R090, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R100:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R100, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R110:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R110, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R120:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R120, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R130:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R130, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R140:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R140, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R150:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R150, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R151:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R151, writer);
                        break;
                    case global::Protocol.ResultDungeon.TX_DG_RESULT_R152:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeon.TX_DG_RESULT_R152, writer);
                        break;
                }
            }
            global::Protocol.ResultDungeonSituation num_result_dungeon_situation;
            // ResultDungeonSituation follows the same pattern, with S000 at 0 through S150 at 150
            // in steps of 10 and no members after 150. A value such as 151 cast to this type
            // matches no case and is rejected.
            if((num_result_dungeon_situation = obj.result_dungeon_situation) != default(global::Protocol.ResultDungeonSituation))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                switch (num_result_dungeon_situation)
                {
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, num_result_dungeon_situation);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S000:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S000, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S010:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S010, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S020:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S020, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S030:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S030, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S040:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S040, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S050:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S050, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S060:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S060, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S070:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S070, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S080:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S080, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S090:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S090, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S100:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S100, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S110:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S110, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S120:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S120, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S130:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S130, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S140:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S140, writer);
                        break;
                    case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S150:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int) global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S150, writer);
                        break;
                }
            }
            int num_death_position_x;
            // A death coordinate of exactly 0 is not written, so a death at x 0 reads back the
            // same as a missing coordinate. It leaves the receiving object's existing value in
            // place. Negative coordinates are written as ten-byte varints.
            if((num_death_position_x = obj.death_position_x) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_death_position_x, writer);
            }
            int num_death_position_y;
            if((num_death_position_y = obj.death_position_y) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_death_position_y, writer);
            }
            int num_result_dungeon_param;
            if((num_result_dungeon_param = obj.result_dungeon_param) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_result_dungeon_param, writer);
            }
            int num_result_dungeon_situation_param;
            if((num_result_dungeon_situation_param = obj.result_dungeon_situation_param) != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(num_result_dungeon_situation_param, writer);
            }
            // Stored unknown fields from an earlier Read are emitted after field 6, so they are
            // preserved across a read and write cycle.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Merges FailedData fields from the stream into obj, creating the object when the first
        /// field arrives or when the message is empty. Fields 1 and 2 are validated against their
        /// enum members, fields 3 to 6 are assigned directly, and any other field number is kept as
        /// extension data.
        /// </summary>
        private static global::Protocol.FailedData Read(global::Protocol.FailedData obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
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
                        // Only the listed numbers are accepted. For example, 150 maps to R150 and
                        // 152 maps to R152, while 15 or 153 reach the default case.
                        switch (num)
                        {
                            // An unknown dungeon result number goes to ThrowEnumException rather
                            // than being stored as an out-of-range enum value.
                            default:
                                reader.ThrowEnumException(typeof (global::Protocol.ResultDungeon), num);
                                resultDungeon = default (global::Protocol.ResultDungeon);
                                break;
                            case 0:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R000;
                                break;
                            case 10:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R010;
                                break;
                            case 20:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R020;
                                break;
                            case 30:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R030;
                                break;
                            case 40:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R040;
                                break;
                            case 50:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R050;
                                break;
                            case 60:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R060;
                                break;
                            case 70:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R070;
                                break;
                            case 80:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R080;
                                break;
                            case 90:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R090;
                                break;
                            case 100:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R100;
                                break;
                            case 110:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R110;
                                break;
                            case 120:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R120;
                                break;
                            case 130:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R130;
                                break;
                            case 140:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R140;
                                break;
                            case 150:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R150;
                                break;
                            case 151:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R151;
                                break;
                            case 152:
                                resultDungeon = global::Protocol.ResultDungeon.TX_DG_RESULT_R152;
                                break;
                        }
                        obj.result_dungeon = resultDungeon;
                        continue;
                    case 2:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        global::Protocol.ResultDungeonSituation dungeonSituation;
                        // The situation table stops at 150, so 151 and 152 are valid for
                        // ResultDungeon but are rejected here.
                        switch (num)
                        {
                            default:
                                reader.ThrowEnumException(typeof (global::Protocol.ResultDungeonSituation), num);
                                dungeonSituation = default (global::Protocol.ResultDungeonSituation);
                                break;
                            case 0:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S000;
                                break;
                            case 10:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S010;
                                break;
                            case 20:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S020;
                                break;
                            case 30:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S030;
                                break;
                            case 40:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S040;
                                break;
                            case 50:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S050;
                                break;
                            case 60:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S060;
                                break;
                            case 70:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S070;
                                break;
                            case 80:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S080;
                                break;
                            case 90:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S090;
                                break;
                            case 100:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S100;
                                break;
                            case 110:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S110;
                                break;
                            case 120:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S120;
                                break;
                            case 130:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S130;
                                break;
                            case 140:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S140;
                                break;
                            case 150:
                                dungeonSituation = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S150;
                                break;
                        }
                        obj.result_dungeon_situation = dungeonSituation;
                        continue;
                    case 3:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        obj.death_position_x = num;
                        continue;
                    case 4:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        obj.death_position_y = num;
                        continue;
                    case 5:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        obj.result_dungeon_param = num;
                        continue;
                    case 6:
                        if(obj == null)
                            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                        num = reader.ReadInt32();
                        obj.result_dungeon_situation_param = num;
                        continue;
                }
                // Any field number from 7 upward, and any other number the switch does not handle,
                // is stored on the object as extension data instead of being skipped.
                if(obj == null)
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
                reader.AppendExtensionData(obj);
            }
            // With no fields in the stream and a null obj, a new FailedData is still created and
            // registered, so callers receive an object whose members all hold their initial
            // values.
            if(obj == null)
                global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.FailedData(), reader);
            return obj;
        }
        
        /// <summary>
        /// Encodes FloorBlockData's two int lists as repeated fields 1 and 2. Each element is
        /// written separately with its own field header, in list order. All elements of
        /// block_appear_count come before all elements of block_destroy_count.
        /// </summary>
        private static void Write(global::Protocol.FloorBlockData obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::Protocol.FloorBlockData))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.FloorBlockData), obj.GetType());
            global::System.Collections.Generic.List<int> list;
            // A null list writes nothing, and an empty list also writes nothing, because the loop
            // never runs. A reader cannot tell these two cases apart.
            if ((list = obj.block_appear_count) != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator;
                // Every element is written, zeros included, since there is no default-value check
                // inside the loop. For example, the list [3, 0, 5] yields three field-1 entries
                // carrying 3, 0 and 5.
                for (enumerator = list.GetEnumerator(); enumerator.MoveNext(); )
                {
                    int num_block_appear_count;
                    num_block_appear_count = enumerator.Current;
                    // The header is repeated for each element, so the values go out one varint
                    // field at a time rather than packed into a single length-delimited block. Two
                    // elements cost two header bytes here.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num_block_appear_count, writer);
                }
            }
            global::System.Collections.Generic.List<int> list1;
            // The destroy counts are written under field 2 with the same per-element rule. Their
            // order within the list is kept, so position i in the stream matches index i in
            // block_destroy_count.
            if ((list1 = obj.block_destroy_count) != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator1;
                for (enumerator1 = list1.GetEnumerator(); enumerator1.MoveNext(); )
                {
                    int num_block_destroy_count;
                    num_block_destroy_count = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num_block_destroy_count, writer);
                }
            }
            // Unknown fields stored on the object are written after both lists.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }}
