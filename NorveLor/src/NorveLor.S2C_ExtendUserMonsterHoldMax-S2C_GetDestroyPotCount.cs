/*
 * Converts a set of server-to-client protocol messages to and from the protobuf wire format for
 * this TypeModel, with a static Write and Read overload per message type; here
 * S2C_ExtendUserMonsterHoldMax has only its Read. Each Write checks the exact runtime type, writes
 * the fields in ascending field-number order, skips ints equal to 0, strings that are null or
 * empty, and null nested objects, and finally re-emits any stored extension data. Each Read loops
 * over field headers until the reader reports the end of the message. It creates the target object
 * lazily on the first field when the caller passed null, and routes unknown field numbers into the
 * object's extension data. Nested messages and list elements go through the matching overloads,
 * bracketed by StartSubItem/EndSubItem so that the length prefix and the read limit stay paired.
 */
using Protocol;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Decodes one S2C_ExtendUserMonsterHoldMax from the reader. When obj is non-null, fields
    /// present on the wire overwrite its values and absent fields keep whatever it already held.
    /// When obj is null, a new instance is created as soon as the first field arrives.
    /// </summary>
    private static Protocol.S2C_ExtendUserMonsterHoldMax Read(Protocol.S2C_ExtendUserMonsterHoldMax obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; a positive value is the field number of the next record.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this lazy creation so the instance exists before any
                    // assignment, and NoteObject registers each newly created instance with the
                    // reader right after construction.
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Varint-decoded int32. If the same field number appears twice, the later
                    // record overwrites the earlier one: field 1 sent as 3 and then 5 leaves
                    // extend_level at 5.
                    obj.extend_level = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.monster_hold_max = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.current_gem = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.current_gold = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.after_gold = reader.ReadInt32();
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.after_gold_art = reader.ReadInt32();
                    break;
                case 7:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.after_gem = reader.ReadInt32();
                    break;
                case 8:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.after_gem_art = reader.ReadInt32();
                    break;
                // Field numbers with no case are not dropped: AppendExtensionData copies the raw
                // record into the object's extension store, and ProtoWriter.AppendExtensionData
                // writes such stored data back out at the end of a Write.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers a message with no fields at all, e.g. a zero-length payload with a null obj. The
        // method then still returns a fresh default instance, so this Read never returns null.
        if (obj == null)
        {
            obj = new Protocol.S2C_ExtendUserMonsterHoldMax();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_ExtendWarehouse as up to four varint fields numbered 1 to 4, followed by any
    /// stored extension data.
    /// </summary>
    private static void Write(Protocol.S2C_ExtendWarehouse obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this method writes just the fields declared on
        // S2C_ExtendWarehouse. A derived instance makes ThrowUnexpectedSubtype throw, and nothing
        // is written for that object.
        if (obj.GetType() != typeof(Protocol.S2C_ExtendWarehouse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ExtendWarehouse), obj.GetType());
        }
        int extensionLevel = obj.extension_level;
        // Zero is never written. An object whose warehouse fields are all 0 therefore produces
        // only its extension data, if any, and a Read of it leaves those fields at whatever the
        // target instance already holds.
        if (extensionLevel != 0)
        {
            // Variant means varint encoding: 300 takes two bytes, while a negative int32 such as
            // -1 is sign-extended to ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(extensionLevel, writer);
        }
        int warehouseMax = obj.warehouse_max;
        if (warehouseMax != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(warehouseMax, writer);
        }
        int gem = obj.gem;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gem, writer);
        }
        int gemArt = obj.gem_art;
        if (gemArt != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gemArt, writer);
        }
        // Extension data is appended after the known fields, so unknown fields captured by a
        // previous Read are carried through unchanged.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above, field for field. A non-null obj is updated in place, and fields
    /// absent from the wire keep their current values.
    /// </summary>
    private static Protocol.S2C_ExtendWarehouse Read(Protocol.S2C_ExtendWarehouse obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendWarehouse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Last value wins if field 1 repeats within the same message.
                    obj.extension_level = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendWarehouse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.warehouse_max = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendWarehouse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendWarehouse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_art = reader.ReadInt32();
                    break;
                // Unknown field numbers are stored as extension data instead of raising an error,
                // so newer senders with extra fields stay readable.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ExtendWarehouse();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still yields a new instance instead of null.
        if (obj == null)
        {
            obj = new Protocol.S2C_ExtendWarehouse();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_ForgeFickleItem: a nested item_info message as field 1, then four int fields
    /// numbered 2 to 5.
    /// </summary>
    private static void Write(Protocol.S2C_ForgeFickleItem obj, ProtoWriter writer)
    {
        // Exact-type guard, as in every Write here.
        if (obj.GetType() != typeof(Protocol.S2C_ForgeFickleItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ForgeFickleItem), obj.GetType());
        }
        Protocol.ItemInfo itemInfo = obj.item_info;
        // A null item_info produces no field-1 record at all, so the receiver's item_info is left
        // untouched.
        if (itemInfo != null)
        {
            // Nested messages use the length-delimited wire type (WireType.String), so the length
            // prefix tells the reader where the nested message ends.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens the length-prefixed block and returns a token that EndSubItem
            // must receive once the nested fields are written. The nested Write has to run between
            // the two calls, or the prefix will not match the bytes that follow it.
            SubItemToken subItemToken = ProtoWriter.StartSubItem(itemInfo, writer);
            // Overload resolution on the static type of itemInfo selects the ItemInfo Write, which
            // writes the nested fields into the open sub-item.
            Write(itemInfo, writer);
            ProtoWriter.EndSubItem(subItemToken, writer);
        }
        // Zero-valued currency fields are omitted, like all zero ints in this class.
        int gem = obj.gem;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gem, writer);
        }
        int gold = obj.gold;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        int gemArt = obj.gem_art;
        if (gemArt != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gemArt, writer);
        }
        int goldArt = obj.gold_art;
        if (goldArt != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goldArt, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_ForgeFickleItem, merging into obj when it is non-null. Field 1 is read as a
    /// nested ItemInfo message and fields 2 to 5 as varints.
    /// </summary>
    private static Protocol.S2C_ForgeFickleItem Read(Protocol.S2C_ForgeFickleItem obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The current item_info is passed to the nested Read so that a repeated
                    // field-1 record merges into the existing ItemInfo rather than replacing it.
                    Protocol.ItemInfo itemInfo = obj.item_info;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read's header loop therefore stops at the end of the
                    // ItemInfo, and EndSubItem then restores the outer limit.
                    SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                    Protocol.ItemInfo itemInfoRead = Read(itemInfo, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    Protocol.ItemInfo newItemInfo = itemInfoRead;
                    // item_info is assigned only when the nested Read returns an object, so a null
                    // result leaves the existing value in place.
                    if (newItemInfo != null)
                    {
                        obj.item_info = newItemInfo;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gold = reader.ReadInt32();
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gem_art = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gold_art = reader.ReadInt32();
                    break;
                // Unknown fields are captured as extension data, including any unexpected nested
                // records.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_ForgeFickleItem();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message returns a default instance, so callers never receive null from this
        // Read.
        if (obj == null)
        {
            obj = new Protocol.S2C_ForgeFickleItem();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes the info_list elements as repeated field 1, one length-prefixed UserSimpleInfo per
    /// element, in list order.
    /// </summary>
    private static void Write(Protocol.S2C_GetAcquaintanceList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetAcquaintanceList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetAcquaintanceList), obj.GetType());
        }
        List<Protocol.UserSimpleInfo> infoLists = obj.info_list;
        // A null list writes nothing, and so does an empty one, since the loop body never runs; on
        // the wire the two look the same.
        if (infoLists != null)
        {
            // The struct enumerator is disposed in the finally block, so it is released even if
            // writing an element throws.
            List<Protocol.UserSimpleInfo>.Enumerator enumerator = infoLists.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.UserSimpleInfo current = enumerator.Current;
                    // Each element gets its own header: a list of three users becomes three
                    // separate field-1 records, not one packed block.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // The token from StartSubItem is paired with EndSubItem for each element, so
                    // every UserSimpleInfo gets its own length prefix.
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_GetAcquaintanceList, reading repeated field-1 records as UserSimpleInfo
    /// elements.
    /// </summary>
    private static Protocol.S2C_GetAcquaintanceList Read(Protocol.S2C_GetAcquaintanceList obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAcquaintanceList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // Starts from the existing list when one is present; otherwise a new list is
                    // created to collect the elements.
                    List<Protocol.UserSimpleInfo> infoLists = obj.info_list;
                    if (infoLists == null)
                    {
                        infoLists = new List<Protocol.UserSimpleInfo>();
                    }
                    // The field number is captured so that TryReadFieldHeader can consume the
                    // following records only while they carry the same number. A header for a
                    // different field is left unread for the outer loop to handle.
                    int fieldNumber = reader.FieldNumber;
                    List<Protocol.UserSimpleInfo> list = infoLists;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element decode into a fresh UserSimpleInfo, so
                        // elements never merge with one another.
                        Protocol.UserSimpleInfo userSimpleInfo = Read((Protocol.UserSimpleInfo)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(userSimpleInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                // Unknown fields are kept as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAcquaintanceList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields returns a new empty instance instead of null.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetAcquaintanceList();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_GetAssetServerInfo as four string fields and one int field, numbered 1 to 5.
    /// </summary>
    private static void Write(Protocol.S2C_GetAssetServerInfo obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetAssetServerInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetAssetServerInfo), obj.GetType());
        }
        string url = obj.url;
        // A string is written only if it is neither null nor empty, so a Read cannot tell an empty
        // value from a missing one.
        if (url != null && url != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // WriteString emits the string as UTF-8 bytes behind a length prefix, matching the
            // String wire type written in the header.
            ProtoWriter.WriteString(url, writer);
        }
        string masterReqFilePath = obj.master_req_file_path;
        if (masterReqFilePath != null && masterReqFilePath != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(masterReqFilePath, writer);
        }
        string masterFileName = obj.master_file_name;
        if (masterFileName != null && masterFileName != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(masterFileName, writer);
        }
        int masterVersion = obj.master_version;
        // master_version is omitted when it is 0, like every zero int in this class.
        if (masterVersion != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(masterVersion, writer);
        }
        string gameUrl = obj.game_url;
        if (gameUrl != null && gameUrl != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(gameUrl, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_GetAssetServerInfo, updating obj in place when it is non-null.
    /// </summary>
    private static Protocol.S2C_GetAssetServerInfo Read(Protocol.S2C_GetAssetServerInfo obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The value is assigned only if ReadString returns non-null, so a null result
                    // cannot overwrite a value the object already holds.
                    string url = reader.ReadString();
                    if (url != null)
                    {
                        obj.url = url;
                    }
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string masterReqFilePath = reader.ReadString();
                    if (masterReqFilePath != null)
                    {
                        obj.master_req_file_path = masterReqFilePath;
                    }
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string masterFileName = reader.ReadString();
                    if (masterFileName != null)
                    {
                        obj.master_file_name = masterFileName;
                    }
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The version is read as a varint int32; a later field-4 record replaces an
                    // earlier one.
                    obj.master_version = reader.ReadInt32();
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    string gameUrl = reader.ReadString();
                    if (gameUrl != null)
                    {
                        obj.game_url = gameUrl;
                    }
                    break;
                // Unknown fields go to extension data, so additions made by the sender survive a
                // read-then-write round trip.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetAssetServerInfo();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still produces an instance.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetAssetServerInfo();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_GetCoopMissionList: two ints, a repeated int field, and two repeated
    /// nested-message fields, in field-number order 1 to 5.
    /// </summary>
    private static void Write(Protocol.S2C_GetCoopMissionList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetCoopMissionList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetCoopMissionList), obj.GetType());
        }
        int userMissionMaxCount = obj.user_mission_max_count;
        if (userMissionMaxCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(userMissionMaxCount, writer);
        }
        int coopClearedValue = obj.coop_cleared_value;
        if (coopClearedValue != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(coopClearedValue, writer);
        }
        // target_value is written unpacked, with one header per element: [7, 9] becomes two
        // field-3 varint records rather than one length-delimited block.
        List<int> targetValues = obj.target_value;
        if (targetValues != null)
        {
            List<int>.Enumerator enumerator = targetValues.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Each CoopUserInfo becomes its own length-prefixed field-4 record, written by the
        // CoopUserInfo overload.
        List<Protocol.CoopUserInfo> coopUserInfo = obj.coop_user_info;
        if (coopUserInfo != null)
        {
            List<Protocol.CoopUserInfo>.Enumerator enumerator = coopUserInfo.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.CoopUserInfo current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Each MissionReward becomes its own length-prefixed field-5 record. A null or empty list
        // writes nothing.
        List<Protocol.MissionReward> missionReward = obj.mission_reward;
        if (missionReward != null)
        {
            List<Protocol.MissionReward>.Enumerator enumerator = missionReward.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.MissionReward current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Stored extension data is written after all known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_GetCoopMissionList. Field 3 accepts both the packed and the unpacked encoding of
    /// a repeated int, and fields 4 and 5 collect nested messages.
    /// </summary>
    private static Protocol.S2C_GetCoopMissionList Read(Protocol.S2C_GetCoopMissionList obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.user_mission_max_count = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.coop_cleared_value = reader.ReadInt32();
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // The existing list is reused when present; otherwise a new list is created to
                    // collect the values.
                    List<int> targetValues = obj.target_value;
                    if (targetValues == null)
                    {
                        targetValues = new List<int>();
                    }
                    // A varint wire type means unpacked values with one header each, read as a run
                    // of consecutive field-3 records. A String wire type means the sender packed
                    // all values into one length-delimited block.
                    if (reader.WireType != WireType.String)
                    {
                        // The field number is captured so that TryReadFieldHeader keeps consuming
                        // only field-3 records; any other header returns control to the outer
                        // loop.
                        int fieldNumber = reader.FieldNumber;
                        List<int> ints = targetValues;
                        do
                        {
                            ints.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    else
                    {
                        // Opens the packed block so that reads are limited to its length.
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain inside the packed block. A
                        // block holding the varints for 4, 5 and 6 adds three values, and
                        // EndSubItem then checks that the block was consumed exactly.
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            targetValues.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(subItemToken, reader);
                        break;
                    }
                case 4:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<Protocol.CoopUserInfo> coopUserInfo = obj.coop_user_info;
                    if (coopUserInfo == null)
                    {
                        coopUserInfo = new List<Protocol.CoopUserInfo>();
                    }
                    // Consecutive field-4 records are gathered in a single pass, using the same
                    // TryReadFieldHeader loop as field 3.
                    int coopFieldNumber = reader.FieldNumber;
                    List<Protocol.CoopUserInfo> coopUserInfos = coopUserInfo;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // Each element is read into a new CoopUserInfo, since null is passed in.
                        Protocol.CoopUserInfo item = Read((Protocol.CoopUserInfo)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        coopUserInfos.Add(item);
                    }
                    while (reader.TryReadFieldHeader(coopFieldNumber));
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<Protocol.MissionReward> missionReward = obj.mission_reward;
                    if (missionReward == null)
                    {
                        missionReward = new List<Protocol.MissionReward>();
                    }
                    // Field 5 follows the same pattern for MissionReward elements, each decoded
                    // into a fresh instance.
                    int rewardFieldNumber = reader.FieldNumber;
                    List<Protocol.MissionReward> missionRewards = missionReward;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        Protocol.MissionReward reward = Read((Protocol.MissionReward)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        missionRewards.Add(reward);
                    }
                    while (reader.TryReadFieldHeader(rewardFieldNumber));
                    break;
                // Unknown fields are stored as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetCoopMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty payload returns a default instance.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetCoopMissionList();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes the daily_mission_info elements as repeated field 1, one length-prefixed
    /// DailyMissionInfo per element, in list order.
    /// </summary>
    private static void Write(Protocol.S2C_GetDailyMissionList obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetDailyMissionList))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetDailyMissionList), obj.GetType());
        }
        List<Protocol.DailyMissionInfo> dailyMissionInfos = obj.daily_mission_info;
        // A null list and an empty list both produce no field-1 records.
        if (dailyMissionInfos != null)
        {
            List<Protocol.DailyMissionInfo>.Enumerator enumerator = dailyMissionInfos.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.DailyMissionInfo current = enumerator.Current;
                    // Every element gets its own header and its own sub-item token, so elements
                    // are never packed together.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // Any stored extension data is written after the list.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_GetDailyMissionList, collecting field-1 records as DailyMissionInfo elements.
    /// </summary>
    private static Protocol.S2C_GetDailyMissionList Read(Protocol.S2C_GetDailyMissionList obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetDailyMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    List<Protocol.DailyMissionInfo> dailyMissionInfos = obj.daily_mission_info;
                    if (dailyMissionInfos == null)
                    {
                        dailyMissionInfos = new List<Protocol.DailyMissionInfo>();
                    }
                    // The field number is captured so that TryReadFieldHeader reads only the
                    // consecutive field-1 records in this pass.
                    int fieldNumber = reader.FieldNumber;
                    List<Protocol.DailyMissionInfo> list = dailyMissionInfos;
                    do
                    {
                        SubItemToken subItemToken = ProtoReader.StartSubItem(reader);
                        // Each element is decoded into a fresh DailyMissionInfo, because null is
                        // passed in.
                        Protocol.DailyMissionInfo dailyMissionInfo = Read((Protocol.DailyMissionInfo)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        list.Add(dailyMissionInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                // Other field numbers are preserved as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetDailyMissionList();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message returns a new instance, never null.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetDailyMissionList();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Encodes S2C_GetDestroyPotCount as two optional varint fields.
    /// </summary>
    private static void Write(Protocol.S2C_GetDestroyPotCount obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Protocol.S2C_GetDestroyPotCount))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_GetDestroyPotCount), obj.GetType());
        }
        int destroyPotCount = obj.destroy_pot_count;
        // A count of 0 is omitted, so a receiver sees no field 1 at all and keeps its target's
        // existing value.
        if (destroyPotCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(destroyPotCount, writer);
        }
        int nextUpdateSecond = obj.next_update_second;
        // next_update_second is likewise skipped at 0. A value of 3600 needs a two-byte varint
        // after its header.
        if (nextUpdateSecond != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(nextUpdateSecond, writer);
        }
        // Extension data comes last, as in every Write in this class.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes S2C_GetDestroyPotCount, merging into obj when one is supplied.
    /// </summary>
    private static Protocol.S2C_GetDestroyPotCount Read(Protocol.S2C_GetDestroyPotCount obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetDestroyPotCount();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    // A repeated field 1 overwrites the earlier value, so the last record wins.
                    obj.destroy_pot_count = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetDestroyPotCount();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    obj.next_update_second = reader.ReadInt32();
                    break;
                // Unknown fields are retained as extension data.
                default:
                    if (obj == null)
                    {
                        obj = new Protocol.S2C_GetDestroyPotCount();
                        ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message still produces an instance, so this Read never returns null.
        if (obj == null)
        {
            obj = new Protocol.S2C_GetDestroyPotCount();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
