/*
 * Serializes and deserializes a set of client-to-server request messages in the protobuf wire
 * format, as static members of a protobuf-net TypeModel subclass. Each Write overload first
 * rejects subclasses of its message type. It then emits every member that differs from its default
 * as a field header plus value, recursing into the RaidUnique and ItemInfo overloads for nested
 * messages, and ends with any preserved extension data. Each Read overload loops over field
 * headers until the reader reports the end of the message, creating the target instance on the
 * first field if none was passed in, assigning known fields by number and handing unknown ones to
 * the extension store. Field numbers must match between a type's Write and Read for a round trip
 * to restore the same values.
 */
using System;
using Protocol;
#pragma warning disable CS1591, CS0612, NS1998, CS3021

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges fields into instance when one is given, otherwise builds a new message; field 1 is
    /// current_gem and field 2 is current_gold, both int32 varints. For a stream holding only field
    /// 2 with value 50, the loop takes case 2, sets current_gold to 50, then ReadFieldHeader
    /// returns 0 and the instance is returned with current_gem still 0.
    /// </summary>
    private static global::Protocol.C2S_PlayAbilityGacha Read(global::Protocol.C2S_PlayAbilityGacha instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        // ReadFieldHeader yields the next field number, or 0 once the message or the enclosing
        // sub-item is exhausted, which ends the loop; it also records the wire type that the typed
        // read inside the case consumes.
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            // Only the field number selects the case; fields may arrive in any order, so no case
            // may assume another has already run.
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        // The instance is created only when the first field arrives and is
                        // registered with NoteObject so the reader can track it; every case
                        // repeats this because any field may come first.
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayAbilityGacha(), source);
                    }
                    int currentGem;
                    // A repeated occurrence of the same field overwrites the earlier value, so the
                    // last one on the wire wins.
                    instance.current_gem = currentGem = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayAbilityGacha(), source);
                    }
                    int currentGold;
                    instance.current_gold = currentGold = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayAbilityGacha(), source);
                    }
                    // Unknown field numbers are not dropped: the raw field is stored on the
                    // instance as extension data, so a later Write of the same object can emit it
                    // again.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message still yields a fresh, registered instance with every member at its
        // default, never null.
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayAbilityGacha(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes gacha_id, gacha_play_count, current_gem, current_friend_point and current_gold as
    /// fields 1 through 5 in that order, matching the Read overload below. Zero values are skipped,
    /// since a reader leaves an absent field at its default of 0 anyway.
    /// </summary>
    private static void Write(global::Protocol.C2S_PlayGacha instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Exact type check: a derived type's extra members have no field numbers here, so
        // ThrowUnexpectedSubtype stops serialization instead of writing a partial message.
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_PlayGacha))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_PlayGacha), instance.GetType());
        }
        {
            int value = instance.gacha_id;
            // Omitting zero keeps the message short without changing the round trip, because Read
            // starts from a default instance.
            if (value != 0)
            {
                // The header packs field number and wire type as (field << 3) | type, so field 1
                // with Variant (type 0) is the single byte 8.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // Int32 values go out as varints: 300 becomes the two bytes 0xAC 0x02, while a
                // negative value is sign-extended and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.gacha_play_count;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gem;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_friend_point;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gold;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        // Emits any unknown fields captured by an earlier Read of this object, after the known
        // ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Inverse of the Write above: field numbers 1 to 5 map to the same five int32 members, so a
    /// message written and read back keeps every value.
    /// </summary>
    private static global::Protocol.C2S_PlayGacha Read(global::Protocol.C2S_PlayGacha instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    int gachaId;
                    instance.gacha_id = gachaId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    int playCount;
                    instance.gacha_play_count = playCount = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    int currentGem;
                    instance.current_gem = currentGem = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    int friendPoint;
                    instance.current_friend_point = friendPoint = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    int currentGold;
                    instance.current_gold = currentGold = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
                    }
                    // Fields numbered 6 or higher, or 0 from any newer sender, land here and are
                    // kept as extension data.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayGacha(), source);
        }
        return instance;
    }

    /// <summary>
    /// Same pattern with three int32 fields: job_gacha_id as 1, current_gem as 2 and current_gold
    /// as 3. A message whose members are all 0 writes only its extension data, which may be nothing
    /// at all.
    /// </summary>
    private static void Write(global::Protocol.C2S_PlayJobGacha instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_PlayJobGacha))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_PlayJobGacha), instance.GetType());
        }
        {
            int value = instance.job_gacha_id;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gem;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gold;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirror of the Write above for fields 1 to 3; for example, a stream holding only field 3 with
    /// value 7 yields job_gacha_id 0, current_gem 0 and current_gold 7.
    /// </summary>
    private static global::Protocol.C2S_PlayJobGacha Read(global::Protocol.C2S_PlayJobGacha instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayJobGacha(), source);
                    }
                    int jobGachaId;
                    instance.job_gacha_id = jobGachaId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayJobGacha(), source);
                    }
                    int currentGem;
                    instance.current_gem = currentGem = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayJobGacha(), source);
                    }
                    int currentGold;
                    instance.current_gold = currentGold = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayJobGacha(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayJobGacha(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes gacha_id as field 1, latitude and longitude as fields 2 and 3, then current_gem,
    /// current_friend_point and current_gold as fields 4 to 6.
    /// </summary>
    private static void Write(global::Protocol.C2S_PlayLocationGacha instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_PlayLocationGacha))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_PlayLocationGacha), instance.GetType());
        }
        {
            int value = instance.gacha_id;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            double value = instance.latitude;
            // A coordinate of exactly 0.0, or -0.0 which compares equal to it, is skipped and
            // reads back as 0.0; NaN compares unequal to 0.0 and is written.
            if (value != 0.0)
            {
                // Doubles use Fixed64: eight bytes after the header regardless of the value, with
                // header byte 17 for field 2 ((2 << 3) | 1).
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(value, dest);
            }
        }
        {
            double value = instance.longitude;
            if (value != 0.0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed64, dest);
                global::ProtoBuf.ProtoWriter.WriteDouble(value, dest);
            }
        }
        {
            int value = instance.current_gem;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_friend_point;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gold;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the six fields written above; cases 2 and 3 read eight-byte doubles, all other known
    /// cases read int32 varints.
    /// </summary>
    private static global::Protocol.C2S_PlayLocationGacha Read(global::Protocol.C2S_PlayLocationGacha instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    int gachaId;
                    instance.gacha_id = gachaId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    double latitude;
                    instance.latitude = latitude = source.ReadDouble();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    double longitude;
                    instance.longitude = longitude = source.ReadDouble();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    int currentGem;
                    instance.current_gem = currentGem = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    int friendPoint;
                    instance.current_friend_point = friendPoint = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    int currentGold;
                    instance.current_gold = currentGold = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGacha(), source);
        }
        return instance;
    }

    /// <summary>
    /// Like C2S_PlayLocationGacha without coordinates, so current_gem, current_friend_point and
    /// current_gold shift to fields 2, 3 and 4.
    /// </summary>
    private static void Write(global::Protocol.C2S_PlayLocationGachaMulti instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_PlayLocationGachaMulti))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_PlayLocationGachaMulti), instance.GetType());
        }
        {
            int value = instance.gacha_id;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gem;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_friend_point;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.current_gold;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirror of the Write above for fields 1 to 4; because this numbering differs from
    /// C2S_PlayLocationGacha, bytes written for one type decode into the wrong members if read with
    /// the other's overload.
    /// </summary>
    private static global::Protocol.C2S_PlayLocationGachaMulti Read(global::Protocol.C2S_PlayLocationGachaMulti instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
                    }
                    int gachaId;
                    instance.gacha_id = gachaId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
                    }
                    int currentGem;
                    instance.current_gem = currentGem = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
                    }
                    int friendPoint;
                    instance.current_friend_point = friendPoint = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
                    }
                    int currentGold;
                    instance.current_gold = currentGold = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_PlayLocationGachaMulti(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each RaidUnique in raid_unque as a separate length-delimited field 1, in list order,
    /// with no outer wrapper around the list.
    /// </summary>
    private static void Write(global::Protocol.C2S_ReceiveRaidReward instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_ReceiveRaidReward))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_ReceiveRaidReward), instance.GetType());
        }
        {
            // The list is read once; a null list and an empty list both add nothing for field 1.
            System.Collections.Generic.List<global::Protocol.RaidUnique> list = instance.raid_unque;
            if (list != null)
            {
                global::System.Collections.Generic.List<global::Protocol.RaidUnique>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::Protocol.RaidUnique subItem = enumerator.Current;
                        // WireType.String marks a length-prefixed payload, so the header for field
                        // 1 is byte 10 ((1 << 3) | 2).
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves room for the length prefix and returns a token;
                        // EndSubItem must receive that token after the nested Write so the length
                        // can be filled in, and such calls must nest in order.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        // Overload resolution on the RaidUnique type selects that message's Write
                        // in this class, which writes the element's fields between the two
                        // sub-item calls.
                        global::NorveLor.Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    // List<T>.Enumerator is a struct; disposing it in finally does what a foreach
                    // loop would.
                    enumerator.Dispose();
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads consecutive field-1 entries as nested RaidUnique messages; every other field number
    /// goes to extension data.
    /// </summary>
    private static global::Protocol.C2S_ReceiveRaidReward Read(global::Protocol.C2S_ReceiveRaidReward instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ReceiveRaidReward(), source);
                    }
                    System.Collections.Generic.List<global::Protocol.RaidUnique> raid_unque = instance.raid_unque;
                    if (raid_unque == null)
                    {
                        raid_unque = new System.Collections.Generic.List<global::Protocol.RaidUnique>();
                    }
                    // FieldNumber is the number of the header just read, 1 here; it is kept so the
                    // loop below consumes only further headers with that same number.
                    int repeatedField = source.FieldNumber;
                    // A do-while is used because the first header was already read by the outer
                    // loop. TryReadFieldHeader reads the next header only if it is field 1 again,
                    // otherwise leaves it for the outer ReadFieldHeader; three adjacent field-1
                    // entries give three passes, while a different field between entries ends this
                    // loop and case 1 is entered again later.
                    do
                    {
                        System.Collections.Generic.List<global::Protocol.RaidUnique> list = raid_unque;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read stops at its end when ReadFieldHeader returns 0; EndSubItem
                        // then restores the outer limit.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the RaidUnique Read create a new element for every
                        // entry rather than merge into an existing one.
                        global::Protocol.RaidUnique item = global::NorveLor.Read((global::Protocol.RaidUnique)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ReceiveRaidReward(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ReceiveRaidReward(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes cl_gold as field 1 and cl_gem as field 2, each omitted when 0; unlike the gacha
    /// requests, which number gem before gold, gold comes first here and Read uses the same order.
    /// </summary>
    private static void Write(global::Protocol.C2S_RecoverUserStamina instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_RecoverUserStamina))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_RecoverUserStamina), instance.GetType());
        }
        {
            int value = instance.cl_gold;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = instance.cl_gem;
            if (value != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Maps field 1 to cl_gold and field 2 to cl_gem, matching the Write above.
    /// </summary>
    private static global::Protocol.C2S_RecoverUserStamina Read(global::Protocol.C2S_RecoverUserStamina instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RecoverUserStamina(), source);
                    }
                    int clientGold;
                    instance.cl_gold = clientGold = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RecoverUserStamina(), source);
                    }
                    int clientGem;
                    instance.cl_gem = clientGem = source.ReadInt32();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RecoverUserStamina(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RecoverUserStamina(), source);
        }
        return instance;
    }

    /// <summary>
    /// Single int64 member: user_id as field 1, skipped when 0L. Int64 varints take up to ten
    /// bytes, and a negative id takes ten.
    /// </summary>
    private static void Write(global::Protocol.C2S_RemoveFacebookId instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_RemoveFacebookId))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_RemoveFacebookId), instance.GetType());
        }
        {
            long value = instance.user_id;
            if (value != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 with ReadInt64, matching the Write above; an empty message leaves user_id at
    /// 0.
    /// </summary>
    private static global::Protocol.C2S_RemoveFacebookId Read(global::Protocol.C2S_RemoveFacebookId instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveFacebookId(), source);
                    }
                    long userId;
                    instance.user_id = userId = source.ReadInt64();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveFacebookId(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveFacebookId(), source);
        }
        return instance;
    }

    /// <summary>
    /// Same single-int64 shape as C2S_RemoveFacebookId, with target_user_id as field 1.
    /// </summary>
    private static void Write(global::Protocol.C2S_RemoveUserFriendList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_RemoveUserFriendList))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_RemoveUserFriendList), instance.GetType());
        }
        {
            long value = instance.target_user_id;
            if (value != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same numbering as the Write above; an empty message leaves target_user_id at 0.
    /// </summary>
    private static global::Protocol.C2S_RemoveUserFriendList Read(global::Protocol.C2S_RemoveUserFriendList instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveUserFriendList(), source);
                    }
                    long targetUserId;
                    instance.target_user_id = targetUserId = source.ReadInt64();
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveUserFriendList(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_RemoveUserFriendList(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes user_id as int64 field 1, reset_all as field 2 and each entry of sequence_id as its
    /// own field 3.
    /// </summary>
    private static void Write(global::Protocol.C2S_ResetUserSequenceList instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_ResetUserSequenceList))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_ResetUserSequenceList), instance.GetType());
        }
        {
            long value = instance.user_id;
            if (value != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
        }
        {
            bool resetAll = instance.reset_all;
            // false is the default and is omitted; true goes out as the varint 1 after header byte
            // 16 ((2 << 3) | 0).
            if (resetAll)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(resetAll, dest);
            }
        }
        {
            System.Collections.Generic.List<int> list = instance.sequence_id;
            if (list != null)
            {
                global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    // Entries are written unpacked: every element carries its own header byte 24
                    // for field 3, and zero elements are written too, unlike the scalar members,
                    // so a list [0, 5] becomes the bytes 24 0 24 5.
                    while (enumerator.MoveNext())
                    {
                        int item = enumerator.Current;
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads fields 1 to 3; field 3 accepts both the unpacked form the Write above produces and the
    /// packed form.
    /// </summary>
    private static global::Protocol.C2S_ResetUserSequenceList Read(global::Protocol.C2S_ResetUserSequenceList instance, global::ProtoBuf.ProtoReader source)
    {
        int header;
        while ((header = source.ReadFieldHeader()) > 0)
        {
            int field = header;
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ResetUserSequenceList(), source);
                    }
                    long userId;
                    instance.user_id = userId = source.ReadInt64();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ResetUserSequenceList(), source);
                    }
                    bool resetAll;
                    instance.reset_all = resetAll = source.ReadBoolean();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ResetUserSequenceList(), source);
                    }
                    System.Collections.Generic.List<int> sequence_id = instance.sequence_id;
                    if (sequence_id == null)
                    {
                        sequence_id = new System.Collections.Generic.List<int>();
                    }
                    // WireType.String on a repeated int32 field means the packed encoding, one
                    // length-prefixed block of back-to-back varints; any other wire type is the
                    // unpacked form, one header per value.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // Same consumption pattern as the raid entries: the first value's header
                        // is already read, and TryReadFieldHeader keeps going while the next
                        // header is field 3 again, so 24 0 24 5 yields two entries.
                        int repeatedField = source.FieldNumber;
                        do
                        {
                            sequence_id.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(repeatedField));
                    }
                    else
                    {
                        // For packed input such as header 26, length 2, then varints 0 and 5,
                        // StartSubItem limits reading to those two bytes and HasSubValue reports
                        // whether any remain, giving two entries.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            sequence_id.Add(source.ReadInt32());
                        }
                        // Restores the outer message's limit so the outer loop continues after the
                        // packed block.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if (instance == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ResetUserSequenceList(), source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Protocol.C2S_ResetUserSequenceList(), source);
        }
        return instance;
    }

    /// <summary>
    /// Writes user_id as int64 field 1, then each ItemInfo in item_info as its own length-delimited
    /// field 2, using the ItemInfo overload of Write for the nested body. A null or empty list
    /// writes nothing for field 2.
    /// </summary>
    private static void Write(global::Protocol.C2S_SaleUserItem instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != (object)typeof(global::Protocol.C2S_SaleUserItem))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_SaleUserItem), instance.GetType());
        }
        {
            long value = instance.user_id;
            if (value != 0L)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
            }
        }
        {
            System.Collections.Generic.List<global::Protocol.ItemInfo> list = instance.item_info;
            if (list != null)
            {
                global::System.Collections.Generic.List<global::Protocol.ItemInfo>.Enumerator enumerator = list.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::Protocol.ItemInfo subItem = enumerator.Current;
                        // Header byte 18 ((2 << 3) | 2); each item is length-prefixed through the
                        // StartSubItem token, just as for the raid entries.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                        global::NorveLor.Write(subItem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }
        // Extension data is written last, after user_id and every item.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
