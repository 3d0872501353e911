/*
 * Converts several server-to-client messages to and from the protocol buffer wire format, using
 * the ProtoBuf reader and writer primitives. Each Write method first checks the object's exact
 * type. It then emits each field that holds a non-default value, each under its field number, and
 * ends with any stored unknown fields. Each Read method loops over field headers until the reader
 * reports the end of the current message. It creates the target object only when it first needs
 * it. Nested messages are handled by calling the matching NorveLor.Read or NorveLor.Write overload
 * between StartSubItem and EndSubItem, so the same pattern repeats down the object graph.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

#pragma warning disable 1591, 0612, 0649

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Decodes a S2C_PlayJobGacha message into obj, or into a new instance if obj is null. Fields
    /// already set on a passed-in obj stay as they are unless the stream carries those fields, so a
    /// non-null obj acts as a merge target.
    /// </summary>
    private static Protocol.S2C_PlayJobGacha Read(Protocol.S2C_PlayJobGacha obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // any positive value is a field number that selects a branch below.
        while((num = reader.ReadFieldHeader()) > 0)
            if(num == 1)
            {
                // The instance is created lazily in every branch, so a caller-supplied obj is
                // never replaced. NoteObject registers the new instance with the reader right
                // after construction, before any of its fields are read.
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Fields 1 to 7 are plain 32-bit varints. If the same field number appears twice,
                // the later value overwrites the earlier one.
                obj.acquired_job_id = reader.ReadInt32();
            }
            else if(num == 2)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.level = reader.ReadInt32();
            }
            else if(num == 3)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.exp = reader.ReadInt32();
            }
            else if(num == 4)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.gem = reader.ReadInt32();
            }
            else if(num == 5)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.gem_art = reader.ReadInt32();
            }
            else if(num == 6)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.gold = reader.ReadInt32();
            }
            else if(num == 7)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.gold_art = reader.ReadInt32();
            }
            else if(num == 8)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The current item_info is passed into the nested Read so that the nested message
                // merges into an existing ItemInfo instead of discarding it. StartSubItem limits
                // the nested read to that field's length-prefixed bytes.
                Protocol.ItemInfo val = obj.item_info;
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                val = NorveLor.Read(val, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                // The property is assigned only when the nested Read returned an instance, so an
                // existing value is never cleared here.
                if(val != null) obj.item_info = val;
            }
            else if(num == 9)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // An existing data_list is reused so that elements add to what is already there;
                // otherwise a fresh list is used to collect this run of elements.
                List<Protocol.S2C_PlayJobGacha.GachaData> list = obj.data_list != null ? obj.data_list : new List<Protocol.S2C_PlayJobGacha.GachaData>();
                // The field number is captured so that TryReadFieldHeader continues only while the
                // next header repeats it. For example, headers 9, 9, 9, 10 add three elements
                // here, and field 10 is then handled by the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.S2C_PlayJobGacha.GachaData> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Null is passed so that every repeated element is decoded into its own new
                    // GachaData and no earlier element is merged into.
                    Protocol.S2C_PlayJobGacha.GachaData value = NorveLor.Read((Protocol.S2C_PlayJobGacha.GachaData)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 10)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Works like field 8: an existing bonus_job_info is merged into, and the property
                // is set only if the nested read produced an object.
                Protocol.JobInfo val2 = obj.bonus_job_info;
                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                val2 = NorveLor.Read(val2, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                if(val2 != null) obj.bonus_job_info = val2;
            }
            else if(num == 11)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                Protocol.ItemInfo val3 = obj.bonus_item_info;
                ProtoBuf.SubItemToken subItemToken3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                val3 = NorveLor.Read(val3, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken3, reader);
                if(val3 != null) obj.bonus_item_info = val3;
            }
            else if(num == 12)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Repeated JobInfo elements use the same run-reading pattern as field 9. Each
                // element is a new instance, and reading stops at the first header that is not
                // field 12.
                List<Protocol.JobInfo> list3 = obj.job_info_list != null ? obj.job_info_list : new List<Protocol.JobInfo>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.JobInfo> list4 = list3;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.JobInfo value = NorveLor.Read((Protocol.JobInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list4.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 13)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Repeated ItemInfo elements use the same run-reading pattern. Any consecutive
                // field-13 headers are read into this list in stream order.
                List<Protocol.ItemInfo> list5 = obj.item_info_list != null ? obj.item_info_list : new List<Protocol.ItemInfo>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.ItemInfo> list6 = list5;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.ItemInfo value = NorveLor.Read((Protocol.ItemInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list6.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Unrecognised field numbers are stored as extension data on obj rather than
                // skipped. The matching Write calls AppendExtensionData, so these fields can be
                // written back out.
                reader.AppendExtensionData(obj);
            }
        // A message with no fields still yields an instance, so callers get a non-null result even
        // for an empty payload.
        if(obj == null) { obj = new Protocol.S2C_PlayJobGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes one GachaData. It writes its two optional nested messages as length-delimited fields
    /// 1 and 2, then any stored extension data.
    /// </summary>
    private static void Write(Protocol.S2C_PlayJobGacha.GachaData obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact GachaData type is accepted; a derived type passed here makes
        // ThrowUnexpectedSubtype throw before anything is written.
        if(obj.GetType() != typeof(Protocol.S2C_PlayJobGacha.GachaData))
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_PlayJobGacha.GachaData), obj.GetType());
        // A null nested message is omitted entirely, and no header is written for it. A reader
        // then sees the field as absent rather than empty.
        Protocol.JobInfo val = obj.job_info;
        if(val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so that the writer can produce
            // the length prefix that WireType.String requires.
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            NorveLor.Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        Protocol.ItemInfo val2 = obj.item_info;
        if(val2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            NorveLor.Write(val2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // Extension data is written last, after the known fields, which keeps any unknown fields
        // captured during Read in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes a GachaData using the same lazy-create and merge rules as the outer message. Fields
    /// 1 and 2 are merged into any existing job_info or item_info.
    /// </summary>
    private static Protocol.S2C_PlayJobGacha.GachaData Read(Protocol.S2C_PlayJobGacha.GachaData obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            if(fieldNumber == 1)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha.GachaData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                Protocol.JobInfo val = obj.job_info;
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                val = NorveLor.Read(val, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                if(val != null) obj.job_info = val;
            }
            else if(fieldNumber == 2)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha.GachaData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                Protocol.ItemInfo val2 = obj.item_info;
                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                val2 = NorveLor.Read(val2, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                if(val2 != null) obj.item_info = val2;
            }
            else
            {
                // Any field other than 1 or 2 is kept as extension data on the GachaData, not on
                // the enclosing message.
                if(obj == null) { obj = new Protocol.S2C_PlayJobGacha.GachaData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
            }
        if(obj == null) { obj = new Protocol.S2C_PlayJobGacha.GachaData(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_PlayLocationGacha fields 1 to 7 in field-number order. Null references, zero,
    /// empty strings and the NONE status are left out of the output.
    /// </summary>
    private static void Write(Protocol.S2C_PlayLocationGacha obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Protocol.S2C_PlayLocationGacha))
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_PlayLocationGacha), obj.GetType());
        // Each list element gets its own field-1 header and its own length-delimited body. This is
        // the repeated form that the matching Read collects with TryReadFieldHeader.
        List<Protocol.MonsterInfo> list = obj.monster_info;
        if(list != null)
            foreach(Protocol.MonsterInfo current in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                NorveLor.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
        Protocol.MonsterInfo val = obj.bonus_monster_info;
        if(val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
            NorveLor.Write(val, writer);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        Protocol.ItemInfo val2 = obj.bonus_item_info;
        if(val2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            NorveLor.Write(val2, writer);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // The ids are written unpacked, with one field-4 varint header per element. For example,
        // ids 3 and 5 produce two separate field-4 entries, not a single packed block.
        List<int> newMonserId = obj.new_monser_id;
        if(newMonserId != null)
            foreach(int current2 in newMonserId)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(current2, writer);
            }
        long partnerUserId = obj.partner_user_id;
        // A partner id of 0 is not written, so on reading an absent field 5 leaves partner_user_id
        // at whatever value it already had.
        if(partnerUserId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(partnerUserId, writer);
        }
        string value = obj.partner_user_name;
        // Both null and the empty string are skipped, so a reader cannot tell these two apart from
        // the bytes alone.
        if(value != null && !(value == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(value, writer);
        }
        Protocol.LocationMatchStatusType locationMatchStatusType = obj.locationMatchStatusType;
        // NONE is omitted like any default. The other values are mapped explicitly to the integers
        // 1, 2 and 3.
        if(locationMatchStatusType != Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            switch(locationMatchStatusType)
            {
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                // Any enum value outside the four named members throws instead of writing an
                // unknown integer.
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, locationMatchStatusType); break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_PlayLocationGacha. It accepts both packed and unpacked encodings of the id list
    /// and validates the status value against the four known enum codes.
    /// </summary>
    private static Protocol.S2C_PlayLocationGacha Read(Protocol.S2C_PlayLocationGacha obj, ProtoBuf.ProtoReader reader)
    {
        // The status is decoded into this local first and then copied onto obj. A message without
        // field 7 therefore never touches obj.locationMatchStatusType.
        Protocol.LocationMatchStatusType locationMatchStatusType = default(Protocol.LocationMatchStatusType);
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            if(num == 1)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // As in the other repeated-message branches, an existing monster_info list is
                // reused; each element is decoded into a fresh MonsterInfo.
                List<Protocol.MonsterInfo> list = obj.monster_info != null ? obj.monster_info : new List<Protocol.MonsterInfo>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.MonsterInfo> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.MonsterInfo value = NorveLor.Read((Protocol.MonsterInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                Protocol.MonsterInfo val = obj.bonus_monster_info;
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                val = NorveLor.Read(val, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                if(val != null) obj.bonus_monster_info = val;
            }
            else if(num == 3)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                Protocol.ItemInfo val2 = obj.bonus_item_info;
                ProtoBuf.SubItemToken subItemToken2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                val2 = NorveLor.Read(val2, reader);
                ProtoBuf.ProtoReader.EndSubItem(subItemToken2, reader);
                if(val2 != null) obj.bonus_item_info = val2;
            }
            else if(num == 4)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                List<int> list3 = obj.new_monser_id != null ? obj.new_monser_id : new List<int>();
                // The wire type decides the encoding. A varint header means unpacked ids, one per
                // header, while WireType.String means a packed, length-delimited block of varints.
                // Both forms end up in the same list.
                if(reader.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber2 = reader.FieldNumber;
                    // Unpacked form: this reads the current value, then keeps reading while the
                    // next header is also field 4.
                    do
                        list3.Add(reader.ReadInt32());
                    while(reader.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    // Packed form: HasSubValue returns true while bytes remain inside the block.
                    // For example, a block holding the varints 7 and 9 adds two ids and then stops
                    // at the block boundary.
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        list3.Add(reader.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                }
            }
            else if(num == 5)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The 64-bit partner id is read as a varint into partner_user_id.
                obj.partner_user_id = reader.ReadInt64();
            }
            else if(num == 6)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                string text = reader.ReadString();
                // The name is assigned only when ReadString returns a non-null value, so an
                // existing partner_user_name is never set to null here.
                if(text != null) obj.partner_user_name = text;
            }
            else if(num == 7)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The raw varint is mapped to the enum by value. For example, 2 becomes WAIT and 3
                // becomes MATCH, while a value such as 4 makes ThrowEnumException throw.
                int rawValue = reader.ReadInt32();
                switch(rawValue)
                {
                    case 0: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE; break;
                    case 1: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY; break;
                    case 2: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT; break;
                    case 3: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH; break;
                    default: reader.ThrowEnumException(typeof(Protocol.LocationMatchStatusType), rawValue); break;
                }
                obj.locationMatchStatusType = locationMatchStatusType;
            }
            else
            {
                // Fields other than 1 to 7 are preserved as extension data for a later Write.
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
            }
        if(obj == null) { obj = new Protocol.S2C_PlayLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_PlayLocationGachaMulti. It writes the partner results as repeated nested
    /// messages, the ids as unpacked varints, and the status only when it is not NONE.
    /// </summary>
    private static void Write(Protocol.S2C_PlayLocationGachaMulti obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Protocol.S2C_PlayLocationGachaMulti))
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_PlayLocationGachaMulti), obj.GetType());
        List<Protocol.PartnerUserResult> list = obj.partner_user;
        if(list != null)
            foreach(Protocol.PartnerUserResult current in list)
            {
                // Every PartnerUserResult is written as its own length-delimited field-1 entry, in
                // list order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                NorveLor.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
        List<int> newMonserId = obj.new_monser_id;
        if(newMonserId != null)
            foreach(int current2 in newMonserId)
            {
                // Field 2 repeats once per id. A null list writes nothing, and so does an empty
                // list.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(current2, writer);
            }
        Protocol.LocationMatchStatusType locationMatchStatusType = obj.locationMatchStatusType;
        // The status goes under field 3 here, while S2C_PlayLocationGacha uses field 7, and the
        // same integer mapping applies.
        if(locationMatchStatusType != Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            switch(locationMatchStatusType)
            {
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, locationMatchStatusType); break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_PlayLocationGachaMulti. It uses the same patterns as S2C_PlayLocationGacha: a
    /// repeated nested message in field 1, packed or unpacked ids in field 2, and a checked enum in
    /// field 3.
    /// </summary>
    private static Protocol.S2C_PlayLocationGachaMulti Read(Protocol.S2C_PlayLocationGachaMulti obj, ProtoBuf.ProtoReader reader)
    {
        Protocol.LocationMatchStatusType locationMatchStatusType = default(Protocol.LocationMatchStatusType);
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            if(num == 1)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // An existing partner_user list is reused. Each element is read by the
                // PartnerUserResult overload into a new instance.
                List<Protocol.PartnerUserResult> list = obj.partner_user != null ? obj.partner_user : new List<Protocol.PartnerUserResult>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.PartnerUserResult> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.PartnerUserResult value = NorveLor.Read((Protocol.PartnerUserResult)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                List<int> list3 = obj.new_monser_id != null ? obj.new_monser_id : new List<int>();
                // This handles either encoding of field 2, so data written by this class's
                // unpacked Write and packed data from another encoder both decode.
                if(reader.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber2 = reader.FieldNumber;
                    do
                        list3.Add(reader.ReadInt32());
                    while(reader.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        list3.Add(reader.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                }
            }
            else if(num == 3)
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // The known codes 0 to 3 map to the four status members. Any other code throws,
                // leaving the message partly read.
                int rawValue = reader.ReadInt32();
                switch(rawValue)
                {
                    case 0: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE; break;
                    case 1: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY; break;
                    case 2: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT; break;
                    case 3: locationMatchStatusType = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH; break;
                    default: reader.ThrowEnumException(typeof(Protocol.LocationMatchStatusType), rawValue); break;
                }
                obj.locationMatchStatusType = locationMatchStatusType;
            }
            else
            {
                if(obj == null) { obj = new Protocol.S2C_PlayLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
            }
        if(obj == null) { obj = new Protocol.S2C_PlayLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_ReceiveRaidReward. The list in raid_unque becomes repeated field 1, and
    /// new_monser_ids becomes unpacked varint field 2.
    /// </summary>
    private static void Write(Protocol.S2C_ReceiveRaidReward obj, ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(Protocol.S2C_ReceiveRaidReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ReceiveRaidReward), obj.GetType());
        List<Protocol.RaidUnique> list = obj.raid_unque;
        if(list != null)
            foreach(Protocol.RaidUnique current in list)
            {
                // Each RaidUnique element is written as a separate length-delimited entry produced
                // by the RaidUnique Write overload.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                NorveLor.Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
            }
        List<int> newMonserIds = obj.new_monser_ids;
        if(newMonserIds != null)
            foreach(int current2 in newMonserIds)
            {
                // One varint header per id, so a list of n ids writes n field-2 entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(current2, writer);
            }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_ReceiveRaidReward. Repeated RaidUnique entries are read in runs, and the ids are
    /// accepted in packed or unpacked form.
    /// </summary>
    private static Protocol.S2C_ReceiveRaidReward Read(Protocol.S2C_ReceiveRaidReward obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while((num = reader.ReadFieldHeader()) > 0)
            if(num == 1)
            {
                if(obj == null) { obj = new Protocol.S2C_ReceiveRaidReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // An existing raid_unque list is reused; each consecutive field-1 entry is decoded
                // into a new RaidUnique.
                List<Protocol.RaidUnique> list = obj.raid_unque != null ? obj.raid_unque : new List<Protocol.RaidUnique>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Protocol.RaidUnique> list2 = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Protocol.RaidUnique value = NorveLor.Read((Protocol.RaidUnique)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(value);
                } while(reader.TryReadFieldHeader(fieldNumber));
            }
            else if(num == 2)
            {
                if(obj == null) { obj = new Protocol.S2C_ReceiveRaidReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                List<int> list3 = obj.new_monser_ids != null ? obj.new_monser_ids : new List<int>();
                // A non-String wire type means individual varints. String means one packed block
                // that is read until HasSubValue finds no remaining bytes.
                if(reader.WireType != ProtoBuf.WireType.String)
                {
                    int fieldNumber2 = reader.FieldNumber;
                    do
                        list3.Add(reader.ReadInt32());
                    while(reader.TryReadFieldHeader(fieldNumber2));
                }
                else
                {
                    // The sub-item token bounds the packed block, so EndSubItem checks that the
                    // reader finished exactly at the block's end.
                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                    while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                        list3.Add(reader.ReadInt32());
                    ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                }
            }
            else
            {
                if(obj == null) { obj = new Protocol.S2C_ReceiveRaidReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // Unknown fields are kept on the message as extension data, so a later Write can
                // emit them again.
                reader.AppendExtensionData(obj);
            }
        // An empty payload still produces a S2C_ReceiveRaidReward instance rather than null.
        if(obj == null) { obj = new Protocol.S2C_ReceiveRaidReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
#pragma warning restore 1591, 0612, 0649
