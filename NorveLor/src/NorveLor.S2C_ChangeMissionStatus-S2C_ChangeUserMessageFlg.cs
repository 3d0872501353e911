/*
 * Serializes and deserializes a run of server-to-client protocol messages for protobuf-net, as
 * Write and Read overloads on this TypeModel subclass. Every Write first rejects subclasses of its
 * exact message type, emits its known fields in field-number order, then calls AppendExtensionData
 * so that unknown fields kept on the object go back out. Every Read loops on ReadFieldHeader until
 * it returns zero, creates the message lazily on its first field, registers it with NoteObject,
 * and sends unrecognized field numbers to AppendExtensionData. If no field arrived, Read creates
 * an empty message after the loop. Nested messages go to the matching Read or Write overload
 * inside StartSubItem/EndSubItem framing.
 */
using System;
using System.Collections.Generic;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// No field number is recognized, so every field read here is kept as extension data. When the
    /// caller passes a non-null v, fields land on that instance and no new one is created.
    /// </summary>
    private static global::Protocol.S2C_ChangeMissionStatus Read(global::Protocol.S2C_ChangeMissionStatus v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The instance is built only once a field actually arrives. NoteObject runs straight
            // after construction, so the reader has the new object registered before any of its
            // content is consumed.
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeMissionStatus();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            // Consumes the current field's payload and keeps it on v. The payload has to be
            // consumed before the next ReadFieldHeader can move on to the following field.
            source.AppendExtensionData(v);
        }
        // An empty payload, where ReadFieldHeader returns 0 at once, still yields a fresh instance
        // rather than null.
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeMissionStatus();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// There are no known fields, so the output is only the extension data the object holds. An
    /// object with none writes nothing at all.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserAvatar obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The comparison is on the exact runtime type. A subclass instance therefore throws
        // instead of being written with only the base members.
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserAvatar)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserAvatar), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same shape as the mission-status reader: every field becomes extension data, and an empty
    /// payload still returns an instance.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserAvatar Read(global::Protocol.S2C_ChangeUserAvatar v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserAvatar();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserAvatar();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// No known fields; only stored extension data is written.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserCurrentChapter obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserCurrentChapter)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserCurrentChapter), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Every field becomes extension data. A non-null v is reused, so repeated reads into it
    /// accumulate extension data on one object.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserCurrentChapter Read(global::Protocol.S2C_ChangeUserCurrentChapter v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserCurrentChapter();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserCurrentChapter();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Writes up to ten members, field numbers 1 to 10, all as varints, and skips any member equal
    /// to zero. A new object read back from a stream without that field also has zero, so zero and
    /// absent round-trip the same.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserDataDebug obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserDataDebug)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserDataDebug), obj.GetType());
        // One local is reused for each int-valued member in turn. The enum member at field 9 needs
        // its own local.
        var val = obj.have_gold;
        if (val != default) // implicit zero default
        {
            // With have_gold = 150, the tag byte is 0x08 (field 1 shifted left three, wire type 0)
            // followed by the varint 0x96 0x01. A negative value takes ten bytes, because
            // WriteInt32 sign-extends to 64 bits.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.have_gold_art;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.have_gem;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.have_gem_art;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.have_friend_point;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.have_stamina;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.recover_stamina_sec;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        val = obj.best_stage_id;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // The enum is compared with its default before the switch. The switch writes the numeric
        // value only for the four listed members and sends anything else to ThrowEnumException,
        // such as a value cast from an arbitrary integer. No unnamed number reaches the wire.
        var enumVal = obj.best_stage_status_type;
        if (enumVal != default) // implicit zero default
        {
            // Tag byte 0x48, that is 9 shifted left three with wire type 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            switch (enumVal)
            {
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE, dest); break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW, dest); break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS, dest); break;
                case global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR, dest); break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumVal); break;
            }
        }
        val = obj.best_stage_cleared_id;
        if (val != default) // implicit zero default
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Runs after field 10, so stored unknown fields always follow the known ones in the
        // output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields may arrive in any order. Each case is a plain assignment, so if a number repeats, the
    /// last occurrence wins. Numbers outside 1 to 10 fall out of the switch and go to extension
    /// data.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserDataDebug Read(global::Protocol.S2C_ChangeUserDataDebug v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_gold = source.ReadInt32();
                    // continue skips the extension-data step below the switch, so only unmatched
                    // numbers reach it.
                    continue;
                case 2:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_gold_art = source.ReadInt32();
                    continue;
                case 3:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_gem = source.ReadInt32();
                    continue;
                case 4:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_gem_art = source.ReadInt32();
                    continue;
                case 5:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_friend_point = source.ReadInt32();
                    continue;
                case 6:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.have_stamina = source.ReadInt32();
                    continue;
                case 7:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.recover_stamina_sec = source.ReadInt32();
                    continue;
                case 8:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.best_stage_id = source.ReadInt32();
                    continue;
                case 9:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    // The raw integer is mapped to a named member. Any integer other than the four
                    // listed values goes to ThrowEnumException instead of being cast straight into
                    // the enum.
                    var tmp = source.ReadInt32();
                    global::Protocol.StageStatusType enumTemp;
                    switch (tmp)
                    {
                        case (int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE: enumTemp = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE; break;
                        case (int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW: enumTemp = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW; break;
                        case (int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS: enumTemp = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS; break;
                        case (int)global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR: enumTemp = global::Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR; break;
                        default:
                            // The assignment after the call gives enumTemp a value on this path.
                            // C# definite assignment needs it, because the compiler treats the
                            // call as one that can return.
                            source.ThrowEnumException(typeof(global::Protocol.StageStatusType), tmp); enumTemp = default; break;
                    }
                    v.best_stage_status_type = enumTemp;
                    continue;
                case 10:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDataDebug();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    v.best_stage_cleared_id = source.ReadInt32();
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserDataDebug();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserDataDebug();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Repeated sub-message. Each DeckInfo gets its own field-1 header with wire type String
    /// (length-delimited), so three decks produce three separate 0x0A tags and not one combined
    /// block. A null list writes nothing, the same as an empty one.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserDeck obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserDeck)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserDeck), obj.GetType());
        var tmp = obj.deck_info;
        if (tmp is not null)
        {
            foreach (var item in tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
                // length prefix for the DeckInfo bytes. The token from StartSubItem must be handed
                // to the matching EndSubItem.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Repeated entries are consumed in runs. After one DeckInfo is read, the do-while goes on
    /// while the next header has the same field number. A run interrupted by another field resumes
    /// on a later pass of the outer loop.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserDeck Read(global::Protocol.S2C_ChangeUserDeck v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserDeck();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    // Items are added to the member's existing list, or to a new local list when
                    // the member is null.
                    var tmp = v.deck_info;
                    if (tmp is null) tmp = new global::System.Collections.Generic.List<global::Protocol.DeckInfo>();
                    // Records the current field number so that TryReadFieldHeader accepts only
                    // continuation entries with that same number. A different number is left for
                    // the outer loop's ReadFieldHeader.
                    int field = source.FieldNumber;
                    do
                    {
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The cast picks the DeckInfo overload of Read. The null argument means
                        // there is no earlier item to reuse, so each entry starts from nothing.
                        var item = Read((global::Protocol.DeckInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserDeck();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserDeck();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Same layout as the deck writer, with ItemInfo elements under field 1, each one
    /// length-delimited.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserEquip obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserEquip)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserEquip), obj.GetType());
        var tmp = obj.item_info;
        if (tmp is not null)
        {
            foreach (var item in tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads runs of field-1 ItemInfo entries in the same way as the deck reader.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserEquip Read(global::Protocol.S2C_ChangeUserEquip v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserEquip();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    var tmp = v.item_info;
                    if (tmp is null) tmp = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
                    int field = source.FieldNumber;
                    do
                    {
                        // Each entry's StartSubItem limits the nested Read to that entry's length
                        // prefix. EndSubItem then returns the reader to the outer message.
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Protocol.ItemInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserEquip();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserEquip();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// One nested message, not a list. When the member is non-null it is written once under field
    /// 1. When it is null, no header is emitted.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserFacilitiesLevel obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserFacilitiesLevel)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserFacilitiesLevel), obj.GetType());
        var tmp = obj.user_facilities;
        if (tmp is not null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 holds one nested message. Other numbers become extension data, as in the readers
    /// above.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserFacilitiesLevel Read(global::Protocol.S2C_ChangeUserFacilitiesLevel v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserFacilitiesLevel();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Hands the current member to the nested Read. The Read overloads here fill a
                    // non-null argument and do not make a new object, so a second occurrence of
                    // field 1 continues on the same object. A fresh one is made only while the
                    // member is still null.
                    var facilities = Read(v.user_facilities, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                    // The assignment is skipped when the nested Read returns null, so the member
                    // keeps whatever it held before.
                    if (facilities is not null) v.user_facilities = facilities;
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserFacilitiesLevel();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserFacilitiesLevel();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// No known fields; only stored extension data is written.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserFavorite obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserFavorite)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserFavorite), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// All fields are kept as extension data, and an empty payload still returns an instance.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserFavorite Read(global::Protocol.S2C_ChangeUserFavorite v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserFavorite();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserFavorite();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Writes the ids unpacked, with one field-1 varint header per id. Ids 4 and 7 become 0x08 0x04
    /// 0x08 0x07, and a null list writes nothing.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserHelp obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserHelp)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserHelp), obj.GetType());
        var tmp = obj.read_help_ids;
        if (tmp is not null)
        {
            foreach (var item in tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Accepts field 1 in either the packed or the unpacked encoding, so it can read output from
    /// writers that use either form.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserHelp Read(global::Protocol.S2C_ChangeUserHelp v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserHelp();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    var tmp = v.read_help_ids;
                    if (tmp is null) tmp = new global::System.Collections.Generic.List<int>();
                    // Wire type String means the packed form: one length-delimited block of
                    // varints placed back to back. Any other wire type is taken as the unpacked
                    // form, with one header per value.
                    if (source.WireType != global::ProtoBuf.WireType.String)
                    {
                        int field = source.FieldNumber;
                        // Unpacked values are consumed in runs of the same field number, like the
                        // sub-message lists above.
                        do
                        {
                            tmp.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(field));
                    }
                    else
                    {
                        // For the bytes 0x0A 0x02 0x04 0x07 the block length is 2. HasSubValue
                        // reports a value twice, giving ids 4 and 7, and then the block is closed
                        // by EndSubItem.
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                        {
                            tmp.Add(source.ReadInt32());
                        }
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                    }
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserHelp();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserHelp();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Same per-element layout as the equip writer. These bag entries are ItemInfo messages too,
    /// written through the same nested overload.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserItemBag obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserItemBag)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserItemBag), obj.GetType());
        var tmp = obj.item_bag_data;
        if (tmp is not null)
        {
            foreach (var item in tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads runs of field-1 ItemInfo entries, framing each one with StartSubItem/EndSubItem.
    /// </summary>
    private static global::Protocol.S2C_ChangeUserItemBag Read(global::Protocol.S2C_ChangeUserItemBag v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserItemBag();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    var tmp = v.item_bag_data;
                    if (tmp is null) tmp = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
                    int field = source.FieldNumber;
                    do
                    {
                        var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var item = Read((global::Protocol.ItemInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                        tmp.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserItemBag();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserItemBag();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Unlike S2C_ChangeUserDeck, deck_info here is a single DeckInfo. It is written once under
    /// field 1 when present.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserMainDeckIdx obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserMainDeckIdx)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserMainDeckIdx), obj.GetType());
        var tmp = obj.deck_info;
        if (tmp is not null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Protocol.S2C_ChangeUserMainDeckIdx Read(global::Protocol.S2C_ChangeUserMainDeckIdx v, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (v is null)
                    {
                        v = new global::Protocol.S2C_ChangeUserMainDeckIdx();
                        global::ProtoBuf.ProtoReader.NoteObject(v, source);
                    }
                    var tok0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // The same pattern as the facilities reader: the existing DeckInfo is handed
                    // in, and the member is replaced only when a non-null result comes back.
                    var deck = Read(v.deck_info, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok0, source);
                    if (deck is not null) v.deck_info = deck;
                    continue;
            }
            if (v is null)
            {
                v = new global::Protocol.S2C_ChangeUserMainDeckIdx();
                global::ProtoBuf.ProtoReader.NoteObject(v, source);
            }
            source.AppendExtensionData(v);
        }
        if (v is null)
        {
            v = new global::Protocol.S2C_ChangeUserMainDeckIdx();
            global::ProtoBuf.ProtoReader.NoteObject(v, source);
        }
        return v;
    }
    /// <summary>
    /// Writes used_message_flg_ids in the same unpacked form as the help-id writer, followed by any
    /// stored extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_ChangeUserMessageFlg obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ChangeUserMessageFlg)) ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ChangeUserMessageFlg), obj.GetType());
        var tmp = obj.used_message_flg_ids;
        if (tmp is not null)
        {
            foreach (var item in tmp)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // An id of 300 is written as the tag 0x08 followed by the varint 0xAC 0x02.
                global::ProtoBuf.ProtoWriter.WriteInt32(item, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
