    /*
     * Hand-written protobuf encoding and decoding for client-to-server request messages, with one
     * static Write and one static Read per message type on a partial TypeModel subclass. Each
     * Write first refuses any runtime type other than the exact message class. It then emits only
     * non-default members as varint-tagged fields in ascending field-number order, and finally
     * re-emits unknown fields captured by an earlier Read. Each Read loops over field headers
     * until the reader signals the end, routes known field numbers into the matching member and
     * stores every other field as extension data. It creates the message lazily, so even an empty
     * input returns a fresh object. The methods share no state beyond the instance and the reader
     * or writer passed in, so they can be called in any order.
     */
    using ProtoBuf;
    using ProtoBuf.Meta;
    using Protocol;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public sealed partial class NorveLor : TypeModel
    {
        /// <summary>
        /// Encodes the item query as up to four varint fields: 1 for in_bag, 2 for item_type, 3 for
        /// offset and 4 for limit. Worked example: in_bag true, item_type ITEM_TYPE_EQUIP, offset 0
        /// and limit 20 give the bytes 08 01 10 02 20 14. Field 3 is left out because its value is
        /// zero, and the matching Read then leaves offset at its default of zero, so the round trip
        /// is unchanged.
        /// </summary>
        private static void Write(C2S_GetUserItemInfo serImplTypeParameterValue, ProtoWriter writer)
        {
            // Compares the exact runtime type, so an instance of any derived class goes to
            // ThrowUnexpectedSubtype instead of being written with this class's field layout.
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserItemInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserItemInfo), serImplTypeParameterValue.GetType());
            }
            // A false flag is the wire default and is omitted. Read leaves in_bag false when field
            // 1 is absent, so both sides agree.
            if (serImplTypeParameterValue.in_bag)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // A true value goes out as the single varint byte 01 after the 08 header.
                ProtoWriter.WriteBoolean(serImplTypeParameterValue.in_bag, writer);
            }
            // ITEM_TYPE_NONE counts as the default, so a NONE value produces no field 2 at all,
            // and the reader sees NONE only by its absence.
            if (serImplTypeParameterValue.item_type != ItemType.ITEM_TYPE_NONE)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ItemType item_type = serImplTypeParameterValue.item_type;
                // Maps each enum member to a fixed wire number through an explicit table instead
                // of casting the enum, so the numbers on the wire are exactly 0 to 4 as listed
                // here and stay in step with the table in Read.
                switch (item_type)
                {
                    case ItemType.ITEM_TYPE_NONE:
                        ProtoWriter.WriteInt32(0, writer);
                        break;
                    case ItemType.ITEM_TYPE_NORMAL:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case ItemType.ITEM_TYPE_EQUIP:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case ItemType.ITEM_TYPE_SKILL:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    case ItemType.ITEM_TYPE_KEY:
                        ProtoWriter.WriteInt32(4, writer);
                        break;
                    default:
                        // Reached for any value outside the five listed members, for example one
                        // made by casting an arbitrary int to ItemType. The writer raises an enum
                        // exception instead of emitting an undefined number.
                        ProtoWriter.ThrowEnumException(writer, item_type);
                        break;
                }
            }
            // A zero offset is omitted. A negative int32 is still written, and as a varint it is
            // sign-extended to ten bytes on the wire.
            if (serImplTypeParameterValue.offset != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.offset, writer);
            }
            if (serImplTypeParameterValue.limit != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.limit, writer);
            }
            // Writes back any fields the instance collected as unknown during a previous Read,
            // after the known ones. Fields this code does not recognize therefore survive a
            // read-then-write round trip.
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Fills the given instance, or a new one when it is null, from the current message. Fields
        /// may arrive in any order and may repeat, and each assignment overwrites the previous one.
        /// For input 20 05 20 0A the resulting limit is 10, not 5.
        /// </summary>
        private static C2S_GetUserItemInfo Read(C2S_GetUserItemInfo instance, ProtoReader protoReader)
        {
            while (true)
            {
                // ReadFieldHeader returns zero or less once the message or enclosing sub-item has
                // no more fields, and that is the loop's only normal exit.
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (fieldNumber != 4)
                            {
                                // Every branch repeats this null check because whichever field
                                // arrives first must create the object. NoteObject registers the
                                // new object with the reader straight after construction, before
                                // any member is set.
                                if (instance == null)
                                {
                                    instance = new C2S_GetUserItemInfo();
                                    ProtoReader.NoteObject(instance, protoReader);
                                }
                                // Unknown field numbers are kept, not skipped: the raw field is
                                // copied into the instance's extension data, which Write re-emits
                                // later.
                                protoReader.AppendExtensionData(instance);
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new C2S_GetUserItemInfo();
                                    ProtoReader.NoteObject(instance, protoReader);
                                }
                                // A repeated field 4 simply overwrites limit, as described for the
                                // method.
                                instance.limit = protoReader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserItemInfo();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            instance.offset = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserItemInfo();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        // Translates the wire number back through a table that mirrors the one in
                        // Write. A value such as 7 has no case and makes the reader throw instead
                        // of storing an undefined enum value.
                        int itemTypeValue = protoReader.ReadInt32();
                        switch (itemTypeValue)
                        {
                            case 0:
                                instance.item_type = ItemType.ITEM_TYPE_NONE;
                                break;
                            case 1:
                                instance.item_type = ItemType.ITEM_TYPE_NORMAL;
                                break;
                            case 2:
                                instance.item_type = ItemType.ITEM_TYPE_EQUIP;
                                break;
                            case 3:
                                instance.item_type = ItemType.ITEM_TYPE_SKILL;
                                break;
                            case 4:
                                instance.item_type = ItemType.ITEM_TYPE_KEY;
                                break;
                            default:
                                protoReader.ThrowEnumException(typeof(ItemType), itemTypeValue);
                                break;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserItemInfo();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    // Any non-zero varint reads as true here, and the writer only ever sends 01.
                    instance.in_bag = protoReader.ReadBoolean();
                }
            }
            // Only reached when the message held no fields at all and the caller passed null. The
            // caller still gets a non-null object whose members keep their defaults, such as
            // in_bag false and limit 0.
            if (instance == null)
            {
                instance = new C2S_GetUserItemInfo();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// This message has no known fields, so after the type check the only output is the
        /// extension data the instance carries. A freshly constructed instance encodes to zero
        /// bytes.
        /// </summary>
        private static void Write(C2S_GetUserJobList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserJobList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserJobList), serImplTypeParameterValue.GetType());
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Every incoming field is unknown to this code and goes to extension data. The loop
        /// condition combines reading the header with the end-of-message test.
        /// </summary>
        private static C2S_GetUserJobList Read(C2S_GetUserJobList instance, ProtoReader protoReader)
        {
            int fieldNumber;
            while ((fieldNumber = protoReader.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    instance = new C2S_GetUserJobList();
                    ProtoReader.NoteObject(instance, protoReader);
                }
                protoReader.AppendExtensionData(instance);
            }
            // An empty message still yields an instance, which keeps Read's contract of never
            // returning null.
            if (instance == null)
            {
                instance = new C2S_GetUserJobList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Pagination-style request with user_id as a 64-bit varint in field 1, offset in field 2
        /// and limit in field 3, each skipped when zero. For user_id 300, offset 0 and limit 10 the
        /// output is 08 AC 02 18 0A: 300 needs two varint bytes, and field 2 is absent.
        /// </summary>
        private static void Write(C2S_GetUserMonsterCollectionList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserMonsterCollectionList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserMonsterCollectionList), serImplTypeParameterValue.GetType());
            }
            // user_id is written with WriteInt64, so ids beyond the int32 range keep all their
            // bits.
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.offset != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.offset, writer);
            }
            if (serImplTypeParameterValue.limit != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.limit, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Mirrors the Write above. Field 1 fills user_id through ReadInt64, field 2 fills offset,
        /// field 3 fills limit, and every other number goes to extension data.
        /// </summary>
        private static C2S_GetUserMonsterCollectionList Read(C2S_GetUserMonsterCollectionList instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserMonsterCollectionList();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            protoReader.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserMonsterCollectionList();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            instance.limit = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserMonsterCollectionList();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        instance.offset = protoReader.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserMonsterCollectionList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    // Read as int64 to match the writer. A narrower read would not hold the values
                    // WriteInt64 can produce.
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserMonsterCollectionList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Field 2 is a repeated int32 written unpacked: every element gets its own header, so the
        /// ids 5 and 6 produce 10 05 10 06. A null list and an empty list both write nothing for
        /// field 2.
        /// </summary>
        private static void Write(C2S_GetUserMonsterInfoList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserMonsterInfoList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserMonsterInfoList), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.unique_monster_id != null)
            {
                // Element order is kept on the wire, and duplicate ids are written as separate
                // entries.
                foreach (int item in serImplTypeParameterValue.unique_monster_id)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(item, writer);
                }
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        private static C2S_GetUserMonsterInfoList Read(C2S_GetUserMonsterInfoList instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserMonsterInfoList();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        protoReader.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserMonsterInfoList();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        // When the instance already holds a list, new values are appended to it,
                        // so several occurrences of field 2 add up instead of replacing each
                        // other.
                        List<int> list = instance.unique_monster_id ?? new List<int>();
                        // Accepts both encodings of a repeated scalar. Any wire type other than
                        // String means unpacked entries, each with its own header. WireType.String
                        // means one packed, length-prefixed block of varints.
                        if (protoReader.WireType != WireType.String)
                        {
                            // Keeps the current field number so that TryReadFieldHeader consumes
                            // further headers only while they repeat field 2. For 10 05 10 06 18
                            // 01 the loop adds 5 and 6, stops at the field-3 header, and leaves
                            // that header to the outer loop.
                            int field = protoReader.FieldNumber;
                            do list.Add(protoReader.ReadInt32());
                            while (protoReader.TryReadFieldHeader(field));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // block, so 12 02 05 06 yields 5 and 6. EndSubItem must follow with
                            // the same token to return to the outer message.
                            SubItemToken token = ProtoReader.StartSubItem(protoReader);
                            // HasSubValue stays true until the bytes of the packed block are used
                            // up, and each element is read as a varint.
                            while (ProtoReader.HasSubValue(WireType.Variant, protoReader))
                            {
                                list.Add(protoReader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, protoReader);
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserMonsterInfoList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    // Unlike field 2, field 1 is a single value, so a later occurrence replaces
                    // user_id.
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserMonsterInfoList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// The field layout matches C2S_GetUserMonsterCollectionList exactly: int64 user_id in 1
        /// and int32 offset and limit in 2 and 3. The two messages' bytes cannot be told apart
        /// without knowing which type is expected.
        /// </summary>
        private static void Write(C2S_GetUserMonsterList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserMonsterList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserMonsterList), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.offset != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.offset, writer);
            }
            if (serImplTypeParameterValue.limit != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.limit, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Same decoding as the collection list reader. Field numbers 1 to 3 go to user_id, offset
        /// and limit, and everything else goes to extension data.
        /// </summary>
        private static C2S_GetUserMonsterList Read(C2S_GetUserMonsterList instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserMonsterList();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            protoReader.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserMonsterList();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            instance.limit = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserMonsterList();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        instance.offset = protoReader.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserMonsterList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserMonsterList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a user, NPC and map triple: int64 user_id in field 1, then int32 npc_id and
        /// map_id in fields 2 and 3. An npc_id of 0 is skipped, so on the wire a zero NPC id and an
        /// unset one look the same.
        /// </summary>
        private static void Write(C2S_GetUserNpcData serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserNpcData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserNpcData), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.npc_id != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.npc_id, writer);
            }
            if (serImplTypeParameterValue.map_id != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.map_id, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Field 2 fills npc_id and field 3 fills map_id here, rather than offset and limit as in
        /// the pagination messages. The nested checks test 1, 2 and 3 in turn and fall through to
        /// extension data.
        /// </summary>
        private static C2S_GetUserNpcData Read(C2S_GetUserNpcData instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 3)
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserNpcData();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            protoReader.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserNpcData();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            instance.map_id = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserNpcData();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        instance.npc_id = protoReader.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserNpcData();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    // Read as int64 to match WriteInt64 on the sending side.
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserNpcData();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Single-field request: only user_id in field 1, skipped when zero, so a zero id encodes
        /// as an empty message apart from any extension data.
        /// </summary>
        private static void Write(C2S_GetUserPartnershipData serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserPartnershipData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserPartnershipData), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Field 1 is the only known number. Every other field is kept as extension data for
        /// re-emission.
        /// </summary>
        private static C2S_GetUserPartnershipData Read(C2S_GetUserPartnershipData instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserPartnershipData();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    protoReader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserPartnershipData();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserPartnershipData();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Same one-field shape as the partnership request, with int64 user_id in field 1 and
        /// omitted when zero.
        /// </summary>
        private static void Write(C2S_GetUserQuestList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserQuestList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserQuestList), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Decodes field 1 into user_id and stores everything else in extension data. With no
        /// fields, a default instance is returned.
        /// </summary>
        private static C2S_GetUserQuestList Read(C2S_GetUserQuestList instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserQuestList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    protoReader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserQuestList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserQuestList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Field numbers run 1, 2 and then 4 to 8, and this writer uses no field 3. Example:
        /// user_id 1, ranking_type 2 and limit 50, with all other members zero, encode as 08 01 30
        /// 02 40 32.
        /// </summary>
        private static void Write(C2S_GetUserRanking serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserRanking))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserRanking), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.map_id != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.map_id, writer);
            }
            if (serImplTypeParameterValue.stage_id != 0)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.stage_id, writer);
            }
            if (serImplTypeParameterValue.dungeon_id != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.dungeon_id, writer);
            }
            // ranking_type is a plain int written as int32 with no enum table, so any value,
            // including a negative one, is sent as it is.
            if (serImplTypeParameterValue.ranking_type != 0)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.ranking_type, writer);
            }
            if (serImplTypeParameterValue.offset != 0)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.offset, writer);
            }
            if (serImplTypeParameterValue.limit != 0)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.limit, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// A field 3 arriving on the wire matches none of the branches and ends up in extension
        /// data. The Write above then re-emits it after fields 1 to 8, not in numeric order.
        /// </summary>
        private static C2S_GetUserRanking Read(C2S_GetUserRanking instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (fieldNumber != 4)
                        {
                            if (fieldNumber != 5)
                            {
                                if (fieldNumber != 6)
                                {
                                    if (fieldNumber != 7)
                                    {
                                        if (fieldNumber != 8)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new C2S_GetUserRanking();
                                                ProtoReader.NoteObject(instance, protoReader);
                                            }
                                            protoReader.AppendExtensionData(instance);
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new C2S_GetUserRanking();
                                                ProtoReader.NoteObject(instance, protoReader);
                                            }
                                            instance.limit = protoReader.ReadInt32();
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new C2S_GetUserRanking();
                                            ProtoReader.NoteObject(instance, protoReader);
                                        }
                                        instance.offset = protoReader.ReadInt32();
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new C2S_GetUserRanking();
                                        ProtoReader.NoteObject(instance, protoReader);
                                    }
                                    // Stored without range checks, which matches the writer's
                                    // treatment of ranking_type as a plain int.
                                    instance.ranking_type = protoReader.ReadInt32();
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new C2S_GetUserRanking();
                                    ProtoReader.NoteObject(instance, protoReader);
                                }
                                instance.dungeon_id = protoReader.ReadInt32();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new C2S_GetUserRanking();
                                ProtoReader.NoteObject(instance, protoReader);
                            }
                            instance.stage_id = protoReader.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new C2S_GetUserRanking();
                            ProtoReader.NoteObject(instance, protoReader);
                        }
                        instance.map_id = protoReader.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserRanking();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserRanking();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// One-field request: int64 user_id in field 1, omitted when zero, followed by any
        /// extension data.
        /// </summary>
        private static void Write(C2S_GetUserSequenceList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserSequenceList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserSequenceList), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }

        /// <summary>
        /// Field 1 fills user_id and any other number goes to extension data. Repeated field 1
        /// entries leave the last value.
        /// </summary>
        private static C2S_GetUserSequenceList Read(C2S_GetUserSequenceList instance, ProtoReader protoReader)
        {
            while (true)
            {
                int fieldNumber = protoReader.ReadFieldHeader();
                if (fieldNumber <= 0)
                {
                    break;
                }
                if (fieldNumber != 1)
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserSequenceList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    protoReader.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new C2S_GetUserSequenceList();
                        ProtoReader.NoteObject(instance, protoReader);
                    }
                    instance.user_id = protoReader.ReadInt64();
                }
            }
            if (instance == null)
            {
                instance = new C2S_GetUserSequenceList();
                ProtoReader.NoteObject(instance, protoReader);
            }
            return instance;
        }

        /// <summary>
        /// Combines two 64-bit ids, user_id in field 1 and seller_user_id in field 2, with an int32
        /// shop_type in field 3 and a boolean flag in field 4. For user_id 0, seller_user_id 9,
        /// shop_type 1 and base_shop_flg true the output is 10 09 18 01 20 01.
        /// </summary>
        private static void Write(C2S_GetUserShopItemList serImplTypeParameterValue, ProtoWriter writer)
        {
            if (serImplTypeParameterValue.GetType() != typeof(C2S_GetUserShopItemList))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(C2S_GetUserShopItemList), serImplTypeParameterValue.GetType());
            }
            if (serImplTypeParameterValue.user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(serImplTypeParameterValue.user_id, writer);
            }
            if (serImplTypeParameterValue.seller_user_id != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                // Written with WriteInt64 like user_id, so a seller id beyond the int32 range
                // keeps all its bits.
                ProtoWriter.WriteInt64(serImplTypeParameterValue.seller_user_id, writer);
            }
            if (serImplTypeParameterValue.shop_type != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(serImplTypeParameterValue.shop_type, writer);
            }
            // Only a true flag is written, as header 20 followed by the single byte 01. False
            // leaves field 4 out.
            if (serImplTypeParameterValue.base_shop_flg)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(serImplTypeParameterValue.base_shop_flg, writer);
            }
            // Unknown fields from an earlier decode are appended last, after field 4.
            ProtoWriter.AppendExtensionData(serImplTypeParameterValue, writer);
        }
    }
