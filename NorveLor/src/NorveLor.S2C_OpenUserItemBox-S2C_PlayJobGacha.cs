/*
 * Reads and writes the protobuf wire format for four S2C_ message types, using protobuf-net's
 * ProtoReader and ProtoWriter as static members of the NorveLor type model. Each Read loops over
 * field headers until the end of the current message. It creates the instance lazily on the first
 * field, dispatches on field number, and routes unrecognised fields into extension data. Each
 * Write rejects subclasses, then emits only non-zero scalars, non-null sub-messages and list
 * elements in ascending field-number order, and appends stored extension data last. Nested
 * messages are handed to other NorveLor overloads between StartSubItem and EndSubItem calls, which
 * give each one its length prefix.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Deserializes an S2C_OpenUserItemBox, merging into value when one is passed and creating one
    /// otherwise. It reads the ints gem through friend_point as single varints (fields 2–9), reads
    /// repeated ItemInfo and MonsterInfo sub-messages (10, 11), and reads three repeated number
    /// lists (1, 12, 13) in either packed or unpacked form. An empty message still returns a fresh,
    /// registered instance rather than null.
    /// </summary>
    private static S2C_OpenUserItemBox Read(S2C_OpenUserItemBox value, ProtoReader source)
    {
        // fieldNumber holds the header just read. lastFieldNumber keeps the field number that the
        // unpacked list loops match with TryReadFieldHeader.
        int fieldNumber, lastFieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Each case ends in continue to read the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Creation is deferred until a field is actually seen, so a caller-supplied
                    // instance is merged into rather than replaced. NoteObject registers the new
                    // object with the reader, as protobuf-net expects for reference tracking,
                    // before its fields are filled.
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    List<long> openedBoxIds = value.opend_item_box_id_list ;
                    if (openedBoxIds == null)
                    {
                        openedBoxIds =  new List<long>() ;
                    }
                    // Repeated scalars may arrive packed (one length-delimited String block
                    // holding many varints) or unpacked (one varint per header). For example, ids
                    // 5 and 7 unpacked are two tag-0x08 entries, while packed they are tag 0x0A,
                    // length 2, then bytes 05 07.
                    if (source.WireType != WireType.String)
                    {
                        // Unpacked path: the first value's header is already consumed. After each
                        // read, TryReadFieldHeader consumes the next header only if it repeats
                        // this field number, so consecutive entries are gathered in one pass and
                        // any other header is left for the outer loop.
                        lastFieldNumber = source.FieldNumber;
                        do
                        {
                            openedBoxIds.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(lastFieldNumber));
                    }
                    else
                    {
                        // Packed path: StartSubItem reads the length prefix. HasSubValue then
                        // returns true while bytes remain in that block, so every varint inside it
                        // is appended in order.
                        SubItemToken openedToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            openedBoxIds.Add(source.ReadInt64());
                        }
                        // EndSubItem checks that the block was consumed exactly to its declared
                        // length before the outer loop continues.
                        ProtoReader.EndSubItem(openedToken, source);
                    }
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Fields 2 through 9 are single Int32 varints. If a field number repeats in
                    // the stream, the last value read wins.
                    value.gem = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gem_art = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gold = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gold_art = source.ReadInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.stamina = source.ReadInt32();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.stamina_max = source.ReadInt32();
                    continue;
                case 8:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.recover_stamina_sec = source.ReadInt32();
                    continue;
                case 9:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.friend_point = source.ReadInt32();
                    continue;
                case 10:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 10 holds repeated ItemInfo sub-messages, each length-prefixed on the
                    // wire. Elements are appended after any the list already contains.
                    List<ItemInfo> itemInfos = value.item_info ;
                    if (itemInfos == null)
                    {
                        itemInfos =  new List<ItemInfo>() ;
                    }
                    do
                    {
                        List<ItemInfo> itemTarget = itemInfos;
                        SubItemToken itemToken = ProtoReader.StartSubItem(source);
                        // Null is passed so each element is built as a new ItemInfo instead of
                        // merging into an existing one.
                        ItemInfo item = NorveLor.Read((ItemInfo) null, source);
                        ProtoReader.EndSubItem(itemToken, source);
                        itemTarget.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 11:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 11 follows the same per-element sub-message pattern as field 10, but
                    // yields MonsterInfo instances.
                    List<MonsterInfo> monsterInfos = value.monster_info ;
                    if (monsterInfos == null)
                    {
                        monsterInfos =  new List<MonsterInfo>() ;
                    }
                    do
                    {
                        List<MonsterInfo> monsterTarget = monsterInfos;
                        SubItemToken monsterToken = ProtoReader.StartSubItem(source);
                        MonsterInfo monster = NorveLor.Read((MonsterInfo) null, source);
                        ProtoReader.EndSubItem(monsterToken, source);
                        monsterTarget.Add(monster);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 12:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 12 is another repeated 64-bit list, decoded exactly like field 1,
                    // packed or unpacked.
                    List<long> missingBoxIds = value.not_exist_item_box_id_list ;
                    if (missingBoxIds == null)
                    {
                        missingBoxIds =  new List<long>() ;
                    }
                    if (source.WireType != WireType.String)
                    {
                        lastFieldNumber = source.FieldNumber;
                        do
                        {
                            missingBoxIds.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(lastFieldNumber));
                    }
                    else
                    {
                        SubItemToken missingToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            missingBoxIds.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(missingToken, source);
                    }
                    continue;
                case 13:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 13 differs from fields 1 and 12 only in element width: values are read
                    // with ReadInt32 into a List<int>.
                    List<int> newMonsterIds = value.new_monser_id ;
                    if (newMonsterIds == null)
                    {
                        newMonsterIds =  new List<int>() ;
                    }
                    if (source.WireType != WireType.String)
                    {
                        lastFieldNumber = source.FieldNumber;
                        do
                        {
                            newMonsterIds.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(lastFieldNumber));
                    }
                    else
                    {
                        SubItemToken newMonsterToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            newMonsterIds.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(newMonsterToken, source);
                    }
                    continue;
                // Unknown field numbers are not dropped. AppendExtensionData copies the raw field
                // into the instance's extension storage, so a later Write can emit it again.
                default:
                    if (value == null)
                    {
                        value = new S2C_OpenUserItemBox();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Reached when the stream had no fields at all. An empty message still deserializes to a
        // default instance.
        if (value == null)
        {
            value =  new S2C_OpenUserItemBox() ;
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Serializes an S2C_PlayAbilityGacha: gem (1), gem_art (2) and the info sub-message (3), then
    /// any extension data. For example, gem=0, gem_art=3 and info=null write only field 2, as tag
    /// 0x10 followed by byte 03.
    /// </summary>
    private static void Write(S2C_PlayAbilityGacha value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance throws here, because this writer
        // would otherwise silently drop the subclass's own members.
        if (value.GetType() != typeof(S2C_PlayAbilityGacha))
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_PlayAbilityGacha), value.GetType());
        int gem =  value.gem ;
        // Zero is treated as the default and omitted. The reader leaves the field at its existing
        // value when absent, so a zero round-trips only if the target starts at zero.
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gem, dest);
        }
        int gemArt =  value.gem_art ;
        if (gemArt != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gemArt, dest);
        }
        UserAbilityInfo userAbilityInfo = value.info ;
        if (userAbilityInfo != null)
        {
            // The header declares WireType.String because the nested message is written
            // length-delimited. StartSubItem and EndSubItem supply the length once the nested
            // Write has run.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(userAbilityInfo, dest);
            NorveLor.Write(userAbilityInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Extension data captured by Read is written last, after all known fields, so unknown
        // fields survive a read/write round trip.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Deserializes an S2C_PlayAbilityGacha. Fields 1 and 2 are Int32 varints, field 3 is a
    /// UserAbilityInfo sub-message, and anything else is kept as extension data.
    /// </summary>
    private static S2C_PlayAbilityGacha Read(S2C_PlayAbilityGacha value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new S2C_PlayAbilityGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gem = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new S2C_PlayAbilityGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gem_art = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new S2C_PlayAbilityGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Unlike list elements, the existing info is passed to the nested Read. A
                    // second field-3 occurrence therefore merges into the first instead of
                    // replacing it, as protobuf merge semantics require for singular sub-messages.
                    UserAbilityInfo currentInfo = value.info ;
                    SubItemToken infoToken = ProtoReader.StartSubItem(source);
                    UserAbilityInfo readInfo = NorveLor.Read(currentInfo, source);
                    ProtoReader.EndSubItem(infoToken, source);
                    UserAbilityInfo userAbilityInfo = readInfo;
                    // The nested result is assigned only when non-null, leaving any existing value
                    // untouched otherwise.
                    if (userAbilityInfo != null)
                    {
                        value.info = userAbilityInfo;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        value = new S2C_PlayAbilityGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            value =  new S2C_PlayAbilityGacha() ;
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Serializes an S2C_PlayGacha in field order 1–9. The fields are a MonsterInfo list, optional
    /// bonus MonsterInfo and ItemInfo sub-messages, five Int32 counters, and a list of int ids.
    /// Extension data comes last.
    /// </summary>
    private static void Write(S2C_PlayGacha value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(S2C_PlayGacha))
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_PlayGacha), value.GetType());
        List<MonsterInfo> monsterInfos =  value.monster_info ;
        if (monsterInfos != null)
        {
            // A null list writes nothing. An empty list also writes nothing, so null and empty are
            // indistinguishable after a round trip.
            List<MonsterInfo>.Enumerator monsterEnumerator = monsterInfos.GetEnumerator();
            try
            {
                while (monsterEnumerator.MoveNext())
                {
                    MonsterInfo monsterInfo = monsterEnumerator.Current;
                    // Each element gets its own field-1 header and length prefix. A list of three
                    // monsters therefore produces three separate field-1 entries, which the
                    // reader's do/while loop reassembles.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken monsterToken = ProtoWriter.StartSubItem(monsterInfo, dest);
                    NorveLor.Write(monsterInfo, dest);
                    ProtoWriter.EndSubItem(monsterToken, dest);
                }
            }
            finally
            {
                // The struct enumerator is disposed in finally, so the list enumeration is closed
                // even if a nested Write throws.
                monsterEnumerator.Dispose();
            }
        }
        MonsterInfo bonus_monster_info =  value.bonus_monster_info ;
        if (bonus_monster_info != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(bonus_monster_info, dest);
            NorveLor.Write(bonus_monster_info, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ItemInfo bonus_item_info = value.bonus_item_info ;
        if (bonus_item_info != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken bonusItemToken = ProtoWriter.StartSubItem(bonus_item_info, dest);
            NorveLor.Write(bonus_item_info, dest);
            ProtoWriter.EndSubItem(bonusItemToken, dest);
        }
        // Fields 4 to 8 use the same rule: an Int32 varint written only when non-zero. A negative
        // value is still written, and a negative Int32 varint takes ten bytes on the wire.
        int gem =  value.gem ;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gem, dest);
        }
        int gemArt =  value.gem_art ;
        if (gemArt != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gemArt, dest);
        }
        int gold =  value.gold ;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gold, dest);
        }
        int goldArt =  value.gold_art ;
        if (goldArt != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(goldArt, dest);
        }
        int friendPoint =  value.friend_point ;
        if (friendPoint != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(friendPoint, dest);
        }
        List<int> newMonsterIds =  value.new_monser_id ;
        if (newMonsterIds != null)
        {
            // Field 9 is written unpacked, with one header per id and zero ids included. The
            // reader here accepts both forms, so packed data from another writer is still read.
            List<int>.Enumerator idEnumerator = newMonsterIds.GetEnumerator();
            try
            {
                while (idEnumerator.MoveNext())
                {
                    int newMonsterId = idEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(newMonsterId, dest);
                }
            }
            finally
            {
                idEnumerator.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Deserializes an S2C_PlayGacha, mirroring the field numbers of the Write above. Repeated
    /// MonsterInfo elements are read fresh, the bonus sub-messages are merged into existing values,
    /// and field 9 ids are read packed or unpacked.
    /// </summary>
    private static S2C_PlayGacha Read(S2C_PlayGacha value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 1 elements are appended one sub-message at a time. The do/while loop
                    // keeps going while the next header is also field 1.
                    List<MonsterInfo> monsterInfos = value.monster_info ;
                    if (monsterInfos == null)
                    {
                        monsterInfos =  new List<MonsterInfo>() ;
                    }
                    do
                    {
                        List<MonsterInfo> monsterTarget = monsterInfos;
                        SubItemToken monsterToken = ProtoReader.StartSubItem(source);
                        MonsterInfo item = NorveLor.Read((MonsterInfo) null, source);
                        ProtoReader.EndSubItem(monsterToken, source);
                        monsterTarget.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    // The bonus monster (field 2) and the bonus item (field 3) are singular
                    // sub-messages. The current value is passed in so repeated occurrences merge,
                    // and assignment happens only on a non-null result.
                    MonsterInfo currentBonusMonster = value.bonus_monster_info ;
                    SubItemToken bonusMonsterToken = ProtoReader.StartSubItem(source);
                    MonsterInfo readBonusMonster = NorveLor.Read(currentBonusMonster, source);
                    ProtoReader.EndSubItem(bonusMonsterToken, source);
                    MonsterInfo monsterInfo = readBonusMonster;
                    if (monsterInfo != null)
                    {
                        value.bonus_monster_info = monsterInfo;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    ItemInfo currentBonusItem = value.bonus_item_info ;
                    SubItemToken bonusItemToken = ProtoReader.StartSubItem(source);
                    ItemInfo readBonusItem = NorveLor.Read(currentBonusItem, source);
                    ProtoReader.EndSubItem(bonusItemToken, source);
                    ItemInfo itemInfo = readBonusItem;
                    if (itemInfo != null)
                    {
                        value.bonus_item_info = itemInfo;
                    }
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gem = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gem_art = source.ReadInt32();
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gold = source.ReadInt32();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.gold_art = source.ReadInt32();
                    continue;
                case 8:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    value.friend_point = source.ReadInt32();
                    continue;
                case 9:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    // Field 9 uses the packed/unpacked pair of paths seen in the other readers,
                    // with 32-bit elements.
                    List<int> newMonsterIds = value.new_monser_id ;
                    if (newMonsterIds == null)
                    {
                        newMonsterIds =  new List<int>() ;
                    }
                    if (source.WireType != WireType.String)
                    {
                        // lastFieldNumber is declared locally here because this method has only
                        // one repeated scalar field.
                        int lastFieldNumber;
                        lastFieldNumber = source.FieldNumber;
                        do
                        {
                            newMonsterIds.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(lastFieldNumber));
                    }
                    else
                    {
                        SubItemToken newMonsterToken = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            newMonsterIds.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(newMonsterToken, source);
                    }
                    continue;
                // Any field number outside 1–9 is preserved as extension data, not discarded.
                default:
                    if (value == null)
                    {
                        value = new S2C_PlayGacha();
                        ProtoReader.NoteObject(value, source);
                    }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            value =  new S2C_PlayGacha() ;
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }

    /// <summary>
    /// Serializes an S2C_PlayJobGacha. Fields 1–7 are Int32 scalars omitted when zero, and field 8
    /// is an optional ItemInfo. Field 9 is a GachaData list, fields 10 and 11 are optional bonus
    /// sub-messages, field 12 is a JobInfo list and field 13 is an ItemInfo list, with extension
    /// data last.
    /// </summary>
    private static void Write(S2C_PlayJobGacha value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(S2C_PlayJobGacha))
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_PlayJobGacha), value.GetType());
        // Each of fields 1–7 is checked separately. Setting only level=5, for example, emits just
        // tag 0x10 with byte 05 and nothing for the other six counters.
        int acquiredJobId =  value.acquired_job_id ;
        if (acquiredJobId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(acquiredJobId, dest);
        }
        int level =  value.level ;
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int exp =  value.exp ;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(exp, dest);
        }
        int gem =  value.gem ;
        if (gem != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gem, dest);
        }
        int gemArt =  value.gem_art ;
        if (gemArt != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gemArt, dest);
        }
        int gold =  value.gold ;
        if (gold != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gold, dest);
        }
        int goldArt =  value.gold_art ;
        if (goldArt != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(goldArt, dest);
        }
        // item_info (field 8, single) and item_info_list (field 13, repeated) are distinct fields
        // with distinct numbers, and both may be written.
        ItemInfo item_info =  value.item_info ;
        if (item_info != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            SubItemToken itemToken = ProtoWriter.StartSubItem(item_info, dest);
            NorveLor.Write(item_info, dest);
            ProtoWriter.EndSubItem(itemToken, dest);
        }
        // GachaData is a nested type of S2C_PlayJobGacha. Each element is written through its own
        // NorveLor.Write overload as a separate field-9 entry.
        List<S2C_PlayJobGacha.GachaData> dataList =  value.data_list ;
        if (dataList != null)
        {
            List<S2C_PlayJobGacha.GachaData>.Enumerator dataEnumerator = dataList.GetEnumerator();
            try
            {
                while (dataEnumerator.MoveNext())
                {
                    S2C_PlayJobGacha.GachaData data = dataEnumerator.Current;
                    // As with the other lists, one header and length prefix are written per
                    // element, and null elements are not filtered out here.
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    SubItemToken dataToken = ProtoWriter.StartSubItem(data, dest);
                    NorveLor.Write(data, dest);
                    ProtoWriter.EndSubItem(dataToken, dest);
                }
            }
            finally
            {
                dataEnumerator.Dispose();
            }
        }
        // The bonus sub-messages go out after the data list so that fields stay in ascending
        // number order (10, then 11).
        JobInfo bonus_job_info =  value.bonus_job_info ;
        if (bonus_job_info != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            SubItemToken bonusJobToken = ProtoWriter.StartSubItem(bonus_job_info, dest);
            NorveLor.Write(bonus_job_info, dest);
            ProtoWriter.EndSubItem(bonusJobToken, dest);
        }
        ItemInfo bonus_item_info = value.bonus_item_info ;
        if (bonus_item_info != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            SubItemToken bonusItemToken = ProtoWriter.StartSubItem(bonus_item_info, dest);
            NorveLor.Write(bonus_item_info, dest);
            ProtoWriter.EndSubItem(bonusItemToken, dest);
        }
        // Field 12 repeats the per-element pattern for JobInfo, disposing the enumerator in
        // finally.
        List<JobInfo> jobInfoList =  value.job_info_list ;
        if (jobInfoList != null)
        {
            List<JobInfo>.Enumerator jobEnumerator = jobInfoList.GetEnumerator();
            try
            {
                while (jobEnumerator.MoveNext())
                {
                    JobInfo jobInfo = jobEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken jobToken = ProtoWriter.StartSubItem(jobInfo, dest);
                    NorveLor.Write(jobInfo, dest);
                    ProtoWriter.EndSubItem(jobToken, dest);
                }
            }
            finally
            {
                jobEnumerator.Dispose();
            }
        }
        // Field 13 is the final known field. It uses a separate token variable from field 8,
        // although both write ItemInfo.
        List<ItemInfo> itemInfoList =  value.item_info_list ;
        if (itemInfoList != null)
        {
            List<ItemInfo>.Enumerator itemEnumerator = itemInfoList.GetEnumerator();
            try
            {
                while (itemEnumerator.MoveNext())
                {
                    ItemInfo itemInfo = itemEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    SubItemToken itemListToken = ProtoWriter.StartSubItem(itemInfo, dest);
                    NorveLor.Write(itemInfo, dest);
                    ProtoWriter.EndSubItem(itemListToken, dest);
                }
            }
            finally
            {
                itemEnumerator.Dispose();
            }
        }
        // Unknown fields captured on read are re-emitted after field 13, keeping them after all
        // known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
