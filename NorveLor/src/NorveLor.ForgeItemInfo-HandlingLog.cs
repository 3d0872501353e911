/*
 * Converts several protocol message types and enums to and from the protobuf wire format, using
 * the static helpers of ProtoWriter and ProtoReader inside a partial TypeModel class. Each message
 * writer emits its members in field-number order, skips any member that still holds its default,
 * and finally appends any unknown fields that were captured earlier. Each message reader loops
 * over field headers until the reader returns zero. It creates the target object on the first
 * field it meets and sends unrecognised field numbers to extension data. The enum overloads map
 * each member to a fixed integer and throw on any other value. ForgeItemInfo nests an ItemInfo by
 * calling that type's own Write and Read overloads between sub-item calls.
 */
using System;
using System.Collections.Generic;
using Protocol;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a ForgeItemInfo as two optional fields: field 1 holds item_info as a length-delimited
    /// nested message, and field 2 holds rate as a 4-byte fixed32 float. A null item_info and a
    /// zero rate produce no bytes, so an instance holding only defaults encodes to just its
    /// extension data.
    /// </summary>
    private static void Write(Protocol.ForgeItemInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only an instance whose runtime type is exactly ForgeItemInfo is accepted. A derived type
        // throws here, before any byte reaches dest.
        if(obj.GetType() != typeof(Protocol.ForgeItemInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.ForgeItemInfo), obj.GetType());
        Protocol.ItemInfo val = obj.item_info;
        if(val != null)
        {
            // The header declares field 1 as length-delimited, so it must come before
            // StartSubItem. The token returned by StartSubItem has to be handed back to EndSubItem
            // so the nested message's length is closed off around exactly the bytes that the
            // recursive Write produced.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken val0 = global::ProtoBuf.ProtoWriter.StartSubItem(val, dest);
            // Overload resolution on the ItemInfo type sends this call to the ItemInfo writer of
            // this class, not back into this method.
            Write(val, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(val0, dest);
        }
        float val1 = obj.rate;
        // The static Equals boxes both values and compares them with float equality. So 0.0f and
        // -0.0f are both treated as the default and skipped, while NaN differs from zero and is
        // written.
        if(!System.Single.Equals(val1, default(float)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val1, dest);
        }
        // Re-emits any fields that Read stored as extension data on this object. Unrecognised
        // fields from an earlier parse therefore survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields into obj, which may be null or an existing instance to merge into. Each field
    /// present in the stream overwrites the matching member, and members absent from the stream
    /// keep their current values. The loop stops when ReadFieldHeader returns 0 at the end of the
    /// message or sub-item.
    /// </summary>
    private static Protocol.ForgeItemInfo Read(Protocol.ForgeItemInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created lazily, on the first field of any number. NoteObject
                    // registers the new instance with the reader, and this happens before the
                    // nested read starts.
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.ForgeItemInfo(), source);
                    }
                    global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current item_info is passed in, so the nested message merges into the
                    // existing ItemInfo instead of replacing it. The sub-item token limits the
                    // inner read to this field's length.
                    Protocol.ItemInfo val4 = Read(obj.item_info, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(val2, source);
                    // A null result from the nested read leaves the existing item_info in place
                    // rather than clearing it.
                    if(val4 != null)
                    {
                        obj.item_info = val4;
                    }
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.ForgeItemInfo(), source);
                    }
                    float val6;
                    // If field 2 appears more than once, the last value read wins. For example,
                    // 1.5 followed by 2.0 leaves rate at 2.0.
                    val6 = source.ReadSingle();
                    obj.rate = val6;
                    break;
                default:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.ForgeItemInfo(), source);
                    }
                    // Any field number other than 1 or 2 is stored on the object as extension
                    // data. The writer later re-emits it through AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
            }
        // An empty message produces no fields, so the loop never creates obj. When null was passed
        // in, a fresh default instance is made here, so the method never returns null.
        if (obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.ForgeItemInfo(), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes the enum as field 1 with a varint value, even when the value is NONE. For example,
    /// FORGING_TYPE_PREMIOR is written as header 1 followed by the integer 2.
    /// </summary>
    private static void Write(Protocol.ForgingType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.ForgingType.FORGING_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.ForgingType.FORGING_TYPE_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.ForgingType.FORGING_TYPE_PREMIOR:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                // Any numeric value outside the three named members, such as a cast from 5, raises
                // an enum exception instead of writing an unlisted number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reads one varint and maps it back to a member. 0, 1 and 2 give NONE, NORMAL and PREMIOR. Any
    /// other value, for example 3, reaches ThrowEnumException.
    /// </summary>
    private static Protocol.ForgingType Read(Protocol.ForgingType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.ForgingType result = default (Protocol.ForgingType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.ForgingType.FORGING_TYPE_NONE;
                break;
            case 1:
                result = Protocol.ForgingType.FORGING_TYPE_NORMAL;
                break;
            case 2:
                result = Protocol.ForgingType.FORGING_TYPE_PREMIOR;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.ForgingType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// Same pattern as the other enum writers. The five FriendType members map to 0 through 4 in
    /// declaration order, so FRIEND_TYPE_GOOGLE becomes header 1 plus the value 4.
    /// </summary>
    private static void Write(Protocol.FriendType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.FriendType.FRIEND_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.FriendType.FRIEND_TYPE_FACEBOOK:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.FriendType.FRIEND_TYPE_CODE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.FriendType.FRIEND_TYPE_APPLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.FriendType.FRIEND_TYPE_GOOGLE:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Inverse of the FriendType writer: 0 through 4 map back to NONE, FACEBOOK, CODE, APPLE and
    /// GOOGLE. A value such as 5 or -1 goes to the exception path.
    /// </summary>
    private static Protocol.FriendType Read(Protocol.FriendType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.FriendType result = default (Protocol.FriendType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.FriendType.FRIEND_TYPE_NONE;
                break;
            case 1:
                result = Protocol.FriendType.FRIEND_TYPE_FACEBOOK;
                break;
            case 2:
                result = Protocol.FriendType.FRIEND_TYPE_CODE;
                break;
            case 3:
                result = Protocol.FriendType.FRIEND_TYPE_APPLE;
                break;
            case 4:
                result = Protocol.FriendType.FRIEND_TYPE_GOOGLE;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.FriendType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a GachaInfo as up to sixteen fields in field-number order. Integers are omitted when
    /// zero, strings when null or empty, the boolean when false, and the two enums when they equal
    /// their NONE member. Field 16 is a repeated list of integers.
    /// </summary>
    private static void Write(Protocol.GachaInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects derived runtime types before any bytes are written, matching the check in the
        // other message writers.
        if(obj.GetType() != typeof(Protocol.GachaInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.GachaInfo), obj.GetType());
        int val = obj.gacha_id;
        if(!global::System.Int32.Equals(val, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        Protocol.GachaType val2 = obj.gacha_type;
        // GACHA_TYPE_NONE is treated as the default and not written. A reader then leaves
        // gacha_type at whatever value the target object already holds.
        if(!Protocol.GachaType.GACHA_TYPE_NONE.Equals(val2))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // Each GachaType member maps to a fixed integer, for example GACHA_TYPE_LOCATION to 3.
            // Values outside the listed members throw.
            switch (val2)
            {
                case Protocol.GachaType.GACHA_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case Protocol.GachaType.GACHA_TYPE_NORMAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case Protocol.GachaType.GACHA_TYPE_CONCECUTIVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case Protocol.GachaType.GACHA_TYPE_LOCATION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2);
                    break;
            }
        }
        int val0 = obj.start_date;
        if(!global::System.Int32.Equals(val0, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
        }
        int val1 = obj.end_date;
        if(!global::System.Int32.Equals(val1, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        }
        string val3 = obj.gacha_url_text;
        // Null and the empty string are both skipped. After a round trip, gacha_url_text therefore
        // keeps the reader object's current value instead of becoming an empty string.
        if(val3 != null && val3 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val3, dest);
        }
        Protocol.PayType val4 = obj.pay_type;
        // The same default test as for gacha_type, written as a direct comparison: PAY_TYPE_NONE
        // is never emitted.
        if(val4 != Protocol.PayType.PAY_TYPE_NONE)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            // PayType members map to 0 through 4 in listed order, so PAY_TYPE_FREE is written as
            // 4. Unlisted values throw.
            switch (val4)
            {
                case Protocol.PayType.PAY_TYPE_NONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case Protocol.PayType.PAY_TYPE_GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case Protocol.PayType.PAY_TYPE_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case Protocol.PayType.PAY_TYPE_FRIEND_POINT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case Protocol.PayType.PAY_TYPE_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val4);
                    break;
            }
        }
        int val5 = obj.pay_1_play;
        if(!global::System.Int32.Equals(val5, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
        }
        int val6 = obj.pay_10_play;
        if(!global::System.Int32.Equals(val6, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }
        int val7 = obj.pay_1_first_play;
        if(!global::System.Int32.Equals(val7, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
        }
        int val8 = obj.pay_10_first_play;
        if(!global::System.Int32.Equals(val8, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
        }
        bool val9 = obj.is_valid_first_play;
        // Only true is written, as field 11. False is the default and produces no bytes.
        if(val9)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val9, dest);
        }
        int val10 = obj.concutive_play_count;
        if(!global::System.Int32.Equals(val10, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
        }
        int val11 = obj.matching_id;
        if(!global::System.Int32.Equals(val11, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        }
        string val12 = obj.detail_text;
        if(val12 != null && val12 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val12, dest);
        }
        string val15 = obj.title_text;
        if(val15 != null && val15 != "")
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val15, dest);
        }
        // The list is written unpacked, with a field-16 header before every element, and element
        // order is kept. For example, [5, 9] becomes header 16, 5, header 16, 9. A null or empty
        // list writes nothing.
        if(obj.pick_up_monster_id != null)
        {
            global::System.Collections.Generic.List<int> val13 = obj.pick_up_monster_id;
            foreach (int val14 in val13)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges a GachaInfo from the stream into obj, creating the object on the first field when obj
    /// is null. Scalar fields overwrite their members, and field 16 adds to the monster id list.
    /// Unknown fields go to extension data.
    /// </summary>
    private static Protocol.GachaInfo Read(Protocol.GachaInfo obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val2;
                    val2 = source.ReadInt32();
                    obj.gacha_id = val2;
                    break;
                case 2:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    Protocol.GachaType val4 = default(Protocol.GachaType);
                    int val3 = source.ReadInt32();
                    // Maps the wire value back to GachaType. For example, 2 gives
                    // GACHA_TYPE_CONCECUTIVE, while a value such as 4 is outside the mapping and
                    // throws.
                    switch (val3)
                    {
                        case 0:
                            val4 = Protocol.GachaType.GACHA_TYPE_NONE;
                            break;
                        case 1:
                            val4 = Protocol.GachaType.GACHA_TYPE_NORMAL;
                            break;
                        case 2:
                            val4 = Protocol.GachaType.GACHA_TYPE_CONCECUTIVE;
                            break;
                        case 3:
                            val4 = Protocol.GachaType.GACHA_TYPE_LOCATION;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Protocol.GachaType), val3);
                            break;
                    }
                    obj.gacha_type = val4;
                    break;
                case 3:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val6;
                    val6 = source.ReadInt32();
                    obj.start_date = val6;
                    break;
                case 4:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val8;
                    val8 = source.ReadInt32();
                    obj.end_date = val8;
                    break;
                case 5:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    string val9;
                    val9 = source.ReadString();
                    // The member is updated only when a non-null string came back, so a failed or
                    // missing read does not blank out an existing value.
                    if((object)val9 != null)
                    {
                        obj.gacha_url_text = val9;
                    }
                    break;
                case 6:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    Protocol.PayType val11 = default(Protocol.PayType);
                    int val10 = source.ReadInt32();
                    // Maps the wire value back to PayType. For example, 1 gives PAY_TYPE_GEM,
                    // while 5 or higher throws.
                    switch (val10)
                    {
                        case 0:
                            val11 = Protocol.PayType.PAY_TYPE_NONE;
                            break;
                        case 1:
                            val11 = Protocol.PayType.PAY_TYPE_GEM;
                            break;
                        case 2:
                            val11 = Protocol.PayType.PAY_TYPE_GOLD;
                            break;
                        case 3:
                            val11 = Protocol.PayType.PAY_TYPE_FRIEND_POINT;
                            break;
                        case 4:
                            val11 = Protocol.PayType.PAY_TYPE_FREE;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Protocol.PayType), val10);
                            break;
                    }
                    obj.pay_type = val11;
                    break;
                case 7:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val13;
                    val13 = source.ReadInt32();
                    obj.pay_1_play = val13;
                    break;
                case 8:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val15;
                    val15 = source.ReadInt32();
                    obj.pay_10_play = val15;
                    break;
                case 9:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val17;
                    val17 = source.ReadInt32();
                    obj.pay_1_first_play = val17;
                    break;
                case 10:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val19;
                    val19 = source.ReadInt32();
                    obj.pay_10_first_play = val19;
                    break;
                case 11:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    bool val21;
                    // Reads the boolean varint. Because the writer only emits true, this field
                    // normally arrives only when is_valid_first_play should become true.
                    val21 = source.ReadBoolean();
                    obj.is_valid_first_play = val21;
                    break;
                case 12:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val23;
                    val23 = source.ReadInt32();
                    obj.concutive_play_count = val23;
                    break;
                case 13:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    int val25;
                    val25 = source.ReadInt32();
                    obj.matching_id = val25;
                    break;
                case 14:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    string val26;
                    val26 = source.ReadString();
                    if((object)val26 != null)
                    {
                        obj.detail_text = val26;
                    }
                    break;
                case 15:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    string val28;
                    val28 = source.ReadString();
                    if((object)val28 != null)
                    {
                        obj.title_text = val28;
                    }
                    break;
                case 16:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    // Elements read here are added to the object's existing pick_up_monster_id
                    // list. Merging into a populated object therefore appends rather than
                    // replaces; existing [1] plus an incoming [5] gives [1, 5].
                    global::System.Collections.Generic.List<int> val30 = obj.pick_up_monster_id;
                    if(val30 == null)
                    {
                        val30 = new global::System.Collections.Generic.List<int>();
                    }
                    // Both encodings of a repeated integer are accepted. A varint wire type means
                    // unpacked elements, each with its own header. A String wire type means a
                    // packed block of varints inside one length-delimited field.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        // The current field number, 16, is saved so that TryReadFieldHeader only
                        // consumes the next header when it is also field 16. Consecutive elements
                        // are read in one pass, and any other header is left for the outer loop.
                        int i0 = source.FieldNumber;
                        do
                        {
                            val30.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(i0));
                    }
                    else
                    {
                        // Packed form: the values are read until the sub-item's length is used up.
                        // For example, a block holding 5 and 9 adds both elements and then closes
                        // the sub-item with its token.
                        global::ProtoBuf.SubItemToken val31 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            val30.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(val31, source);
                    }
                    break;
                default:
                    if(obj == null)
                    {
                        global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
                    }
                    // Unknown field numbers, such as 17, are kept as extension data so the writer
                    // can emit them again.
                    source.AppendExtensionData(obj);
                    break;
            }
        // When the stream contained no fields and obj was null, a fresh instance is created, so
        // the caller always receives a non-null GachaInfo.
        if (obj == null)
        {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new Protocol.GachaInfo(), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes GachaType as field 1 with a varint, including NONE as 0, unlike the GachaInfo writer,
    /// which skips NONE. The integers match the inline mapping used inside GachaInfo.
    /// </summary>
    private static void Write(Protocol.GachaType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.GachaType.GACHA_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.GachaType.GACHA_TYPE_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.GachaType.GACHA_TYPE_CONCECUTIVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.GachaType.GACHA_TYPE_LOCATION:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Inverse mapping of the GachaType writer: 0 through 3 are accepted, and any other integer
    /// throws.
    /// </summary>
    private static Protocol.GachaType Read(Protocol.GachaType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.GachaType result = default (Protocol.GachaType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.GachaType.GACHA_TYPE_NONE;
                break;
            case 1:
                result = Protocol.GachaType.GACHA_TYPE_NORMAL;
                break;
            case 2:
                result = Protocol.GachaType.GACHA_TYPE_CONCECUTIVE;
                break;
            case 3:
                result = Protocol.GachaType.GACHA_TYPE_LOCATION;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.GachaType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// GameEndStatusType members map to 0 through 4 in listed order. For example,
    /// GAME_END_STATUS_TYPE_LOSE_TURN is written as 4, and unlisted values throw.
    /// </summary>
    private static void Write(Protocol.GameEndStatusType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reads the varint and maps 0 through 4 back to NONE, WIN, RETIRE, LOSE_HP and LOSE_TURN.
    /// Values outside that range throw.
    /// </summary>
    private static Protocol.GameEndStatusType Read(Protocol.GameEndStatusType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.GameEndStatusType result = default (Protocol.GameEndStatusType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_NONE;
                break;
            case 1:
                result = Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_WIN;
                break;
            case 2:
                result = Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_RETIRE;
                break;
            case 3:
                result = Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_HP;
                break;
            case 4:
                result = Protocol.GameEndStatusType.GAME_END_STATUS_TYPE_LOSE_TURN;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.GameEndStatusType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// The eleven GameProgressStatusType members map to 0 through 10 in listed order. For example,
    /// GAME_PROGRESS_STATUS_TYPE_PAY_MOVE becomes 7, and anything else throws.
    /// </summary>
    private static void Write(Protocol.GameProgressStatusType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_WARP_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_PAY_MOVE:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Accepts only 0 through 10. For example, 10 gives CANCEL_RESTART_TOO_OLD, while 11 reaches
    /// the exception path.
    /// </summary>
    private static Protocol.GameProgressStatusType Read(Protocol.GameProgressStatusType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.GameProgressStatusType result = default (Protocol.GameProgressStatusType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NONE;
                break;
            case 1:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_FORCE_END;
                break;
            case 2:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_END;
                break;
            case 3:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RETIRE_END;
                break;
            case 4:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_DEATH_END;
                break;
            case 5:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_NORMAL_MOVE;
                break;
            case 6:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_WARP_MOVE;
                break;
            case 7:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_PAY_MOVE;
                break;
            case 8:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_RESTART_END;
                break;
            case 9:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART;
                break;
            case 10:
                result = Protocol.GameProgressStatusType.GAME_PROGRESS_STATUS_TYPE_CANCEL_RESTART_TOO_OLD;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.GameProgressStatusType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// GenderType members map to 0, 1 and 2, written as field 1 varints. Unlisted values throw.
    /// </summary>
    private static void Write(Protocol.GenderType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Protocol.GenderType.GENDER_TYPE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case Protocol.GenderType.GENDER_TYPE_MALE:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Protocol.GenderType.GENDER_TYPE_FEMALE:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Maps 0, 1 and 2 back to NONE, MALE and FEMALE. Any other integer throws.
    /// </summary>
    private static Protocol.GenderType Read(Protocol.GenderType obj, global::ProtoBuf.ProtoReader source)
    {
        Protocol.GenderType result = default (Protocol.GenderType);
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = Protocol.GenderType.GENDER_TYPE_NONE;
                break;
            case 1:
                result = Protocol.GenderType.GENDER_TYPE_MALE;
                break;
            case 2:
                result = Protocol.GenderType.GENDER_TYPE_FEMALE;
                break;
            default:
                source.ThrowEnumException(typeof(Protocol.GenderType), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes a HandlingLog as up to nine fields. Counts and seconds are varints, while
    /// recover_hungry_turn, recover_hp_turn, use_skill_turn and over_draw_line_count are fixed32
    /// floats. Each member is omitted when it equals its default, and extension data is appended
    /// last.
    /// </summary>
    private static void Write(Protocol.HandlingLog obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type check as the other message writers: a derived instance throws before
        // serialization starts.
        if(obj.GetType() != typeof(Protocol.HandlingLog)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.HandlingLog), obj.GetType());
        int val = obj.move_camera_count;
        if(!global::System.Int32.Equals(val, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        int val0 = obj.cancel_attack_count;
        if(!global::System.Int32.Equals(val0, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, dest);
        }
        float val1 = obj.recover_hungry_turn;
        // Float members use the boxed Equals test, so 0.0f and -0.0f are skipped while NaN is
        // written. For example, a recover_hungry_turn of 2.5f emits header 3 and four bytes.
        if(!System.Single.Equals(val1, default(float)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val1, dest);
        }
        float val2 = obj.recover_hp_turn;
        if(!System.Single.Equals(val2, default(float)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val2, dest);
        }
        float val3 = obj.use_skill_turn;
        if(!System.Single.Equals(val3, default(float)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val3, dest);
        }
        int val4 = obj.floor_window_count;
        if(!global::System.Int32.Equals(val4, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        }
        // Although its name ends in count, over_draw_line_count is a float and uses the fixed32
        // wire type, unlike the varint integer counts around it.
        float val5 = obj.over_draw_line_count;
        if(!System.Single.Equals(val5, default(float)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(val5, dest);
        }
        int val6 = obj.non_operation_sec;
        if(!global::System.Int32.Equals(val6, default(int)))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
        }
        bool val7 = obj.is_kill_all;
        // is_kill_all is written only when true; false produces no bytes.
        if(val7)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(val7, dest);
        }
        // Unknown fields captured on this object are re-emitted after the nine known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
