/*
 * Serializes and deserializes a series of server-to-client protocol messages in the protobuf wire
 * format through overloaded static Write and Read pairs on the NorveLor type model. Each Write
 * emits a message's known fields in ascending field-number order, skipping values equal to their
 * default, then replays any unknown fields kept on the object. Each Read loops over field headers
 * until the enclosing message or sub-item ends, creating the target object on first use and
 * dispatching by field number. Nested messages recurse into the overload picked by the static
 * type, bracketed by paired StartSubItem and EndSubItem calls. No state is shared beyond the
 * writer or reader passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
    #region Read/Write Methods
    /// <summary>
    /// Writes a message whose only known field is an int32 count. The same shape repeats for every
    /// Write below: a type check, one block per field, then extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_CheckUserLoginReward obj, ProtoBuf.ProtoWriter writer)
    {
        // An exact type match is required. A derived instance is rejected through
        // ThrowUnexpectedSubtype rather than being written with only the base fields.
        if (obj.GetType() != typeof(global::Protocol.S2C_CheckUserLoginReward))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CheckUserLoginReward), obj.GetType());
        {
            int val = obj.new_mail_count;
            // Zero is the default and is omitted entirely, so a count of 0 adds no bytes. A count
            // of 3 becomes the tag byte 0x08 (field 1 shifted left three bits, wire type 0 for
            // varint) followed by 0x03.
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones. This lets
        // a message pass through this code without losing data it does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj if one is passed, otherwise builds a new instance. The same loop-and-switch shape
    /// is used by every Read below.
    /// </summary>
    private static global::Protocol.S2C_CheckUserLoginReward Read(global::Protocol.S2C_CheckUserLoginReward obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
        // loop. Fields may arrive in any order, and a scalar field seen twice keeps the last
        // value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created only when the first field arrives. It is
                        // registered with NoteObject straight away, before any member is set, so
                        // the reader's object tracking knows about it.
                        if (obj == null) { obj = new global::Protocol.S2C_CheckUserLoginReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.new_mail_count = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        // Field numbers this code does not know are stored on the object as
                        // extension data rather than skipped, so a later Write reproduces them.
                        if (obj == null) { obj = new global::Protocol.S2C_CheckUserLoginReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // Covers an empty payload. A message whose fields were all defaults is written as zero
        // bytes, and reading those zero bytes still returns a new instance instead of null.
        if (obj == null) { obj = new global::Protocol.S2C_CheckUserLoginReward(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes two int32 fields, numbered 1 and 2, each omitted when zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_CheckUserStock obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_CheckUserStock))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CheckUserStock), obj.GetType());
        {
            int val = obj.get_friend_point;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.have_friend_point;
            if (val != default(int))
            {
                // Field 2 with varint wire type gives the tag byte 0x10, so a value of 5 is
                // written as 0x10 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Only fields 1 and 2 are assigned here. If either is absent from the input, that member keeps
    /// whatever value the passed-in or newly constructed object already holds.
    /// </summary>
    private static global::Protocol.S2C_CheckUserStock Read(global::Protocol.S2C_CheckUserStock obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CheckUserStock(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.get_friend_point = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CheckUserStock(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_friend_point = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CheckUserStock(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_CheckUserStock(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes four int32 counters as fields 1 to 4 in that order, each dropped when zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_ContinueStage obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ContinueStage))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ContinueStage), obj.GetType());
        {
            int val = obj.total_play_count;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt32 uses plain varint encoding. A negative value is sign-extended and
                // takes ten bytes on the wire, while values below 128 take one.
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.continue_count;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.have_gem;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.have_gem_art;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the four counters by field number. A field number outside 1 to 4 falls to the
    /// default branch and is kept as extension data.
    /// </summary>
    private static global::Protocol.S2C_ContinueStage Read(global::Protocol.S2C_ContinueStage obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.total_play_count = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.continue_count = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_gem = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_gem_art = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_ContinueStage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes gem and gem_art as int32 fields 1 and 2, each omitted when zero.
    /// </summary>
    private static void Write(global::Protocol.S2C_ContinueUserDungeon obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_ContinueUserDungeon))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ContinueUserDungeon), obj.GetType());
        {
            int val = obj.gem;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.gem_art;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads gem and gem_art. An input holding neither still yields a new instance through the
    /// check after the loop.
    /// </summary>
    private static global::Protocol.S2C_ContinueUserDungeon Read(global::Protocol.S2C_ContinueUserDungeon obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueUserDungeon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.gem = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueUserDungeon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.gem_art = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_ContinueUserDungeon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_ContinueUserDungeon(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes the largest message in this group as fields 1 to 11 in that order. The fields are a
    /// nested user record, scalar fields, a language enum, two repeated nested lists and a deck
    /// index.
    /// </summary>
    private static void Write(global::Protocol.S2C_CreateChara obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_CreateChara))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CreateChara), obj.GetType());
        {
            global::Protocol.UserInfo val = obj.user_info;
            // A null nested record is omitted. Otherwise it is written as a length-delimited field
            // (wire type 2), giving the tag byte 0x0A for field 1.
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested Write returns. The two calls must therefore bracket exactly one
                // nested message.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            bool val = obj.update_fb_friend;
            // False is the default for a bool and is not written. True is written as tag 0x10
            // followed by 0x01.
            if (val != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
        }
        {
            string val = obj.auth_ticket;
            // Both null and the empty string are omitted, so a reader cannot tell the two apart.
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            // Held as a 32-bit int and written as a varint under tag 0x20. A value of zero is
            // omitted.
            int val = obj.server_unix_time;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            string val = obj.server_version;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            string val = obj.country_code;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        {
            global::Protocol.LanguageType val = obj.language_type;
            // The omitted default for this enum is LANGUAGE_TYPE_ENGLISH, not the zero-valued
            // LANGUAGE_TYPE_NONE. English therefore produces no bytes, while None is written
            // explicitly as tag 0x38 followed by 0x00.
            if (val != global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                // Each enum member is mapped to its wire number by hand: None to 0, English to 1,
                // Japanese to 2.
                switch (val)
                {
                    case global::Protocol.LanguageType.LANGUAGE_TYPE_NONE:
                        ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                    case global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                    case global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                    default:
                        // Any value outside the three named members goes to ThrowEnumException
                        // instead of being written as an unmapped number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
                }
            }
        }
        {
            string val = obj.help_id;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        // A null list and an empty list both write nothing. Elements are not packed: each gets its
        // own header and length prefix, so three monsters produce three separate field-9 entries.
        if (obj.monster_info != null)
        {
            global::System.Collections.Generic.List<global::Protocol.MonsterInfo> val = obj.monster_info;
            foreach (var item in val)
            {
                // Field 9 with wire type 2 gives the tag byte 0x4A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.deck_Info != null)
        {
            global::System.Collections.Generic.List<global::Protocol.DeckInfo> val = obj.deck_Info;
            foreach (var item in val)
            {
                // Field 10 with wire type 2 gives the tag byte 0x52.
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Field 11 as a varint uses the tag byte 0x58. Index 0 is omitted, so a reader sees
            // the same bytes whether 0 was set or not.
            int val = obj.main_deck_index;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the eleven known fields of this message. The writer emits them in number order, but
    /// this loop accepts them in any order.
    /// </summary>
    private static global::Protocol.S2C_CreateChara Read(global::Protocol.S2C_CreateChara obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The current user_info, if any, is handed to the nested Read as its obj
                        // argument.
                        global::Protocol.UserInfo val = obj.user_info;
                        // StartSubItem reads the length prefix and limits the nested Read to that
                        // many bytes. This makes the nested header loop stop at the sub-item's end
                        // rather than the message's; EndSubItem then returns the reader to the
                        // outer message.
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        val = Read(val, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The member is replaced only by a non-null result.
                        if (val != null)
                        {
                            obj.user_info = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.update_fb_friend = reader.ReadBoolean();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // A present field of length zero is read as an empty string and stored as
                        // is. So an empty string can arrive here even though the writer never
                        // emits one.
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            obj.auth_ticket = val;
                        }
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.server_unix_time = reader.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            obj.server_version = val;
                        }
                        break;
                    }
                case 6:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            obj.country_code = val;
                        }
                        break;
                    }
                case 7:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The wire value is read as a plain int32 and mapped back by the same
                        // table the writer uses: 0 None, 1 English, 2 Japanese.
                        int rawValue = reader.ReadInt32();
                        global::Protocol.LanguageType val;
                        switch (rawValue)
                        {
                            case 0:
                                val = global::Protocol.LanguageType.LANGUAGE_TYPE_NONE; break;
                            case 1:
                                val = global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH; break;
                            case 2:
                                val = global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE; break;
                            default:
                                // Any other number goes to ThrowEnumException. The assignment
                                // after it only gives val a value on that path, so every branch of
                                // the switch assigns it.
                                reader.ThrowEnumException(typeof(global::Protocol.LanguageType), rawValue); val = default(global::Protocol.LanguageType); break;
                        }
                        obj.language_type = val;
                        break;
                    }
                case 8:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            obj.help_id = val;
                        }
                        break;
                    }
                case 9:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Reuses the existing list if there is one, otherwise starts a new one.
                        // The elements read below are added to this local list.
                        global::System.Collections.Generic.List<global::Protocol.MonsterInfo> val = obj.monster_info;
                        if (val == null) val = new global::System.Collections.Generic.List<global::Protocol.MonsterInfo>();
                        // FieldNumber is captured so the loop below keeps consuming entries only
                        // while the next header carries the same number.
                        int field = reader.FieldNumber;
                        // Each pass reads one length-delimited element. TryReadFieldHeader
                        // consumes the next header only if it matches, so a run of field-9 entries
                        // is read in one go and a different header is left for the outer loop.
                        // Entries separated by other fields re-enter this case later.
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each element is read with a null target, so no earlier element is
                            // passed in to be refilled.
                            var tmp = Read((global::Protocol.MonsterInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            val.Add(tmp);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    }
                case 10:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Deck entries from field 10 are collected the same way as the field-9
                        // monster entries above, one element per header.
                        global::System.Collections.Generic.List<global::Protocol.DeckInfo> val = obj.deck_Info;
                        if (val == null) val = new global::System.Collections.Generic.List<global::Protocol.DeckInfo>();
                        int field = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp = Read((global::Protocol.DeckInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            val.Add(tmp);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    }
                case 11:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Read as a plain int32 varint. An absent field leaves the member
                        // untouched.
                        obj.main_deck_index = reader.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_CreateChara(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a raid-creation reply as fields 1 to 5. The fields are a nested raid record, two
    /// int32 stamina values, a repeated list of per-user raid records and a string.
    /// </summary>
    private static void Write(global::Protocol.S2C_CreateRaid obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_CreateRaid))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CreateRaid), obj.GetType());
        {
            global::Protocol.RaidInfo val = obj.raid_info;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            int val = obj.have_stamina;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        {
            int val = obj.recover_stamina_sec;
            if (val != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
        }
        // Each raid user record is written as its own field-4 entry with tag byte 0x22. A null or
        // empty list adds nothing.
        if (obj.raid_user_info != null)
        {
            global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> val = obj.raid_user_info;
            foreach (var item in val)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        {
            // Omitted when null or empty, so only a non-empty value reaches the wire as field 5,
            // with tag byte 0x2A.
            string val = obj.line_temp_pass;
            if (val != null && val != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the five raid fields. The nested raid record in field 1 is passed its current value,
    /// in the same way as user_info is in S2C_CreateChara.
    /// </summary>
    private static global::Protocol.S2C_CreateRaid Read(global::Protocol.S2C_CreateRaid obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::Protocol.RaidInfo val = obj.raid_info;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        val = Read(val, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                        {
                            obj.raid_info = val;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.have_stamina = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.recover_stamina_sec = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Collects consecutive field-4 entries the same way the field-9 monster
                        // entries are collected above.
                        global::System.Collections.Generic.List<global::Protocol.RaidUserInfo> val = obj.raid_user_info;
                        if (val == null) val = new global::System.Collections.Generic.List<global::Protocol.RaidUserInfo>();
                        int field = reader.FieldNumber;
                        do
                        {
                            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp = Read((global::Protocol.RaidUserInfo)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            val.Add(tmp);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // A present empty string is stored, while a null result leaves
                        // line_temp_pass as it was.
                        string val = reader.ReadString();
                        if (val != null)
                        {
                            obj.line_temp_pass = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_CreateRaid(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a single optional nested user summary as field 1. A null summary leaves the message
    /// empty apart from any extension data.
    /// </summary>
    private static void Write(global::Protocol.S2C_CreateUserBlockList obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_CreateUserBlockList))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CreateUserBlockList), obj.GetType());
        {
            global::Protocol.UserSimpleInfo val = obj.user_simple_info;
            if (val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the nested summary when present, using a sub-item limit as in S2C_CreateChara. Any
    /// other field is kept as extension data.
    /// </summary>
    private static global::Protocol.S2C_CreateUserBlockList Read(global::Protocol.S2C_CreateUserBlockList obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        global::Protocol.UserSimpleInfo val = obj.user_simple_info;
                        var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        val = Read(val, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (val != null)
                        {
                            obj.user_simple_info = val;
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        if (obj == null) { obj = new global::Protocol.S2C_CreateUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes one 64-bit id as field 1.
    /// </summary>
    private static void Write(global::Protocol.S2C_CreateUserNpc obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::Protocol.S2C_CreateUserNpc))
            ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CreateUserNpc), obj.GetType());
        {
            long val = obj.user_id;
            // An id of 0 is treated as absent and produces no bytes, so a reader cannot tell it
            // from an unset id.
            if (val != default(long))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteInt64 emits a varint of up to ten bytes. An id of 300 becomes the tag 0x08
                // followed by 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteInt64(val, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the id as a 64-bit varint. Other field numbers go to extension data.
    /// </summary>
    private static global::Protocol.S2C_CreateUserNpc Read(global::Protocol.S2C_CreateUserNpc obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        obj.user_id = reader.ReadInt64();
                        break;
                    }
                default:
                    {
                        if (obj == null) { obj = new global::Protocol.S2C_CreateUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        // Also reached for an empty payload, which is what an id of 0 with no extension data
        // produces. The caller gets a new instance rather than null.
        if (obj == null) { obj = new global::Protocol.S2C_CreateUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    #endregion
}
