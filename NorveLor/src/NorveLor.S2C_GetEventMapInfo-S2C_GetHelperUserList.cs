/*
 * Serializes and deserializes several server-to-client protocol messages for the NorveLor type
 * model, using protobuf-net's low-level ProtoWriter and ProtoReader. Each message type has a Write
 * overload and a Read overload. Write emits the type's non-default fields in field-number order.
 * Read fills an instance from the stream. Both recurse into the overloads for nested message
 * types, framing each nested message with a StartSubItem/EndSubItem pair whose token must reach
 * the matching End call before the next field. Unknown fields are kept as extension data on read
 * and appended again on write.
 */
using System;
using System.Collections.Generic;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Emits each entry of event_map_info as its own length-delimited field 1, in list order, so a
    /// null or empty list puts nothing but extension data on the wire.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetEventMapInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: an instance of a subclass throws here instead of being written with
        // only the base fields.
        if(obj.GetType() != typeof(global::Protocol.S2C_GetEventMapInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetEventMapInfo), obj.GetType());
        if(obj.event_map_info != null)
        foreach(var item in obj.event_map_info)
        {
            // Field 1 with WireType.String gives the length-delimited key 0x0A (1 << 3 | 2),
            // repeated once per item; the list is not packed into one field.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // Opens a length-prefixed frame for the nested message; the returned token must be
            // passed to EndSubItem, which closes that frame after the item's fields are written.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            // Overload resolution sends this to the EventMapInfo writer of the model, not back
            // into this method.
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Comes after the known fields, so fields kept from an earlier read that this model does
        // not know are written last.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Merges stream fields into obj and creates the message only once a field or the end is
    /// reached, so a null obj still yields an instance; callers must use the returned reference
    /// because it may be a new object.
    /// </summary>
    private static global::Protocol.S2C_GetEventMapInfo Read(global::Protocol.S2C_GetEventMapInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // Loops until ReadFieldHeader reports no further field (0) for the current message or
        // sub-item.
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                // The create-and-register step appears in every case because any field may arrive
                // first; NoteObject registers the new instance with the reader right after
                // construction.
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventMapInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.event_map_info;
                // When the message holds no list yet, entries are collected into a fresh local
                // list.
                if(list == null)
                    list = new List<global::Protocol.EventMapInfo>();
                // Remembers the current field number so the do-while can keep consuming
                // back-to-back entries of the same field.
                int fieldNumber = reader.FieldNumber;
                // TryReadFieldHeader consumes the next header only if it is this field again; for
                // headers 1,1,3, two items are read here and field 3 goes to the default case. A
                // later, non-adjacent field 1 comes back into this case.
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read into a new EventMapInfo (null is passed in) and is
                    // never merged into an existing element.
                    var item = Read((global::Protocol.EventMapInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
        // Unknown field numbers are kept as extension data on obj so Write can emit them again;
        // break leaves only the switch, and the while loop goes on reading.
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventMapInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        // A message with no fields at all still returns a new, registered instance rather than
        // null.
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetEventMapInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes ranking_info as a single nested field 1, only when it is set; there is no loop
    /// because the field holds one message.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetEventRanking obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetEventRanking))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetEventRanking), obj.GetType());
        if(obj.ranking_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.ranking_info, writer);
            Write(obj.ranking_info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Field 1 passes the current ranking_info into the nested Read, so a second field 1 in the
    /// stream merges into the same object instead of replacing it.
    /// </summary>
    private static global::Protocol.S2C_GetEventRanking Read(global::Protocol.S2C_GetEventRanking obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var value = obj.ranking_info;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // The nested Read returns the instance to keep, which is a newly created one when
                // value was null.
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The null check keeps an existing ranking_info from being overwritten with null.
                if(value != null) {
                  obj.ranking_info = value;
                }
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventRanking();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetEventRanking();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the count as varint field 1 when it is non-zero, then each RankingInfo entry as a
    /// length-delimited field 2.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetEventRankingList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetEventRankingList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetEventRankingList), obj.GetType());
        // A zero count is left off the wire; on read the field then keeps whatever the new
        // instance holds. A count of 5 writes the bytes 0x08 0x05.
        if(obj.ranking_info_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses plain varint encoding, not zigzag, so a negative count takes ten
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.ranking_info_count, writer);
        }
        if(obj.ranking_info_list != null)
        foreach(var item in obj.ranking_info_list)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Fields may arrive in any order; case 1 sets the count and case 2 collects RankingInfo
    /// entries the same way the event map reader does.
    /// </summary>
    private static global::Protocol.S2C_GetEventRankingList Read(global::Protocol.S2C_GetEventRankingList obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventRankingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // If field 1 appears more than once, only the last count read is kept.
                obj.ranking_info_count = reader.ReadInt32();
                continue;
            case 2:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventRankingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.ranking_info_list;
                if(list == null)
                    list = new List<global::Protocol.RankingInfo>();
                // Adjacent field 2 entries are read in one pass; a field 2 that comes again after
                // other fields re-enters this case.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((global::Protocol.RankingInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventRankingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetEventRankingList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes each StageInfo in stage_info as a separate length-delimited field 1, with the same
    /// per-item framing as the event map writer.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetEventStageInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetEventStageInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetEventStageInfo), obj.GetType());
        if(obj.stage_info != null)
        foreach(var item in obj.stage_info)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Rebuilds the message from repeated field 1 entries, creating the instance on first need and
    /// keeping unknown fields as extension data.
    /// </summary>
    private static global::Protocol.S2C_GetEventStageInfo Read(global::Protocol.S2C_GetEventStageInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventStageInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.stage_info;
                if(list == null)
                    list = new List<global::Protocol.StageInfo>();
                // The field number drives the do-while, so consecutive StageInfo records are read
                // without going back through the outer switch.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each stage entry starts from null, so every record becomes a new StageInfo.
                    var item = Read((global::Protocol.StageInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetEventStageInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetEventStageInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the nested user_simple_info as field 1 when present and value as varint field 2 when
    /// non-zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetExcellentUserInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetExcellentUserInfo))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetExcellentUserInfo), obj.GetType());
        if(obj.user_simple_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.user_simple_info, writer);
            Write(obj.user_simple_info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // A value of 0 is omitted; a value of 12 writes the key 0x10 followed by 0x0C.
        if(obj.value != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.value, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Field 1 merges into any existing user_simple_info, as in the ranking reader; field 2
    /// replaces value outright.
    /// </summary>
    private static global::Protocol.S2C_GetExcellentUserInfo Read(global::Protocol.S2C_GetExcellentUserInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetExcellentUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var value = obj.user_simple_info;
                var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                // Passing the existing user_simple_info lets repeated field 1 occurrences add to
                // one object.
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                // The assignment runs only for a non-null result, so a present user_simple_info is
                // not cleared.
                if(value != null) {
                  obj.user_simple_info = value;
                }
                continue;
            case 2:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetExcellentUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The last field 2 in the stream wins.
                obj.value = reader.ReadInt32();
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetExcellentUserInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetExcellentUserInfo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes forge items as repeated field 1, then pay_type, use_gem and use_gold as varint fields
    /// 2 to 4, each left out when it holds its default.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetFickleForgingList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetFickleForgingList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetFickleForgingList), obj.GetType());
        if(obj.forge_item_info != null)
        foreach(var item in obj.forge_item_info)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // PAY_TYPE_NONE counts as the default and is not written, so a reader sees no field 2 for
        // it.
        if(obj.pay_type != global::Protocol.PayType.PAY_TYPE_NONE)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Each enum member maps to a fixed wire number rather than being cast, so the numbers
            // 0 to 4 on the wire do not depend on the enum's own values; PAY_TYPE_GOLD writes key
            // 0x10 and then 2.
            switch(obj.pay_type)
            {
                case global::Protocol.PayType.PAY_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.PayType.PAY_TYPE_GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::Protocol.PayType.PAY_TYPE_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::Protocol.PayType.PAY_TYPE_FRIEND_POINT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::Protocol.PayType.PAY_TYPE_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                // Any other value, such as an out-of-range integer cast to PayType, throws instead
                // of writing a number the reader could not map back.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.pay_type);
                    break;
            }
        }
        // use_gem is sent as field 3 only when non-zero.
        if(obj.use_gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gem, writer);
        }
        // use_gold is sent as field 4 only when non-zero, after use_gem, keeping field-number
        // order.
        if(obj.use_gold != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.use_gold, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads forge items, pay type and the two amounts in any order; each case creates the message
    /// if needed, and unknown fields go to extension data.
    /// </summary>
    private static global::Protocol.S2C_GetFickleForgingList Read(global::Protocol.S2C_GetFickleForgingList obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFickleForgingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.forge_item_info;
                if(list == null)
                    list = new List<global::Protocol.ForgeItemInfo>();
                // Consecutive ForgeItemInfo records are consumed in one do-while, keyed on this
                // field number.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Every forge item is read into a fresh ForgeItemInfo.
                    var item = Read((global::Protocol.ForgeItemInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            case 2:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFickleForgingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Maps the wire number back member by member, mirroring the writer's table; 3 sets
                // PAY_TYPE_FRIEND_POINT.
                int payValue = reader.ReadInt32();
                switch(payValue)
                {
                    case 0:
                        obj.pay_type = global::Protocol.PayType.PAY_TYPE_NONE;
                        break;
                    case 1:
                        obj.pay_type = global::Protocol.PayType.PAY_TYPE_GEM;
                        break;
                    case 2:
                        obj.pay_type = global::Protocol.PayType.PAY_TYPE_GOLD;
                        break;
                    case 3:
                        obj.pay_type = global::Protocol.PayType.PAY_TYPE_FRIEND_POINT;
                        break;
                    case 4:
                        obj.pay_type = global::Protocol.PayType.PAY_TYPE_FREE;
                        break;
                    // An unmapped number such as 7 throws rather than storing an undefined enum
                    // value.
                    default:
                        reader.ThrowEnumException(typeof(global::Protocol.PayType), payValue);
                        break;
                }
                continue;
            case 3:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFickleForgingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The last field 3 in the stream sets use_gem.
                obj.use_gem = reader.ReadInt32();
                continue;
            case 4:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFickleForgingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The last field 4 in the stream sets use_gold.
                obj.use_gold = reader.ReadInt32();
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFickleForgingList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetFickleForgingList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes flowing_info_list as repeated length-delimited field 1 and server_unix_time as varint
    /// field 2 when non-zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetFlowingMessage obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetFlowingMessage))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetFlowingMessage), obj.GetType());
        if(obj.flowing_info_list != null)
        foreach(var item in obj.flowing_info_list)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // The time is an Int32 varint: non-negative values take at most five bytes, and zero is
        // not written at all.
        if(obj.server_unix_time != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.server_unix_time, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Collects FlowingInfo entries from field 1 and takes server_unix_time from field 2, in
    /// whatever order they arrive.
    /// </summary>
    private static global::Protocol.S2C_GetFlowingMessage Read(global::Protocol.S2C_GetFlowingMessage obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFlowingMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.flowing_info_list;
                if(list == null)
                    list = new List<global::Protocol.FlowingInfo>();
                // Keeps reading FlowingInfo records while the next header is field 1 again.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    var item = Read((global::Protocol.FlowingInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            case 2:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFlowingMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // Repeated field 2 headers leave the last time read.
                obj.server_unix_time = reader.ReadInt32();
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFlowingMessage();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetFlowingMessage();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes the applications first as repeated field 1 and then application_count as field 2 when
    /// non-zero; the count is the stored field and is not derived from the list length.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetFriendApplicationList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetFriendApplicationList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetFriendApplicationList), obj.GetType());
        if(obj.user_application != null)
        foreach(var item in obj.user_application)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if(obj.application_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.application_count, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Reads UserApplication entries from field 1 and the count from field 2; the two fields are
    /// filled independently.
    /// </summary>
    private static global::Protocol.S2C_GetFriendApplicationList Read(global::Protocol.S2C_GetFriendApplicationList obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFriendApplicationList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.user_application;
                if(list == null)
                    list = new List<global::Protocol.UserApplication>();
                // Back-to-back field 1 headers are read by the do-while; any other header ends the
                // run.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each application is read into a new UserApplication instance.
                    var item = Read((global::Protocol.UserApplication)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
            case 2:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFriendApplicationList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                // The count is taken as sent, with no check against the number of entries read.
                obj.application_count = reader.ReadInt32();
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetFriendApplicationList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetFriendApplicationList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes each GachaInfo as its own length-delimited field 1, followed by any extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetGachaList obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_GetGachaList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetGachaList), obj.GetType());
        if(obj.gacha_info != null)
        foreach(var item in obj.gacha_info)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    
    /// <summary>
    /// Rebuilds the gacha list from repeated field 1, using the same lazy creation and extension
    /// handling as the other readers.
    /// </summary>
    private static global::Protocol.S2C_GetGachaList Read(global::Protocol.S2C_GetGachaList obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
            case 1:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetGachaList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                var list = obj.gacha_info;
                if(list == null)
                    list = new List<global::Protocol.GachaInfo>();
                // The field number drives the do-while, so adjacent gacha records are read in one
                // pass.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // A null argument makes the nested reader create each GachaInfo.
                    var item = Read((global::Protocol.GachaInfo)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while(reader.TryReadFieldHeader(fieldNumber));
                continue;
        default:
                if(obj == null)
                {
                    obj = new global::Protocol.S2C_GetGachaList();
                    global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null)
        {
            obj = new global::Protocol.S2C_GetGachaList();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    
    /// <summary>
    /// Writes each helper_info entry as a length-delimited field 1 and then any kept extension
    /// data, in the same shape as the gacha and event map writers.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetHelperUserList obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact S2C_GetHelperUserList type is accepted; a subclass throws here.
        if(obj.GetType() != typeof(global::Protocol.S2C_GetHelperUserList))
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetHelperUserList), obj.GetType());
        if(obj.helper_info != null)
        foreach(var item in obj.helper_info)
        {
            // Each helper gets its own 0x0A key and length-prefixed frame, so the list length is
            // implied by the number of field 1 records.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write(item, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Appended last, as in every writer here, so unknown fields retained from an earlier read
        // follow the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
