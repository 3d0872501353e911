/*
 * Turns protocol messages to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter. Each Read method loops over field headers, creates its message on the first
 * field it sees and registers it with the reader, fills known fields by number, and keeps unknown
 * fields as extension data so they can be written back out. Each Write method first rejects
 * subclasses, then emits known fields by number, and finally appends any stored extension data.
 * Nested ItemInfo, MonsterInfo and SpellData values are handled by calling the matching overload
 * between StartSubItem and EndSubItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Fills an existing instance, or a new one if obj is null, from the current message in source.
    /// Reading the same field again overwrites scalars and merges into the nested monster_info,
    /// which gives protobuf's "last value wins / messages merge" behaviour.
    /// </summary>
    private static Protocol.S2C_SynthesisUserMonsterSkill Read(Protocol.S2C_SynthesisUserMonsterSkill obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, so the loop stops
        // exactly at this message's boundary and never reads into a parent's fields.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Any field number not listed below lands here and is stored as extension data on
                // obj, so fields this code does not know about are kept, not dropped.
                default:
                    // The instance is created lazily and registered with NoteObject before any
                    // field is stored on it, so the reader knows about it before nested reads run.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    source.AppendExtensionData(obj);
                    continue;
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    // The current monster_info, possibly null, is passed to the MonsterInfo
                    // overload so that a repeated field 1 merges into what was already read rather
                    // than starting over.
                    Protocol.MonsterInfo monster_info = obj.monster_info;
                    // StartSubItem limits the reader to this length-delimited value; EndSubItem
                    // with the same token must follow, or the reader's position would be wrong for
                    // the fields after it.
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    Protocol.MonsterInfo monster = Read(monster_info, source);
                    ProtoReader.EndSubItem(token, source);
                    Protocol.MonsterInfo monsterInfo = monster;
                    // The result is stored only when non-null, so an existing monster_info is
                    // never replaced by null.
                    if (monsterInfo != null)
                    {
                        obj.monster_info = monsterInfo;
                        continue;
                    }
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    // Fields 2 to 8 are plain varint int32 values; a field missing from the stream
                    // leaves the property at whatever it already held.
                    obj.synthesis_result = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.use_gold = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.use_gem = source.ReadInt32();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.after_gold = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.after_gold_art = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.after_gem = source.ReadInt32();
                    continue;
                case 8:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
                    obj.after_gem_art = source.ReadInt32();
                    continue;
            }
        }
        // A message with no fields at all still yields a registered, empty instance, so callers
        // never get null back.
        if (obj == null)
            ProtoReader.NoteObject(obj = new Protocol.S2C_SynthesisUserMonsterSkill(), source);
        return obj;
    }

    /// <summary>
    /// The message has no known fields, so writing it only emits the extension data kept from an
    /// earlier read.
    /// </summary>
    private static void Write(Protocol.S2C_UpdateUserFacebookFriend obj, ProtoWriter dest)
    {
        // The exact-type check throws if obj is a subclass, because this method would silently
        // drop any extra members a subclass adds.
        if (obj.GetType() != typeof(Protocol.S2C_UpdateUserFacebookFriend))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_UpdateUserFacebookFriend), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field header read here is unknown to this message, so each one goes straight into
    /// extension data; the instance is created on the first field, or at the end if there were
    /// none.
    /// </summary>
    private static Protocol.S2C_UpdateUserFacebookFriend Read(Protocol.S2C_UpdateUserFacebookFriend obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new Protocol.S2C_UpdateUserFacebookFriend();
                ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_UpdateUserFacebookFriend();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes the item_info list as repeated field 1; a null list writes nothing, and an empty list
    /// also writes nothing.
    /// </summary>
    private static void Write(Protocol.S2C_UpdateUserItem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_UpdateUserItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_UpdateUserItem), obj.GetType());
        }
        List<Protocol.ItemInfo> item_info = obj.item_info;
        if (item_info != null)
        {
            // The enumerator is walked by hand and disposed in finally, so it is released even if
            // writing a nested ItemInfo throws.
            IEnumerator enumerator = ((IEnumerable)item_info).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.ItemInfo current = (Protocol.ItemInfo)enumerator.Current;
                    // Each element gets its own field-1 header with the length-delimited wire
                    // type, so the list is sent as repeated embedded messages, one per element.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // after the nested Write, so the two calls must stay paired around it.
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    NorveLor.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                    disposable.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads repeated field 1 as ItemInfo entries; other fields go to extension data.
    /// </summary>
    private static Protocol.S2C_UpdateUserItem Read(Protocol.S2C_UpdateUserItem obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UpdateUserItem(), source);
                    source.AppendExtensionData(obj);
                    continue;
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UpdateUserItem(), source);
                    List<Protocol.ItemInfo> item_info = obj.item_info;
                    if (item_info == null)
                        item_info = new List<Protocol.ItemInfo>();
                    // The field number is kept so the loop below can keep reading while the next
                    // header repeats the same field.
                    int fieldNumber = source.FieldNumber;
                    // Each element is read with a null target, so every entry becomes a new
                    // ItemInfo rather than merging into an earlier one.
                    do
                    {
                        List<Protocol.ItemInfo> list = item_info;
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        Protocol.ItemInfo itemInfo = NorveLor.Read((Protocol.ItemInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(itemInfo);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Protocol.S2C_UpdateUserItem(), source);
        return obj;
    }

    /// <summary>
    /// Writes six scalar fields, and each one is sent only when it is non-zero. A zero value
    /// therefore never appears on the wire, and reading it back leaves the default zero in place.
    /// </summary>
    private static void Write(Protocol.S2C_UseSatori obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_UseSatori))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_UseSatori), obj.GetType());
        }
        int job_id = obj.job_id;
        if (job_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(job_id, dest);
        }
        int level = obj.level;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int exp = obj.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(exp, dest);
        }
        // unique_id is a 64-bit value and uses WriteInt64 under the same varint wire type, so it
        // must be read with ReadInt64 to avoid truncation.
        long unique_id = obj.unique_id;
        if (unique_id != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(unique_id, dest);
        }
        int bag_in_count = obj.bag_in_count;
        if (bag_in_count != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bag_in_count, dest);
        }
        int item_count = obj.item_count;
        if (item_count != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item_count, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Field numbers 1 to 6 match the Write above; because zeros were omitted, a field that is
    /// absent simply keeps its current value.
    /// </summary>
    private static Protocol.S2C_UseSatori Read(Protocol.S2C_UseSatori obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    source.AppendExtensionData(obj);
                    continue;
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    obj.job_id = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    obj.level = source.ReadInt32();
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    obj.exp = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    // Field 4 is read as 64-bit to match WriteInt64 in the Write method.
                    obj.unique_id = source.ReadInt64();
                    continue;
                case 5:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    obj.bag_in_count = source.ReadInt32();
                    continue;
                case 6:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
                    obj.item_count = source.ReadInt32();
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Protocol.S2C_UseSatori(), source);
        return obj;
    }

    /// <summary>
    /// Sends gem as field 1 and gem_art as field 2, omitting either one when it is zero.
    /// </summary>
    private static void Write(Protocol.S2C_UseUserGem obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_UseUserGem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_UseUserGem), obj.GetType());
        }
        int gem = obj.gem;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gem, dest);
        }
        int gem_art = obj.gem_art;
        if (gem_art != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gem_art, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads gem and gem_art back by field number; anything else is kept as extension data.
    /// </summary>
    private static Protocol.S2C_UseUserGem Read(Protocol.S2C_UseUserGem obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseUserGem(), source);
                    source.AppendExtensionData(obj);
                    continue;
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseUserGem(), source);
                    obj.gem = source.ReadInt32();
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new Protocol.S2C_UseUserGem(), source);
                    obj.gem_art = source.ReadInt32();
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new Protocol.S2C_UseUserGem(), source);
        return obj;
    }

    /// <summary>
    /// Unlike the other writers, fields 1 to 5 are always emitted, even when zero. Fields 6 to 9
    /// are repeated nested messages, and fields 10 to 18 are emitted only when non-zero.
    /// </summary>
    private static void Write(Protocol.ScoreDetail obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.ScoreDetail))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.ScoreDetail), obj.GetType());
        }

        // play_second is written unconditionally, so a zero still produces a header and a zero
        // varint.
        int play_second = obj.play_second;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(play_second, dest);
        Protocol.GameProgressStatusType game_status = obj.game_status;
        // The field-2 header is written before the enum value is checked, so an unrecognised
        // status throws after the header has already been emitted.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Each enum member is mapped to an explicit wire number rather than its underlying value.
        // For example, GAME_PROGRESS_STATUS_TYPE_FORCE_END is sent as 1 and
        // GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD as 10.
        switch (game_status)
        {
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NONE:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_WARP_MOVE:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_PAY_MOVE:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD:
                ProtoWriter.WriteInt32(10, dest);
                break;
            // Any value outside the eleven listed members, such as a cast integer, makes
            // ThrowEnumException raise an error instead of writing an undefined number.
            default:
                ProtoWriter.ThrowEnumException(dest, game_status);
                break;
        }
        // billing_value, floor_type and warp_floor_id, fields 3 to 5, are also written even when
        // zero, just like play_second.
        int billing_value = obj.billing_value;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(billing_value, dest);
        int floor_type = obj.floor_type;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(floor_type, dest);
        int warp_floor_id = obj.warp_floor_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(warp_floor_id, dest);
        // use_item_info, get_item_info and trash_item_info share the same pattern under field
        // numbers 6, 7 and 8. Each non-null list is written element by element as length-delimited
        // sub-messages, and its enumerator is disposed in finally.
        List<Protocol.ItemInfo> use_item_info = obj.use_item_info;
        if (use_item_info != null)
        {
            IEnumerator enumerator = ((IEnumerable)use_item_info).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.ItemInfo current = (Protocol.ItemInfo)enumerator.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    NorveLor.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                    disposable.Dispose();
            }
        }

        List<Protocol.ItemInfo> get_item_info = obj.get_item_info;
        if (get_item_info != null)
        {
            IEnumerator enumerator = ((IEnumerable)get_item_info).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.ItemInfo current = (Protocol.ItemInfo)enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    NorveLor.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                    disposable.Dispose();
            }
        }
        List<Protocol.ItemInfo> trash_item_info = obj.trash_item_info;
        if (trash_item_info != null)
        {
            IEnumerator enumerator = ((IEnumerable)trash_item_info).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.ItemInfo current = (Protocol.ItemInfo)enumerator.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    NorveLor.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                    disposable.Dispose();
            }
        }
        // spell_data is field 9 and goes through the SpellData overload of Write in the same
        // pattern.
        List<Protocol.SpellData> spell_data = obj.spell_data;
        if (spell_data != null)
        {
            IEnumerator enumerator = ((IEnumerable)spell_data).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Protocol.SpellData current = (Protocol.SpellData)enumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    NorveLor.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                    disposable.Dispose();
            }
        }
        // From here on each counter is skipped when zero, so fields 10 to 17 only appear on the
        // wire when set.
        int continue_count = obj.continue_count;
        if (continue_count != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(continue_count, dest);
        }
        int death_count = obj.death_count;
        if (death_count != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(death_count, dest);
        }
        int stage_count = obj.stage_count;
        if (stage_count != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(stage_count, dest);
        }
        int gain_gold = obj.gain_gold;
        if (gain_gold != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gain_gold, dest);
        }
        int rescue_coffin_count = obj.rescue_coffin_count;
        if (rescue_coffin_count != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rescue_coffin_count, dest);
        }
        int max_level = obj.max_level;
        if (max_level != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(max_level, dest);
        }
        int max_atk = obj.max_atk;
        if (max_atk != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(max_atk, dest);
        }
        int max_hp = obj.max_hp;
        if (max_hp != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(max_hp, dest);
        }
        // max_agility uses the Fixed32 wire type, a raw 4-byte float rather than a varint. Because
        // -0f compares equal to 0f it is omitted too, while NaN is not equal to 0f and is written.
        float max_agility = obj.max_agility;
        if (max_agility != 0f)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(max_agility, dest);
        }
        // Extension data is appended after all known fields, so unknown fields read earlier are
        // sent back out unchanged.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
