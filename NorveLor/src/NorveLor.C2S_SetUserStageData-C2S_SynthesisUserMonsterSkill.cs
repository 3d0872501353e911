#pragma warning disable 1591
using global::System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class NorveLor : TypeModel{
    /// <summary>
    /// Writes a C2S_SetUserStageData into dest. The caller must already have begun the enclosing
    /// message or sub-item. singleton must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(global::Protocol.C2S_SetUserStageData singleton, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws instead of being written,
        // since only the fields declared here would reach the wire.
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SetUserStageData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SetUserStageData), singleton.GetType());

        long fieldValue;
        // Zero is the protobuf default and is omitted, so a reader never assigns user_id for a
        // zero value. Example: user_id 300 becomes tag byte 0x08 (field 1 shifted left 3, wire
        // type 0), followed by the varint bytes 0xAC 0x02.
        if((fieldValue = singleton.user_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue, dest);
        }
        global::Protocol.StageData nestedValue;
        // A null stage_data writes nothing for field 2. Otherwise the tag is 0x12 (field 2,
        // length-delimited). StartSubItem reserves a length prefix that EndSubItem fills in once
        // the nested bytes are known, so each token must be closed on the same writer and in
        // nesting order.
        if((nestedValue = singleton.stage_data) != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue, dest);
            Write(nestedValue, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        // Appends the fields that Read's default branch captured, after the known ones, so data
        // this model doesn't recognize survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Merges fields from source into singleton, or into a new instance when singleton is null. It
    /// reads until ReadFieldHeader returns 0, which marks the end of the stream or of the current
    /// sub-item. The returned instance is never null.
    /// </summary>
    private static global::Protocol.C2S_SetUserStageData Read(global::Protocol.C2S_SetUserStageData singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        // Fields may arrive in any order and may repeat. A repeated scalar field overwrites the
        // earlier value, so the last occurrence wins.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1:
                    // Each case creates the instance lazily on its first field. NoteObject
                    // registers it with the reader at creation time, before any of its field
                    // values are assigned.
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SetUserStageData(), source);
                    }
                    singleton.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SetUserStageData(), source);
                    }
                    // The loop body runs exactly once. Any existing stage_data is passed in so
                    // that incoming fields merge into it instead of replacing it. A non-null
                    // result is then stored back on the message.
                    for(global::Protocol.StageData __t, _val = ((__t = singleton.stage_data)==null? null : __t), lastValue = null;;)
                    { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                        global::Protocol.StageData value = Read(_val, source);
                        ProtoReader.EndSubItem(__value_token, source);

                        if(!object.ReferenceEquals(value, lastValue))
                        {
                            singleton.stage_data = value;
                        }
                        break;
                    }
                    continue;
                // Unknown field numbers are kept on the object as extension data instead of being
                // dropped. This is what lets Write's AppendExtensionData emit them again.
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SetUserStageData(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue;
            } }
        // Input with no field headers at all, such as an empty sub-item, still yields a fresh
        // registered object rather than null.
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SetUserStageData(), source);
        }
    return singleton; }
    /// <summary>
    /// Writes a C2S_StartStage as fields 1 to 9 in ascending order. The single int local is reused
    /// for all the int32 fields, because each value is written before the next one is loaded.
    /// </summary>
    private static void Write(global::Protocol.C2S_StartStage singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_StartStage)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_StartStage), singleton.GetType());

        int fieldValue;
        if((fieldValue = singleton.map_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // A negative int32 written as a Variant is sign-extended to 64 bits, so it takes ten
            // bytes on the wire. Zero takes none, because it is skipped.
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        if((fieldValue = singleton.stage_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        if((fieldValue = singleton.deck_index_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        global::Protocol.HelperInfo nestedValue;
        if((nestedValue = singleton.helper_info) != null)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue, dest);
            Write(nestedValue, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        if((fieldValue = singleton.event_stage_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue;
        // Each element gets its own field-6 tag and sub-item, so three items produce three
        // length-delimited entries in list order. A null list and an empty list both write
        // nothing, so a reader cannot tell them apart.
        if((listValue = singleton.start_use_item_info) != null) foreach(global::Protocol.ItemInfo nestedValue1 in listValue) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue1, dest);
            Write(nestedValue1, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        bool boolValue;
        // Only true is written. False is the default and leaves field 7 off the wire, so a reader
        // never assigns is_retry in that case.
        if((boolValue = singleton.is_retry) == true)
        {
            ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(boolValue, dest);
        }
        if((fieldValue = singleton.total_play_count) != 0)
        {
            ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        global::Protocol.RaidUnique nestedValue0;
        // A separate local is needed because nestedValue is already typed as HelperInfo. Field 9
        // then follows the same sub-item pattern as field 4.
        if((nestedValue0 = singleton.raid_unique) != null)
        {
            ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue0, dest);
            Write(nestedValue0, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Uses the same header loop as the other readers. Putting the default branch first in the
    /// switch does not change which case matches, since C# matches by value, not by position.
    /// </summary>
    private static global::Protocol.C2S_StartStage Read(global::Protocol.C2S_StartStage singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue;
                case 1:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    singleton.map_id = source.ReadInt32();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    singleton.stage_id = source.ReadInt32();
                    continue;
                case 3:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    singleton.deck_index_id = source.ReadInt32();
                    continue;
                case 4:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    // Runs once and merges into any existing helper_info, the same way as the
                    // other single nested fields. A non-null result is stored back.
                    for(global::Protocol.HelperInfo __t, _val = ((__t = singleton.helper_info)==null? null : __t), lastValue = null;;)
                    { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                        global::Protocol.HelperInfo value = Read(_val, source);
                        ProtoReader.EndSubItem(__value_token, source);

                        if(!object.ReferenceEquals(value, lastValue))
                        {
                            singleton.helper_info = value;
                        }
                        break;
                    }
                    continue;
                case 5:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    singleton.event_stage_id = source.ReadInt32();
                    continue;
                case 6:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    // New elements are appended to whatever list the object already holds. Reading
                    // into an existing instance therefore extends start_use_item_info rather than
                    // replacing it.
                    global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue = singleton.start_use_item_info;
                    if(listValue == null) listValue = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
                    {
                        // Remembers field 6 so that the do-while can consume consecutive entries
                        // with that number in one pass. TryReadFieldHeader advances only when the
                        // next header matches, and leaves any other header for the outer loop.
                        int arrayFieldNumber = source.FieldNumber;
                        do { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                            // Each element is read into a new ItemInfo, because null is passed as
                            // the target. List items are never merged into existing entries.
                            global::Protocol.ItemInfo value = Read((global::Protocol.ItemInfo)null, source);
                            ProtoReader.EndSubItem(__value_token, source);

                            listValue.Add(value);
                        } while(source.TryReadFieldHeader(arrayFieldNumber));
                    }
                    continue;
                case 7:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    // ReadBoolean treats any nonzero varint as true. This pairs with Write, which
                    // emits field 7 only for true.
                    singleton.is_retry = source.ReadBoolean();
                    continue;
                case 8:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    singleton.total_play_count = source.ReadInt32();
                    continue;
                case 9:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
                    }
                    // Merges into any existing raid_unique and stores a non-null result back, in
                    // the same shape as fields 4 and 2 elsewhere in this class.
                    for(global::Protocol.RaidUnique __t, _val = ((__t = singleton.raid_unique)==null? null : __t), lastValue = null;;)
                    { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                        global::Protocol.RaidUnique value = Read(_val, source);
                        ProtoReader.EndSubItem(__value_token, source);

                        if(!object.ReferenceEquals(value, lastValue))
                        {
                            singleton.raid_unique = value;
                        }
                        break;
                    }
                    continue; }
        }
        // An empty message still returns a new registered C2S_StartStage, so callers never receive
        // null.
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_StartStage(), source);
        }
    return singleton; }
    /// <summary>
    /// Writes a C2S_SynthesisUserEquip. user_id is 64-bit here, so it uses a long local, while
    /// current_gem needs the separate int local fieldValue0.
    /// </summary>
    private static void Write(global::Protocol.C2S_SynthesisUserEquip singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SynthesisUserEquip)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SynthesisUserEquip), singleton.GetType());

        long fieldValue;
        if((fieldValue = singleton.user_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue, dest);
        }
        global::Protocol.ItemInfo nestedValue;
        if((nestedValue = singleton.create_item_info) != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue, dest);
            Write(nestedValue, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue;
        // One field-3 tag and sub-item is written per material element, in list order. A null or
        // empty list writes nothing.
        if((listValue = singleton.material_item_info) != null) foreach(global::Protocol.ItemInfo nestedValue0 in listValue) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue0, dest);
            Write(nestedValue0, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        int fieldValue0;
        // current_gem is omitted when zero, so the reader leaves it unassigned. Field 4 comes
        // last, just before the extension data.
        if((fieldValue0 = singleton.current_gem) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Reads C2S_SynthesisUserEquip fields 1 to 4. It merges create_item_info, appends to
    /// material_item_info, and keeps any other field number as extension data.
    /// </summary>
    private static global::Protocol.C2S_SynthesisUserEquip Read(global::Protocol.C2S_SynthesisUserEquip singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
                    }
                    singleton.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
                    }
                    // Runs once and passes any existing create_item_info in for merging. A
                    // non-null result is assigned back.
                    for(global::Protocol.ItemInfo __t, _val = ((__t = singleton.create_item_info)==null? null : __t), lastValue = null;;)
                    { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                        global::Protocol.ItemInfo value = Read(_val, source);
                        ProtoReader.EndSubItem(__value_token, source);

                        if(!object.ReferenceEquals(value, lastValue))
                        {
                            singleton.create_item_info = value;
                        }
                        break;
                    }
                    continue;
                case 3:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
                    }
                    // Appends to the material list the object already holds. Consecutive field-3
                    // entries are all consumed by the do-while below.
                    global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue = singleton.material_item_info;
                    if(listValue == null) listValue = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
                    {
                        // Stops at the first header whose number is not 3. A later, non-adjacent
                        // field-3 entry starts a new pass through this case and appends again.
                        int arrayFieldNumber = source.FieldNumber;
                        do { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                            global::Protocol.ItemInfo value = Read((global::Protocol.ItemInfo)null, source);
                            ProtoReader.EndSubItem(__value_token, source);

                            listValue.Add(value);
                        } while(source.TryReadFieldHeader(arrayFieldNumber));
                    }
                    continue;
                case 4:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
                    }
                    singleton.current_gem = source.ReadInt32();
                    continue;
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue; }
        }
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserEquip(), source);
        }
    return singleton; }
    /// <summary>
    /// Writes a C2S_SynthesisUserItem: user_id as int64 at field 1, base_item_info as a sub-item at
    /// field 2, and one field-3 sub-item per material element.
    /// </summary>
    private static void Write(global::Protocol.C2S_SynthesisUserItem singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SynthesisUserItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SynthesisUserItem), singleton.GetType());

        long fieldValue;
        if((fieldValue = singleton.user_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue, dest);
        }
        global::Protocol.ItemInfo nestedValue;
        if((nestedValue = singleton.base_item_info) != null)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue, dest);
            Write(nestedValue, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue;
        if((listValue = singleton.material_item_info) != null) foreach(global::Protocol.ItemInfo nestedValue0 in listValue) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            SubItemToken __value_token = ProtoWriter.StartSubItem(nestedValue0, dest);
            Write(nestedValue0, dest);
            ProtoWriter.EndSubItem(__value_token, dest);
        }
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Reads C2S_SynthesisUserItem. The default branch is listed first, which does not affect
    /// matching, and unknown fields become extension data.
    /// </summary>
    private static global::Protocol.C2S_SynthesisUserItem Read(global::Protocol.C2S_SynthesisUserItem singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserItem(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue;
                case 1:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserItem(), source);
                    }
                    singleton.user_id = source.ReadInt64();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserItem(), source);
                    }
                    for(global::Protocol.ItemInfo __t, _val = ((__t = singleton.base_item_info)==null? null : __t), lastValue = null;;)
                    { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                        global::Protocol.ItemInfo value = Read(_val, source);
                        ProtoReader.EndSubItem(__value_token, source);

                        if(!object.ReferenceEquals(value, lastValue))
                        {
                            singleton.base_item_info = value;
                        }
                        break;
                    }
                    continue;
                case 3:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserItem(), source);
                    }
                    // Appends to the existing material list. Each element is read fresh, with no
                    // merge, and consecutive field-3 entries are taken in one pass.
                    global::System.Collections.Generic.List<global::Protocol.ItemInfo> listValue = singleton.material_item_info;
                    if(listValue == null) listValue = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
                    {
                        int arrayFieldNumber = source.FieldNumber;
                        do { SubItemToken __value_token = ProtoReader.StartSubItem(source);
                            global::Protocol.ItemInfo value = Read((global::Protocol.ItemInfo)null, source);
                            ProtoReader.EndSubItem(__value_token, source);

                            listValue.Add(value);
                        } while(source.TryReadFieldHeader(arrayFieldNumber));
                    }
                    continue; }
        }
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserItem(), source);
        }
    return singleton; }
    /// <summary>
    /// Writes a C2S_SynthesisUserMonster as four fields. The repeated int material ids are written
    /// unpacked at field 2, and cl_gold and cl_gem are omitted when zero.
    /// </summary>
    private static void Write(global::Protocol.C2S_SynthesisUserMonster singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SynthesisUserMonster)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SynthesisUserMonster), singleton.GetType());

        int fieldValue;
        if((fieldValue = singleton.base_unique_monster_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        global::System.Collections.Generic.List<int> listValue;
        // Each value gets its own Variant tag, so the list is not packed. Example: the list [5, 7]
        // becomes 0x10 0x05 0x10 0x07. A null or empty list writes nothing.
        if((listValue = singleton.material_unique_monster_id) != null) foreach(int value in listValue) { ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest); }
        int fieldValue0;
        if((fieldValue0 = singleton.cl_gold) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        int fieldValue1;
        if((fieldValue1 = singleton.cl_gem) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue1, dest);
        }
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Reads C2S_SynthesisUserMonster. Field 2 may arrive either packed or unpacked, and the reader
    /// handles both.
    /// </summary>
    private static global::Protocol.C2S_SynthesisUserMonster Read(global::Protocol.C2S_SynthesisUserMonster singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
                    }
                    singleton.base_unique_monster_id = source.ReadInt32();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
                    }
                    global::System.Collections.Generic.List<int> listValue = singleton.material_unique_monster_id;
                    if(listValue == null) listValue = new global::System.Collections.Generic.List<int>();
                    // Both encodings are accepted. A Variant tag carries one value, while a
                    // length-delimited tag carries a packed run that HasSubValue reads until the
                    // sub-item's bytes are used up. Example: 0x12 0x02 0x05 0x07 appends 5 and 7.
                    if(source.WireType != global::ProtoBuf.WireType.String) listValue.Add(source.ReadInt32());
                    else { SubItemToken __arr_token = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt32()); ProtoReader.EndSubItem(__arr_token, source); }
                    continue;
                case 3:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
                    }
                    // Fields 3 and 4 are plain int32 values. A repeated tag overwrites the earlier
                    // value rather than accumulating.
                    singleton.cl_gold = source.ReadInt32();
                    continue;
                case 4:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
                    }
                    singleton.cl_gem = source.ReadInt32();
                    continue;
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue; }
        }
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonster(), source);
        }
    return singleton; }
    /// <summary>
    /// Uses the same field layout as C2S_SynthesisUserMonster: base id at field 1, unpacked
    /// repeated material ids at field 2, and cl_gold and cl_gem at fields 3 and 4.
    /// </summary>
    private static void Write(global::Protocol.C2S_SynthesisUserMonsterEvolution singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SynthesisUserMonsterEvolution)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SynthesisUserMonsterEvolution), singleton.GetType());

        int fieldValue;
        if((fieldValue = singleton.base_unique_monster_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        global::System.Collections.Generic.List<int> listValue;
        if((listValue = singleton.material_unique_monster_id) != null) foreach(int value in listValue) { ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest); }
        int fieldValue0;
        if((fieldValue0 = singleton.cl_gold) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        int fieldValue1;
        if((fieldValue1 = singleton.cl_gem) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue1, dest);
        }
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

    /// <summary>
    /// Mirrors the C2S_SynthesisUserMonster reader field for field, including acceptance of both
    /// packed and unpacked material ids.
    /// </summary>
    private static global::Protocol.C2S_SynthesisUserMonsterEvolution Read(global::Protocol.C2S_SynthesisUserMonsterEvolution singleton, global::ProtoBuf.ProtoReader source)
    { int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        { switch(fieldNumber)
            {
                case 1:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
                    }
                    singleton.base_unique_monster_id = source.ReadInt32();
                    continue;
                case 2:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
                    }
                    global::System.Collections.Generic.List<int> listValue = singleton.material_unique_monster_id;
                    if(listValue == null) listValue = new global::System.Collections.Generic.List<int>();
                    // A non-length-delimited wire type means one unpacked value. Otherwise a
                    // packed block is read until its length is exhausted.
                    if(source.WireType != global::ProtoBuf.WireType.String) listValue.Add(source.ReadInt32());
                    else { SubItemToken __arr_token = ProtoReader.StartSubItem(source); while(ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) listValue.Add(source.ReadInt32()); ProtoReader.EndSubItem(__arr_token, source); }
                    continue;
                case 3:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
                    }
                    singleton.cl_gold = source.ReadInt32();
                    continue;
                case 4:
                    if(singleton == null)
                    {
                        ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
                    }
                    singleton.cl_gem = source.ReadInt32();
                    continue;
                default:
                    if(singleton == null)
                    { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
                    }
                    source.AppendExtensionData(singleton);
                    continue; }
        }
        if(singleton == null)
        { ProtoReader.NoteObject(singleton = new global::Protocol.C2S_SynthesisUserMonsterEvolution(), source);
        }
    return singleton; }
    /// <summary>
    /// Writes six int32 fields, each omitted when zero. Here material_unique_monster_id is a single
    /// int at field 2, not a list as in the other monster messages, and cl_gold and cl_gem sit at
    /// fields 5 and 6.
    /// </summary>
    private static void Write(global::Protocol.C2S_SynthesisUserMonsterSkill singleton, global::ProtoBuf.ProtoWriter dest)
    {
        if((object)singleton.GetType() != typeof(global::Protocol.C2S_SynthesisUserMonsterSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SynthesisUserMonsterSkill), singleton.GetType());

        int fieldValue;
        if((fieldValue = singleton.base_unique_monster_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue, dest);
        }
        int fieldValue0;
        if((fieldValue0 = singleton.material_unique_monster_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        int fieldValue1;
        if((fieldValue1 = singleton.skill_index_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue1, dest);
        }
        int fieldValue2;
        if((fieldValue2 = singleton.erase_skill_id) != 0)
        {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue2, dest);
        }
        int fieldValue3;
        if((fieldValue3 = singleton.cl_gold) != 0)
        {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue3, dest);
        }
        int fieldValue4;
        if((fieldValue4 = singleton.cl_gem) != 0)
        {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue4, dest);
        }
        // Unknown fields stored on the object are written after field 6, so they keep their place
        // at the end of the encoded message.
        ProtoWriter.AppendExtensionData(singleton, dest);
    }

}
#pragma warning restore 1591
