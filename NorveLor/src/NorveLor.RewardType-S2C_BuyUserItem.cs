/*
 * Encodes and decodes a group of server-to-client protocol messages and the RewardType enum in
 * protobuf wire format, as paired Write/Read overloads on the NorveLor type model. Each message
 * Write accepts only the exact runtime type and emits only fields that differ from their default.
 * It frames nested messages with StartSubItem/EndSubItem and ends by re-emitting extension data
 * kept from an earlier read. Each message Read loops over field headers until none remain, creates
 * its object lazily and registers it with NoteObject, and routes unknown field numbers into
 * extension data. Nested MonsterInfo, UserSimpleInfo, UserApplication, ItemInfo and
 * DailyMissionInfo values go through their own Write/Read overloads of the same name.
 */
using System;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the enum as field 1 with varint wire type, mapping each member to a fixed number. For
    /// REWARD_TYPE_ITEM the header byte is (1 &lt;&lt; 3) | 0 = 0x08, followed by the value byte
    /// 0x04. The header is written before the switch, so an undefined value throws after the header
    /// has already been handed to the writer.
    /// </summary>
    private static void Write(global::Protocol.RewardType obj, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch(obj)
        {
            case global::Protocol.RewardType.REWARD_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
            case global::Protocol.RewardType.REWARD_TYPE_GEM: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::Protocol.RewardType.REWARD_TYPE_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::Protocol.RewardType.REWARD_TYPE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::Protocol.RewardType.REWARD_TYPE_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case global::Protocol.RewardType.REWARD_TYPE_MONSTER: global::ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            // Any value outside the six named members, such as (RewardType)9, throws here instead
            // of being written as a bare number.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj); break;
        }
    }
    /// <summary>
    /// Reads only the varint value, without a field header, so the header must already have been
    /// consumed when this is called. Numbers 0 to 5 map back to the six members, and any other
    /// number, e.g. 6, throws via ThrowEnumException.
    /// </summary>
    private static Protocol.RewardType Read(Protocol.RewardType obj, global::ProtoBuf.ProtoReader reader)
    {
        // This default only satisfies definite assignment, because every path that doesn't throw
        // overwrites it.
        Protocol.RewardType result = default(Protocol.RewardType);
        int fieldId = reader.ReadInt32();
        switch(fieldId)
        {
            case 0: result = global::Protocol.RewardType.REWARD_TYPE_NONE; break;
            case 1: result = global::Protocol.RewardType.REWARD_TYPE_GEM; break;
            case 2: result = global::Protocol.RewardType.REWARD_TYPE_GOLD; break;
            case 3: result = global::Protocol.RewardType.REWARD_TYPE_STAMINA; break;
            case 4: result = global::Protocol.RewardType.REWARD_TYPE_ITEM; break;
            case 5: result = global::Protocol.RewardType.REWARD_TYPE_MONSTER; break;
            default: reader.ThrowEnumException(typeof(global::Protocol.RewardType), fieldId); break;
        }
		return result;
    }
    /// <summary>
    /// Writes the counters as int32 varints in fields 3 to 9 and the monster list as repeated field
    /// 10. A zero counter is left out entirely, so a reader sees no header for it and keeps the
    /// property at its default of 0.
    /// </summary>
    private static void Write(global::Protocol.S2C_AddDirectUserData obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted. A subclass instance throws via ThrowUnexpectedSubtype
        // before any byte is written.
        if(obj.GetType() != typeof(global::Protocol.S2C_AddDirectUserData)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_AddDirectUserData), obj.GetType());
        // Zero means absent: with have_gold = 0 nothing is emitted, and with have_gold = 250 the
        // output is tag 0x18, from (3 << 3) | 0, followed by the varint bytes 0xFA 0x01.
        if(obj.have_gold != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_gold, writer);
        }
        if(obj.have_gold_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_gold_art, writer);
        }
        if(obj.have_gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_gem, writer);
        }
        if(obj.have_gem_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_gem_art, writer);
        }
        if(obj.have_friend_point != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_friend_point, writer);
        }
        if(obj.have_stamina != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.have_stamina, writer);
        }
        if(obj.recover_stamina_sec != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.recover_stamina_sec, writer);
        }

        // A null list writes nothing, and an empty list also writes nothing because the loop body
        // never runs, so the two cases look the same on the wire.
        if(obj.monster_info != null)
        {
            global::System.Collections.Generic.List<global::Protocol.MonsterInfo> monsterinfos = obj.monster_info;
            foreach(global::Protocol.MonsterInfo monsterinfo in monsterinfos)
            {
                // Each element gets its own field-10 header with length-delimited wire type, tag
                // (10 << 3) | 2 = 0x52. The list therefore goes out unpacked, one record per
                // monster, in list order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the element gets its
                // length prefix. Each token must go back to its matching EndSubItem in the same
                // nesting order.
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(monsterinfo, writer);
                Write(monsterinfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }
        }

        // Fields captured by a Read's default case are re-emitted after the known ones, so a
        // message that passes through this model keeps fields it doesn't recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or
    /// sub-item. A non-null obj is merged into, and a null one is replaced by a new instance when
    /// the first field arrives.
    /// </summary>
    private static global::Protocol.S2C_AddDirectUserData Read(global::Protocol.S2C_AddDirectUserData obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 3:
                // The instance is built only when a field actually arrives, and NoteObject
                // registers it with the reader. Every case repeats this guard because any field
                // number may come first.
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                // A repeated scalar field overwrites the earlier value, so the last occurrence on
                // the wire wins.
                obj.have_gold = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.have_gold_art = reader.ReadInt32();
                break;
            case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.have_gem = reader.ReadInt32();
                break;
            case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.have_gem_art = reader.ReadInt32();
                break;
            case 7:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.have_friend_point = reader.ReadInt32();
                break;
            case 8:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.have_stamina = reader.ReadInt32();
                break;
            case 9:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                obj.recover_stamina_sec = reader.ReadInt32();
                break;
            case 10:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                {
                    // Starts from the list the object already holds, so new elements are appended
                    // after any that are already present.
                    global::System.Collections.Generic.List<global::Protocol.MonsterInfo> monsterinfos = obj.monster_info;
                    if(monsterinfos == null) monsterinfos = new global::System.Collections.Generic.List<global::Protocol.MonsterInfo>();
                    // Records field number 10 so the loop below keeps consuming elements only
                    // while the next header repeats that number.
                    int fieldNumber1 = reader.FieldNumber;
                    // A do-while is needed because the header that selected this case already
                    // belongs to the first element. After each element, TryReadFieldHeader takes
                    // the next header only if it is field 10 again; any other header is left for
                    // the outer while loop and its switch.
                    do
                    {
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh MonsterInfo for each
                        // element instead of merging into an earlier one.
                        global::Protocol.MonsterInfo monsterinfo = Read((global::Protocol.MonsterInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        monsterinfos.Add(monsterinfo);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber1));
                }
                break;
            // Field numbers 1 and 2, like every other number not listed, land here and are stored
            // as extension data instead of being dropped.
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty payload never enters the loop, so the instance is created and registered here,
        // and the method never returns null.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddDirectUserData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes the single nested info message as length-delimited field 1. A null info contributes
    /// nothing except any extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_AddFriend obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_AddFriend)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_AddFriend), obj.GetType());
        if(obj.info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.info, writer);
            Write(obj.info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is the only known field, and everything else is kept as extension data.
    /// </summary>
    private static global::Protocol.S2C_AddFriend Read(global::Protocol.S2C_AddFriend obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddFriend(), reader);
                {
                    // Reading starts from the current info, so several field-1 sub-messages merge
                    // into one UserSimpleInfo instead of each one replacing the last.
                    global::Protocol.UserSimpleInfo value = obj.info;

                    // StartSubItem limits the nested Read to this sub-message's length-prefixed
                    // bytes, and EndSubItem hands the reader back to the outer message.
                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                    // Only a non-null result is assigned, so an existing info is never cleared by
                    // this step.
                    if(value != null) obj.info = value;
                }
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddFriend(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AddFriend(), reader);
        return obj;
    }
    /// <summary>
    /// Writes friend_count as field 1 and apply_count as field 2, and each is omitted when it is 0.
    /// </summary>
    private static void Write(global::Protocol.S2C_AgreeFriend obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_AgreeFriend)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_AgreeFriend), obj.GetType());
        if(obj.friend_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.friend_count, writer);
        }
        if(obj.apply_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.apply_count, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the same two counters. A message with neither field still yields a new instance with
    /// both set to 0.
    /// </summary>
    private static global::Protocol.S2C_AgreeFriend Read(global::Protocol.S2C_AgreeFriend obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AgreeFriend(), reader);
                obj.friend_count = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AgreeFriend(), reader);
                obj.apply_count = reader.ReadInt32();
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AgreeFriend(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_AgreeFriend(), reader);
        return obj;
    }
    /// <summary>
    /// Uses the same counter numbering as S2C_AgreeFriend, and adds a flag as field 3 and a nested
    /// application record as field 4.
    /// </summary>
    private static void Write(global::Protocol.S2C_ApplyFriend obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_ApplyFriend)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ApplyFriend), obj.GetType());
        if(obj.friend_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.friend_count, writer);
        }
        if(obj.apply_count != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.apply_count, writer);
        }
        // The flag is written only when it is true, as varint 1. A false value is omitted and
        // reads back as the default false.
        if(obj.have_application != default(bool))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.have_application, writer);
        }
        if(obj.user_application != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.user_application, writer);
            Write(obj.user_application, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes counters and the flag directly and merges the nested UserApplication, with unknown
    /// fields kept as extension data.
    /// </summary>
    private static global::Protocol.S2C_ApplyFriend Read(global::Protocol.S2C_ApplyFriend obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
                obj.friend_count = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
                obj.apply_count = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
                obj.have_application = reader.ReadBoolean();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
                {
                    // Merges into any existing user_application, so split sub-messages combine and
                    // a null result leaves the current value in place.
                    global::Protocol.UserApplication value = obj.user_application;

                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                    if(value != null) obj.user_application = value;
                }
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_ApplyFriend(), reader);
        return obj;
    }
    /// <summary>
    /// Writes gem as field 1 and gem_art as field 2, omitting either one when it is 0.
    /// </summary>
    private static void Write(global::Protocol.S2C_BuyGem obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_BuyGem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_BuyGem), obj.GetType());
        if(obj.gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem, writer);
        }
        if(obj.gem_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem_art, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The last occurrence of either field wins, and an empty payload still returns a new zeroed
    /// instance.
    /// </summary>
    private static global::Protocol.S2C_BuyGem Read(global::Protocol.S2C_BuyGem obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyGem(), reader);
                obj.gem = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyGem(), reader);
                obj.gem_art = reader.ReadInt32();
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyGem(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyGem(), reader);
        return obj;
    }
    /// <summary>
    /// Keeps gem and gem_art at numbers 1 and 2, as in S2C_BuyGem, and adds gold and gold_art as 3
    /// and 4.
    /// </summary>
    private static void Write(global::Protocol.S2C_BuyUserGold obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_BuyUserGold)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_BuyUserGold), obj.GetType());
        if(obj.gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem, writer);
        }
        if(obj.gem_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem_art, writer);
        }
        if(obj.gold != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold, writer);
        }
        if(obj.gold_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold_art, writer);
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each of the four counters is read as an int32 varint, and any other field number goes to
    /// extension data.
    /// </summary>
    private static global::Protocol.S2C_BuyUserGold Read(global::Protocol.S2C_BuyUserGold obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
                obj.gem = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
                obj.gem_art = reader.ReadInt32();
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
                obj.gold = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
                obj.gold_art = reader.ReadInt32();
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserGold(), reader);
        return obj;
    }
    /// <summary>
    /// Wire order follows the field numbers rather than the grouping of names: gold 1, item_info 2,
    /// gem 3, gold_art 4, gem_art 5, then update_daily_mission repeated as field 6.
    /// </summary>
    private static void Write(global::Protocol.S2C_BuyUserItem obj, global::ProtoBuf.ProtoWriter writer)
    {
        if(obj.GetType() != typeof(global::Protocol.S2C_BuyUserItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_BuyUserItem), obj.GetType());
        if(obj.gold != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold, writer);
        }
        // The nested ItemInfo is written only when present, length-prefixed through the sub-item
        // token.
        if(obj.item_info != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(obj.item_info, writer);
            Write(obj.item_info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
        if(obj.gem != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem, writer);
        }
        if(obj.gold_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gold_art, writer);
        }
        if(obj.gem_art != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.gem_art, writer);
        }

        // Each mission record gets its own field-6 header, so the list goes out unpacked, and a
        // null or empty list writes nothing.
        if(obj.update_daily_mission != null)
        {
            global::System.Collections.Generic.List<global::Protocol.DailyMissionInfo> dailymissioninfos = obj.update_daily_mission;
            foreach(global::Protocol.DailyMissionInfo dailymissioninfo in dailymissioninfos)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(dailymissioninfo, writer);
                Write(dailymissioninfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
            }
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mixes scalar fields, one merged nested message in field 2 and a repeated message in field 6.
    /// Fields may arrive in any order because each case creates the instance on demand.
    /// </summary>
    private static global::Protocol.S2C_BuyUserItem Read(global::Protocol.S2C_BuyUserItem obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
            case 1:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                obj.gold = reader.ReadInt32();
                break;
            case 2:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                {
                    // Merges into any existing item_info, and the value is assigned back only when
                    // the nested Read returns non-null.
                    global::Protocol.ItemInfo value = obj.item_info;

                    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    value = Read(value, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                    if(value != null) obj.item_info = value;
                }
                break;
            case 3:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                obj.gem = reader.ReadInt32();
                break;
            case 4:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                obj.gold_art = reader.ReadInt32();
                break;
            case 5:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                obj.gem_art = reader.ReadInt32();
                break;
            case 6:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                {
                    // Starts from the existing mission list, so elements read here are appended
                    // after any already held.
                    global::System.Collections.Generic.List<global::Protocol.DailyMissionInfo> dailymissioninfos = obj.update_daily_mission;
                    if(dailymissioninfos == null) dailymissioninfos = new global::System.Collections.Generic.List<global::Protocol.DailyMissionInfo>();
                    // Keeps field number 6 so consecutive mission records are read in one pass.
                    int fieldNumber1 = reader.FieldNumber;
                    // The current header already introduces the first record. TryReadFieldHeader
                    // then continues only while the next header is field 6 again.
                    do
                    {
                        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each record is read into a fresh DailyMissionInfo because null is passed
                        // as the target.
                        global::Protocol.DailyMissionInfo dailymissioninfo = Read((global::Protocol.DailyMissionInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                        dailymissioninfos.Add(dailymissioninfo);
                    }
                    while(reader.TryReadFieldHeader(fieldNumber1));
                }
                break;
            default:
                if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        // Guarantees a non-null result even when the payload holds no fields at all.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.S2C_BuyUserItem(), reader);
        return obj;
    }
}
