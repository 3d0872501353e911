/*
 * Serializes and deserializes client-to-server protocol messages in the protobuf wire format, as
 * Write and Read overloads on a partial TypeModel. Each Write first checks that the object is
 * exactly the expected type. It then emits each field that is not at its default value as a tag
 * followed by the value, calls the matching Write overload for nested messages, and finishes with
 * any stored extension data. Each Read loops over field headers until none are left, creates the
 * target object when first needed, and dispatches on the field number. Unknown numbers are stored
 * as extension data, and overload resolution on the parameter type picks the right nested reader
 * or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class NorveLor : TypeModel {
    #region ProtoBuf.Serializers.CompiledSerializer
    /// <summary>
    /// Reads a message whose only known field, number 1, is a nested message. When obj is null, an
    /// instance is created lazily and registered with NoteObject, so the reader's object tracking
    /// knows it before any child is read.
    /// </summary>
    private static Protocol.C2S_ChangeUserQuestStatus Read(global::Protocol.C2S_ChangeUserQuestStatus obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or of the current length-limited
        // sub-item, which ends the loop. Real field numbers are always positive.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Creating the object only on the first field means a caller-supplied
                        // instance is filled in rather than replaced.
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserQuestStatus(); ProtoReader.NoteObject(obj, source); }
                        // StartSubItem limits the reader to the nested message's length prefix, so
                        // the recursive Read stops at that message's end instead of consuming the
                        // parent's remaining fields. EndSubItem must receive the same token to
                        // restore the outer limit.
                        SubItemToken token0 = ProtoReader.StartSubItem(source); // this.quest_data = Read(...)
                        // Passing the current quest_data lets a second occurrence of field 1 merge
                        // into the existing nested object instead of starting a fresh one.
                        var newVal0 = Read(obj.quest_data, source);
                        ProtoReader.EndSubItem(token0, source);
                        // The assignment is skipped on null, so an existing nested value is never
                        // cleared by this step.
                        if (newVal0 != null) obj.quest_data = newVal0;
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserQuestStatus(); ProtoReader.NoteObject(obj, source); }
                        // Unknown field numbers are kept as extension data rather than dropped, so
                        // a later Write of the same object emits them again through
                        // AppendExtensionData.
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        // Empty input has no headers at all, so this step ensures a non-null result even when obj
        // was null and nothing was read.
        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserQuestStatus(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes two repeated int32 fields unpacked, each element with its own header. For serial_ids
    /// = [5, 7] the output is tag 8 (field 1 &lt;&lt; 3 | Variant 0), 5, tag 8, 7. A null or empty
    /// list writes nothing.
    /// </summary>
    private static void Write(global::Protocol.C2S_ChangeUserRandomMsg obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_ChangeUserRandomMsg), actual = obj.GetType();
        // An exact type match is required: a subclass instance throws here instead of being
        // written with only the base type's fields.
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        if (obj.serial_ids != null)
        {
            foreach (int val in obj.serial_ids)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
            }
        }
        if (obj.remove_serial_ids != null)
        {
            foreach (int val in obj.remove_serial_ids)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Extension data captured by an earlier Read is appended after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static Protocol.C2S_ChangeUserRandomMsg Read(global::Protocol.C2S_ChangeUserRandomMsg obj, ProtoReader source)
    {
        int num;
        // Fields may arrive in any order, and fields 1 and 2 may occur many times; each occurrence
        // adds to its list.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserRandomMsg(); ProtoReader.NoteObject(obj, source); }
                        List<int> list = obj.serial_ids;
                        if (list == null) { list = new List<int>(); }
                        // Both encodings of a repeated scalar are accepted. In packed form the
                        // wire type is String and one length-prefixed block holds all the values;
                        // for field 1 that block arrives under tag 10 (1 << 3 | 2). In unpacked
                        // form each value has its own header.
                        if (source.WireType == WireType.String)
                        {
                            // Inside the packed block, HasSubValue keeps returning true until the
                            // block's length is used up, so [5, 7] packed yields two ReadInt32
                            // calls.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            // In the unpacked case the first value's header is already consumed.
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number, so a run of consecutive elements is read here and
                            // any other header is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do { list.Add(source.ReadInt32()); }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserRandomMsg(); ProtoReader.NoteObject(obj, source); }
                        // Handled exactly like field 1, with the same packed and unpacked paths.
                        List<int> list = obj.remove_serial_ids;
                        if (list == null) { list = new List<int>(); }
                        if (source.WireType == WireType.String)
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                            ProtoReader.EndSubItem(token, source);
                        }
                        else
                        {
                            int fieldNumber = source.FieldNumber;
                            do { list.Add(source.ReadInt32()); }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserRandomMsg(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserRandomMsg(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes user_id only when nonzero, sequence_data only when not null, and is_clear only when
    /// true. A reader therefore sees zero, null and false as absent fields.
    /// </summary>
    private static void Write(global::Protocol.C2S_ChangeUserSequenceStatus obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_ChangeUserSequenceStatus), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        // user_id = field 1
        {
            Int64 val = obj.user_id;
            if (val != default(Int64))
            {
                // The Int64 is written as a plain varint, so small positive ids take few bytes
                // (300 takes two) while a negative id takes ten.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        // sequence_data = field 2
        if (obj.sequence_data != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.sequence_data, dest); Write(obj.sequence_data, dest); ProtoWriter.EndSubItem(token, dest); }
        // is_clear = field 3
        {
            // Only true is written, as varint 1 under tag 24 (3 << 3). False is the default and is
            // left off the wire.
            Boolean val = obj.is_clear;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Scalar fields that repeat simply overwrite, so the last user_id or is_clear seen wins. A
    /// repeated field 2 merges into the same nested sequence_data object.
    /// </summary>
    private static Protocol.C2S_ChangeUserSequenceStatus Read(global::Protocol.C2S_ChangeUserSequenceStatus obj, ProtoReader source)
    {
        int fieldNumber;
        // The loop ends when ReadFieldHeader returns 0, whether the message is top-level or nested
        // inside a parent's sub-item limit.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserSequenceStatus(); ProtoReader.NoteObject(obj, source); }
                        obj.user_id = source.ReadInt64();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserSequenceStatus(); ProtoReader.NoteObject(obj, source); }
                        SubItemToken token0 = ProtoReader.StartSubItem(source); // this.sequence_data = Read(...)
                        var newVal0 = Read(obj.sequence_data, source);
                        ProtoReader.EndSubItem(token0, source);
                        if (newVal0 != null) obj.sequence_data = newVal0;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserSequenceStatus(); ProtoReader.NoteObject(obj, source); }
                        obj.is_clear = source.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserSequenceStatus(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserSequenceStatus(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Same layout as the sequence status message, with item_info as the nested field 2 and is_get
    /// as the boolean field 3. The nested item_info is bracketed by StartSubItem and EndSubItem, so
    /// its bytes get a length prefix.
    /// </summary>
    private static void Write(global::Protocol.C2S_ChangeUserWarehouse obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_ChangeUserWarehouse), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        // user_id = field 1
        {
            Int64 val = obj.user_id;
            if (val != default(Int64))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        // item_info = field 2
        if (obj.item_info != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(obj.item_info, dest); Write(obj.item_info, dest); ProtoWriter.EndSubItem(token, dest); }
        // is_get = field 3
        {
            Boolean val = obj.is_get;
            if (val)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads back what the matching Write produces. The nested item_info is read within its own
    /// length limit, and a non-null result replaces or keeps the existing instance.
    /// </summary>
    private static Protocol.C2S_ChangeUserWarehouse Read(global::Protocol.C2S_ChangeUserWarehouse obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserWarehouse(); ProtoReader.NoteObject(obj, source); }
                        // A zero on the wire would still be assigned here, even though the writer
                        // never emits a zero user_id.
                        obj.user_id = source.ReadInt64();
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserWarehouse(); ProtoReader.NoteObject(obj, source); }
                        SubItemToken token0 = ProtoReader.StartSubItem(source); // this.item_info = Read(...)
                        var newVal0 = Read(obj.item_info, source);
                        ProtoReader.EndSubItem(token0, source);
                        if (newVal0 != null) obj.item_info = newVal0;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserWarehouse(); ProtoReader.NoteObject(obj, source); }
                        obj.is_get = source.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserWarehouse(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_ChangeUserWarehouse(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Both string fields are skipped when null or empty, so a receiver cannot tell an empty string
    /// from an absent one.
    /// </summary>
    private static void Write(global::Protocol.C2S_CheckAuthTicket obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_CheckAuthTicket), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        // acc_id = field 1
        {
            String val = obj.acc_id;
            // For acc_id = "abc" this emits tag 10 (1 << 3 | 2), length 3, then the three UTF-8
            // bytes. The second field uses tag 18.
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // onetime_auth_ticket = field 2
        {
            String val = obj.onetime_auth_ticket;
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static Protocol.C2S_CheckAuthTicket Read(global::Protocol.C2S_CheckAuthTicket obj, ProtoReader source)
    {
        int fieldNumber;
        // Either string field may repeat on the wire; the last value read wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckAuthTicket(); ProtoReader.NoteObject(obj, source); }
                        var val = source.ReadString();
                        // The null check keeps the current value when the reader yields null.
                        if (val != null) obj.acc_id = val;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckAuthTicket(); ProtoReader.NoteObject(obj, source); }
                        var val = source.ReadString();
                        if (val != null) obj.onetime_auth_ticket = val;
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckAuthTicket(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_CheckAuthTicket(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Maps the enum member by member to fixed wire numbers 0 to 3, so the wire form does not
    /// depend on the enum's underlying values. A value outside the listed members, such as one
    /// produced by a cast, reaches ThrowEnumException.
    /// </summary>
    private static void Write(global::Protocol.C2S_CheckBuyGem obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_CheckBuyGem), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        // player_age_type = field 1
        {
            Protocol.PlayerAgeType val = obj.player_age_type;
            // The enum type's default value is left off the wire, just as zero is for integer
            // fields.
            if (val != default(Protocol.PlayerAgeType))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                switch (val)
                {
                    case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_NONE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case Protocol.PlayerAgeType.PLAYER_AGE_TYPE_OVER_20:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static Protocol.C2S_CheckBuyGem Read(global::Protocol.C2S_CheckBuyGem obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckBuyGem(); ProtoReader.NoteObject(obj, source); }
                        {
                            Protocol.PlayerAgeType val = default(Protocol.PlayerAgeType);
                            // Wire numbers 0 through 3 map back to the same members the writer
                            // uses. Any other number goes to ThrowEnumException rather than into
                            // extension data.
                            var tmp = source.ReadInt32();
                            switch (tmp)
                            {
                                case 0:
                                    val = Protocol.PlayerAgeType.PLAYER_AGE_TYPE_NONE;
                                    break;
                                case 1:
                                    val = Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16;
                                    break;
                                case 2:
                                    val = Protocol.PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20;
                                    break;
                                case 3:
                                    val = Protocol.PlayerAgeType.PLAYER_AGE_TYPE_OVER_20;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(Protocol.PlayerAgeType), tmp);
                                    break;
                            }
                            obj.player_age_type = val;
                        }
                        continue;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckBuyGem(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_CheckBuyGem(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// A message with no known fields: Write emits only previously captured extension data, so a
    /// freshly created object writes zero bytes.
    /// </summary>
    private static void Write(global::Protocol.C2S_CheckFollower obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_CheckFollower), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every incoming field is unknown here, so each one is stored as extension data. With no
    /// input, the method still returns a new instance.
    /// </summary>
    private static Protocol.C2S_CheckFollower Read(global::Protocol.C2S_CheckFollower obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default: 
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckFollower(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_CheckFollower(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Another message with no known fields; only extension data is ever written.
    /// </summary>
    private static void Write(global::Protocol.C2S_CheckNewArrivals obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_CheckNewArrivals), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Stores each incoming field as extension data and always returns a non-null object.
    /// </summary>
    private static Protocol.C2S_CheckNewArrivals Read(global::Protocol.C2S_CheckNewArrivals obj, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default: 
                    {
                        if (obj == null) { obj = new global::Protocol.C2S_CheckNewArrivals(); ProtoReader.NoteObject(obj, source); }
                        source.AppendExtensionData(obj);
                        continue;
                    }
            }
        }
        if (obj == null) { obj = new global::Protocol.C2S_CheckNewArrivals(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes fields in ascending number order: 1, 2, then 4 through 12; number 3 is not written.
    /// The reader identifies each value by field number, not by position. Scalar fields at their
    /// default value are left off, and the three repeated fields write one header per element, with
    /// no packing.
    /// </summary>
    private static void Write(global::Protocol.C2S_CheckStartStage obj, ProtoWriter dest)
    {
        Type expected = typeof(global::Protocol.C2S_CheckStartStage), actual = obj.GetType();
        if (actual != expected) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(expected, actual);
        // user_id = field 1
        {
            Int64 val = obj.user_id;
            if (val != default(Int64))
            {
                // Field 1 with the Variant wire type is tag 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        // map_id = field 2
        {
            Int32 val = obj.map_id;
            if (val != default(Int32))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // stage_id = field 4
        {
            Int32 val = obj.stage_id;
            if (val != default(Int32))
            {
                // Field 4 carries stage_id under tag 32 (4 << 3 | 0). A stage_id of 0 cannot be
                // told apart from an absent one.
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // dungeon_id = field 5
        {
            Int32 val = obj.dungeon_id;
            if (val != default(Int32))
            {
                // dungeon_id uses field 5, tag 40, under the same nonzero rule.
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // start_floor_type = field 6
        {
            // As with the age type, the floor type is mapped by member to wire numbers 0 to 4
            // under tag 48, and the type's default value is not written.
            Protocol.StartFloorType val = obj.start_floor_type;
            if (val != default(Protocol.StartFloorType))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                switch (val)
                {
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
                        ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        }
        // start_level_type = field 7
        {
            // The level type uses the same 0 to 4 member mapping under field 7, tag 56.
            Protocol.StartLevelType val = obj.start_level_type;
            if (val != default(Protocol.StartLevelType))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                switch (val)
                {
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
                        ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        }
        // Each start option is written as its own field 8 element (tag 64), and elements are not
        // filtered by a default check. For example, [SATIETY, AUTO] emits 64, 1, 64, 2.
        if (obj.start_option_type != null)
        {
            foreach (Protocol.StartOptionType val in obj.start_option_type)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                switch (val)
                {
                    case Protocol.StartOptionType.START_OPTION_TYPE_NONE:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case Protocol.StartOptionType.START_OPTION_TYPE_SATIETY:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case Protocol.StartOptionType.START_OPTION_TYPE_AUTO:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(dest, val);
                        break;
                }
            }
        }
        // Each collaborating user id goes out as a separate field 9 varint. A list of three ids
        // writes three headers, each tag 72.
        if (obj.collabo_user_id != null)
        {
            foreach (Int64 val in obj.collabo_user_id)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt64(val, dest);
            }
        }
        // start_floor_id = field 10
        {
            // start_floor_id is field 10, tag 80, written only when nonzero.
            Int32 val = obj.start_floor_id;
            if (val != default(Int32))
            {
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // event_dungeon_id = field 11
        {
            // event_dungeon_id is field 11, tag 88, written only when nonzero.
            Int32 val = obj.event_dungeon_id;
            if (val != default(Int32))
            {
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
        }
        // Each ItemInfo becomes its own length-delimited field 12 entry under tag 98 (12 << 3 |
        // 2). Message elements cannot be packed, so a reader rebuilds the list one element per
        // occurrence.
        if (obj.start_use_item_info != null)
        {
            foreach (global::Protocol.ItemInfo val in obj.start_use_item_info)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest); SubItemToken token = ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is appended last, so unknown fields kept from an earlier Read follow the
        // known fields on the wire.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    #endregion
}
