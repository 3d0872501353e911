/*
 * Encodes and decodes a set of client-to-server protobuf messages by hand for the NorveLor type
 * model. Each Write first checks the exact runtime type. It then emits only fields that differ
 * from their defaults, as tagged wire values, and finishes with any extension data kept from an
 * earlier read. Each Read loops over field headers, creates the message lazily, and stores unknown
 * field numbers as extension data so they survive a decode and re-encode. Nested messages are
 * framed with StartSubItem/EndSubItem and handed to the matching Read or Write overload on this
 * class, chosen by static type. Beyond the reader or writer passed in, the methods share no state.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges decoded fields into instance, or into a new object when instance is null, and returns
    /// that object. The loop ends when ReadFieldHeader returns 0, which is the end of the stream or
    /// the end of the enclosing sub-item's length.
    /// </summary>
    private static Protocol.C2S_SaleUserItem Read(Protocol.C2S_SaleUserItem instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The object is created at the first field, whichever field that is. That
                        // is why every case repeats this block. NoteObject registers the new
                        // object with the reader so that reference-tracked data read later can
                        // resolve back to it.
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SaleUserItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // A plain varint int64. If field 1 appears twice, the later value
                        // overwrites the earlier one.
                        instance.user_id = source.ReadInt64();
                    };
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SaleUserItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        List<Protocol.ItemInfo> itemInfo = instance.item_info;
                        if (itemInfo == null)
                        {
                            itemInfo = new List<Protocol.ItemInfo>();
                        }

                        // Keeping the field number lets the do/while pull consecutive item_info
                        // entries without going back to the switch. TryReadFieldHeader consumes
                        // the next header only when it carries this same number. Otherwise the
                        // header is left for ReadFieldHeader in the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each entry is length-delimited. StartSubItem limits the reader to
                            // that length, so the nested Read stops at the entry's end. EndSubItem
                            // then restores the outer limit.
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes every entry a fresh ItemInfo rather than a merge
                            // into an existing object.
                            Protocol.ItemInfo item2 = NorveLor.Read((Protocol.ItemInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                            itemInfo.Add(item2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    };
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SaleUserItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unrecognised field numbers are copied raw into the instance's extension
                        // storage. A later Write re-emits them through AppendExtensionData.
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        // An empty payload with no fields at all still yields a new, registered default object,
        // never null.
        if (instance == null)
        {
            instance = new Protocol.C2S_SaleUserItem();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes unique_monster_id unpacked, with one header per element. For example, ids [7, 9]
    /// become bytes 08 07 08 09, because the header for field 1 with varint wire type is
    /// (1&lt;&lt;3)|0 = 8.
    /// </summary>
    private static void Write(Protocol.C2S_SaleUserMonster instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        // Only the exact type is accepted. A derived type throws through ThrowUnexpectedSubtype
        // instead of being written as its base.
        if (runtimeType != typeof(Protocol.C2S_SaleUserMonster))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SaleUserMonster), runtimeType);
        }
        {
            List<int> uniqueMonsterId = instance.unique_monster_id;
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart.
            if (uniqueMonsterId != null)
            {
                foreach (int num4 in uniqueMonsterId)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                    // Under standard protobuf int32 encoding, a negative id is sign-extended and
                    // takes ten bytes on the wire.
                    ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
                }
            }
        }
        // Retained unknown fields go after the known ones, so they end up at the tail of the
        // message whatever their field numbers are.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 is accepted in both encodings: separate varints, each with its own header, or one
    /// packed length-delimited block.
    /// </summary>
    private static Protocol.C2S_SaleUserMonster Read(Protocol.C2S_SaleUserMonster instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SaleUserMonster();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        List<int> uniqueMonsterId = instance.unique_monster_id;
                        if (uniqueMonsterId == null)
                        {
                            uniqueMonsterId = new List<int>();
                        }

                        // Wire type String (2) on a repeated varint field means packed encoding:
                        // one length prefix followed by back-to-back varints.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: each value has its own header, and the do/while
                            // gathers consecutive field-1 headers.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                uniqueMonsterId.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed example: ids [7, 9] arrive as 0A 02 07 09, where 0A is
                            // (1<<3)|2 and 02 is the byte length.
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue stays true while bytes remain inside the packed block,
                            // so the loop reads exactly as many varints as fit in the length
                            // prefix.
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                uniqueMonsterId.Add(source.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SaleUserMonster();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_SaleUserMonster();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// A zero int_value and a null or empty stirng_value are left off the wire. A reader then keeps
    /// whatever defaults its object has for them.
    /// </summary>
    private static void Write(Protocol.C2S_Sample instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_Sample))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_Sample), runtimeType);
        }
        int intValue = instance.int_value;
        if (intValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(intValue, dest);
        }

        string str6 = instance.stirng_value;
        if (str6 != null)
        {
            // Null and empty strings are treated the same way: neither produces a field 2.
            if (str6 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // Field 2 header is (2<<3)|2 = 0x12, followed by a length prefix and the string's
                // UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteString(str6, dest);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above: field 1 is an int32 varint, field 2 is a string, and anything else
    /// goes to extension data.
    /// </summary>
    private static Protocol.C2S_Sample Read(Protocol.C2S_Sample instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_Sample();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.int_value = source.ReadInt32();
                    }
                    ;
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_Sample();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // The null check keeps any value the instance already has instead of
                        // overwriting it with null.
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.stirng_value = val;
                        }
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_Sample();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_Sample();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// friend_code is the only known field. An object with a null or empty code writes only its
    /// extension data, which may be zero bytes.
    /// </summary>
    private static void Write(Protocol.C2S_SearchUserData instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_SearchUserData))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SearchUserData), runtimeType);
        }
        string str4 = instance.friend_code;
        if (str4 != null)
        {
            if (str4 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(str4, dest);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same lazy-create pattern as the other readers. A repeated field 1 replaces the earlier
    /// friend_code.
    /// </summary>
    private static Protocol.C2S_SearchUserData Read(Protocol.C2S_SearchUserData instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SearchUserData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // A null result leaves an existing friend_code in place.
                        string val = source.ReadString();
                        if (val != null)
                        {
                            instance.friend_code = val;
                        }
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SearchUserData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_SearchUserData();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// The known field numbers are 1, 2 and 4 through 9. No field 3 is written here, and the
    /// matching Read sends an incoming field 3 to extension data.
    /// </summary>
    private static void Write(Protocol.C2S_SendCoffinItem instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_SendCoffinItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SendCoffinItem), runtimeType);
        }
        long userId = instance.user_id;
        // Zero ids are omitted, so a user_id of 0 and a missing user_id decode to the same value.
        if (userId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
        }

        int mapId = instance.map_id;
        if (mapId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(mapId, dest);
        }

        int stageId = instance.stage_id;
        if (stageId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(stageId, dest);
        }

        int dungeonId = instance.dungeon_id;
        if (dungeonId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(dungeonId, dest);
        }

        int floorId = instance.floor_id;
        if (floorId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(floorId, dest);
        }

        // Booleans are written only when true, as varint 1. False is the default and is left out.
        bool clearFlg = instance.clear_flg;
        if (clearFlg)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(clearFlg, dest);
        }

        int gold = instance.gold;
        if (gold != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        }

        {
            // Each coffin entry gets its own header, (9<<3)|2 = 74 (0x4A). A length-prefixed body
            // follows, produced by the CoffinGetData overload.
            List<Protocol.CoffinGetData> coffinGetData = instance.coffin_get_data;
            if (coffinGetData != null)
            {
                foreach (Protocol.CoffinGetData item2 in coffinGetData)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                    // The item is passed to StartSubItem so the writer can track it while it is
                    // open. EndSubItem then fills in the length of the bytes written between the
                    // two calls.
                    ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
                    NorveLor.Write(item2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token6, dest);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The cases follow the field numbers Write uses. Field 3 has no case and falls to default,
    /// where it is kept as extension data.
    /// </summary>
    private static Protocol.C2S_SendCoffinItem Read(Protocol.C2S_SendCoffinItem instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.user_id = source.ReadInt64();
                    }
                    ;
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.map_id = source.ReadInt32();
                    }
                    ;
                    break;
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.stage_id = source.ReadInt32();
                    }
                    ;
                    break;
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.dungeon_id = source.ReadInt32();
                    }
                    ;
                    break;
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.floor_id = source.ReadInt32();
                    }
                    ;
                    break;
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        // Any non-zero varint reads as true.
                        instance.clear_flg = source.ReadBoolean();
                    }
                    ;
                    break;
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.gold = source.ReadInt32();
                    }
                    ;
                    break;
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        List<Protocol.CoffinGetData> coffinGetData = instance.coffin_get_data;
                        if (coffinGetData == null)
                        {
                            coffinGetData = new List<Protocol.CoffinGetData>();
                        }

                        // The same run-gathering loop as item_info above: consecutive field-9
                        // entries are decoded here before control returns to the switch.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Every coffin entry starts from a fresh CoffinGetData, because null
                            // is passed in.
                            Protocol.CoffinGetData item2 = NorveLor.Read((Protocol.CoffinGetData)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                            coffinGetData.Add(item2);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendCoffinItem();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_SendCoffinItem();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Single-field message. A facebook_id of 0 is omitted, which leaves only extension data on the
    /// wire.
    /// </summary>
    private static void Write(Protocol.C2S_SendInvitationReward instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_SendInvitationReward))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SendInvitationReward), runtimeType);
        }
        long facebookId = instance.facebook_id;
        if (facebookId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(facebookId, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 1 is an int64 varint, and unknown fields go to extension data. An empty payload
    /// returns a default object.
    /// </summary>
    private static Protocol.C2S_SendInvitationReward Read(Protocol.C2S_SendInvitationReward instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendInvitationReward();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.facebook_id = source.ReadInt64();
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendInvitationReward();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_SendInvitationReward();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// friend_all is written only when true. user_ids is written unpacked, with header
    /// (2&lt;&lt;3)|0 = 16 before each id.
    /// </summary>
    private static void Write(Protocol.C2S_SendUserStamina instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_SendUserStamina))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SendUserStamina), runtimeType);
        }
        bool friendAll = instance.friend_all;
        if (friendAll)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(friendAll, dest);
        }

        {
            List<long> userIds = instance.user_ids;
            if (userIds != null)
            {
                // List order is kept on the wire, and Read appends entries in the order they
                // arrive.
                foreach (long userId in userIds)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt64(userId, dest);
                }
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Field 2 is decoded from either encoding, matching the C2S_SaleUserMonster reader.
    /// </summary>
    private static Protocol.C2S_SendUserStamina Read(Protocol.C2S_SendUserStamina instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendUserStamina();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        instance.friend_all = source.ReadBoolean();
                    }
                    ;
                    break;
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendUserStamina();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }

                        List<long> userIds = instance.user_ids;
                        if (userIds == null)
                        {
                            userIds = new List<long>();
                        }

                        // Packed example: user_ids [5, 300] arrive as 12 03 05 AC 02. Here 12 is
                        // (2<<3)|2 and 03 is the byte count. 300 takes two varint bytes: its low
                        // seven bits 0x2C with the continue bit set give AC, and the remaining
                        // bits give 02.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Unpacked path: consecutive field-2 headers are read as one run of
                            // int64 values.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                userIds.Add(source.ReadInt64());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                userIds.Add(source.ReadInt64());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token4, source);
                        }
                    }
                    ;
                    break;
                default:
                    {
                        if (instance == null)
                        {
                            instance = new Protocol.C2S_SendUserStamina();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    };
                    break;
            }
        }

        if (instance == null)
        {
            instance = new Protocol.C2S_SendUserStamina();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Known fields are 1 to 5 and 7 to 13, with no field 6. Scalars and enum are omitted at their
    /// defaults. deck_monster_result_data is repeated, and floor_result is a single nested message.
    /// </summary>
    private static void Write(Protocol.C2S_SetRaidStageResult instance, ProtoBuf.ProtoWriter dest)
    {
        Type runtimeType = instance.GetType();
        if (runtimeType != typeof(Protocol.C2S_SetRaidStageResult))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_SetRaidStageResult), runtimeType);
        }
        int mapId = instance.map_id;
        if (mapId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(mapId, dest);
        }

        int stageId = instance.stage_id;
        if (stageId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(stageId, dest);
        }

        // raid_host_id is the only int64 here. The other numeric fields are int32 varints.
        long raidHostId = instance.raid_host_id;
        if (raidHostId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(raidHostId, dest);
        }

        int raidId = instance.raid_id;
        if (raidId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(raidId, dest);
        }

        int raidIndex = instance.raid_index;
        if (raidIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(raidIndex, dest);
        }

        int totalDamage = instance.total_damage;
        if (totalDamage != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalDamage, dest);
        }

        int killCount = instance.kill_count;
        if (killCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(killCount, dest);
        }

        Protocol.GameEndStatusType gameEndStatusType = instance.game_end_status_type;
        // GAME_END_STATUS_TYPE_NONE is the default value and is left off the wire.
        if (gameEndStatusType != Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_NONE)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            Protocol.GameEndStatusType value = gameEndStatusType;
            // Each named member maps to a fixed wire number through this switch, whatever its
            // underlying value. For example, GAME_END_STATUS_TYPE_RETIRE always writes 2.
            switch (value)
            {
                case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_NONE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    // A value outside the five named members, such as an arbitrary integer cast to
                    // the enum, throws through ThrowEnumException.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }

        }

        int firstSvStartTime = instance.first_sv_start_time;
        if (firstSvStartTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(firstSvStartTime, dest);
        }

        int totalPlayCount = instance.total_play_count;
        if (totalPlayCount != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(totalPlayCount, dest);
        }

        {
            // Each entry is a length-delimited field-12 item with header (12<<3)|2 = 98 (0x62). A
            // null list writes none.
            List<Protocol.DeckMonsterResultData> deckMonsterResultData = instance.deck_monster_result_data;
            if (deckMonsterResultData != null)
            {
                foreach (Protocol.DeckMonsterResultData item5 in deckMonsterResultData)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token8 = ProtoBuf.ProtoWriter.StartSubItem(item5, dest);
                    NorveLor.Write(item5, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token8, dest);
                }
            }
        }

        // A single nested message: header (13<<3)|2 = 106 (0x6A), then the length-prefixed body
        // written by the FloorResult overload. Null skips it entirely.
        Protocol.FloorResult item12 = instance.floor_result;
        if (item12 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoWriter.StartSubItem(item12, dest);
            NorveLor.Write(item12, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token14, dest);
        }

        // Retained unknown fields, which for this message include any field 6 kept as extension
        // data, are appended last.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
