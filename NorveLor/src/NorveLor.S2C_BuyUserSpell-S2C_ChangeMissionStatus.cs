public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes S2C_BuyUserSpell as four optional varint fields, numbered 1 to 4, followed by any
    /// extension data kept from an earlier read. A field equal to its type's default is left out,
    /// so a message with every value at zero writes only its extension bytes.
    /// </summary>
    private static void Write(Protocol.S2C_BuyUserSpell obj, ProtoBuf.ProtoWriter dest)
    {
        // Checks the exact runtime type, not assignability. A subclass of S2C_BuyUserSpell is
        // rejected here because this writer only knows the base fields and would drop the rest.
        if (obj.GetType() != typeof(Protocol.S2C_BuyUserSpell))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_BuyUserSpell), obj.GetType());
        }
        // gem becomes field 1 only when it is non-zero. For example, gem = 5 writes tag byte 0x08
        // ((1 << 3) | 0 for varint) and then 0x05. A negative value is written as a ten-byte
        // varint, because WriteInt32 sign-extends to 64 bits. Since zero is omitted, a reader
        // cannot tell an explicit 0 from an absent field.
        int val = obj.gem;
        if (val != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // The enum is compared with default(BuySpellType), the member whose numeric value is 0.
        // When it matches, field 2 is skipped entirely.
        Protocol.BuySpellType val0 = obj.buy_spell_type;
        if (val0 != default(Protocol.BuySpellType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Each named member maps to a fixed wire number from 0 to 3. The mapping is explicit,
            // so the bytes stay the same even if the enum's own numeric values change. Read below
            // holds the same table in reverse, and the two must be edited together.
            switch (val0)
            {
                case Protocol.BuySpellType.BUY_SPELL_TYPE_NONE :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case Protocol.BuySpellType.BUY_SPELL_TYPE_RECOVER :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case Protocol.BuySpellType.BUY_SPELL_TYPE_ESCAPE :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case Protocol.BuySpellType.BUY_SPELL_TYPE_DESTORY :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                // A value that is not one of the four named members, such as one cast from an
                // integer, has no wire number. It raises an exception instead of being written.
                default:
                    {
                        // The field header for field 2 has already been written when this throws,
                        // so dest is left holding a partial field. The writer should not be used
                        // for further output after this exception.
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                        break;
                    }
            }
        }
        // have_spell_count goes out as field 3, tag byte 0x18. It uses the same zero-skipping rule
        // as gem.
        int val1 = obj.have_spell_count;
        if (val1 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
        }
        // gem_art goes out as field 4, tag byte 0x20. It is also skipped when zero.
        int val2 = obj.gem_art;
        if (val2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        // Extension data is appended after the known fields. Unknown fields captured by Read are
        // therefore sent on unchanged, so a round trip keeps fields this model does not describe.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_BuyUserSpell, either merging into obj when the caller passes one or
    /// creating a new instance. It always returns a non-null object, even when the input holds no
    /// fields at all.
    /// </summary>
    private static Protocol.S2C_BuyUserSpell Read(Protocol.S2C_BuyUserSpell obj, ProtoBuf.ProtoReader source)
    {
        // The decoded enum is held in a variable declared outside the loop, which starts at the
        // default member. Each occurrence of field 2 overwrites it before it is stored on obj.
        Protocol.BuySpellType val4 = default(Protocol.BuySpellType);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, and a repeated scalar field simply overwrites the
        // earlier value.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int val0;
            switch (fieldNumber)
            {
                case 1 :
                    {
                        // The object is created lazily on the first field and registered with the
                        // reader through NoteObject. Every case repeats this check, because any
                        // field can be the first one seen.
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_BuyUserSpell();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The varint is read as a 32-bit integer and stored as is. There is no
                        // range check, so any int value, including a negative one, is accepted.
                        val0 = source.ReadInt32();
                        obj.gem = val0;
                        break;
                    }
                case 2 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_BuyUserSpell();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field 2 carries the enum's wire number. It is translated through the
                        // switch below rather than cast, so only the numbers 0 to 3 are accepted.
                        val0 = source.ReadInt32();
                        switch (val0)
                        {
                            case 0 :
                                {
                                    val4 = Protocol.BuySpellType.BUY_SPELL_TYPE_NONE;
                                    break;
                                }
                            case 1 :
                                {
                                    val4 = Protocol.BuySpellType.BUY_SPELL_TYPE_RECOVER;
                                    break;
                                }
                            case 2 :
                                {
                                    val4 = Protocol.BuySpellType.BUY_SPELL_TYPE_ESCAPE;
                                    break;
                                }
                            case 3 :
                                {
                                    val4 = Protocol.BuySpellType.BUY_SPELL_TYPE_DESTORY;
                                    break;
                                }
                            // An unknown wire number, such as 4 sent by a peer with a newer enum,
                            // throws instead of being stored or kept as extension data. Reading
                            // the whole message fails in that case.
                            default:
                                {
                                    source.ThrowEnumException(typeof(Protocol.BuySpellType), val0);
                                    break;
                                }
                        }
                        // This assignment runs only after the switch succeeds. When an exception
                        // is thrown, obj keeps its previous buy_spell_type.
                        obj.buy_spell_type = val4;
                        break;
                    }
                case 3 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_BuyUserSpell();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        val0 = source.ReadInt32();
                        obj.have_spell_count = val0;
                        break;
                    }
                case 4 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_BuyUserSpell();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        val0 = source.ReadInt32();
                        obj.gem_art = val0;
                        break;
                    }
                // An unrecognised field number is copied into obj's extension data instead of
                // being discarded. Write replays these bytes when the object is serialized again.
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_BuyUserSpell();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty payload never enters the loop. This fallback still creates and registers an
        // instance, so callers never get null back.
        if (obj == null)
        {
            obj = new Protocol.S2C_BuyUserSpell();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_CallRaidHelper with an optional nested RaidInfo as field 1 and a repeated
    /// RaidUserInfo list as field 2, both length-delimited. The nested values are written by this
    /// class's overloads for their own types.
    /// </summary>
    private static void Write(Protocol.S2C_CallRaidHelper obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CallRaidHelper))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CallRaidHelper), obj.GetType());
        }
        // A null raid_info omits field 1. A non-null one is wrapped between StartSubItem and
        // EndSubItem, which together produce the length prefix around the nested message's bytes.
        // The two calls must stay paired around the nested Write.
        Protocol.RaidInfo val0 = obj.raid_info;
        if (val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
            Write(val0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
        }
        // A null list and an empty list both write nothing. Each element gets its own field-2
        // header and length prefix, so three players produce three separate field-2 entries, one
        // after another, in list order.
        System.Collections.Generic.List<Protocol.RaidUserInfo> val1 = obj.raid_user_info;
        if (val1 != null)
        {
            System.Collections.Generic.List<Protocol.RaidUserInfo> val2 = val1;
            for (int loop = 0 ; loop < val2.Count ; loop++)
            {
                Protocol.RaidUserInfo val3 = val2 [loop];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_CallRaidHelper. A nested RaidInfo is merged into any value already on obj,
    /// and RaidUserInfo entries are read one sub-message at a time.
    /// </summary>
    private static Protocol.S2C_CallRaidHelper Read(Protocol.S2C_CallRaidHelper obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token0;
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CallRaidHelper();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The existing raid_info is passed to the nested Read, so a second field-1
                        // occurrence merges into the first instead of replacing it. The property
                        // is assigned only when the result is non-null.
                        Protocol.RaidInfo val1 = obj.raid_info;
                        token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Protocol.RaidInfo val2 = Read(val1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        Protocol.RaidInfo val0 = val2;
                        if (val0 != null)
                        {
                            obj.raid_info = val0;
                        }
                        break;
                    }
                case 2 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CallRaidHelper();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        System.Collections.Generic.List<Protocol.RaidUserInfo> val3 = obj.raid_user_info;
                        if (val3 == null)
                        {
                            val3 = new System.Collections.Generic.List<Protocol.RaidUserInfo>();
                        }
                        // The current field number is captured so that TryReadFieldHeader can keep
                        // consuming entries while the next header has the same number. A header
                        // with any other number is left for the outer loop to handle.
                        int read0 = source.FieldNumber;
                        // Each pass reads one length-delimited RaidUserInfo. With three
                        // consecutive field-2 entries, the body runs three times and ends when the
                        // fourth header differs or the input ends.
                        do
                        {
                            System.Collections.Generic.List<Protocol.RaidUserInfo> list0 = val3;
                            token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Every element is read from default, meaning null, so each entry
                            // becomes a fresh instance and is never merged into an earlier
                            // element.
                            Protocol.RaidUserInfo val4 = Read(default(Protocol.RaidUserInfo), source);
                            ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            list0.Add(val4);
                        } while (source.TryReadFieldHeader(read0));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CallRaidHelper();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CallRaidHelper();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// S2C_CancelApplyFriend declares no fields of its own. Writing it emits only the extension
    /// data captured during an earlier read, which may be nothing.
    /// </summary>
    private static void Write(Protocol.S2C_CancelApplyFriend obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelApplyFriend))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelApplyFriend), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// With no known field numbers, the switch has only its default branch. Every incoming field is
    /// stored as extension data on the object.
    /// </summary>
    private static Protocol.S2C_CancelApplyFriend Read(Protocol.S2C_CancelApplyFriend obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelApplyFriend();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelApplyFriend();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_CancelLocationGacha as a single enum field, number 1. The field is omitted
    /// when it equals the default LocationMatchStatusType member.
    /// </summary>
    private static void Write(Protocol.S2C_CancelLocationGacha obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelLocationGacha))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelLocationGacha), obj.GetType());
        }
        Protocol.LocationMatchStatusType val0 = obj.locationMatchStatusType;
        if (val0 != default(Protocol.LocationMatchStatusType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // The four status members map to wire numbers 0 to 3 through a fixed table. Read holds
            // the mirror of this table.
            switch (val0)
            {
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                // Any LocationMatchStatusType value outside the four named members throws rather
                // than being written.
                default:
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                        break;
                    }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_CancelLocationGacha. Field 1 is decoded through an explicit wire-number
    /// table, and all other fields are kept as extension data.
    /// </summary>
    private static Protocol.S2C_CancelLocationGacha Read(Protocol.S2C_CancelLocationGacha obj, ProtoBuf.ProtoReader source)
    {
        Protocol.LocationMatchStatusType val1 = default(Protocol.LocationMatchStatusType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGacha();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        int val0 = source.ReadInt32();
                        // A wire value of 2, for example, becomes LOCATION_MATCH_STATUS_TYPE_WAIT.
                        // Any number outside 0 to 3 throws.
                        switch (val0)
                        {
                            case 0 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
                                    break;
                                }
                            case 1 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY;
                                    break;
                                }
                            case 2 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT;
                                    break;
                                }
                            case 3 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
                                    break;
                                }
                            default:
                                {
                                    source.ThrowEnumException(typeof(Protocol.LocationMatchStatusType), val0);
                                    break;
                                }
                        }
                        obj.locationMatchStatusType = val1;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGacha();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelLocationGacha();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_CancelLocationGachaMulti as the same status enum in field 1, followed by two
    /// numeric fields. Each of the three fields is skipped when it holds its default value.
    /// </summary>
    private static void Write(Protocol.S2C_CancelLocationGachaMulti obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelLocationGachaMulti))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelLocationGachaMulti), obj.GetType());
        }
        Protocol.LocationMatchStatusType val0 = obj.locationMatchStatusType;
        if (val0 != default(Protocol.LocationMatchStatusType))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (val0)
            {
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    }
                case Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH :
                    {
                        ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;
                    }
                default:
                    {
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, val0);
                        break;
                    }
            }
        }
        // cancel_host_id is a 64-bit value written as field 2, tag byte 0x10. It is omitted when
        // 0, so an id of 0 cannot be told apart from an absent one.
        long val1 = obj.cancel_host_id;
        if (val1 != default(long))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(val1, dest);
        }
        // cancel_host_entry_date is a 32-bit integer written as field 3, tag byte 0x18. It is
        // skipped when zero.
        int val2 = obj.cancel_host_entry_date;
        if (val2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_CancelLocationGachaMulti. Fields can arrive in any order, and a repeated
    /// field keeps the last value read.
    /// </summary>
    private static Protocol.S2C_CancelLocationGachaMulti Read(Protocol.S2C_CancelLocationGachaMulti obj, ProtoBuf.ProtoReader source)
    {
        Protocol.LocationMatchStatusType val1 = default(Protocol.LocationMatchStatusType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // val0 is shared by the enum case and the field-3 case. Each case assigns it before
            // use, so no value carries over from one field to the next.
            int val0;
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGachaMulti();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        val0 = source.ReadInt32();
                        switch (val0)
                        {
                            case 0 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
                                    break;
                                }
                            case 1 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY;
                                    break;
                                }
                            case 2 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT;
                                    break;
                                }
                            case 3 :
                                {
                                    val1 = Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
                                    break;
                                }
                            default:
                                {
                                    source.ThrowEnumException(typeof(Protocol.LocationMatchStatusType), val0);
                                    break;
                                }
                        }
                        obj.locationMatchStatusType = val1;
                        break;
                    }
                case 2 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGachaMulti();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field 2 is read straight as a 64-bit varint and stored without an
                        // intermediate variable.
                        obj.cancel_host_id = source.ReadInt64();
                        break;
                    }
                case 3 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGachaMulti();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field 3 is read as a 32-bit integer and stored unchanged.
                        val0 = source.ReadInt32();
                        obj.cancel_host_entry_date = val0;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelLocationGachaMulti();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelLocationGachaMulti();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// S2C_CancelUserBlockList has no declared fields. Only preserved extension data is written.
    /// </summary>
    private static void Write(Protocol.S2C_CancelUserBlockList obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelUserBlockList))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelUserBlockList), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field of S2C_CancelUserBlockList is unknown to this reader and is kept as extension
    /// data. An empty payload still yields a new instance.
    /// </summary>
    private static Protocol.S2C_CancelUserBlockList Read(Protocol.S2C_CancelUserBlockList obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelUserBlockList();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelUserBlockList();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// S2C_CancelUserNpc has no declared fields. Writing it replays only stored extension data.
    /// </summary>
    private static void Write(Protocol.S2C_CancelUserNpc obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelUserNpc))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelUserNpc), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field read for S2C_CancelUserNpc goes into extension data. The fallback after the loop
    /// ensures a non-null result.
    /// </summary>
    private static Protocol.S2C_CancelUserNpc Read(Protocol.S2C_CancelUserNpc obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelUserNpc();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelUserNpc();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// S2C_CancelUserPartnership carries no declared fields. Only its extension data is emitted.
    /// </summary>
    private static void Write(Protocol.S2C_CancelUserPartnership obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_CancelUserPartnership))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_CancelUserPartnership), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All incoming fields of S2C_CancelUserPartnership are kept as extension data. An empty input
    /// returns a new empty instance.
    /// </summary>
    private static Protocol.S2C_CancelUserPartnership Read(Protocol.S2C_CancelUserPartnership obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_CancelUserPartnership();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_CancelUserPartnership();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_ChangeGender as one optional nested JobInfo in field 1. The field is omitted
    /// when job_info is null.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeGender obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_ChangeGender))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeGender), obj.GetType());
        }
        Protocol.JobInfo val0 = obj.job_info;
        if (val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // The sub-item token opened here must be passed to EndSubItem after the nested Write
            // finishes, so that the length prefix covers exactly the JobInfo bytes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
            Write(val0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_ChangeGender. Field 1 is merged into the existing job_info, and every other
    /// field is kept as extension data.
    /// </summary>
    private static Protocol.S2C_ChangeGender Read(Protocol.S2C_ChangeGender obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeGender();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // The current job_info is handed to the nested Read, so later field-1
                        // occurrences add to the same JobInfo. A null result leaves the property
                        // untouched.
                        Protocol.JobInfo val1 = obj.job_info;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Protocol.JobInfo val2 = Read(val1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Protocol.JobInfo val0 = val2;
                        if (val0 != null)
                        {
                            obj.job_info = val0;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeGender();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_ChangeGender();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_ChangeJob as an optional nested JobInfo in field 1 and a repeated
    /// DailyMissionInfo list in field 2. Each list element is written as its own length-delimited
    /// entry.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeJob obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_ChangeJob))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeJob), obj.GetType());
        }
        Protocol.JobInfo val0 = obj.job_info;
        if (val0 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
            Write(val0, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
        }
        // Missions are written in list order, one field-2 header per element. A null or empty
        // update_daily_mission list adds no bytes.
        System.Collections.Generic.List<Protocol.DailyMissionInfo> val1 = obj.update_daily_mission;
        if (val1 != null)
        {
            System.Collections.Generic.List<Protocol.DailyMissionInfo> val2 = val1;
            for (int loop = 0 ; loop < val2.Count ; loop++)
            {
                Protocol.DailyMissionInfo val3 = val2 [loop];
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_ChangeJob. The nested JobInfo is merged into any existing value, and
    /// DailyMissionInfo entries are read in runs of consecutive field-2 headers.
    /// </summary>
    private static Protocol.S2C_ChangeJob Read(Protocol.S2C_ChangeJob obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token0;
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeJob();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        Protocol.JobInfo val1 = obj.job_info;
                        token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        Protocol.JobInfo val2 = Read(val1, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        Protocol.JobInfo val0 = val2;
                        if (val0 != null)
                        {
                            obj.job_info = val0;
                        }
                        break;
                    }
                case 2 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeJob();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        System.Collections.Generic.List<Protocol.DailyMissionInfo> val3 = obj.update_daily_mission;
                        if (val3 == null)
                        {
                            val3 = new System.Collections.Generic.List<Protocol.DailyMissionInfo>();
                        }
                        // The field number is captured so the do-while loop can keep reading
                        // adjacent field-2 entries. A field-2 entry that appears after some other
                        // field re-enters this case through the outer loop.
                        int read0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Protocol.DailyMissionInfo> list0 = val3;
                            token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each mission entry is read from null, so every element is a new
                            // DailyMissionInfo instance.
                            Protocol.DailyMissionInfo val4 = Read(default(Protocol.DailyMissionInfo), source);
                            ProtoBuf.ProtoReader.EndSubItem(token0, source);
                            list0.Add(val4);
                        } while (source.TryReadFieldHeader(read0));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeJob();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_ChangeJob();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Serializes S2C_ChangeJobColor as a repeated JobInfo list in field 1. There is one
    /// length-delimited entry per element, and nothing is written for a null list.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeJobColor obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_ChangeJobColor))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeJobColor), obj.GetType());
        }
        System.Collections.Generic.List<Protocol.JobInfo> val0 = obj.job_list;
        if (val0 != null)
        {
            System.Collections.Generic.List<Protocol.JobInfo> val1 = val0;
            for (int loop = 0 ; loop < val1.Count ; loop++)
            {
                Protocol.JobInfo val2 = val1 [loop];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val2, dest);
                Write(val2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Deserializes S2C_ChangeJobColor. Consecutive field-1 entries are read as JobInfo
    /// sub-messages, and all other fields go into extension data.
    /// </summary>
    private static Protocol.S2C_ChangeJobColor Read(Protocol.S2C_ChangeJobColor obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1 :
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeJobColor();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        System.Collections.Generic.List<Protocol.JobInfo> val0 = obj.job_list;
                        if (val0 == null)
                        {
                            val0 = new System.Collections.Generic.List<Protocol.JobInfo>();
                        }
                        // The captured field number lets TryReadFieldHeader consume each following
                        // field-1 header in the same run. For example, two adjacent job entries
                        // are both read here before the outer loop resumes.
                        int read0 = source.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<Protocol.JobInfo> list0 = val0;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing default makes every list entry a fresh JobInfo. Entries are
                            // never merged into one another.
                            Protocol.JobInfo val1 = Read(default(Protocol.JobInfo), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list0.Add(val1);
                        } while (source.TryReadFieldHeader(read0));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            obj = new Protocol.S2C_ChangeJobColor();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        source.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            obj = new Protocol.S2C_ChangeJobColor();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// S2C_ChangeMissionStatus declares no fields. After the exact-type check, only preserved
    /// extension data is written.
    /// </summary>
    private static void Write(Protocol.S2C_ChangeMissionStatus obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Protocol.S2C_ChangeMissionStatus))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.S2C_ChangeMissionStatus), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
