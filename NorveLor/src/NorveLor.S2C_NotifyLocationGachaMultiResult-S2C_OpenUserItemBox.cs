/*
 * Converts four server-to-client protobuf messages to the wire format and reads three of them
 * back, as part of the NorveLor type model. Each Write emits the message's fields in field-number
 * order. Each Read loops over field headers until the message ends, filling an instance it creates
 * on first need. Nested messages are framed with StartSubItem/EndSubItem and handed to the Write
 * or Read overload for their own type, so these methods call one another through overload
 * resolution. Default values (zero, null, empty string, the NONE status) are left out on write,
 * and unrecognized fields are kept as extension data and written back last.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Protocol;
public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Writes fields 1 to 5 in ascending order: two scalar host values, repeated partner results,
    /// repeated monster ids and the match status.
    /// </summary>
    private static void Write(S2C_NotifyLocationGachaMultiResult obj, ProtoWriter writer)
    {
        // Only the exact declared type is accepted; a subclass instance throws here, before
        // anything is written.
        if(obj.GetType() != (object)typeof(Protocol.S2C_NotifyLocationGachaMultiResult)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_NotifyLocationGachaMultiResult), obj.GetType());
        long val9 = obj.host_user_id;
        // Zero is the wire default, so it is omitted and a reader sees zero anyway. For example,
        // host_user_id 5 becomes tag byte 0x08 ((1 << 3) | 0) followed by 0x05.
        if(val9 != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val9, writer);
        }
        int val10 = obj.host_entry_date;
        if(val10 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val10, writer);
        }
        List<PartnerUserResult> partnerUser = obj.partner_user;
        PartnerUserResult val11;
        // A null list and an empty list both write nothing. Each element gets its own
        // length-delimited entry with tag 0x1A ((3 << 3) | 2).
        if(partnerUser != null) for(int loop = 0; loop < partnerUser.Count; ++loop)
        {
            val11 = partnerUser[loop];
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The token from StartSubItem must go to the matching EndSubItem after the nested
            // Write, which fills in the length prefix for this element.
            SubItemToken val12 = ProtoWriter.StartSubItem(val11, writer);
            Write(val11, writer);
            ProtoWriter.EndSubItem(val12, writer);
        }
        List<int> newMonserId = obj.new_monser_id;
        // The ints are written unpacked, with one header per element. For example, [7, 9] becomes
        // 0x20 0x07 0x20 0x09. Read accepts this layout and the packed one.
        if(newMonserId != null) for(int loop = 0; loop < newMonserId.Count; ++loop)
        {
            int val14 = newMonserId[loop];
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val14, writer);
            }
        }
        LocationMatchStatusType val16 = obj.locationMatchStatusType;
        // NONE is the default, so it is omitted; because of this check, the NONE case inside the
        // switch is never reached.
        if(val16 != LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            // Each enum member is mapped to a fixed wire number instead of casting. For example,
            // WAIT is written as tag 0x28 followed by 0x02.
            switch(val16)
            {
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // A value outside the four known members throws instead of writing an unknown
                    // number.
                    ProtoWriter.ThrowEnumException(writer, val16);
                    break;
            }
        }
        // Extension data captured by an earlier Read is written after all known fields, so unknown
        // fields survive a round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads into obj when a caller passes an existing instance; otherwise it creates one. Fields
    /// are matched by number and can arrive in any order. A repeated scalar field overwrites the
    /// earlier value, so the last one wins.
    /// </summary>
    private static S2C_NotifyLocationGachaMultiResult Read(S2C_NotifyLocationGachaMultiResult obj, ProtoReader reader)
    {
        int fieldNumber; int num4; int num5;
        // ReadFieldHeader returns zero once the current message or sub-item is exhausted, which
        // ends the loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            LocationMatchStatusType val17;
            if(fieldNumber == 1)
            {
                // The instance is created lazily and registered with the reader through NoteObject
                // before any field is assigned.
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
                obj.host_user_id = reader.ReadInt64();
                continue;
            }
            if(fieldNumber == 2)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
                obj.host_entry_date = reader.ReadInt32();
                continue;
            }
            if(fieldNumber == 3)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
                List<PartnerUserResult> val39 = obj.partner_user;
                if (val39 == null) val39 = new List<PartnerUserResult>();
                // The current field number is saved so TryReadFieldHeader consumes the next header
                // only when it repeats field 3. Consecutive elements are read in one loop, and any
                // other field goes back to the outer loop.
                num4 = reader.FieldNumber;
                do
                {
                    SubItemToken val40 = ProtoReader.StartSubItem(reader);
                    // Null is passed so that each element is read into a new PartnerUserResult
                    // rather than merged into an existing one.
                    PartnerUserResult val41 = Read((PartnerUserResult)null, reader);
                    ProtoReader.EndSubItem(val40, reader);
                    val39.Add(val41);
                }
                while(reader.TryReadFieldHeader(num4));
                continue;
            }
            if(fieldNumber == 4)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
                List<int> val42 = obj.new_monser_id;
                if (val42 == null) val42 = new List<int>();
                // Repeated ints can arrive unpacked (one varint per header) or packed (a single
                // length-delimited block). The wire type of the current header decides which
                // branch reads them.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    num5 = reader.FieldNumber;
                    do
                    {
                        val42.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(num5));
                }
                else
                {
                    // In the packed form, for example 0x22 0x02 0x07 0x09, the sub-item spans two
                    // bytes, and HasSubValue yields 7 and then 9 before the block ends.
                    SubItemToken val44 = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        val42.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(val44, reader);
                }
                continue;
            }
            if(fieldNumber == 5)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
                int val46 = reader.ReadInt32();
                // Wire numbers 0 to 3 map back to the same members the writer used. Any other
                // number throws.
                switch(val46)
                {
                    case 0:
                        val17 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
                        break;
                    case 1:
                        val17 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY;
                        break;
                    case 2:
                        val17 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT;
                        break;
                    case 3:
                        val17 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(LocationMatchStatusType), val46);
                        // This assignment only satisfies definite assignment, because
                        // ThrowEnumException throws and does not return.
                        val17 = default(LocationMatchStatusType);
                        break;
                }
                obj.locationMatchStatusType = val17;
                continue;
            }
            // Any field number not listed above is stored as extension data on the instance
            // instead of being dropped.
            if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
            reader.AppendExtensionData(obj);
        }
        // A message with no fields at all still produces an empty instance, so the result is never
        // null.
        if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiResult(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the repeated changed partners as field 1, then two cancel values and two
    /// status-change values as fields 2 to 5, skipping any zeros.
    /// </summary>
    private static void Write(S2C_NotifyLocationGachaMultiStatus obj, ProtoWriter writer)
    {
        if(obj.GetType() != (object)typeof(Protocol.S2C_NotifyLocationGachaMultiStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_NotifyLocationGachaMultiStatus), obj.GetType());
        List<PartnerUser> changePartnerUser = obj.change_partner_user;
        PartnerUser val23;
        if(changePartnerUser != null) for(int loop = 0; loop < changePartnerUser.Count; ++loop)
        {
            val23 = changePartnerUser[loop];
            // Tag 0x0A ((1 << 3) | 2) is written before each partner, and each partner is
            // length-delimited by the sub-item token pair.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken val28 = ProtoWriter.StartSubItem(val23, writer);
            Write(val23, writer);
            ProtoWriter.EndSubItem(val28, writer);
        }
        long val24 = obj.cancel_host_id;
        if(val24 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val24, writer);
        }
        int val25 = obj.cancel_host_entry_date;
        if(val25 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val25, writer);
        }
        long val26 = obj.change_status_host_id;
        if(val26 != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val26, writer);
        }
        int val27 = obj.change_status_host_entry_date;
        if(val27 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val27, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the writer above: field 1 collects partners in a loop, and fields 2 to 5 are single
    /// scalars.
    /// </summary>
    private static S2C_NotifyLocationGachaMultiStatus Read(S2C_NotifyLocationGachaMultiStatus obj, ProtoReader reader)
    {
        int fieldNumber; int num2;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if(fieldNumber == 1)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
                List<PartnerUser> val3 = obj.change_partner_user;
                if (val3 == null) val3 = new List<PartnerUser>();
                // Saving the field number lets the do-while read a run of consecutive field-1
                // entries before returning to the header loop.
                num2 = reader.FieldNumber;
                do
                {
                    SubItemToken val4 = ProtoReader.StartSubItem(reader);
                    PartnerUser val5 = Read((PartnerUser)null, reader);
                    ProtoReader.EndSubItem(val4, reader);
                    val3.Add(val5);
                }
                while(reader.TryReadFieldHeader(num2));
                continue;
            }
            if(fieldNumber == 2)
            {
                // Here the value is read before the instance is created. The order does not matter
                // because the value is held in a local until obj exists.
                long val20 = reader.ReadInt64();
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
                obj.cancel_host_id = val20;
                continue;
            }
            if(fieldNumber == 3)
            {
                int val21 = reader.ReadInt32();
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
                obj.cancel_host_entry_date = val21;
                continue;
            }
            if(fieldNumber == 4)
            {
                long val22 = reader.ReadInt64();
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
                obj.change_status_host_id = val22;
                continue;
            }
            if(fieldNumber == 5)
            {
                int val23 = reader.ReadInt32();
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
                obj.change_status_host_entry_date = val23;
                continue;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyLocationGachaMultiStatus(), reader);
        return obj;
    }
    /// <summary>
    /// Writes repeated monsters (1), an optional bonus monster (2), an optional bonus item (3),
    /// repeated monster ids (4), the partner id and name (5, 6) and the match status (7).
    /// </summary>
    private static void Write(S2C_NotifyPlayLocationGacha obj, ProtoWriter writer)
    {
        if(obj.GetType() != (object)typeof(Protocol.S2C_NotifyPlayLocationGacha)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_NotifyPlayLocationGacha), obj.GetType());
        List<MonsterInfo> monsterInfo = obj.monster_info;
        MonsterInfo val34;
        SubItemToken val35;
        if(monsterInfo != null) for(int loop = 0; loop < monsterInfo.Count; ++loop)
        {
            val34 = monsterInfo[loop];
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            val35 = ProtoWriter.StartSubItem(val34, writer);
            Write(val34, writer);
            ProtoWriter.EndSubItem(val35, writer);
        }
        // Single nested messages are written only when they are non-null. There is no header at
        // all for a null value.
        MonsterInfo val36 = obj.bonus_monster_info;
        if(val36 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            val35 = ProtoWriter.StartSubItem(val36, writer);
            Write(val36, writer);
            ProtoWriter.EndSubItem(val35, writer);
        }
        ItemInfo val37 = obj.bonus_item_info;
        if(val37 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            val35 = ProtoWriter.StartSubItem(val37, writer);
            Write(val37, writer);
            ProtoWriter.EndSubItem(val35, writer);
        }
        List<int> newMonserId = obj.new_monser_id;
        if(newMonserId != null) for(int loop = 0; loop < newMonserId.Count; ++loop)
        {
            int val40 = newMonserId[loop];
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val40, writer);
            }
        }
        long val42 = obj.partner_user_id;
        if(val42 != 0L)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val42, writer);
        }
        string val43 = obj.partner_user_name;
        // Both null and the empty string are skipped, because the empty string is the wire
        // default.
        if(val43 != null && !(val43 == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(val43, writer);
        }
        LocationMatchStatusType val45 = obj.locationMatchStatusType;
        if(val45 != LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)
        {
            // Field 7 uses tag 0x38. The mapping below is the same as in the multi-result writer,
            // so the two messages agree on status numbers.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            switch(val45)
            {
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, val45);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the seven fields of the writer above. Single nested messages are merged into any
    /// instance already on obj.
    /// </summary>
    private static S2C_NotifyPlayLocationGacha Read(S2C_NotifyPlayLocationGacha obj, ProtoReader reader)
    {
        int fieldNumber; int num2; int num6;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            LocationMatchStatusType val20;
            SubItemToken val4;
            if(fieldNumber == 1)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                List<MonsterInfo> val3 = obj.monster_info;
                if (val3 == null) val3 = new List<MonsterInfo>();
                num2 = reader.FieldNumber;
                do
                {
                    val4 = ProtoReader.StartSubItem(reader);
                    MonsterInfo val5 = Read((MonsterInfo)null, reader);
                    ProtoReader.EndSubItem(val4, reader);
                    val3.Add(val5);
                }
                while(reader.TryReadFieldHeader(num2));
                continue;
            }
            if(fieldNumber == 2)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                MonsterInfo val6 = obj.bonus_monster_info;
                val4 = ProtoReader.StartSubItem(reader);
                // The current bonus_monster_info is passed in, so a second field-2 entry in the
                // stream merges into the first instead of replacing it.
                MonsterInfo val7 = Read(val6, reader);
                ProtoReader.EndSubItem(val4, reader);
                // The field is assigned only when Read produced a value, so an existing instance
                // is never overwritten with null.
                if(val7 != null) obj.bonus_monster_info = val7;
                continue;
            }
            if(fieldNumber == 3)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                ItemInfo val9 = obj.bonus_item_info;
                val4 = ProtoReader.StartSubItem(reader);
                // The bonus item is merged in the same way as the bonus monster: the existing
                // value goes in and a non-null result is stored.
                ItemInfo val10 = Read(val9, reader);
                ProtoReader.EndSubItem(val4, reader);
                if(val10 != null) obj.bonus_item_info = val10;
                continue;
            }
            if(fieldNumber == 4)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                List<int> val13 = obj.new_monser_id;
                if (val13 == null) val13 = new List<int>();
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    num6 = reader.FieldNumber;
                    do
                    {
                        val13.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(num6));
                }
                else
                {
                    SubItemToken val15 = ProtoReader.StartSubItem(reader);
                    while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        val13.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(val15, reader);
                }
                continue;
            }
            if(fieldNumber == 5)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                obj.partner_user_id = reader.ReadInt64();
                continue;
            }
            if(fieldNumber == 6)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                string val18 = reader.ReadString();
                // A null string leaves any existing name unchanged; the empty string is assigned
                // as read.
                if(val18 != null) obj.partner_user_name = val18;
                continue;
            }
            if(fieldNumber == 7)
            {
                if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
                int val19 = reader.ReadInt32();
                switch(val19)
                {
                    case 0:
                        val20 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
                        break;
                    case 1:
                        val20 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY;
                        break;
                    case 2:
                        val20 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT;
                        break;
                    case 3:
                        val20 = LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
                        break;
                    default:
                        reader.ThrowEnumException(typeof(LocationMatchStatusType), val19);
                        val20 = default(LocationMatchStatusType);
                        break;
                }
                obj.locationMatchStatusType = val20;
                continue;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new Protocol.S2C_NotifyPlayLocationGacha(), reader);
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 13: opened box ids, eight int counters, repeated items and monsters, ids
    /// of missing boxes and new monster ids. There is no Read counterpart for this type.
    /// </summary>
    private static void Write(S2C_OpenUserItemBox obj, ProtoWriter writer)
    {
        if(obj.GetType() != (object)typeof(Protocol.S2C_OpenUserItemBox)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_OpenUserItemBox), obj.GetType());
        List<long> opendItemBoxIdList = obj.opend_item_box_id_list;
        // Each long id gets its own header with tag 0x08 and is never packed. For example, [3, 4]
        // becomes 0x08 0x03 0x08 0x04.
        if(opendItemBoxIdList != null) for(int loop = 0; loop < opendItemBoxIdList.Count; ++loop)
        {
            long val62 = opendItemBoxIdList[loop];
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(val62, writer);
            }
        }
        int val64 = obj.gem;
        // Each of the eight counters in fields 2 to 9 is written only when non-zero, so a counter
        // that is legitimately zero looks the same as one that was never set.
        if(val64 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val64, writer);
        }
        int val65 = obj.gem_art;
        if(val65 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val65, writer);
        }
        int val66 = obj.gold;
        if(val66 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val66, writer);
        }
        int val67 = obj.gold_art;
        if(val67 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val67, writer);
        }
        int val68 = obj.stamina;
        if(val68 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val68, writer);
        }
        int val69 = obj.stamina_max;
        if(val69 != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val69, writer);
        }
        int val70 = obj.recover_stamina_sec;
        if(val70 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val70, writer);
        }
        int val71 = obj.friend_point;
        if(val71 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val71, writer);
        }
        List<ItemInfo> itemInfo = obj.item_info;
        ItemInfo val72;
        SubItemToken val78;
        // Items use tag 0x52 ((10 << 3) | 2). Each item is length-delimited and written by the
        // ItemInfo overload.
        if(itemInfo != null) for(int loop = 0; loop < itemInfo.Count; ++loop)
        {
            val72 = itemInfo[loop];
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            val78 = ProtoWriter.StartSubItem(val72, writer);
            Write(val72, writer);
            ProtoWriter.EndSubItem(val78, writer);
        }
        List<MonsterInfo> monsterInfo = obj.monster_info;
        MonsterInfo val73;
        // Monsters follow as field 11 with tag 0x5A, using the same framing as the items.
        if(monsterInfo != null) for(int loop = 0; loop < monsterInfo.Count; ++loop)
        {
            val73 = monsterInfo[loop];
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            val78 = ProtoWriter.StartSubItem(val73, writer);
            Write(val73, writer);
            ProtoWriter.EndSubItem(val78, writer);
        }
        List<long> notExistItemBoxIdList = obj.not_exist_item_box_id_list;
        // Missing box ids use tag 0x60 ((12 << 3) | 0), with one varint per id.
        if(notExistItemBoxIdList != null) for(int loop = 0; loop < notExistItemBoxIdList.Count; ++loop)
        {
            long val75 = notExistItemBoxIdList[loop];
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt64(val75, writer);
            }
        }
        List<int> newMonserId = obj.new_monser_id;
        if(newMonserId != null) for(int loop = 0; loop < newMonserId.Count; ++loop)
        {
            int val77 = newMonserId[loop];
            {
                // Monster ids use tag 0x68 here, not the field 4 used by the two gacha messages
                // above.
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val77, writer);
            }
        }
        // Unknown fields kept on the instance are written after field 13.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
