/*
 * Converts several Protocol message types and two enums to and from the protobuf wire format, as
 * static Write and Read overloads on the NorveLor type model. Each message Write checks the
 * object's exact runtime type. It then emits each non-default field as a field header plus value,
 * calls other Write overloads for nested messages, and ends by re-emitting unknown fields kept on
 * the object. Each message Read loops over field headers until the reader reports none left,
 * creating the target lazily on the first field, and it returns an object even for an empty
 * message. Nested messages sit between StartSubItem and EndSubItem calls, which must stay paired.
 */
using System;
using System.Collections.Generic;
using Protocol;
public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the reader's current message, or builds a new CoffinData when obj is null.
    /// Fields may arrive in any order, and a repeated field number overwrites the earlier value.
    /// </summary>
    private static global::Protocol.CoffinData Read(global::Protocol.CoffinData obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader yields 0 once the current message or sub-item is exhausted, which ends
        // the loop; each positive number selects one case.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                // The object is created only when a field is actually seen. NoteObject registers
                // it with the reader straight after creation, so the reader knows the instance
                // before any of its content is consumed.
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // Field 1 is a varint: with coffin_id = 5 the bytes are 0x08 0x05, the header (1
                // << 3) | 0 followed by the value.
                obj.coffin_id = reader.ReadInt64();
                break;
            case 2:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.coffin_apper_no = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.user_id = reader.ReadInt64();
                break;
            case 4:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                var x4 = reader.ReadString();
                // Only a non-null result replaces name, so a null from ReadString leaves any name
                // already on obj in place.
                if(x4 != null) obj.name = x4;
                break;
            case 5:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // Both coordinates are plain int32 varints with no range check here; any int32
                // value is accepted.
                obj.death_position_x = reader.ReadInt32();
                break;
            case 6:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.death_position_y = reader.ReadInt32();
                break;
            default:
                if(obj == null) {
                    obj= new global::Protocol.CoffinData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // Unrecognised field numbers are not discarded: AppendExtensionData keeps the raw
                // field on obj, so a later Write of the same object can emit it again.
                reader.AppendExtensionData(obj);
                break;
        }
        // This branch is reached when the message had no fields at all. The caller then receives a
        // fresh CoffinData with default values instead of null.
        if(obj == null) {
            obj= new global::Protocol.CoffinData();
            global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
        }
        return obj;
    }

    /// <summary>
    /// The exact-type check sends any derived instance to ThrowUnexpectedSubtype, because this
    /// writer knows only CoffinGetData's own two fields.
    /// </summary>
    private static void Write(global::Protocol.CoffinGetData obj, global::ProtoBuf.ProtoWriter writer) {
        if(obj.GetType() != typeof(global::Protocol.CoffinGetData)) ThrowUnexpectedSubtype(typeof(global::Protocol.CoffinGetData), obj.GetType());
        long x1 = obj.coffin_id;
        // Zero is omitted entirely. A reader then leaves coffin_id at whatever the target already
        // holds, which is 0 for a newly created object.
        if (x1 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(x1, writer);
        }
        int x2 = obj.coffin_apper_no;
        if (x2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x2, writer);
        }
        // Unknown fields captured by an earlier Read are written last, after all known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Follows the same pattern as the CoffinData reader, but only fields 1 and 2 are known. For
    /// example, CoffinData bytes read through this overload put their fields 3 to 6 into extension
    /// data.
    /// </summary>
    private static global::Protocol.CoffinGetData Read(global::Protocol.CoffinGetData obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    obj= new global::Protocol.CoffinGetData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.coffin_id = reader.ReadInt64();
                break;
            case 2:
                if(obj == null) {
                    obj= new global::Protocol.CoffinGetData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.coffin_apper_no = reader.ReadInt32();
                break;
            default:
                if(obj == null) {
                    obj= new global::Protocol.CoffinGetData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // Handles an empty message: the result is a default CoffinGetData, not null.
        if(obj == null) {
            obj= new global::Protocol.CoffinGetData();
            global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
        }
        return obj;
    }

    /// <summary>
    /// Writes up to nine fields in ascending field-number order. item_info is a repeated nested
    /// message, and every other field is a scalar or string omitted at its default.
    /// </summary>
    private static void Write(global::Protocol.CoffinMailData obj, global::ProtoBuf.ProtoWriter writer) {
        if(obj.GetType() != typeof(global::Protocol.CoffinMailData)) ThrowUnexpectedSubtype(typeof(global::Protocol.CoffinMailData), obj.GetType());
        long x6 = obj.coffin_id;
        if (x6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(x6, writer);
        }
        long x7 = obj.user_id;
        if (x7 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(x7, writer);
        }
        string x8 = obj.name;
        // Both null and empty names are skipped, so a reader cannot distinguish an empty name from
        // an absent one.
        if (x8 != null && x8 != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(x8, writer);
        }
        var x9a = obj.item_info;
        // A null list writes nothing. An empty list also writes nothing, because the loop body
        // never runs.
        if (x9a != null) {
            var x9 = x9a;
            {
                // Count is read once before the loop, so the list must not change size while it is
                // being written.
                int _x9 = x9.Count; for(int x9i = 0 ; x9i < _x9 ; ++x9i) {
                    var x9b = x9[x9i];
                    {
                        // Each element goes out as its own field 4 entry with length-delimited
                        // wire type; three items give three separate blocks, each starting with
                        // tag 0x22, (4 << 3) | 2. The list is not written in packed form.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        // StartSubItem opens the length-delimited block, and EndSubItem closes it
                        // once the ItemInfo overload of Write has produced the element's body. The
                        // two calls must enclose exactly one nested Write.
                        global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x9b, writer);
                        Write(x9b, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
                    }
                }
            }
        }
        int xa = obj.death_position_x;
        if (xa != 0) {
            // Under protobuf's int32 varint encoding, a negative coordinate such as -1 takes ten
            // bytes on the wire, while small positive values take one or two.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xa, writer);
        }
        int xb = obj.death_position_y;
        if (xb != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xb, writer);
        }
        // The three date fields are written like the coordinates: int32 varints under fields 7 to
        // 9, left out when 0.
        int xc = obj.death_date;
        if (xc != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xc, writer);
        }
        int xd = obj.read_date;
        if (xd != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xd, writer);
        }
        int xe = obj.item_get_date;
        if (xe != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xe, writer);
        }
        // Extension data follows field 9, so unknown fields always come after the known ones in
        // the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CoffinMailData field by field. Scalars and name overwrite, while item_info entries
    /// are decoded one nested ItemInfo at a time.
    /// </summary>
    private static global::Protocol.CoffinMailData Read(global::Protocol.CoffinMailData obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.coffin_id = reader.ReadInt64();
                break;
            case 2:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.user_id = reader.ReadInt64();
                break;
            case 3:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                var x6 = reader.ReadString();
                if(x6 != null) obj.name = x6;
                break;
            case 4:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // Decoding starts from the existing item_info list when there is one; otherwise a
                // new list is created to receive the entries.
                var x5 = obj.item_info;
                if(x5 == null) x5 = new List<global::Protocol.ItemInfo>();
                {
                    // Keeps the current field number (4) so the loop below can consume adjacent
                    // entries that share it.
                    int field = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it equals field. Any
                    // other header is left for the outer loop, so a field 4 entry that appears
                    // after some other field re-enters this case later.
                    do {
                        List<global::Protocol.ItemInfo> y_ = x5;
                        // StartSubItem limits the reader to one element's length. The nested Read
                        // is always given null, so each entry becomes a new ItemInfo.
                        global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::Protocol.ItemInfo y = Read((global::Protocol.ItemInfo) null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(st, reader);
                        // Elements are appended, so items already in the list stay in front of the
                        // decoded ones.
                        y_.Add(y);
                    } while (reader.TryReadFieldHeader(field));
                }
                break;
            case 5:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.death_position_x = reader.ReadInt32();
                break;
            case 6:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.death_position_y = reader.ReadInt32();
                break;
            case 7:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // death_date, read_date and item_get_date are taken as raw int32 values; nothing
                // here interprets or validates them.
                obj.death_date = reader.ReadInt32();
                break;
            case 8:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.read_date = reader.ReadInt32();
                break;
            case 9:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.item_get_date = reader.ReadInt32();
                break;
            default:
                if(obj == null) {
                    obj= new global::Protocol.CoffinMailData();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // As in the other readers, unknown fields are preserved on obj, not skipped.
                reader.AppendExtensionData(obj);
                break;
        }
        // Handles an empty message: a default CoffinMailData is returned instead of null.
        if(obj == null) {
            obj= new global::Protocol.CoffinMailData();
            global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
        }
        return obj;
    }

    /// <summary>
    /// Writes the enum as a single varint under field 1. Only members with a case below are
    /// written, and any other value goes to ThrowEnumException.
    /// </summary>
    private static void Write(global::Protocol.Consts obj, global::ProtoBuf.ProtoWriter writer) {
        // enum
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each case writes the member's numeric value through a cast, so the bytes follow the
        // enum's definition.
        switch(obj) {
            case global::Protocol.Consts.SYNTHESIS_MATERIAL_MAX_NUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.Consts.SYNTHESIS_MATERIAL_MAX_NUM, writer); break;
            case global::Protocol.Consts.ITEM_LEVEL_MAX: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.Consts.ITEM_LEVEL_MAX, writer); break;
            case global::Protocol.Consts.SKILL_SLOT_MAX_NUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.Consts.SKILL_SLOT_MAX_NUM, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// Decodes the enum from a bare int32. obj is not consulted, and result starts at the enum's
    /// default before the switch assigns it.
    /// </summary>
    private static global::Protocol.Consts Read(global::Protocol.Consts obj, global::ProtoBuf.ProtoReader reader) {
        // enum
        global::Protocol.Consts result = default(global::Protocol.Consts);
        // No field header is read here, so the reader must already be positioned on the value
        // itself.
        int value = reader.ReadInt32();
        // The mapping uses literal numbers: a wire value of 99 yields ITEM_LEVEL_MAX and 3 yields
        // SKILL_SLOT_MAX_NUM.
        switch(value) {
            case 10: result = global::Protocol.Consts.SYNTHESIS_MATERIAL_MAX_NUM; break;
            case 99: result = global::Protocol.Consts.ITEM_LEVEL_MAX; break;
            case 100: result = global::Protocol.Consts.DATETIME_COMPARE_SMALLER; break;
            case 101: result = global::Protocol.Consts.DATETIME_COMPARE_EQUAL; break;
            case 102: result = global::Protocol.Consts.DATETIME_COMPARE_BIGGER; break;
            case 3: result = global::Protocol.Consts.SKILL_SLOT_MAX_NUM; break;
            // Any number with no case, such as 0, is passed to ThrowEnumException.
            default: reader.ThrowEnumException(typeof(global::Protocol.Consts), value); break;
        }
        return result;
    }

    /// <summary>
    /// Writes two nested messages and one counter. A null nested object is left out, and the
    /// counter is left out when 0.
    /// </summary>
    private static void Write(global::Protocol.CoopUserInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if(obj.GetType() != typeof(global::Protocol.CoopUserInfo)) ThrowUnexpectedSubtype(typeof(global::Protocol.CoopUserInfo), obj.GetType());
        var x1 = obj.user_simple_info;
        if (x1 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // The nested user info is written as a length-delimited field 1 body between
            // StartSubItem and EndSubItem, using the Write overload for its type.
            global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x1, writer);
            Write(x1, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        var x3 = obj.user_receive_stamina_status;
        if (x3 != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x3, writer);
            Write(x3, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        // week_mission_clear_count uses field 3 as a varint; a count of 0 produces no bytes at
        // all.
        int x4 = obj.week_mission_clear_count;
        if (x4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a CoopUserInfo. The two nested objects merge into existing instances, and the counter
    /// is overwritten.
    /// </summary>
    private static global::Protocol.CoopUserInfo Read(global::Protocol.CoopUserInfo obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    obj= new global::Protocol.CoopUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // The existing nested object is passed to Read so incoming fields merge into it. A
                // second field 1 in the same stream therefore updates the same instance instead of
                // replacing it.
                var x1 = obj.user_simple_info;
                {
                    global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var x1b = Read(x1, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    var x1_ = x1b;
                    // Only a non-null result is stored, so a null result never clears the existing
                    // user_simple_info.
                    if(x1_ != null) obj.user_simple_info = x1_;
                }
                break;
            case 2:
                if(obj == null) {
                    obj= new global::Protocol.CoopUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                var x3 = obj.user_receive_stamina_status;
                {
                    global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var x3b = Read(x3, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    var x3_ = x3b;
                    // Same merge rule as field 1: a null result leaves user_receive_stamina_status
                    // as it was.
                    if(x3_ != null) obj.user_receive_stamina_status = x3_;
                }
                break;
            case 3:
                if(obj == null) {
                    obj= new global::Protocol.CoopUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.week_mission_clear_count = reader.ReadInt32();
                break;
            default:
                if(obj == null) {
                    obj= new global::Protocol.CoopUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // Handles an empty message: a default CoopUserInfo is returned instead of null.
        if(obj == null) {
            obj= new global::Protocol.CoopUserInfo();
            global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
        }
        return obj;
    }

    /// <summary>
    /// Works like the Consts writer: a field 1 varint, each listed member cast to its int value,
    /// and anything else sent to ThrowEnumException.
    /// </summary>
    private static void Write(global::Protocol.CriticalCode obj, global::ProtoBuf.ProtoWriter writer) {
        // enum
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(obj) {
            case global::Protocol.CriticalCode.RESULT_CODE_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_SUCCESS, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_PROTBUF: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_PROTBUF, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_CRYPT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_CRYPT, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_REQUEST, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_HANDLER: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_HANDLER, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_EXCEPTION, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_M_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_M_VERSION, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER, writer); break;
            case global::Protocol.CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }

    /// <summary>
    /// The cases use cast enum members, not literals, so the accepted numbers follow the enum's own
    /// values. The same twelve members that the writer handles are accepted here.
    /// </summary>
    private static global::Protocol.CriticalCode Read(global::Protocol.CriticalCode obj, global::ProtoBuf.ProtoReader reader) {
        // enum
        global::Protocol.CriticalCode result = default(global::Protocol.CriticalCode);
        int value = reader.ReadInt32();
        switch(value) {
            case (int)global::Protocol.CriticalCode.RESULT_CODE_SUCCESS: result = global::Protocol.CriticalCode.RESULT_CODE_SUCCESS; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_PROTBUF: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_PROTBUF; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_CRYPT: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_CRYPT; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_REQUEST: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_REQUEST; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_HANDLER: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NO_HANDLER; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_EXCEPTION: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_EXCEPTION; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_NOT_INITIALIZED; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_CRITICAL; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE_CRITICAL; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_M_VERSION: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_M_VERSION; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_ILLEGAL_REQ_ORDER; break;
            case (int)global::Protocol.CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE: result = global::Protocol.CriticalCode.RESULT_CODE_ERROR_DAY_CHANGE; break;
            // A value outside those twelve is passed to ThrowEnumException, and result keeps its
            // default.
            default: reader.ThrowEnumException(typeof(global::Protocol.CriticalCode), value); break;
        }
        return result;
    }

    /// <summary>
    /// Writes up to fourteen fields in field-number order. Numbers are omitted at 0, mission_reward
    /// when null, text_key when null or empty, and is_new_clear when false.
    /// </summary>
    private static void Write(global::Protocol.DailyMissionInfo obj, global::ProtoBuf.ProtoWriter writer) {
        if(obj.GetType() != typeof(global::Protocol.DailyMissionInfo)) ThrowUnexpectedSubtype(typeof(global::Protocol.DailyMissionInfo), obj.GetType());
        int x1 = obj.daily_mission_id;
        if (x1 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x1, writer);
        }
        int x2 = obj.mission_date;
        if (x2 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x2, writer);
        }
        int x3 = obj.mission_daily_index;
        if (x3 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x3, writer);
        }
        int x4 = obj.mission_id;
        if (x4 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x4, writer);
        }
        int x5 = obj.mission_type;
        if (x5 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x5, writer);
        }
        int x6 = obj.clear_value;
        if (x6 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x6, writer);
        }
        var x7 = obj.mission_reward;
        if (x7 != null) {
            // mission_reward is the only nested message here. It goes out as field 7,
            // length-delimited, between a StartSubItem and EndSubItem pair.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(x7, writer);
            Write(x7, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(st, writer);
        }
        int x8 = obj.add_value;
        if (x8 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x8, writer);
        }
        int x9 = obj.after_value;
        if (x9 != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(x9, writer);
        }
        bool xa = obj.is_new_clear;
        // Only true is written: field 10 becomes the bytes 0x50 0x01. False is left out, so a
        // reader keeps the target's existing value.
        if (xa) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(xa, writer);
        }
        string xb = obj.text_key;
        // As with name in CoffinMailData, an empty text_key is indistinguishable from a missing
        // one once written.
        if (xb != null && xb != "") {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(xb, writer);
        }
        int xc = obj.param0;
        // param0 to param2 use fields 12 to 14, whose headers still fit in one byte: (12 << 3) | 0
        // is 0x60 and (14 << 3) | 0 is 0x70.
        if (xc != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xc, writer);
        }
        int xd = obj.param1;
        if (xd != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xd, writer);
        }
        int xe = obj.param2;
        if (xe != 0) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(xe, writer);
        }
        // Unknown fields kept from an earlier Read are emitted after field 14.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a DailyMissionInfo field by field. Each scalar overwrites, and mission_reward merges
    /// into any existing nested object.
    /// </summary>
    private static global::Protocol.DailyMissionInfo Read(global::Protocol.DailyMissionInfo obj, global::ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.daily_mission_id = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.mission_date = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.mission_daily_index = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.mission_id = reader.ReadInt32();
                break;
            case 5:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.mission_type = reader.ReadInt32();
                break;
            case 6:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.clear_value = reader.ReadInt32();
                break;
            case 7:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // The current mission_reward is handed to the nested Read, so the nested fields
                // update it in place when it exists.
                var x7 = obj.mission_reward;
                {
                    global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var x7b = Read(x7, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(st, reader);
                    var x7_ = x7b;
                    // A null result leaves the previous mission_reward untouched.
                    if(x7_ != null) obj.mission_reward = x7_;
                }
                break;
            case 8:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.add_value = reader.ReadInt32();
                break;
            case 9:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.after_value = reader.ReadInt32();
                break;
            case 10:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // is_new_clear is read as a varint boolean. An absent field 10 leaves whatever
                // value the object already had.
                obj.is_new_clear = reader.ReadBoolean();
                break;
            case 11:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                var x11 = reader.ReadString();
                // Only a non-null string replaces text_key.
                if(x11 != null) obj.text_key = x11;
                break;
            case 12:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.param0 = reader.ReadInt32();
                break;
            case 13:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.param1 = reader.ReadInt32();
                break;
            case 14:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                obj.param2 = reader.ReadInt32();
                break;
            default:
                if(obj == null) {
                    obj= new global::Protocol.DailyMissionInfo();
                    global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
                }
                // Fields above 14, or any other unknown number, are kept as extension data on obj.
                reader.AppendExtensionData(obj);
                break;
        }
        // Handles an empty message: a default DailyMissionInfo is returned instead of null.
        if(obj == null) {
            obj= new global::Protocol.DailyMissionInfo();
            global::ProtoBuf.ProtoReader.NoteObject( obj, reader );
        }
        return obj;
    }
}
