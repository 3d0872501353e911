/*
 * Serializes and deserializes a run of server-to-client protocol messages with protobuf-net, as
 * static Write and Read overloads on this TypeModel partial class. A Write first checks the
 * object's exact runtime type. It then emits, in field-number order, only the members that differ
 * from zero, false, null or empty. Last, it appends any unknown fields that an earlier read kept
 * as extension data. A Read loops over field headers until the reader reports the end, creates the
 * target object on the first field it sees, and routes known field numbers into members and
 * unknown ones into extension data. Nested messages go through the matching Read or Write overload
 * inside a StartSubItem/EndSubItem bracket, so the length prefix and the sub-message boundary stay
 * in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Merges wire data into value, or into a new instance when value is null. A message with no
    /// fields still yields a fresh object through the final null check rather than returning null.
    /// </summary>
    private static Protocol.S2C_ChangeUserMessageFlg Read(Protocol.S2C_ChangeUserMessageFlg value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, and that
        // ends the loop.
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    // The object is created only once a field arrives, and NoteObject registers it
                    // with the reader. Repeating this null check in every case means a
                    // caller-supplied instance is reused, so fields merge into it.
                    if(value == null) { value = new Protocol.S2C_ChangeUserMessageFlg(); ProtoReader.NoteObject(value, source); }
                    List<int> obj = value.used_message_flg_ids;
                    if(obj == null) obj = new List<int>();
                    // A repeated int32 can arrive unpacked, with one Variant header per element,
                    // or packed, as one length-delimited String block. The wire type of the
                    // current header picks the branch, so both encodings are accepted.
                    if(source.WireType != ProtoBuf.WireType.String)
                    {
                        int lim = field;
                        // TryReadFieldHeader(lim) consumes the next header only if it carries this
                        // same field number. Consecutive field-1 varints 5, 7 and 9 are therefore
                        // added in one pass as 5, 7, 9, and any other header is left for the outer
                        // loop.
                        do obj.Add(source.ReadInt32()); while(source.TryReadFieldHeader(lim));
                    }
                    else
                    {
                        // StartSubItem reads the length prefix and bounds the reader to it.
                        // HasSubValue turns false at that bound, and EndSubItem checks that the
                        // block was consumed exactly and restores the outer limit.
                        SubItemToken tok = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) obj.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    }
                    break;
                // Unknown field numbers are kept as extension data instead of being dropped, so a
                // later Write can emit them again.
                default:
                    if(value == null) { value = new Protocol.S2C_ChangeUserMessageFlg(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty payload never enters the loop, and this fallback keeps the result non-null in
        // that case.
        if(value == null) { value = new Protocol.S2C_ChangeUserMessageFlg(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// This message type has no known fields here, so writing is only the type check and the replay
    /// of stored extension data.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeUserName obj, ProtoWriter dest)
    {
        // The exact-type comparison rejects subclasses, because this writer knows only the fields
        // of the declared type.
        if(obj.GetType() != typeof(S2C_ChangeUserName)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_ChangeUserName), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no field numbers of its own, every incoming field, whatever its number, lands in
    /// extension data.
    /// </summary>
    private static Protocol.S2C_ChangeUserName Read(Protocol.S2C_ChangeUserName value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            if(value == null) { value = new Protocol.S2C_ChangeUserName(); ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserName(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_ChangeUserOption obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_ChangeUserOption)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeUserOption), obj.GetType());
        S2C_ChangeUserOption typed = obj;
        // LANGUAGE_TYPE_JAPANESE is not written at all. A reader that never sees field 1 leaves
        // language_type as a new instance holds it.
        if(typed.language_type != LanguageType.LANGUAGE_TYPE_JAPANESE)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // Only the three named enum members are written. Any other number cast into
            // LanguageType throws through ThrowEnumException instead of reaching the wire.
            switch(typed.language_type)
            {
                case LanguageType.LANGUAGE_TYPE_ENGLISH:
                    ProtoWriter.WriteInt32((int)LanguageType.LANGUAGE_TYPE_ENGLISH, dest);
                    break;
                case LanguageType.LANGUAGE_TYPE_JAPANESE:
                    ProtoWriter.WriteInt32((int)LanguageType.LANGUAGE_TYPE_JAPANESE, dest);
                    break;
                case LanguageType.LANGUAGE_TYPE_NONE:
                    ProtoWriter.WriteInt32((int)LanguageType.LANGUAGE_TYPE_NONE, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, typed.language_type);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_ChangeUserOption Read(Protocol.S2C_ChangeUserOption value, ProtoReader source)
    {
        // token carries the decoded enum from the switch to the assignment. Each occurrence of
        // field 1 overwrites it, so the last occurrence wins.
        LanguageType token = default(LanguageType);
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_ChangeUserOption(); ProtoReader.NoteObject(value, source); }
                    int raw = source.ReadInt32();
                    // The raw varint is mapped back through the same three members. An unlisted
                    // number such as 99 throws rather than producing an undefined enum value.
                    switch (raw)
                    {
                        case (int)LanguageType.LANGUAGE_TYPE_ENGLISH:
                            token = LanguageType.LANGUAGE_TYPE_ENGLISH;
                            break;
                        case (int)LanguageType.LANGUAGE_TYPE_JAPANESE:
                            token = LanguageType.LANGUAGE_TYPE_JAPANESE;
                            break;
                        case (int)LanguageType.LANGUAGE_TYPE_NONE:
                            token = LanguageType.LANGUAGE_TYPE_NONE;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Protocol.LanguageType), raw);
                            break;
                    }
                    value.language_type = token;
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_ChangeUserOption(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserOption(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Like the user-name message, this type writes nothing beyond the type check and its extension
    /// data.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeUserProfile obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_ChangeUserProfile)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeUserProfile), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field is routed to extension data, so unknown content survives a read followed by a
    /// write.
    /// </summary>
    private static Protocol.S2C_ChangeUserProfile Read(Protocol.S2C_ChangeUserProfile value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            if(value == null) { value = new Protocol.S2C_ChangeUserProfile(); ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserProfile(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_ChangeUserQuestStatus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_ChangeUserQuestStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeUserQuestStatus), obj.GetType());
        Protocol.S2C_ChangeUserQuestStatus typed = obj;
        // false is omitted, so field 1 appears on the wire only when the flag is true.
        if(typed.exist_reward)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(typed.exist_reward, dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_ChangeUserQuestStatus Read(Protocol.S2C_ChangeUserQuestStatus value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_ChangeUserQuestStatus(); ProtoReader.NoteObject(value, source); }
                    // A repeated field 1 simply overwrites the earlier flag.
                    value.exist_reward = source.ReadBoolean();
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_ChangeUserQuestStatus(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserQuestStatus(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_ChangeUserRandomMsg obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_ChangeUserRandomMsg)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeUserRandomMsg), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same shape as the profile reader: no known fields, everything goes to extension data, and an
    /// empty payload still returns a new object.
    /// </summary>
    private static Protocol.S2C_ChangeUserRandomMsg Read(Protocol.S2C_ChangeUserRandomMsg value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            if(value == null) { value = new Protocol.S2C_ChangeUserRandomMsg(); ProtoReader.NoteObject(value, source); }
            source.AppendExtensionData(value);
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserRandomMsg(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_ChangeUserSequenceStatus obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(S2C_ChangeUserSequenceStatus)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_ChangeUserSequenceStatus), obj.GetType());
        S2C_ChangeUserSequenceStatus typed = obj;
        // Up to three fields are written in number order: the reward flag, the nested
        // next_sequence_data message and the reward id list.
        if(typed.exist_reward)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(typed.exist_reward, dest);
        }
        var tmp1 = typed.next_sequence_data;
        if(tmp1 != null)
        
        {
            // The nested message is length-delimited. StartSubItem opens it, the Write overload
            // taking SequenceData fills the body, and EndSubItem completes the length, so these
            // three calls must stay together and in this order.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            SubItemToken tok1 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tok1, dest);
        }

        // The list is written unpacked, with each element getting its own field-3 Variant header;
        // ids 4 and 8 become two header-plus-value pairs. A null list writes nothing.
        var tmp2 = typed.reward_id_list;
        if(tmp2 != null)
        for(int i = 0; i < tmp2.Count; ++i)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(tmp2[i], dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_ChangeUserSequenceStatus Read(Protocol.S2C_ChangeUserSequenceStatus value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_ChangeUserSequenceStatus(); ProtoReader.NoteObject(value, source); }
                    value.exist_reward = source.ReadBoolean();
                    break;
                case 2:
                {
                    if(value == null) { value = new Protocol.S2C_ChangeUserSequenceStatus(); ProtoReader.NoteObject(value, source); }
                    // Passing the current next_sequence_data into Read merges a second occurrence
                    // of field 2 into the existing object instead of starting over.
                    SequenceData tmp1 = value.next_sequence_data;
                    SubItemToken tok1 = ProtoReader.StartSubItem(source);
                    SequenceData typed1 = Read(tmp1, source);
                    ProtoReader.EndSubItem(tok1, source);
                    // A null result from the nested Read leaves the previous reference in place.
                    if(typed1 != null) value.next_sequence_data = typed1;
                    break;
                }
                case 3:
                {
                    if(value == null) { value = new Protocol.S2C_ChangeUserSequenceStatus(); ProtoReader.NoteObject(value, source); }
                    List<int> obj = value.reward_id_list;
                    if(obj == null) obj = new List<int>();
                    // This uses the same packed-or-unpacked handling as the message-flag list, so
                    // the unpacked form that the writer above produces reads back here as well as
                    // a packed block.
                    if(source.WireType != ProtoBuf.WireType.String)
                    {
                        int lim = field;
                        do obj.Add(source.ReadInt32()); while(source.TryReadFieldHeader(lim));
                    }
                    else
                    {
                        SubItemToken tok = ProtoReader.StartSubItem(source);
                        while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) obj.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(tok, source);
                    }
                    break;
                }
                default:
                    if(value == null) { value = new Protocol.S2C_ChangeUserSequenceStatus(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserSequenceStatus(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_ChangeUserWarehouse obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(S2C_ChangeUserWarehouse)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_ChangeUserWarehouse), obj.GetType());
        S2C_ChangeUserWarehouse typed = obj;
        var tmp1 = typed.item_info;
        // item_info is written as a length-delimited sub-message under field 1 only when present,
        // using the Write overload taking ItemInfo between the sub-item calls.
        if(tmp1 != null)
        
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            SubItemToken tok1 = ProtoWriter.StartSubItem(tmp1, dest);
            Write(tmp1, dest);
            ProtoWriter.EndSubItem(tok1, dest);
        }

        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_ChangeUserWarehouse Read(Protocol.S2C_ChangeUserWarehouse value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                {
                    if(value == null) { value = new Protocol.S2C_ChangeUserWarehouse(); ProtoReader.NoteObject(value, source); }
                    ItemInfo tmp1 = value.item_info;
                    SubItemToken tok1 = ProtoReader.StartSubItem(source);
                    // The existing item_info is handed to the nested Read, so repeated field-1
                    // blocks merge into one object.
                    ItemInfo typed1 = Read(tmp1, source);
                    ProtoReader.EndSubItem(tok1, source);
                    if(typed1 != null) value.item_info = typed1;
                    break;
                }
                default:
                    if(value == null) { value = new Protocol.S2C_ChangeUserWarehouse(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_ChangeUserWarehouse(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_CheckAuthTicket obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_CheckAuthTicket)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CheckAuthTicket), obj.GetType());
        Protocol.S2C_CheckAuthTicket typed = obj;
        // user_id is written as a 64-bit varint and omitted when it is 0.
        if(typed.user_id != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(typed.user_id, dest);
        }
        var tmp1 = typed.auth_ticket;
        // auth_ticket is written only when it is neither null nor empty. Both cases read back as
        // whatever a new instance holds.
        if(tmp1 != null)
        
        if(tmp1 != "")
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(tmp1, dest);
        }

        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_CheckAuthTicket Read(Protocol.S2C_CheckAuthTicket value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_CheckAuthTicket(); ProtoReader.NoteObject(value, source); }
                    value.user_id = source.ReadInt64();
                    break;
                case 2:
                    if(value == null) { value = new Protocol.S2C_CheckAuthTicket(); ProtoReader.NoteObject(value, source); }
                    var tmp1 = source.ReadString();
                    // Only a non-null string replaces the member.
                    if(tmp1 != null) value.auth_ticket = tmp1;
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_CheckAuthTicket(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_CheckAuthTicket(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_CheckBuyGem obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_CheckBuyGem)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CheckBuyGem), obj.GetType());
        Protocol.S2C_CheckBuyGem typed = obj;
        // Each int32 is written only when non-zero. A negative value such as -1 is still written,
        // and under protobuf's int32 varint encoding it takes ten bytes.
        if(typed.monthly_charge_value != 0)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.monthly_charge_value, dest);
        }
        if(typed.rest_charge_value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.rest_charge_value, dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_CheckBuyGem Read(Protocol.S2C_CheckBuyGem value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_CheckBuyGem(); ProtoReader.NoteObject(value, source); }
                    // Fields 1 and 2 map one-to-one onto the two members. A missing field leaves
                    // its member at the new instance's value.
                    value.monthly_charge_value = source.ReadInt32();
                    break;
                case 2:
                    if(value == null) { value = new Protocol.S2C_CheckBuyGem(); ProtoReader.NoteObject(value, source); }
                    value.rest_charge_value = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_CheckBuyGem(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_CheckBuyGem(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_CheckFollower obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(S2C_CheckFollower)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_CheckFollower), obj.GetType());
        S2C_CheckFollower typed = obj;
        // Three independent fields, each omitted at its default: is_updated when false, and the
        // two counts when 0.
        if(typed.is_updated)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(typed.is_updated, dest);
        }
        if(typed.friend_num_max != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.friend_num_max, dest);
        }
        if(typed.follower_num != 0)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.follower_num, dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_CheckFollower Read(Protocol.S2C_CheckFollower value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_CheckFollower(); ProtoReader.NoteObject(value, source); }
                    // Fields may arrive in any order. A message holding only field 3 sets
                    // follower_num and leaves the other two members untouched.
                    value.is_updated = source.ReadBoolean();
                    break;
                case 2:
                    if(value == null) { value = new Protocol.S2C_CheckFollower(); ProtoReader.NoteObject(value, source); }
                    value.friend_num_max = source.ReadInt32();
                    break;
                case 3:
                    if(value == null) { value = new Protocol.S2C_CheckFollower(); ProtoReader.NoteObject(value, source); }
                    value.follower_num = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_CheckFollower(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_CheckFollower(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_CheckNewArrivals obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_CheckNewArrivals)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CheckNewArrivals), obj.GetType());
        Protocol.S2C_CheckNewArrivals typed = obj;
        // A count of 0 puts no bytes for field 1 on the wire, so an empty message and a zero count
        // read back alike.
        if(typed.item_box_count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.item_box_count, dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_CheckNewArrivals Read(Protocol.S2C_CheckNewArrivals value, ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_CheckNewArrivals(); ProtoReader.NoteObject(value, source); }
                    // A repeated field 1 overwrites the earlier count.
                    value.item_box_count = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_CheckNewArrivals(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_CheckNewArrivals(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    private static void Write(Protocol.S2C_CheckStartStage obj, ProtoWriter dest)
    {
        if(obj.GetType() != typeof(Protocol.S2C_CheckStartStage)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CheckStartStage), obj.GetType());
        Protocol.S2C_CheckStartStage typed = obj;
        // Five int32 members map to field numbers 1 to 5 in this order, and each is written only
        // when non-zero.
        if(typed.stamina != 0)
        {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.stamina, dest);
        }
        if(typed.stamina_max != 0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.stamina_max, dest);
        }
        if(typed.recover_stamina_sec != 0)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.recover_stamina_sec, dest);
        }
        if(typed.gold != 0)
        {
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.gold, dest);
        }
        if(typed.gold_art != 0)
        {
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(typed.gold_art, dest);
        }
        ProtoWriter.AppendExtensionData(typed, dest);
    }

    private static Protocol.S2C_CheckStartStage Read(Protocol.S2C_CheckStartStage value, ProtoReader source)
    {
        int field;
        // Each case sets exactly one member. A message containing only field 4 with value 250 sets
        // gold to 250 and leaves stamina, stamina_max, recover_stamina_sec and gold_art as the
        // instance already held them.
        while((field = source.ReadFieldHeader()) > 0) {
            switch(field)
            {
                case 1:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    value.stamina = source.ReadInt32();
                    break;
                case 2:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    value.stamina_max = source.ReadInt32();
                    break;
                case 3:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    value.recover_stamina_sec = source.ReadInt32();
                    break;
                case 4:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    value.gold = source.ReadInt32();
                    break;
                case 5:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    value.gold_art = source.ReadInt32();
                    break;
                default:
                    if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
                    // Field numbers above 5 are preserved as extension data for later
                    // re-serialization.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        if(value == null) { value = new Protocol.S2C_CheckStartStage(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
