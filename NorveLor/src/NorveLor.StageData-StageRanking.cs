/*
 * Serializes and deserializes stage-related protocol messages with protobuf-net's low-level
 * ProtoWriter and ProtoReader API, as static Write and Read overloads on the NorveLor type model.
 * Each message Write rejects subtypes, emits every non-default member as a field header plus value
 * in ascending field-number order, and ends by writing back preserved unknown fields. Each message
 * Read loops over field headers until none remain, creates its target on demand, registers it with
 * NoteObject and routes unknown field numbers into extension data. The enum overloads map listed
 * enum values to and from their wire integers and throw through the library for anything else.
 * StageRanking has only a Write here, and it hands job_info to the JobInfo overload inside a
 * length-prefixed sub-item.
 */
using ProtoBuf;
using System;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Writes a StageData body as fields 1, 3, 4 and 5; field number 2 is never written by this
        /// method.
        /// </summary>
        private static void Write(Protocol.StageData obj, ProtoBuf.ProtoWriter writer
        )
        {
            // The if governs only the throw call, so the field blocks below run for every exact
            // StageData; a subclass instance is refused rather than written as its base.
            if ((object)obj.GetType() != typeof(Protocol.StageData))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.StageData), obj.GetType());
                {
                    // Each block copies one member into a local, then writes it only when it
                    // differs from its default, so a zero member adds no bytes at all.
                    int mapId = obj.map_id;
                    if (mapId != 0)
                    {
                        // Header (1 << 3) | 0 = 0x08 precedes the varint, so map_id 7 is written
                        // as the bytes 0x08 0x07; a negative value takes ten varint bytes, as
                        // protobuf int32 encoding requires.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(mapId, writer);
                    }
                }
                {
                    int stageId = obj.stage_id;
                    if (stageId != 0)
                    {
                        // Field 3 gives the header byte (3 << 3) | 0 = 0x18.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(stageId, writer);
                    }
                }
                {
                    // The enum is compared against 0 through its underlying integer, so state is
                    // skipped only when it equals the zero value.
                    Protocol.MapState state = obj.state;
                    if (state != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                        // The enum goes through a case-by-case mapping to its wire integer; values
                        // not listed there go to ThrowEnumException instead of being written.
                        var tmp = state;
                        if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                    }
                }
                {
                    // Field 5 gives the header byte (5 << 3) | 0 = 0x28.
                    int flag = obj.flag;
                    if (flag != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(flag, writer);
                    }
                }
            // Writes back any unknown fields that Read stored on this object, so a message can
            // pass through this model without losing fields it does not declare.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills obj when one is passed, or builds a new StageData on the first field seen; the
        /// result is always non-null.
        /// </summary>
        private static Protocol.StageData Read(Protocol.StageData obj, ProtoBuf.ProtoReader reader
        )
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop; a field that appears twice is simply overwritten, so the last value wins.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                {
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its fields are read.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
                    (obj).map_id = reader.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
                    (obj).stage_id = reader.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
                    // For field 4 the only accepted wire integer is 0; any other number goes to
                    // ThrowEnumException rather than being stored in state.
                    int tmp = reader.ReadInt32();
                    Protocol.MapState state = default(Protocol.MapState);
                    if (tmp == 0) state = 0;
                    else reader.ThrowEnumException(typeof(Protocol.MapState), tmp);
                    (obj).state = state;
                    break;
                }
                case 5:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
                    (obj).flag = reader.ReadInt32();
                    break;
                }
                default:
                {
                    // Any field number not handled above, including 2, lands here and is kept as
                    // extension data, which the Write overload for StageData emits again.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
			// An empty message produces no field headers, so this still creates and registers a
			// StageData and the caller never gets null back.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageData(), reader);
            return obj;
        }
        /// <summary>
        /// Writes an enum on its own as field 1 with a varint value; only the values 0 to 9 are
        /// accepted.
        /// </summary>
        private static void Write(Protocol.StageEvaluateRankType obj, ProtoBuf.ProtoWriter writer
        )
        {
			// The field header is written before the value is checked, so an unlisted value throws
			// after the header has already gone to the writer.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            var tmp = obj;
            // The chain maps each listed enum value to the same integer, so value 4 is written as
            // varint 4; the 0 case catches the zero value first.
            if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)1) ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)2) ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)3) ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)4) ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)5) ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)6) ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)7) ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)8) ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            else if (tmp == (Protocol.StageEvaluateRankType)9) ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
        }
        /// <summary>
        /// The obj argument is not used; the result comes only from the next varint in the stream.
        /// </summary>
        private static Protocol.StageEvaluateRankType Read(Protocol.StageEvaluateRankType obj, ProtoBuf.ProtoReader reader
        )
        {
            // Reads the value directly with no header read here, so the reader must already be
            // positioned at the value.
            int value = reader.ReadInt32();
            switch (value) {
                case 0: return 0;
                case 1: return (Protocol.StageEvaluateRankType)1;
                case 2: return (Protocol.StageEvaluateRankType)2;
                case 3: return (Protocol.StageEvaluateRankType)3;
                case 4: return (Protocol.StageEvaluateRankType)4;
                case 5: return (Protocol.StageEvaluateRankType)5;
                case 6: return (Protocol.StageEvaluateRankType)6;
                case 7: return (Protocol.StageEvaluateRankType)7;
                case 8: return (Protocol.StageEvaluateRankType)8;
                case 9: return (Protocol.StageEvaluateRankType)9;
                // Numbers outside 0 to 9, for example 10, go to ThrowEnumException; the return
                // after it is needed by C# because the call is not known to end the method.
                default:
                    reader.ThrowEnumException(typeof(Protocol.StageEvaluateRankType), value);
                    return default(Protocol.StageEvaluateRankType);
            }
        }
        /// <summary>
        /// Same scheme as the rank enum above, but only the values 0 to 4 are written; anything
        /// else throws after field header 1 has been written.
        /// </summary>
        private static void Write(Protocol.StageEvaluateType obj, ProtoBuf.ProtoWriter writer
        )
        {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            var tmp = obj;
            if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            else if (tmp == (Protocol.StageEvaluateType)1) ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            else if (tmp == (Protocol.StageEvaluateType)2) ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            else if (tmp == (Protocol.StageEvaluateType)3) ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            else if (tmp == (Protocol.StageEvaluateType)4) ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
        }
        /// <summary>
        /// Reads a varint and maps 0 to 4 to the enum; as with the rank enum, obj is ignored and no
        /// header is read here.
        /// </summary>
        private static Protocol.StageEvaluateType Read(Protocol.StageEvaluateType obj, ProtoBuf.ProtoReader reader
        )
        {
            int value = reader.ReadInt32();
            switch (value) {
                case 0: return 0;
                case 1: return (Protocol.StageEvaluateType)1;
                case 2: return (Protocol.StageEvaluateType)2;
                case 3: return (Protocol.StageEvaluateType)3;
                case 4: return (Protocol.StageEvaluateType)4;
                default:
                    reader.ThrowEnumException(typeof(Protocol.StageEvaluateType), value);
                    return default(Protocol.StageEvaluateType);
            }
        }
        /// <summary>
        /// Writes a StageInfo as fields 1 to 9 in order, with the same exact-type check, default
        /// skipping and extension data handling as StageData.
        /// </summary>
        private static void Write(Protocol.StageInfo obj, ProtoBuf.ProtoWriter writer
        )
        {
            // As in StageData, only the throw call depends on this test, so every exact StageInfo
            // has all its blocks run.
            if ((object)obj.GetType() != typeof(Protocol.StageInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.StageInfo), obj.GetType());
                {
                    int mapId = obj.map_id;
                    if (mapId != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(mapId, writer);
                    }
                }
                {
                    int stageId = obj.stage_id;
                    if (stageId != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(stageId, writer);
                    }
                }
                {
                    int eventKey = obj.event_key;
                    if (eventKey != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(eventKey, writer);
                    }
                }
                {
                    // Strings use wire type String, a length prefix plus UTF-8 bytes; both null
                    // and empty strings are skipped, so a reader cannot tell the two apart.
                    string str = obj.name_key;
                    if (str != null && str != "")
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(str, writer);
                    }
                }
                {
                    // level_key follows the same null-or-empty rule, with header (5 << 3) | 2 =
                    // 0x2A.
                    string str = obj.level_key;
                    if (str != null && str != "")
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(str, writer);
                    }
                }
                {
                    int stamina = obj.stamina;
                    if (stamina != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
                    }
                }
                {
                    int restSecond = obj.rest_second;
                    if (restSecond != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(restSecond, writer);
                    }
                }
                {
                    // stage_status_type is written only when non-zero, and then only the values 1
                    // to 3 pass the chain below; others throw.
                    Protocol.StageStatusType stageStatusType = obj.stage_status_type;
                    if (stageStatusType != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                        var tmp = stageStatusType;
                        if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        else if (tmp == (Protocol.StageStatusType)1) ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        else if (tmp == (Protocol.StageStatusType)2) ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        else if (tmp == (Protocol.StageStatusType)3) ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                    }
                }
                {
                    // color_rate is written in the unpacked form: each element gets its own field
                    // 9 header, so the list [3, 5] becomes 0x48 0x03 0x48 0x05.
                    global::System.Collections.Generic.List<int> list = obj.color_rate;
                    // A null list and an empty list both write nothing, and element order is kept
                    // as enumerated.
                    if (list != null) { foreach(int data in list) {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(data, writer);
                    }}
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fills obj or creates a StageInfo on the first field, with the same last-value-wins and
        /// extension data behaviour as StageData.
        /// </summary>
        private static Protocol.StageInfo Read(Protocol.StageInfo obj, ProtoBuf.ProtoReader reader
        )
        {
            int fieldNumber;
            // Field numbers 1 to 9 match the StageInfo Write overload; any other number goes to
            // the default branch.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
            {
                case 1:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    (obj).map_id = reader.ReadInt32();
                    break;
                }
                case 2:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    (obj).stage_id = reader.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    (obj).event_key = reader.ReadInt32();
                    break;
                }
                case 4:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    // A string is stored only when ReadString returns non-null; otherwise name_key
                    // keeps its previous value.
                    var tmp = reader.ReadString();
                    if (tmp != null) (obj).name_key = tmp;
                    break;
                }
                case 5:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    var tmp = reader.ReadString();
                    if (tmp != null) (obj).level_key = tmp;
                    break;
                }
                case 6:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    (obj).stamina = reader.ReadInt32();
                    break;
                }
                case 7:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    (obj).rest_second = reader.ReadInt32();
                    break;
                }
                case 8:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    // For field 8 the wire integer must be 0 to 3; the switch maps it to the enum
                    // before it is stored.
                    int tmp = reader.ReadInt32();
                    Protocol.StageStatusType status = default(Protocol.StageStatusType);
                    switch (tmp) {
                        case 0: status = 0; break;
                        case 1: status = (Protocol.StageStatusType)1; break;
                        case 2: status = (Protocol.StageStatusType)2; break;
                        case 3: status = (Protocol.StageStatusType)3; break;
                        // An unknown number such as 4 goes to ThrowEnumException, which ends the
                        // read before the assignment below runs.
                        default: reader.ThrowEnumException(typeof(Protocol.StageStatusType), tmp); break;
                    }
                    (obj).stage_status_type = status;
                    break;
                }
                case 9:
                {
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    // tmp is the existing color_rate list when there is one, so repeated field 9
                    // entries add to earlier values instead of replacing them.
                    var tmp = (obj).color_rate ?? new System.Collections.Generic.List<int>();
                    // Field 9 may arrive in either wire form: unpacked varints with wire type
                    // Variant, or one packed length-delimited block with header (9 << 3) | 2 =
                    // 0x4A.
                    if(reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Unpacked form: the first value is read, then TryReadFieldHeader consumes
                        // each directly following header with the same field number, so a run of
                        // field 9 entries is handled in one pass.
                        int tmp2 = reader.FieldNumber;
                        do {tmp.Add(reader.ReadInt32());}
                        while (reader.TryReadFieldHeader(tmp2));
                        break;
                    }
                    // Packed form: StartSubItem reads the length prefix and limits the reader to
                    // that block, so the loop below reads exactly its contents.
                    ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain in the block, so 0x4A 0x02 0x03
                    // 0x05 yields the values 3 and 5.
                    while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        tmp.Add(reader.ReadInt32());
                    // EndSubItem must run with the token from StartSubItem so the reader returns
                    // to the outer message just after the block.
                    ProtoBuf.ProtoReader.EndSubItem(tmp3, reader);
                    break;
                }
                default:
                {
                    // Unknown field numbers are stored as extension data and written again by the
                    // StageInfo Write overload.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
			// A StageInfo with no fields on the wire still comes back as a new registered object,
			// never null.
			if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.StageInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a StageRanking as fields 1 to 12, including two enums with non-consecutive values
        /// and a nested JobInfo message.
        /// </summary>
        private static void Write(Protocol.StageRanking obj, ProtoBuf.ProtoWriter writer
        )
        {
            // Only the throw depends on this test; all following blocks run for an exact
            // StageRanking.
            if ((object)obj.GetType() != typeof(Protocol.StageRanking))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.StageRanking), obj.GetType());
                {
                    // user_id is a long, so it is written with WriteInt64 and skipped only when it
                    // is 0L.
                    long userId = obj.user_id;
                    if (userId != 0L)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt64(userId, writer);
                    }
                }
                {
                    // name follows the string rule used above: null and empty are both omitted.
                    string str = obj.name;
                    if (str != null && str != "")
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                        ProtoBuf.ProtoWriter.WriteString(str, writer);
                    }
                }
                {
                    int rank = obj.rank;
                    if (rank != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
                    }
                }
                {
                    int num = obj.value;
                    if (num != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(num, writer);
                    }
                }
                {
                    int friendType = obj.friend_type;
                    if (friendType != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(friendType, writer);
                    }
                }
                {
                    // facebook_id is an Int64 varint like user_id and is likewise skipped at 0L.
                    long facebookId = obj.facebook_id;
                    if (facebookId != 0L)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt64(facebookId, writer);
                    }
                }
                {
                    int avatarId = obj.avatar_id;
                    if (avatarId != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(avatarId, writer);
                    }
                }
                {
                    // result_dungeon is written only when non-zero; the accepted values step by 10
                    // from 10 to 150, plus 151 and 152.
                    Protocol.ResultDungeon resultDungeon = obj.result_dungeon;
                    if (resultDungeon != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                        var tmp = resultDungeon;
                        // Each listed value is written as the same integer, so the value 30 is
                        // written as varint 30; any value outside the list, such as 25, goes to
                        // ThrowEnumException.
                        if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        else if (tmp == (Protocol.ResultDungeon)10) ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        else if (tmp == (Protocol.ResultDungeon)20) ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        else if (tmp == (Protocol.ResultDungeon)30) ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        else if (tmp == (Protocol.ResultDungeon)40) ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        else if (tmp == (Protocol.ResultDungeon)50) ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        else if (tmp == (Protocol.ResultDungeon)60) ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        else if (tmp == (Protocol.ResultDungeon)70) ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                        else if (tmp == (Protocol.ResultDungeon)80) ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                        else if (tmp == (Protocol.ResultDungeon)90) ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                        else if (tmp == (Protocol.ResultDungeon)100) ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                        else if (tmp == (Protocol.ResultDungeon)110) ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                        else if (tmp == (Protocol.ResultDungeon)120) ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                        else if (tmp == (Protocol.ResultDungeon)130) ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                        else if (tmp == (Protocol.ResultDungeon)140) ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                        else if (tmp == (Protocol.ResultDungeon)150) ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                        else if (tmp == (Protocol.ResultDungeon)151) ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                        else if (tmp == (Protocol.ResultDungeon)152) ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                    }
                }
                {
                    int resultDungeonParam = obj.result_dungeon_param;
                    if (resultDungeonParam != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(resultDungeonParam, writer);
                    }
                }
                {
                    // result_dungeon_situation uses field 10 and accepts the values 10 to 150 in
                    // steps of 10; unlike result_dungeon it has no 151 or 152.
                    Protocol.ResultDungeonSituation resultDungeonSituation = obj.result_dungeon_situation;
                    if (resultDungeonSituation != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
                        var tmp = resultDungeonSituation;
                        if (tmp == 0) ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)10) ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)20) ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)30) ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)40) ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)50) ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)60) ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)70) ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)80) ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)90) ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)100) ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)110) ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)120) ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)130) ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)140) ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                        else if (tmp == (Protocol.ResultDungeonSituation)150) ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                        else ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp);
                    }
                }
                {
                    int resultDungeonSituationParam = obj.result_dungeon_situation_param;
                    if (resultDungeonSituationParam != 0)
                    {
                        ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(resultDungeonSituationParam, writer);
                    }
                }
                {
                    // The nested message is written only when job_info is non-null; a null
                    // job_info adds no field 12.
                    Protocol.JobInfo msg = obj.job_info;
                    if(msg != null)
                    {
                        // Field 12 is a nested message, so it uses wire type String and the header
                        // (12 << 3) | 2 = 0x62, followed by a length prefix.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
                            // StartSubItem opens the length-delimited section for msg and returns
                            // a token that EndSubItem needs to close it.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(msg, writer);
                            // Overload resolution picks the Write overload for Protocol.JobInfo,
                            // which writes the body of the nested message inside the open
                            // sub-item.
                            Write(msg, writer);
                        // EndSubItem closes the section opened above so the length prefix covers
                        // exactly the nested body; it must be paired with that StartSubItem.
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                }
            // Written last, after field 12, so any preserved unknown fields follow all the
            // declared ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
}
