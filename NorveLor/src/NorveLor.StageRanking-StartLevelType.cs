/*
 * Converts several protocol messages and enums to and from the protocol-buffer wire format, using
 * protobuf-net's ProtoReader and ProtoWriter as static Read and Write overloads of the NorveLor
 * type model. Each message reader loops over field headers, creates its target object when the
 * first field arrives, registers it with ProtoReader.NoteObject, and stores unknown field numbers
 * as extension data. Each message writer emits only non-zero or true fields, in ascending
 * field-number order, and then appends any stored extension data. Enum writers emit field 1
 * followed by the numeric code; enum readers read only the bare Int32 code and map it back,
 * sending any unlisted code to ThrowEnumException. Read(StageRanking) calls the JobInfo overload
 * of Read for its nested field 12, and for StageScore and StarData the field numbers in each Read
 * match those its Write emits.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel {
    /// <summary>
    /// Decodes one StageRanking message from source into value, or into a new instance when value
    /// is null, and returns it. Field 8 and field 10 are checked against fixed code lists before
    /// they are stored, and field 12 is read as a nested JobInfo message.
    /// </summary>
    static Protocol.StageRanking Read(Protocol.StageRanking value, ProtoReader source) {
        // These two enum holders are declared outside the loop, so they keep their values across
        // iterations; cases 8 and 10 assign them before copying them into value.
        Protocol.ResultDungeon result_dungeon0 = default;
        Protocol.ResultDungeonSituation result_dungeon_situation0 = default;
        int fieldNumber;
        // ReadFieldHeader gives the next field number, and a result of zero or less ends the loop
        // at the end of the message or sub-item. Fields may arrive in any order, and a repeated
        // field number overwrites the value stored earlier.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            Int64 temp;
            switch (fieldNumber) {
                case 1:
                    // The object is built only when a field first arrives, so a caller can pass
                    // null or an existing instance to merge into. NoteObject registers the new
                    // instance with the reader straight after construction, before any nested read
                    // can run.
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    temp = source.ReadInt64();
                    value.user_id = temp;
                    break;
                case 2:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    string temp_1 = source.ReadString();
                    // A null from ReadString leaves the existing name in place rather than
                    // clearing it.
                    if ((object)temp_1 != null) { value.name = temp_1; }
                    break;
                case 3:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.rank = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.value = source.ReadInt32();
                    break;
                case 5:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.friend_type = source.ReadInt32();
                    break;
                case 6:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    temp = source.ReadInt64();
                    value.facebook_id = temp;
                    break;
                case 7:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.avatar_id = source.ReadInt32();
                    break;
                case 8:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    // The raw Int32 must match one of the listed codes. For example, a code of 151
                    // becomes ResultDungeon 151, while 155 matches no case and goes to
                    // ThrowEnumException.
                    int result_dungeon_code = source.ReadInt32();
                    switch (result_dungeon_code) {
                        case 0:
                            result_dungeon0 = 0;
                            break;
                        case 10:
                            result_dungeon0 = (Protocol.ResultDungeon)10;
                            break;
                        case 20:
                            result_dungeon0 = (Protocol.ResultDungeon)20;
                            break;
                        case 30:
                            result_dungeon0 = (Protocol.ResultDungeon)30;
                            break;
                        case 40:
                            result_dungeon0 = (Protocol.ResultDungeon)40;
                            break;
                        case 50:
                            result_dungeon0 = (Protocol.ResultDungeon)50;
                            break;
                        case 60:
                            result_dungeon0 = (Protocol.ResultDungeon)60;
                            break;
                        case 70:
                            result_dungeon0 = (Protocol.ResultDungeon)70;
                            break;
                        case 80:
                            result_dungeon0 = (Protocol.ResultDungeon)80;
                            break;
                        case 90:
                            result_dungeon0 = (Protocol.ResultDungeon)90;
                            break;
                        case 100:
                            result_dungeon0 = (Protocol.ResultDungeon)100;
                            break;
                        case 110:
                            result_dungeon0 = (Protocol.ResultDungeon)110;
                            break;
                        case 120:
                            result_dungeon0 = (Protocol.ResultDungeon)120;
                            break;
                        case 130:
                            result_dungeon0 = (Protocol.ResultDungeon)130;
                            break;
                        case 140:
                            result_dungeon0 = (Protocol.ResultDungeon)140;
                            break;
                        case 150:
                            result_dungeon0 = (Protocol.ResultDungeon)150;
                            break;
                        case 151:
                            result_dungeon0 = (Protocol.ResultDungeon)151;
                            break;
                        case 152:
                            result_dungeon0 = (Protocol.ResultDungeon)152;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Protocol.ResultDungeon), result_dungeon_code);
                            break;
                    }
                    // The checked enum is copied into the message only after the switch, so only a
                    // listed code reaches this assignment.
                    value.result_dungeon = result_dungeon0;
                    break;
                case 9:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.result_dungeon_param = source.ReadInt32();
                    break;
                case 10:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    // This list differs from the one for field 8: it accepts 0 and multiples of 10
                    // up to 150, so 151 or 152, which field 8 accepts, fall to the default case
                    // here.
                    int result_dungeon_situation_code = source.ReadInt32();
                    switch (result_dungeon_situation_code) {
                        case 0:
                            result_dungeon_situation0 = 0;
                            break;
                        case 10:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)10;
                            break;
                        case 20:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)20;
                            break;
                        case 30:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)30;
                            break;
                        case 40:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)40;
                            break;
                        case 50:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)50;
                            break;
                        case 60:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)60;
                            break;
                        case 70:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)70;
                            break;
                        case 80:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)80;
                            break;
                        case 90:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)90;
                            break;
                        case 100:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)100;
                            break;
                        case 110:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)110;
                            break;
                        case 120:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)120;
                            break;
                        case 130:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)130;
                            break;
                        case 140:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)140;
                            break;
                        case 150:
                            result_dungeon_situation0 = (Protocol.ResultDungeonSituation)150;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Protocol.ResultDungeonSituation), result_dungeon_situation_code);
                            break;
                    }
                    value.result_dungeon_situation = result_dungeon_situation0;
                    break;
                case 11:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    value.result_dungeon_situation_param = source.ReadInt32();
                    break;
                case 12:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    // The current job_info, which may be null, is passed to the nested read so the
                    // incoming fields merge into it instead of replacing it.
                    Protocol.JobInfo jobInfo = value.job_info;
                    // StartSubItem and EndSubItem bracket the length-prefixed bytes of field 12.
                    // With the returned token, the nested Read's field-header loop stops at the
                    // end of the sub-item instead of consuming the rest of the StageRanking. The
                    // two calls go in this order and use the same token.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Protocol.JobInfo temp_8 = Read(jobInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    Protocol.JobInfo temp_9 = temp_8;
                    // job_info is assigned only when the nested read returns an object, so a null
                    // result keeps the previous job_info.
                    if (temp_9 != null) { value.job_info = temp_9; }
                    break;
                default:
                    if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers are stored on value as extension data instead of being
                    // skipped, so a later write can emit them again.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // A message with no fields still returns a fresh StageRanking registered with the reader,
        // never null.
        if (value == null) { value = new Protocol.StageRanking(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Encodes a StageScore into dest as up to 22 fields. Field numbers and encodings match
    /// Read(StageScore), so a written object reads back with the same values.
    /// </summary>
    static void Write(Protocol.StageScore value, ProtoWriter dest) {
        // The exact-type check rejects any subclass, because only the StageScore fields listed
        // below would be written.
        if (value.GetType() != typeof(Protocol.StageScore)) { TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.StageScore), value.GetType()); }
        Int64 temp = value.user_id;
        // Zero is not written. For example, with user_id 0 and play_count 3, the first bytes come
        // from field 2. A reader then leaves user_id at whatever the StageScore constructor sets.
        if (temp != 0) {
            // In protobuf encoding, field 1 with the Variant wire type has the tag byte 0x08,
            // followed by the varint. A user_id of 300 becomes 0x08 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(temp, dest);
        }
        Int32 temp_1 = value.play_count;
        if (temp_1 != 0) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_1, dest);
        }
        Int32 temp_2 = value.death_count;
        if (temp_2 != 0) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_2, dest);
        }
        Int32 temp_3 = value.last_floor;
        if (temp_3 != 0) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_3, dest);
        }
        bool temp_4 = value.last_floor_cleared;
        // A boolean is written only when it is true, so a false flag produces no bytes, and a
        // reader sees false by omission.
        if (temp_4) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_4, dest);
        }
        Int32 temp_5 = value.best_floor;
        if (temp_5 != 0) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_5, dest);
        }
        bool temp_6 = value.best_floor_cleared;
        if (temp_6) {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_6, dest);
        }
        Int32 temp_7 = value.last_monster_count;
        if (temp_7 != 0) {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_7, dest);
        }
        Int32 temp_8 = value.best_monster_count;
        if (temp_8 != 0) {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_8, dest);
        }
        Int32 temp_9 = value.last_weapon;
        if (temp_9 != 0) {
            ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_9, dest);
        }
        Int32 temp_10 = value.last_skill;
        if (temp_10 != 0) {
            ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_10, dest);
        }
        // Negative coordinates are non-zero, so they are written. In protobuf a negative int32
        // takes a ten-byte sign-extended varint.
        Int32 temp_11 = value.death_position_x;
        if (temp_11 != 0) {
            ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_11, dest);
        }
        Int32 temp_12 = value.death_position_y;
        if (temp_12 != 0) {
            ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_12, dest);
        }
        Int32 temp_13 = value.death_reason;
        if (temp_13 != 0) {
            ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_13, dest);
        }
        Int32 temp_14 = value.death_reason_param;
        if (temp_14 != 0) {
            ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_14, dest);
        }
        // The date fields here go through the same zero check, so a date of 0 is left out of the
        // output like any other zero.
        Int32 temp_15 = value.death_date;
        if (temp_15 != 0) {
            ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_15, dest);
        }
        Int32 temp_16 = value.last_date;
        if (temp_16 != 0) {
            ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_16, dest);
        }
        Int32 temp_17 = value.best_date;
        if (temp_17 != 0) {
            ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_17, dest);
        }
        Int32 temp_18 = value.clear_date;
        if (temp_18 != 0) {
            ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_18, dest);
        }
        // The three clear flags are independent booleans. Each one is written as its own field, 20
        // to 22, only when set.
        bool temp_19 = value.bronze_clear;
        if (temp_19) {
            ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_19, dest);
        }
        bool temp_20 = value.silver_clear;
        if (temp_20) {
            ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_20, dest);
        }
        bool temp_21 = value.gold_clear;
        if (temp_21) {
            ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_21, dest);
        }
        // Extension data saved by Read(StageScore) is appended after the known fields, so unknown
        // fields survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a StageScore from source into value, or into a new instance when value is null. Each
    /// field number from 1 to 22 maps to the member that Write(StageScore) emits under that number.
    /// </summary>
    static Protocol.StageScore Read(Protocol.StageScore value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // temp and temp_1 are scratch holders shared by all cases; each case assigns one
            // before using it.
            Int64 temp;
            Int32 temp_1;
            switch (fieldNumber) {
                case 1:
                    // The instance is created and registered on the first field of any number, so
                    // later cases find value already set.
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp = source.ReadInt64();
                    value.user_id = temp;
                    break;
                case 2:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.play_count = temp_1;
                    break;
                case 3:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_count = temp_1;
                    break;
                case 4:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.last_floor = temp_1;
                    break;
                case 5:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    // ReadBoolean reads the varint sent by WriteBoolean for field 5. A field that
                    // was never sent keeps its current value, and this includes false flags,
                    // because Write does not emit them.
                    value.last_floor_cleared = source.ReadBoolean();
                    break;
                case 6:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.best_floor = temp_1;
                    break;
                case 7:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    value.best_floor_cleared = source.ReadBoolean();
                    break;
                case 8:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.last_monster_count = temp_1;
                    break;
                case 9:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.best_monster_count = temp_1;
                    break;
                case 10:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.last_weapon = temp_1;
                    break;
                case 11:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.last_skill = temp_1;
                    break;
                case 12:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_position_x = temp_1;
                    break;
                case 13:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_position_y = temp_1;
                    break;
                case 14:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_reason = temp_1;
                    break;
                case 15:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_reason_param = temp_1;
                    break;
                case 16:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.death_date = temp_1;
                    break;
                case 17:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.last_date = temp_1;
                    break;
                case 18:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.best_date = temp_1;
                    break;
                case 19:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    temp_1 = source.ReadInt32();
                    value.clear_date = temp_1;
                    break;
                case 20:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    value.bronze_clear = source.ReadBoolean();
                    break;
                case 21:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    value.silver_clear = source.ReadBoolean();
                    break;
                case 22:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    value.gold_clear = source.ReadBoolean();
                    break;
                default:
                    if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
                    // Any field number outside 1 to 22 is kept as extension data.
                    // Write(StageScore) emits it again at the end.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload still gives a new, registered StageScore rather than null.
        if (value == null) { value = new Protocol.StageScore(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a StageStatusType as field 1 followed by its code, 0 to 3, as a varint.
    /// </summary>
    static void Write(Protocol.StageStatusType value, ProtoWriter dest) {
        // The field header is written before the switch, so an unlisted value reaches
        // ThrowEnumException after the header is already in dest.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                // Only the four listed members have codes. Any other value, such as one cast from
                // an integer, goes here instead of being written.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads a StageStatusType as a bare Int32 without reading a field header, so the caller must
    /// already have read the header in front of it. Codes 0 to 3 map to the four members; for
    /// example, 2 gives STAGE_STATUS_TYPE_PROGRESS, and any other code goes to ThrowEnumException.
    /// </summary>
    static Protocol.StageStatusType Read(Protocol.StageStatusType value, ProtoReader source) {
        Protocol.StageStatusType result = default;
        int code = source.ReadInt32();
        switch (code) {
            case 0:
                result = Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE;
                break;
            case 1:
                result = Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW;
                break;
            case 2:
                result = Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
                break;
            case 3:
                result = Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.StageStatusType), code);
                break;
        }
        return result;
    }

    /// <summary>
    /// Encodes a StarData as up to four fields, skipping zero integers and a false
    /// best_floor_cleared. It ends with extension data, as Write(StageScore) does.
    /// </summary>
    static void Write(Protocol.StarData value, ProtoWriter dest) {
        // A subclass of StarData is rejected here instead of being written as a plain StarData.
        if (value.GetType() != typeof(Protocol.StarData)) { TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.StarData), value.GetType()); }
        Int32 temp = value.stage_id;
        if (temp != 0) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp, dest);
        }
        // With stage_id 7 and value 0, only field 1 is written, and the next read leaves value at
        // its default.
        Int32 temp_1 = value.value;
        if (temp_1 != 0) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_1, dest);
        }
        Int32 temp_2 = value.best_floor;
        if (temp_2 != 0) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(temp_2, dest);
        }
        bool temp_3 = value.best_floor_cleared;
        if (temp_3) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(temp_3, dest);
        }
        // Fields that Read(StarData) stored as extension data are appended here so they
        // round-trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a StarData message into value, or into a new instance. Fields 1 to 4 match the
    /// numbers used by Write(StarData), and other field numbers are stored as extension data.
    /// </summary>
    static Protocol.StarData Read(Protocol.StarData value, ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1:
                    if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
                    value.stage_id = source.ReadInt32();
                    break;
                case 2:
                    if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
                    value.value = source.ReadInt32();
                    break;
                case 3:
                    if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
                    value.best_floor = source.ReadInt32();
                    break;
                case 4:
                    if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
                    value.best_floor_cleared = source.ReadBoolean();
                    break;
                default:
                    if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty StarData payload still returns a new, registered instance rather than null.
        if (value == null) { value = new Protocol.StarData(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes a StartFloorType as field 1 followed by its code, 0 for NONE up to 4 for 4TH.
    /// </summary>
    static void Write(Protocol.StartFloorType value, ProtoWriter dest) {
        // The header goes out before the value is checked, so an unlisted value reaches
        // ThrowEnumException after the header is already in dest.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case Protocol.StartFloorType.START_FLOOR_TYPE_NONE:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.StartFloorType.START_FLOOR_TYPE_1ST:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.StartFloorType.START_FLOOR_TYPE_2ND:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.StartFloorType.START_FLOOR_TYPE_3RD:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.StartFloorType.START_FLOOR_TYPE_4TH:
                ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads a StartFloorType from a bare Int32 whose field header was read by the caller. For
    /// example, 3 maps to START_FLOOR_TYPE_3RD, while 5 or -1 go to ThrowEnumException.
    /// </summary>
    static Protocol.StartFloorType Read(Protocol.StartFloorType value, ProtoReader source) {
        Protocol.StartFloorType result = default;
        int code = source.ReadInt32();
        switch (code) {
            case 0:
                result = Protocol.StartFloorType.START_FLOOR_TYPE_NONE;
                break;
            case 1:
                result = Protocol.StartFloorType.START_FLOOR_TYPE_1ST;
                break;
            case 2:
                result = Protocol.StartFloorType.START_FLOOR_TYPE_2ND;
                break;
            case 3:
                result = Protocol.StartFloorType.START_FLOOR_TYPE_3RD;
                break;
            case 4:
                result = Protocol.StartFloorType.START_FLOOR_TYPE_4TH;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.StartFloorType), code);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a StartLevelType as field 1 plus a code from 0 to 4. These are the same codes
    /// StartFloorType uses, but they belong to a separate enum type.
    /// </summary>
    static void Write(Protocol.StartLevelType value, ProtoWriter dest) {
        // As in the other enum writers, the header is written first, so any unlisted value reaches
        // ThrowEnumException after the header is already in dest.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case Protocol.StartLevelType.START_LEVEL_TYPE_NONE:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.StartLevelType.START_LEVEL_TYPE_1ST:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.StartLevelType.START_LEVEL_TYPE_2ND:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.StartLevelType.START_LEVEL_TYPE_3RD:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.StartLevelType.START_LEVEL_TYPE_4TH:
                ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads a StartLevelType from a bare Int32 and accepts only codes 0 to 4. For example, 4 gives
    /// START_LEVEL_TYPE_4TH, and any other code goes to ThrowEnumException.
    /// </summary>
    static Protocol.StartLevelType Read(Protocol.StartLevelType value, ProtoReader source) {
        Protocol.StartLevelType result = default;
        // The code is the only input read here, so the caller must position source just after the
        // field-1 header.
        int code = source.ReadInt32();
        switch (code) {
            case 0:
                result = Protocol.StartLevelType.START_LEVEL_TYPE_NONE;
                break;
            case 1:
                result = Protocol.StartLevelType.START_LEVEL_TYPE_1ST;
                break;
            case 2:
                result = Protocol.StartLevelType.START_LEVEL_TYPE_2ND;
                break;
            case 3:
                result = Protocol.StartLevelType.START_LEVEL_TYPE_3RD;
                break;
            case 4:
                result = Protocol.StartLevelType.START_LEVEL_TYPE_4TH;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.StartLevelType), code);
                break;
        }
        return result;
    }
}
