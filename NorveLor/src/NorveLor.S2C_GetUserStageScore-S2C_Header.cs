/*
 * Reads and writes several server-to-client protocol messages for a protobuf-net TypeModel, with
 * one overload of Read or Write per message type. Each Read loops over field headers until the
 * reader returns zero, creates the target object on first need and registers it with NoteObject,
 * and sends unrecognised field numbers to extension data. Each Write first rejects subtypes, then
 * emits fields in field-number order and skips most default values. It ends by appending stored
 * extension data, so unknown fields captured by Read are written back out. Nested messages are
 * wrapped in StartSubItem/EndSubItem pairs around the matching overload for the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// The obj argument is either null or an existing instance to merge into, and the merged or new
    /// instance is returned. Only fields 1, 3 and 4 map to properties; any other number, including
    /// 2, goes to extension data.
    /// </summary>
    private static Protocol.S2C_GetUserStageScore Read(Protocol.S2C_GetUserStageScore obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int value;
            if (fieldNumber == 1)
            {
                // The object is created only when a field arrives, and NoteObject registers it
                // with the reader before its contents are read.
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageScore();
                    ProtoReader.NoteObject(obj, reader);
                }
                value = reader.ReadInt32();
                obj.map_id = value;
            }
            else if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageScore();
                    ProtoReader.NoteObject(obj, reader);
                }
                value = reader.ReadInt32();
                obj.stage_id = value;
            }
            else if (fieldNumber == 4)
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageScore();
                    ProtoReader.NoteObject(obj, reader);
                }
                // The current nested value is passed in, so a second occurrence of field 4 merges
                // into the first instead of replacing it.
                Protocol.StageScore existing = obj.stageScore;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                Protocol.StageScore stageScore = Read(existing, reader);
                ProtoReader.EndSubItem(token, reader);
                // If the nested read yields null, the property keeps its previous value.
                if (stageScore != null)
                {
                    obj.stageScore = stageScore;
                }
            }
            else
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageScore();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        // A message with no fields still produces a fresh instance, so this method does not return
        // null.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetUserStageScore();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static void Write(Protocol.S2C_GetUserStageStar obj, ProtoWriter writer)
    {
        // An exact type match is required because this writer only knows the declared fields of
        // this one class.
        if (obj.GetType() != typeof(Protocol.S2C_GetUserStageStar))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetUserStageStar), obj.GetType());
        }
        int star_count = obj.star_count;
        // Zero is the wire default and is left out, so a reader that finds no field 1 leaves
        // star_count as it was.
        if (star_count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(star_count, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Protocol.S2C_GetUserStageStar Read(Protocol.S2C_GetUserStageStar obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageStar();
                    ProtoReader.NoteObject(obj, reader);
                }
                obj.star_count = reader.ReadInt32();
            }
            else
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStageStar();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_GetUserStageStar();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static void Write(Protocol.S2C_GetUserStarList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetUserStarList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetUserStarList), obj.GetType());
        }
        List<Protocol.StarData> starData = obj.star_data;
        // A null list writes nothing. Otherwise each element becomes its own length-delimited
        // field 1, so three items produce three field-1 entries.
        if (starData != null)
        {
            foreach (Protocol.StarData item in starData)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Protocol.S2C_GetUserStarList Read(Protocol.S2C_GetUserStarList obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStarList();
                    ProtoReader.NoteObject(obj, reader);
                }
                List<Protocol.StarData> list = obj.star_data;
                if (list == null)
                {
                    list = new List<Protocol.StarData>();
                }
                // The do/while consumes a run of consecutive field-1 headers in one pass.
                // TryReadFieldHeader only advances when the next header has this same number;
                // otherwise the outer loop handles it.
                int repeatedField = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Null is passed so that each element is read into a new instance rather than
                    // merged.
                    Protocol.StarData value = Read((Protocol.StarData)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(value);
                }
                while (reader.TryReadFieldHeader(repeatedField));
            }
            else
            {
                if (obj == null)
                {
                    obj = new Protocol.S2C_GetUserStarList();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_GetUserStarList();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    private static void Write(Protocol.S2C_Header obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_Header))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_Header), obj.GetType());
        }
        Protocol.ResultCode resultCode = obj.result_code;
        // result_code is written even when it is zero, unlike the other fields of this message.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int resultValue = (int)resultCode;
        // Only the listed numeric values are accepted. Any other value, such as -2 or 1, goes to
        // ThrowEnumException after the field header has already been written.
        switch (resultValue)
        {
            case -1: case -3: case -4: case -5:
            case -20: case -21:
            case -30: case -31: case -32: case -33: case -34:
            case 35:
            case -40: case -41: case -42: case -43: case -44: case -45:
            case -51: case -52: case -53: case -54: case -55: case -56:
            case -60: case -61: case -62: case -63:
            case 0: case 2: case 3:
            case 10: case 11: case 12: case 13: case 14: case 15: case 16:
            case 17: case 18: case 19: case 20: case 21: case 22:
            case 50: case 51: case 52: case 53: case 54: case 55:
            case 56: case 57: case 58: case 59: case 60:
            case 63: case 64: case 65: case 66: case 67: case 68: case 69:
            case 70: case 71: case 72: case 73: case 74: case 75: case 76:
            case 77: case 78: case 79:
                ProtoWriter.WriteInt32(resultValue, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, resultCode);
                break;
        }
        string resultMessage = obj.result_message;
        // Only null is skipped here, so an empty message string is still written as field 2.
        if (resultMessage != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(resultMessage, writer);
        }
        Protocol.CriticalCode criticalCode = obj.critical_code;
        // Zero is skipped before the range check. Inside the block the accepted range is therefore
        // 1 to 12, and a value such as 13 throws.
        if (criticalCode != default(Protocol.CriticalCode))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            int criticalValue = (int)criticalCode;
            if (criticalValue >= 0 && criticalValue <= 12)
            {
                ProtoWriter.WriteInt32(criticalValue, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, criticalCode);
            }
        }
        string stackTrace = obj.stack_trace;
        // Unlike result_message, both null and empty stack traces are omitted.
        if (stackTrace != null && stackTrace != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(stackTrace, writer);
        }
        bool isSwitchingDate = obj.is_switching_date;
        // False is the default and is left out, so field 5 only appears when the flag is true.
        if (isSwitchingDate)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isSwitchingDate, writer);
        }
        // Unknown fields that an earlier Read stored on this object are re-emitted after the known
        // ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
