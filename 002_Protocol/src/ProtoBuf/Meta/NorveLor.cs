#pragma warning disable CS1591, CS0612

namespace ProtoBuf.Meta
{
    public sealed partial class NorveLor : TypeModel
    {
        /// <summary>
        /// Reads one ResSample message field by field until ReadFieldHeader returns zero or less,
        /// which marks the end of the message or the enclosing group. The incoming obj may be null
        /// or an existing instance to merge into. Fields that appear again overwrite the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        private static global::Protocol.ResSample Read(global::Protocol.ResSample obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Each case ensures the target exists before assigning to it, because obj
                        // starts as null when the caller has no instance to merge into.
                        obj = CreateResSample(obj, reader);
                        // Field 1 is read as a plain 32-bit integer. Reading another wire type for
                        // this field number is left to the reader to reject.
                        obj.int_value = reader.ReadInt32();
                        break;
                    case 2:
                        obj = CreateResSample(obj, reader);
                        string string_value;
                        string_value = reader.ReadString();
                        // A null string leaves any earlier stirng_value in place. Only a non-null
                        // result overwrites the field.
                        if (string_value != null)
                            obj.stirng_value = string_value;
                        break;
                    // Any field number other than 1 or 2 is kept as extension data on the object
                    // rather than skipped. It therefore survives a later write of the same
                    // instance, and adding a new known field here changes which numbers stop
                    // landing in the extension store.
                    default:
                    {
                        obj = CreateResSample(obj, reader);
                        // The object must already exist here, since the extension data is attached
                        // to it.
                        reader.AppendExtensionData(obj);
                        break;
                    }
                }
            }
            // Calls CreateResSample once more so that a message with no fields at all still
            // returns a new, registered instance rather than null.
            return CreateResSample(obj, reader);
        }

        /// <summary>
        /// Creates the ResSample lazily, only when the first field is seen or at the end of the
        /// read. An existing instance passed in by the caller is returned unchanged, so reading
        /// merges into it instead of replacing it.
        /// </summary>
        private static global::Protocol.ResSample CreateResSample(global::Protocol.ResSample obj, global::ProtoBuf.ProtoReader reader)
        {
            if (obj == null)
            {
                obj = new global::Protocol.ResSample();
                // Registers the new instance with the reader straight after construction, before
                // any field is read into it. This ordering matters for the reader's object
                // tracking, which keys on the object as soon as it exists.
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes a ResultCode as field 1 with varint wire type, mapping each enum member to a
        /// fixed wire number. The mapping must stay identical to the one in the matching Read, or a
        /// value would not round-trip. Negative numbers are written as 32-bit varints, so each one
        /// takes ten bytes on the wire. For example, -1 becomes ten bytes ending in 0x01, while 0
        /// is a single zero byte.
        /// </summary>
        private static void Write(global::Protocol.ResultCode value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header is written before the value is checked. An unmapped value still throws in
            // the default case, but only after the header has gone out, so the writer should be
            // treated as unusable after that exception.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch (value)
            {
                case global::Protocol.ResultCode.RES_UNPACK_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
                    break;
                case global::Protocol.ResultCode.RES_UNKNOWN_CMD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-3, writer);
                    break;
                case global::Protocol.ResultCode.RES_INVALID_CMD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-4, writer);
                    break;
                case global::Protocol.ResultCode.RES_HANDLE_EXCEPTION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-5, writer);
                    break;
                case global::Protocol.ResultCode.RES_NOT_LOGIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-20, writer);
                    break;
                case global::Protocol.ResultCode.RES_PLAYER_NOT_FOUND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-21, writer);
                    break;
                case global::Protocol.ResultCode.RES_ROOM_NOT_INIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-30, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_STATUS_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-31, writer);
                    break;
                case global::Protocol.ResultCode.RES_PASSWORD_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-32, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_IN_ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-33, writer);
                    break;
                case global::Protocol.ResultCode.RES_ROOM_IS_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-34, writer);
                    break;
                case global::Protocol.ResultCode.RES_ROOM_IS_DESTROY:
                    // This member is written as 35, not as a negative number, and Read below
                    // accepts only 35 for it. Both sides must change together if this number ever
                    // changes.
                    global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                    break;
                case global::Protocol.ResultCode.RES_DB_QUERY_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-40, writer);
                    break;
                case global::Protocol.ResultCode.RES_DB_UPDATE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-41, writer);
                    break;
                case global::Protocol.ResultCode.RES_ACCOUNT_FORMAT_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-42, writer);
                    break;
                case global::Protocol.ResultCode.RES_EMAIL_FORMAT_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-43, writer);
                    break;
                case global::Protocol.ResultCode.RES_USERID_FORMAT_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-44, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_NO_EQUIP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-45, writer);
                    break;
                case global::Protocol.ResultCode.RES_EQUIP_NOEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-51, writer);
                    break;
                case global::Protocol.ResultCode.RES_NOT_EQUIP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-52, writer);
                    break;
                case global::Protocol.ResultCode.RES_ITEM_NOEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-53, writer);
                    break;
                case global::Protocol.ResultCode.RES_ITEM_INVALID_USE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-54, writer);
                    break;
                case global::Protocol.ResultCode.RES_ITEM_USE_FORBIDDEN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-55, writer);
                    break;
                case global::Protocol.ResultCode.RES_ITEM_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-56, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_EXP_EMPTY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-60, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_EXP_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-61, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_HP_EMPTY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-62, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_HP_FULL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(-63, writer);
                    break;
                // Zero is the success code, and it is also the default a reader produces for an
                // absent enum field. An absent field and an explicit success are therefore
                // indistinguishable on the wire.
                case global::Protocol.ResultCode.RES_SUCC:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultCode.RES_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::Protocol.ResultCode.RES_PARAM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::Protocol.ResultCode.RES_ACCOUNT_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultCode.RES_ACCOUNT_NOEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case global::Protocol.ResultCode.RES_ACCOUNT_LOCKED:
                    global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case global::Protocol.ResultCode.RES_USERID_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case global::Protocol.ResultCode.RES_EMAIL_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                case global::Protocol.ResultCode.RES_OLD_PWD_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                    break;
                case global::Protocol.ResultCode.RES_USERID_NOEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                    break;
                case global::Protocol.ResultCode.RES_INVALID_IP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                    break;
                case global::Protocol.ResultCode.RES_ACCEPT_REGISTER_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                    break;
                case global::Protocol.ResultCode.RES_EMAIL_NOEXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_LOGIN:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultCode.RES_GONHT_ADD_FRIEND:
                    global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                    break;
                case global::Protocol.ResultCode.RES_OLD_PWD_SAME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_NO_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultCode.RES_USER_NO_DEPOT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_IN_DEPOT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                    break;
                case global::Protocol.ResultCode.RES_ITEM_OF_USE_EXIST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_IN_EMentOT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                    break;
                case global::Protocol.ResultCode.RES_BATH_ITEM_MISSING:
                    global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                    break;
                case global::Protocol.ResultCode.RES_NOT_BOX:
                    global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                    break;
                case global::Protocol.ResultCode.RES_SKILL_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                    break;
                case global::Protocol.ResultCode.RES_SKILL_POINT_UNENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_NORMAL_IN_EQUIPMENT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                    break;
                case global::Protocol.ResultCode.RES_ALREADY_NORMAL_IN_DEPOT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultCode.RES_SHOP_ITEM_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_SHOP_ITEM_SOLD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                    break;
                case global::Protocol.ResultCode.RES_SHOP_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_SHOP_ITEM_SIZE_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_SHOP_PRI_LESS_ZERO:
                    global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ROLE_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ITEM_NOT_NEED_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ITEM_NOT_IN_CURR_DEPOT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ITEM_FREE_MONEY_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ITEM_FREE_FAIL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                    break;
                case global::Protocol.ResultCode.RES_CALLBACK_NOT_ENOUGH:
                    global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_KEY_NOT_EXISTS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_RECHARGE_OVER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ACCOUNT_OVER_PERSON:
                    global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                    break;
                case global::Protocol.ResultCode.RES_THIS_ACCOUNT_OVER_WEEK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                    break;
                case global::Protocol.ResultCode.RES_YOUR_NOT_FECK_TIME:
                    global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                    break;
                case global::Protocol.ResultCode.RES_RECHARGE_SUCCESS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                    break;
                // Any ResultCode value not listed above, including a numeric cast with no matching
                // member, raises an enum exception instead of writing a number.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads one ResultCode wire number and maps it back to its enum member. The value
        /// parameter is not consulted, so the result depends only on the number read. Wire numbers
        /// with no case, for example 1, -2 or 61, throw rather than returning a default.
        /// </summary>
        private static global::Protocol.ResultCode Read(global::Protocol.ResultCode value, global::ProtoBuf.ProtoReader reader)
        {
            // The default only matters if the exception path returns. Every accepted number
            // assigns a member explicitly.
            global::Protocol.ResultCode result = default(global::Protocol.ResultCode);
            int num = reader.ReadInt32();
            switch (num)
            {
                case -1:
                    result = global::Protocol.ResultCode.RES_UNPACK_ERROR;
                    break;
                case -3:
                    result = global::Protocol.ResultCode.RES_UNKNOWN_CMD;
                    break;
                case -4:
                    result = global::Protocol.ResultCode.RES_INVALID_CMD;
                    break;
                case -5:
                    result = global::Protocol.ResultCode.RES_HANDLE_EXCEPTION;
                    break;
                case -20:
                    result = global::Protocol.ResultCode.RES_NOT_LOGIN;
                    break;
                case -21:
                    result = global::Protocol.ResultCode.RES_PLAYER_NOT_FOUND;
                    break;
                case -30:
                    result = global::Protocol.ResultCode.RES_ROOM_NOT_INIT;
                    break;
                case -31:
                    result = global::Protocol.ResultCode.RES_USER_STATUS_ERROR;
                    break;
                case -32:
                    result = global::Protocol.ResultCode.RES_PASSWORD_ERROR;
                    break;
                case -33:
                    result = global::Protocol.ResultCode.RES_ALREADY_IN_ROOM;
                    break;
                case -34:
                    result = global::Protocol.ResultCode.RES_ROOM_IS_FULL;
                    break;
                // Accepts positive 35 for this member, matching what Write emits.
                case 35:
                    result = global::Protocol.ResultCode.RES_ROOM_IS_DESTROY;
                    break;
                case -40:
                    result = global::Protocol.ResultCode.RES_DB_QUERY_ERROR;
                    break;
                case -41:
                    result = global::Protocol.ResultCode.RES_DB_UPDATE_ERROR;
                    break;
                case -42:
                    result = global::Protocol.ResultCode.RES_ACCOUNT_FORMAT_ERROR;
                    break;
                case -43:
                    result = global::Protocol.ResultCode.RES_EMAIL_FORMAT_ERROR;
                    break;
                case -44:
                    result = global::Protocol.ResultCode.RES_USERID_FORMAT_ERROR;
                    break;
                case -45:
                    result = global::Protocol.ResultCode.RES_USER_NO_EQUIP;
                    break;
                case -51:
                    result = global::Protocol.ResultCode.RES_EQUIP_NOEXIST;
                    break;
                case -52:
                    result = global::Protocol.ResultCode.RES_NOT_EQUIP;
                    break;
                case -53:
                    result = global::Protocol.ResultCode.RES_ITEM_NOEXIST;
                    break;
                case -54:
                    result = global::Protocol.ResultCode.RES_ITEM_INVALID_USE;
                    break;
                case -55:
                    result = global::Protocol.ResultCode.RES_ITEM_USE_FORBIDDEN;
                    break;
                case -56:
                    result = global::Protocol.ResultCode.RES_ITEM_NOT_ENOUGH;
                    break;
                case -60:
                    result = global::Protocol.ResultCode.RES_USER_EXP_EMPTY;
                    break;
                case -61:
                    result = global::Protocol.ResultCode.RES_USER_EXP_FULL;
                    break;
                case -62:
                    result = global::Protocol.ResultCode.RES_USER_HP_EMPTY;
                    break;
                case -63:
                    result = global::Protocol.ResultCode.RES_USER_HP_FULL;
                    break;
                // Zero maps to success. Because default(ResultCode) is also what result starts as,
                // the explicit case keeps the mapping visible and independent of the enum's
                // declared values.
                case 0:
                    result = global::Protocol.ResultCode.RES_SUCC;
                    break;
                case 2:
                    result = global::Protocol.ResultCode.RES_FAIL;
                    break;
                case 3:
                    result = global::Protocol.ResultCode.RES_PARAM_ERROR;
                    break;
                case 10:
                    result = global::Protocol.ResultCode.RES_ACCOUNT_EXIST;
                    break;
                case 11:
                    result = global::Protocol.ResultCode.RES_ACCOUNT_NOEXIST;
                    break;
                case 12:
                    result = global::Protocol.ResultCode.RES_ACCOUNT_LOCKED;
                    break;
                case 13:
                    result = global::Protocol.ResultCode.RES_USERID_EXIST;
                    break;
                case 14:
                    result = global::Protocol.ResultCode.RES_EMAIL_EXIST;
                    break;
                case 15:
                    result = global::Protocol.ResultCode.RES_OLD_PWD_ERROR;
                    break;
                case 16:
                    result = global::Protocol.ResultCode.RES_USERID_NOEXIST;
                    break;
                case 17:
                    result = global::Protocol.ResultCode.RES_INVALID_IP;
                    break;
                case 18:
                    result = global::Protocol.ResultCode.RES_ACCEPT_REGISTER_ERROR;
                    break;
                case 19:
                    result = global::Protocol.ResultCode.RES_EMAIL_NOEXIST;
                    break;
                case 20:
                    result = global::Protocol.ResultCode.RES_ALREADY_LOGIN;
                    break;
                case 21:
                    result = global::Protocol.ResultCode.RES_GONHT_ADD_FRIEND;
                    break;
                case 22:
                    result = global::Protocol.ResultCode.RES_OLD_PWD_SAME;
                    break;
                case 50:
                    result = global::Protocol.ResultCode.RES_USER_NO_ITEM;
                    break;
                case 51:
                    result = global::Protocol.ResultCode.RES_USER_NO_DEPOT;
                    break;
                case 52:
                    result = global::Protocol.ResultCode.RES_ALREADY_IN_DEPOT;
                    break;
                case 53:
                    result = global::Protocol.ResultCode.RES_ITEM_OF_USE_EXIST;
                    break;
                case 54:
                    result = global::Protocol.ResultCode.RES_ALREADY_IN_EMentOT;
                    break;
                case 55:
                    result = global::Protocol.ResultCode.RES_BATH_ITEM_MISSING;
                    break;
                case 56:
                    result = global::Protocol.ResultCode.RES_NOT_BOX;
                    break;
                case 57:
                    result = global::Protocol.ResultCode.RES_SKILL_ERROR;
                    break;
                case 58:
                    result = global::Protocol.ResultCode.RES_SKILL_POINT_UNENOUGH;
                    break;
                case 59:
                    result = global::Protocol.ResultCode.RES_ALREADY_NORMAL_IN_EQUIPMENT;
                    break;
                case 60:
                    result = global::Protocol.ResultCode.RES_ALREADY_NORMAL_IN_DEPOT;
                    break;
                case 63:
                    result = global::Protocol.ResultCode.RES_SHOP_ITEM_NOT_EXISTS;
                    break;
                case 64:
                    result = global::Protocol.ResultCode.RES_THIS_SHOP_ITEM_SOLD;
                    break;
                case 65:
                    result = global::Protocol.ResultCode.RES_SHOP_NOT_EXISTS;
                    break;
                case 66:
                    result = global::Protocol.ResultCode.RES_THIS_SHOP_ITEM_SIZE_ERROR;
                    break;
                case 67:
                    result = global::Protocol.ResultCode.RES_THIS_SHOP_PRI_LESS_ZERO;
                    break;
                case 68:
                    result = global::Protocol.ResultCode.RES_THIS_ROLE_NOT_EXISTS;
                    break;
                case 69:
                    result = global::Protocol.ResultCode.RES_THIS_ITEM_NOT_NEED_FREE;
                    break;
                case 70:
                    result = global::Protocol.ResultCode.RES_THIS_ITEM_NOT_IN_CURR_DEPOT;
                    break;
                case 71:
                    result = global::Protocol.ResultCode.RES_THIS_ITEM_FREE_MONEY_NOT_ENOUGH;
                    break;
                case 72:
                    result = global::Protocol.ResultCode.RES_THIS_ITEM_FREE_FAIL;
                    break;
                case 73:
                    result = global::Protocol.ResultCode.RES_CALLBACK_NOT_ENOUGH;
                    break;
                case 74:
                    result = global::Protocol.ResultCode.RES_THIS_KEY_NOT_EXISTS;
                    break;
                case 75:
                    result = global::Protocol.ResultCode.RES_THIS_RECHARGE_OVER;
                    break;
                case 76:
                    result = global::Protocol.ResultCode.RES_THIS_ACCOUNT_OVER_PERSON;
                    break;
                case 77:
                    result = global::Protocol.ResultCode.RES_THIS_ACCOUNT_OVER_WEEK;
                    break;
                case 78:
                    result = global::Protocol.ResultCode.RES_YOUR_NOT_FECK_TIME;
                    break;
                case 79:
                    result = global::Protocol.ResultCode.RES_RECHARGE_SUCCESS;
                    break;
                // An unrecognised number is reported together with the enum type, so newer codes
                // from the server fail loudly here until a case is added on both the read and
                // write side.
                default:
                    reader.ThrowEnumException(typeof(global::Protocol.ResultCode), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a ResultDungeon as field 1, varint. The members use multiples of ten from 0 to
        /// 150, plus 151 and 152 right after 150. Every number here fits in one or two varint
        /// bytes; for example, 150 encodes as 0x96 0x01.
        /// </summary>
        private static void Write(global::Protocol.ResultDungeon value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch (value)
            {
                case global::Protocol.ResultDungeon.RES_DUNGEON_OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NOT_UNLOCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_MISS_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_LENGTH_NOT_UNLOCK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_USE_ITEM_ERROR:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_USE_MORE_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_MISS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_COUNT_NO_TIMES:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NOT_UNLOCK_LAST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NOT_FINISH_THIS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NO_INFO:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NO_TOOL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_COUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_SOLT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_END:
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_END_BY_EXECUTION:
                    global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                    break;
                case global::Protocol.ResultDungeon.RES_DUNGEON_END_BY_TIMEOUT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                    break;
                // Values outside the listed members raise an enum exception after the field header
                // has already been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a ResultDungeon wire number. It accepts only the exact numbers Write produces, so
        /// gaps such as 5 or 153 throw. The value parameter is not used.
        /// </summary>
        private static global::Protocol.ResultDungeon Read(global::Protocol.ResultDungeon value, global::ProtoBuf.ProtoReader reader)
        {
            global::Protocol.ResultDungeon result = default(global::Protocol.ResultDungeon);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_OK;
                    break;
                case 10:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NOT_UNLOCK;
                    break;
                case 20:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_MISS_ITEM;
                    break;
                case 30:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_LENGTH_NOT_UNLOCK;
                    break;
                case 40:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_USE_ITEM_ERROR;
                    break;
                case 50:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_USE_MORE_ITEM;
                    break;
                case 60:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_MISS;
                    break;
                case 70:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_COUNT_NO_TIMES;
                    break;
                case 80:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NOT_UNLOCK_LAST;
                    break;
                case 90:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NOT_FINISH_THIS;
                    break;
                case 100:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NO_INFO;
                    break;
                case 110:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NO_TOOL;
                    break;
                case 120:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_COUNT;
                    break;
                case 130:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_FREE;
                    break;
                case 140:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_NO_CARD_SOLT;
                    break;
                case 150:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_END;
                    break;
                case 151:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_END_BY_EXECUTION;
                    break;
                case 152:
                    result = global::Protocol.ResultDungeon.RES_DUNGEON_END_BY_TIMEOUT;
                    break;
                // Unknown dungeon codes throw instead of falling back to RES_DUNGEON_OK, which is
                // also the zero default.
                default:
                    reader.ThrowEnumException(typeof(global::Protocol.ResultDungeon), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a ResultDungeonSituation as field 1, varint. The members use multiples of ten
        /// from 0 to 150. Some numbers overlap with ResultDungeon, but the two enums are mapped
        /// separately, so the same number means different things depending on the declared field
        /// type.
        /// </summary>
        private static void Write(global::Protocol.ResultDungeonSituation value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
            switch (value)
            {
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_DONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_BEING_DONE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_MONEY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_HP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_SP:
                    global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_STAMINA:
                    global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_ITEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_TIMES:
                    global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_UNLOCK_LAST:
                    global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_FINISH_THIS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_INFO:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_TOOL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_CARD_COUNT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_CARD_FREE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_PROPERTY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                    break;
                case global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_MONSTER:
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                    break;
                // Unlisted values raise an enum exception after the header has been written.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a ResultDungeonSituation wire number. Only multiples of ten from 0 to 150 are
        /// accepted, and anything else throws. The value parameter is not used.
        /// </summary>
        private static global::Protocol.ResultDungeonSituation Read(global::Protocol.ResultDungeonSituation value, global::ProtoBuf.ProtoReader reader)
        {
            global::Protocol.ResultDungeonSituation result = default(global::Protocol.ResultDungeonSituation);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_DONE;
                    break;
                case 10:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_BEING_DONE;
                    break;
                case 20:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_MONEY;
                    break;
                case 30:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_HP;
                    break;
                case 40:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_SP;
                    break;
                case 50:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_STAMINA;
                    break;
                case 60:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_ITEM;
                    break;
                case 70:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_TIMES;
                    break;
                case 80:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_UNLOCK_LAST;
                    break;
                case 90:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_FINISH_THIS;
                    break;
                case 100:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_INFO;
                    break;
                case 110:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_TOOL;
                    break;
                case 120:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_CARD_COUNT;
                    break;
                case 130:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_CARD_FREE;
                    break;
                case 140:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_PROPERTY;
                    break;
                case 150:
                    result = global::Protocol.ResultDungeonSituation.RES_DUNGEON_SITUATION_NO_MONSTER;
                    break;
                // Unknown situation codes throw instead of defaulting to
                // RES_DUNGEON_SITUATION_DONE, which is the zero value.
                default:
                    reader.ThrowEnumException(typeof(global::Protocol.ResultDungeonSituation), num);
                    break;
            }
            return result;
        }
    }

}

#pragma warning restore CS1591, CS0612
