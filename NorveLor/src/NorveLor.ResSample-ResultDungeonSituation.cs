#pragma warning disable CS1591, CS0612

using ProtoBuf.Meta;
    public sealed partial class NorveLor : TypeModel
    {
        /// <summary>
        /// Builds or merges into a ResSample from the reader's current message. A non-null obj is
        /// filled in place, so fields read here overwrite the caller's values and fields absent
        /// from the stream keep them. A null obj gets a new instance, created only when a field
        /// arrives or at the end. The result is never null, because the final CreateResSample call
        /// covers an empty message.
        /// </summary>
        private static global::Protocol.ResSample Read(global::Protocol.ResSample obj, global::ProtoBuf.ProtoReader reader)
        {
            // Holds the number from the last header read, so each case can tell which field's
            // payload the reader is now positioned on.
            int fieldNumber;
            // ReadFieldHeader returns a positive field number for each field present and stops the
            // loop at zero, which marks the end of this message. Each iteration must consume
            // exactly one payload. Otherwise the next header read would start in the middle of a
            // value.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                // Only field numbers 1 and 2 are understood here. Any other number, including a
                // repeat of a field the code does not know, is routed to the default branch rather
                // than skipped.
                switch (fieldNumber)
                {
                    case 1:
                        // The instance has to exist before a property can be set on it.
                        // CreateResSample returns obj unchanged once it has been created, so
                        // calling it on every field costs only a null check.
                        obj = CreateResSample(obj, reader);
                        // Reads field 1 as a 32-bit integer and overwrites any earlier value, so
                        // if field 1 appears twice, the last occurrence wins.
                        obj.int_value = reader.ReadInt32();
                        break;
                    case 2:
                        // Same lazy creation as field 1, so a message containing only field 2
                        // still produces an instance.
                        obj = CreateResSample(obj, reader);
                        string string_value;
                        // Field 2 is decoded as a string. A local is used so the null test below
                        // can run before the object is touched.
                        string_value = reader.ReadString();
                        // A null result leaves the existing stirng_value untouched instead of
                        // clearing it. An empty string is not null and is assigned.
                        if (string_value != null)
                            obj.stirng_value = string_value;
                        break;
                    default:
                    {
                        // An instance is needed even for an unknown field, because the raw data is
                        // attached to the object itself.
                        obj = CreateResSample(obj, reader);
                        // Copies the unrecognised field into the object's extension store, so a
                        // later write can emit it again instead of losing data the code here does
                        // not model. This also consumes the field's payload, which keeps the
                        // header loop aligned.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Reached when the header loop ends. If no field was seen and obj was null on entry,
            // this creates an empty ResSample, so callers get an object for a zero-length message.
            return CreateResSample(obj, reader);
        }

        /// <summary>
        /// Returns obj as given when it already exists. Otherwise it allocates a new ResSample and
        /// registers it with the reader before returning it. Read relies on this to create the
        /// instance only once per message.
        /// </summary>
        private static global::Protocol.ResSample CreateResSample(global::Protocol.ResSample obj, global::ProtoBuf.ProtoReader reader)
        {
            // The null test makes the helper idempotent: the first call allocates, and every later
            // call within the same Read passes back that same instance.
            if (obj == null)
            {
                obj = new global::Protocol.ResSample();
                // The new object is noted with the reader right after construction, before any
                // field is assigned, so the reader has it on record for the whole time the message
                // is being read.
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a ResultCode as field 1 with a varint value. The number sent comes from this
        /// table, not from the enum's own underlying value. Renumbering a member in the enum
        /// therefore leaves the wire format unchanged, while adding a member without adding a case
        /// here makes Write reach the default branch.
        /// </summary>
        private static void Write(global::Protocol.ResultCode value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header for field 1 is written before the switch, so every branch only has to
            // append the value. It is also already in the output when the default branch is
            // reached.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Each case pairs one member with one integer, and Read below holds the same pairs in
            // reverse. A change to a number must be made in both switches, or values written by
            // one side will not decode to the same member on the other.
            switch (value)
            {
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_PARAM:
                    // As an example, RESULT_CODE_ERROR_INVALID_PARAM goes out as -1 after the
                    // field 1 header. Under protobuf's int32 varint rule, a negative value is
                    // sign-extended to 64 bits and takes ten bytes on the wire, so every negative
                    // code here costs more space than the small positive ones.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_UNKNOWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_NPC:
                    // The negative codes are grouped in tens: -20 and -21 for NPC checks, -30 to
                    // -34 for sequence phases, -40 to -45 for shortages, -51 to -56 for overflows
                    // and -60 to -63 for lookups. Numbers between the groups, such as -2, -6 or
                    // -35, have no member in this table.
                    global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_NPC:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_SEQUENCE_NO:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_CLEAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_APPEAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_CLEAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_APPEAR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_ALREADY_CLEARED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-40, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-41, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-42, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-43, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-44, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-45, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-51, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-52, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-53, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-54, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-55, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_FRIEND_POINT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-56, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_CURRENCY_MISMATCH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-60, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-61, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-62, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_HOST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-63, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE:
                    // RESULT_CODE_ERROR_NONE is written as 0, which fits in a single varint byte.
                    // It is the only member mapped to zero, and Read turns 0 back into this
                    // member.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_MENTENANCE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_EXCEPTION_HANDLER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER:
                    // The positive codes start at 10 and run without gaps up to 22. 1 and 4
                    // through 9 belong to no member, so reading any of them would land in Read's
                    // default branch.
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_USER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_USER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_TIME_OVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_WAREHOUSE_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBAG_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBOX_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_BLOCK_LIST_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_COLLABORATOR_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_APPLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SHOP_TIME_OVER:
                    // From 50 upward the numbers run without gaps to 60, then skip 61 and 62, and
                    // resume at 63 through 79. An incoming 61 or 62 therefore has no matching
                    // member when read.
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_SHOP_SHORT_OF_ITEM_COUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_FACEBOOK_CONNECTED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_FRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_CODE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_AUTH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_PAYMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_INVALID:
                    global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_USED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_JOB_LEVEL_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_UNDER_INVESTIGATION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_IN_FAVORITE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_TIME_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_OWN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_COUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD_SHOW:
                    global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_DECK_IN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_SAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_KILLED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_NOT_MEMBER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                    break;
                case global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                    break;
                default:
                    // Reached for any ResultCode value that has no case above, for example an
                    // integer cast to the enum. The enum exception is raised after the field 1
                    // header has already been written to the output.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Turns a raw integer back into a ResultCode. It reads the value directly, without a field
        /// header, so the caller must already have consumed the header and left the reader on the
        /// value. The incoming value parameter plays no part in the result.
        /// </summary>
        private static global::Protocol.ResultCode Read(global::Protocol.ResultCode value, global::ProtoBuf.ProtoReader reader)
        {
            // The default initialisation satisfies C#'s definite-assignment rule for the return
            // statement. Every mapped case replaces it, so the default value is never the result
            // of a mapped integer.
            global::Protocol.ResultCode result = default(global::Protocol.ResultCode);
            // Reads the value as int32, which decodes the ten-byte sign-extended form, so the
            // negative codes written above come back as the same negative numbers.
            int rawValue = reader.ReadInt32();
            switch (rawValue)
            {
                case -1:
                    // For example, a raw -1 selects RESULT_CODE_ERROR_INVALID_PARAM, matching the
                    // Write case. Together with the case for -40, this confirms that the two
                    // switches agree pair by pair.
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_PARAM;
                    break;
                case -3:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET;
                    break;
                case -4:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_AUTH_TICKET_EXPIRE;
                    break;
                case -5:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_UNKNOWN;
                    break;
                case -20:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_NPC;
                    break;
                case -21:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_NPC;
                    break;
                case -30:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_SEQUENCE_NO;
                    break;
                case -31:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_CLEAR;
                    break;
                case -32:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_NOT_APPEAR;
                    break;
                case -33:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_CLEAR;
                    break;
                case -34:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_PHASE_ALREADY_APPEAR;
                    break;
                case 35:
                    result = global::Protocol.ResultCode.RESULT_CODE_SEQUENCE_ALREADY_CLEARED;
                    break;
                case -40:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD;
                    break;
                case -41:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GEM;
                    break;
                case -42:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_LEVEL;
                    break;
                case -43:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_STAMINA;
                    break;
                case -44:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_ITEM;
                    break;
                case -45:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_FRIEND_PONT;
                    break;
                case -51:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GOLD;
                    break;
                case -52:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_GEM;
                    break;
                case -53:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_LEVEL;
                    break;
                case -54:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_STAMINA;
                    break;
                case -55:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_ITEM;
                    break;
                case -56:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OVER_FRIEND_POINT;
                    break;
                case -60:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_CURRENCY_MISMATCH;
                    break;
                case -61:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MONSTER;
                    break;
                case -62:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_MASTER;
                    break;
                case -63:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_HOST;
                    break;
                case 0:
                    // A raw 0 maps to RESULT_CODE_ERROR_NONE, the same member Write sends as 0.
                    // Any other value that decodes as zero on the wire reads back as this member
                    // too.
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NONE;
                    break;
                case 2:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_MENTENANCE;
                    break;
                case 3:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXCEPTION_HANDLER;
                    break;
                case 10:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_NOT_EXIST_USER;
                    break;
                case 11:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_EXIST_USER;
                    break;
                case 12:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_USER;
                    break;
                case 13:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_TIME_OVER;
                    break;
                case 14:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND;
                    break;
                case 15:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_WAREHOUSE_LIMIT;
                    break;
                case 16:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBAG_LIMIT;
                    break;
                case 17:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_ITEMBOX_LIMIT;
                    break;
                case 18:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_BLOCK_LIST_LIMIT;
                    break;
                case 19:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_COLLABORATOR_LIMIT;
                    break;
                case 20:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_PROHIBIT_APPLY;
                    break;
                case 21:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_APPLY;
                    break;
                case 22:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_FRIEND_CANCEL;
                    break;
                case 50:
                    result = global::Protocol.ResultCode.RESULT_CODE_SHOP_TIME_OVER;
                    break;
                case 51:
                    result = global::Protocol.ResultCode.RESULT_CODE_SHOP_SHORT_OF_ITEM_COUNT;
                    break;
                case 52:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_FACEBOOK_CONNECTED;
                    break;
                case 53:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_ALREADY_FRIEND;
                    break;
                case 54:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_INVALID_CODE;
                    break;
                case 55:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_AUTH;
                    break;
                case 56:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_HSP_PAYMENT;
                    break;
                case 57:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_INVALID;
                    break;
                case 58:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SERIAL_USED;
                    break;
                case 59:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_JOB_LEVEL_LIMIT;
                    break;
                case 60:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_UNDER_INVESTIGATION;
                    break;
                case 63:
                    // There are no cases for 61 or 62, mirroring Write. Either number drops
                    // through to the default branch below.
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_IN_FAVORITE;
                    break;
                case 64:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_LIMIT;
                    break;
                case 65:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_GACHA_TIME_LIMIT;
                    break;
                case 66:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_OWN;
                    break;
                case 67:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_SIZE_LIMIT;
                    break;
                case 68:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LEVEL;
                    break;
                case 69:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_LUCK;
                    break;
                case 70:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_MONSTER_COUNT;
                    break;
                case 71:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_SHORT_OF_GOLD_SHOW;
                    break;
                case 72:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_DECK_IN;
                    break;
                case 73:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_TOO_MANY;
                    break;
                case 74:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_SAME;
                    break;
                case 75:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_KILLED;
                    break;
                case 76:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_NOT_MEMBER;
                    break;
                case 77:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_MONSTER_LUCK_LIMIT;
                    break;
                case 78:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_RAID_HELPED_TOO_MANY;
                    break;
                case 79:
                    result = global::Protocol.ResultCode.RESULT_CODE_ERROR_TOO_MANY_FRIEND_TARGET;
                    break;
                default:
                    // Any integer without a case, such as 1, 4 or -2, is reported together with
                    // the enum type and the raw value, so the error names what arrived. Here
                    // result still holds its initial default.
                    reader.ThrowEnumException(typeof(global::Protocol.ResultCode), rawValue);
                    break;
            }
            // Returns the mapped member. The only way to reach this line with the default value
            // unchanged is the default branch.
            return result;
        }

        /// <summary>
        /// Writes a ResultDungeon as field 1 with a varint value, using the same header-then-value
        /// pattern as the ResultCode writer. Members are matched by name, so the wire number is
        /// fixed by this table, not by the enum's own numbering.
        /// </summary>
        private static void Write(global::Protocol.ResultDungeon value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header is emitted unconditionally before the member is checked, just as it is
            // for ResultCode.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // The mapped numbers match the digits in the member names: R000 becomes 0 and R150
            // becomes 150. All of them are non-negative, so each fits in one or two varint bytes
            // instead of ten.
            switch (value)
            {
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R000:
                    // TX_DG_RESULT_R000 is written as 0, the smallest value in this table.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R010:
                    // From R010 to R150 the values step by ten: 10, 20, 30 and so on up to 150,
                    // sixteen members in all.
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R020:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R030:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R040:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R050:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R060:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R070:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R080:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R090:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R100:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R110:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R120:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R130:
                    global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R140:
                    global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R150:
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R151:
                    // R151 and R152 break the step of ten. They sit directly after 150, so 151 and
                    // 152 are valid raw values even though 155 or 160 are not.
                    global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                    break;
                case global::Protocol.ResultDungeon.TX_DG_RESULT_R152:
                    global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                    break;
                default:
                    // Any ResultDungeon value outside these eighteen cases is rejected here, after
                    // the field 1 header has already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Turns a raw integer into a ResultDungeon, with the field header expected to be consumed
        /// already. This is the inverse of the writer above and must be changed together with it.
        /// </summary>
        private static global::Protocol.ResultDungeon Read(global::Protocol.ResultDungeon value, global::ProtoBuf.ProtoReader reader)
        {
            // The default initialisation only satisfies definite assignment. Each mapped case
            // overwrites it.
            global::Protocol.ResultDungeon result = default(global::Protocol.ResultDungeon);
            // Reads one int32 from the reader's current position. Negative values are read
            // normally but match no case here.
            int rawValue = reader.ReadInt32();
            switch (rawValue)
            {
                case 0:
                    // A raw 0 maps to R000.
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R000;
                    break;
                case 10:
                    // The values 10 through 150 in steps of ten each select the member whose name
                    // carries those digits. A raw 30, for instance, yields TX_DG_RESULT_R030.
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R010;
                    break;
                case 20:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R020;
                    break;
                case 30:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R030;
                    break;
                case 40:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R040;
                    break;
                case 50:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R050;
                    break;
                case 60:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R060;
                    break;
                case 70:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R070;
                    break;
                case 80:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R080;
                    break;
                case 90:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R090;
                    break;
                case 100:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R100;
                    break;
                case 110:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R110;
                    break;
                case 120:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R120;
                    break;
                case 130:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R130;
                    break;
                case 140:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R140;
                    break;
                case 150:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R150;
                    break;
                case 151:
                    // 151 and 152 are the only values here that are not multiples of ten. Any
                    // other number between them, such as 155, falls to the default branch.
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R151;
                    break;
                case 152:
                    result = global::Protocol.ResultDungeon.TX_DG_RESULT_R152;
                    break;
                default:
                    // Unmapped raw values, for example 5, 15 or -10, are reported along with the
                    // ResultDungeon type.
                    reader.ThrowEnumException(typeof(global::Protocol.ResultDungeon), rawValue);
                    break;
            }
            // Returns the member chosen by the switch. Only the default branch can reach this line
            // without a mapped assignment.
            return result;
        }

        /// <summary>
        /// Writes a ResultDungeonSituation as field 1 with a varint value, following the same
        /// pattern as the ResultDungeon writer but with S-prefixed members and no entries past 150.
        /// </summary>
        private static void Write(global::Protocol.ResultDungeonSituation value, global::ProtoBuf.ProtoWriter writer)
        {
            // As with the other enum writers, the header goes out before the value is validated.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // There are sixteen cases, 0 through 150 in steps of ten. The number in each member
            // name equals the integer written.
            switch (value)
            {
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S000:
                    // TX_DG_RESULT_S000 is sent as 0, the only mapping that produces a one-byte
                    // zero varint here.
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S010:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S020:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S030:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S040:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S050:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S060:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S070:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S080:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S090:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S100:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S110:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S120:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S130:
                    global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S140:
                    global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S150:
                    // S150 is the largest value in this table. Unlike ResultDungeon, there are no
                    // 151 or 152 entries, so those numbers cannot be produced from this enum.
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                    break;
                default:
                    // A ResultDungeonSituation value without a case, such as an integer cast to
                    // the enum, ends here after the header has already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Turns a raw integer into a ResultDungeonSituation, reading the value without a header.
        /// Its table must match the writer above pair by pair for values to round-trip.
        /// </summary>
        private static global::Protocol.ResultDungeonSituation Read(global::Protocol.ResultDungeonSituation value, global::ProtoBuf.ProtoReader reader)
        {
            // This initial value is only kept if the default branch runs. Every listed case
            // replaces it.
            global::Protocol.ResultDungeonSituation result = default(global::Protocol.ResultDungeonSituation);
            // Reads one int32. Values that are not multiples of ten, or that fall outside 0 to
            // 150, match no case.
            int rawValue = reader.ReadInt32();
            switch (rawValue)
            {
                case 0:
                    // A raw 0 selects S000, the same pairing the writer uses.
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S000;
                    break;
                case 10:
                    // For example, a raw 70 selects TX_DG_RESULT_S070, and a raw 75 would fall
                    // through to the default branch.
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S010;
                    break;
                case 20:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S020;
                    break;
                case 30:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S030;
                    break;
                case 40:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S040;
                    break;
                case 50:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S050;
                    break;
                case 60:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S060;
                    break;
                case 70:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S070;
                    break;
                case 80:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S080;
                    break;
                case 90:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S090;
                    break;
                case 100:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S100;
                    break;
                case 110:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S110;
                    break;
                case 120:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S120;
                    break;
                case 130:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S130;
                    break;
                case 140:
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S140;
                    break;
                case 150:
                    // 150 is the highest accepted value. A raw 151, which is valid for
                    // ResultDungeon, is not accepted for this enum.
                    result = global::Protocol.ResultDungeonSituation.TX_DG_RESULT_S150;
                    break;
                default:
                    // Rejects unmapped raw values, reporting the ResultDungeonSituation type and
                    // the offending integer.
                    reader.ThrowEnumException(typeof(global::Protocol.ResultDungeonSituation), rawValue);
                    break;
            }
            // Returns the member selected above. This mirrors the other two enum readers, so all
            // three behave the same way on unknown input.
            return result;
        }
    }


#pragma warning restore CS1591, CS0612
