/*
 * Serializes protocol message types and their enums to and from the protobuf wire format by hand,
 * inside a TypeModel subclass, with one static Write and one static Read overload per type. Each
 * Write emits only fields that differ from their zero, NONE, null or empty value. It recurses into
 * nested messages through sub-item tokens and ends by appending extension data kept from an
 * earlier read. Each Read loops over field headers, creates its object lazily on the first field
 * and registers it with the reader, and keeps unknown fields as extension data. Enum values map to
 * and from fixed integers case by case, and anything outside a table goes to the library's enum
 * exception helper.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel {
	/// <summary>
	/// Static, so it is shared by every instance of this model; it maps a CLR type to an integer.
	/// </summary>
	private static readonly System.Collections.Generic.Dictionary<System.Type,int> knownTypes;
	/// <summary>
	/// Writes a bare enum framed as field 1 with varint wire type, like a one-field message; for
	/// ADD_DIRECT_TYPE_TUTORIAL_EVO the bytes are the tag 0x08 followed by 0x01.
	/// </summary>
	private static void Write( Protocol.AddDirectType value, ProtoBuf.ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value) {
			case Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
			case Protocol.AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO: ProtoWriter.WriteInt32(1, writer); break;
			// Members outside the table, such as a value cast from an arbitrary integer, are
			// rejected instead of being written as their underlying number.
			default: ProtoWriter.ThrowEnumException(writer, value); break;
		}
	}
	/// <summary>
	/// Reads one varint and maps it back through the same table the writer uses; the incoming value
	/// argument plays no part in the result.
	/// </summary>
	private static Protocol.AddDirectType Read( Protocol.AddDirectType value, ProtoBuf.ProtoReader reader) {
		Protocol.AddDirectType result = default(Protocol.AddDirectType);
		int rawValue = reader.ReadInt32();
		switch (rawValue) {
		case 0: result = Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE; break;
		case 1: result = Protocol.AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO; break;
		// Unknown wire numbers are reported with the enum type and the raw value, so a new member
		// needs matching cases both here and in the writer.
		default: reader.ThrowEnumException(typeof(Protocol.AddDirectType), rawValue); break;
		}
		return result;
	}
	private static void Write( Protocol.BonusMonsterInfo value, ProtoBuf.ProtoWriter writer) {
		// The runtime type must match exactly; a subclass would carry fields this method does not
		// write, so it is rejected instead of being cut down silently.
		if (value.GetType() != (object)typeof(Protocol.BonusMonsterInfo)) { ThrowUnexpectedSubtype(typeof(Protocol.BonusMonsterInfo), value.GetType()); }
		// A null nested message is left out entirely; a present one becomes field 1,
		// length-delimited.
		if (value.monster_info != null) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The token lets the writer fill in the length prefix once the nested content has been
			// written, so StartSubItem and EndSubItem must stay paired around the recursive Write.
			SubItemToken token_monster_info = ProtoWriter.StartSubItem(value.monster_info, writer);
			Write(value.monster_info, writer);
			ProtoWriter.EndSubItem(token_monster_info, writer);
		}
		// NONE is skipped, the usual protobuf default omission, and a reader that sees no field 2
		// leaves stage_bonus_type as it was. Example: STAGE_BONUS_TYPE_SPEED gives tag 0x10 then
		// 0x02.
		if (value.stage_bonus_type != Protocol.StageBonusType.STAGE_BONUS_TYPE_NONE) {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			switch (value.stage_bonus_type) {
				// This case cannot be reached behind the guard above; it keeps the table identical
				// to the reader's.
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_CHAIN: ProtoWriter.WriteInt32(1, writer); break;
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_SPEED: ProtoWriter.WriteInt32(2, writer); break;
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_CONTINUE: ProtoWriter.WriteInt32(3, writer); break;
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK: ProtoWriter.WriteInt32(4, writer); break;
				case Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX: ProtoWriter.WriteInt32(5, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, value.stage_bonus_type); break;
			}
		}
		// Same omission rule for field 3: RAID_BONUS_TYPE_NONE is never written, and each other
		// member maps to a fixed number, e.g. RAID_BONUS_TYPE_DAMAGE to 6, which must match the
		// reader's case list.
		if (value.raid_bonus_type != Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE) {
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			switch (value.raid_bonus_type) {
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN: ProtoWriter.WriteInt32(1, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER: ProtoWriter.WriteInt32(2, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK: ProtoWriter.WriteInt32(3, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM: ProtoWriter.WriteInt32(4, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST: ProtoWriter.WriteInt32(5, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE: ProtoWriter.WriteInt32(6, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK: ProtoWriter.WriteInt32(7, writer); break;
				case Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX: ProtoWriter.WriteInt32(8, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, value.raid_bonus_type); break;
			}
		}
		// Runs after the known fields so that unknown fields captured by an earlier Read are
		// emitted again, letting a message pass through code that does not know all of its fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Accepts an existing instance to merge into, or null to build one; the object is created only
	/// when a field arrives, and NoteObject registers it with the reader right after construction.
	/// </summary>
	private static Protocol.BonusMonsterInfo Read( Protocol.BonusMonsterInfo value, ProtoBuf.ProtoReader reader) {
		// Enum results are staged in locals and copied onto value only after the switch has mapped
		// the raw number.
		Protocol.StageBonusType stageBonusType = default(Protocol.StageBonusType);
		Protocol.RaidBonusType raidBonusType = default(Protocol.RaidBonusType);
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the current message or sub-item, ending the
		// loop; a repeated scalar field overwrites the earlier value, while the nested message
		// merges.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.BonusMonsterInfo(), reader); }
				// The current monster_info goes into the nested Read so new fields merge into it
				// instead of replacing it; a null result leaves the property untouched.
				Protocol.MonsterInfo monsterInfo = value.monster_info;
				// The token limits the nested read to the length prefix and EndSubItem returns to
				// the outer message, so reading past or short of the nested bytes would misalign
				// every following field.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				monsterInfo = Read(monsterInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				if (monsterInfo != null) {
					value.monster_info = monsterInfo;
				}
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.BonusMonsterInfo(), reader); }
				int stageBonusValue = reader.ReadInt32();
				switch (stageBonusValue) {
				case 0: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_NONE; break;
				case 1: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_CHAIN; break;
				case 2: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_SPEED; break;
				case 3: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_CONTINUE; break;
				case 4: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK; break;
				case 5: stageBonusType = Protocol.StageBonusType.STAGE_BONUS_TYPE_LUCK_MAX; break;
				// An out-of-range number such as 6 reaches the exception helper and is not stored
				// as an undeclared enum value.
				default: reader.ThrowEnumException(typeof(Protocol.StageBonusType), stageBonusValue); break;
				}
				value.stage_bonus_type = stageBonusType;
				break;
			case 3:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.BonusMonsterInfo(), reader); }
				int raidBonusValue = reader.ReadInt32();
				switch (raidBonusValue) {
				case 0: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE; break;
				case 1: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_JOIN; break;
				case 2: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_DISCOVER; break;
				case 3: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_RANK; break;
				case 4: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_MVM; break;
				case 5: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_LAST; break;
				case 6: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_DAMAGE; break;
				case 7: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK; break;
				case 8: raidBonusType = Protocol.RaidBonusType.RAID_BONUS_TYPE_LUCK_MAX; break;
				// Wire numbers 0 through 8 are accepted; 9 or any negative number goes to the
				// exception helper.
				default: reader.ThrowEnumException(typeof(Protocol.RaidBonusType), raidBonusValue); break;
				}
				value.raid_bonus_type = raidBonusType;
				break;
			default:
				// Unrecognised field numbers are kept on the object as extension data so that
				// Write can append them again later.
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.BonusMonsterInfo(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		// With an empty payload no case ran and value may still be null, so an empty object is
		// created here and callers never get null back.
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.BonusMonsterInfo(), reader); }
		return value;
	}
	/// <summary>
	/// Same one-field framing as the AddDirectType writer: field 1, varint, values 0 through 3.
	/// </summary>
	private static void Write( Protocol.BuySpellType value, ProtoBuf.ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (value) {
			case Protocol.BuySpellType.BUY_SPELL_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
			case Protocol.BuySpellType.BUY_SPELL_TYPE_RECOVER: ProtoWriter.WriteInt32(1, writer); break;
			case Protocol.BuySpellType.BUY_SPELL_TYPE_ESCAPE: ProtoWriter.WriteInt32(2, writer); break;
			case Protocol.BuySpellType.BUY_SPELL_TYPE_DESTORY: ProtoWriter.WriteInt32(3, writer); break;
			default: ProtoWriter.ThrowEnumException(writer, value); break;
		}
	}
	/// <summary>
	/// Inverse of the writer above; a raw value of 4 or more, or a negative one, goes to the enum
	/// exception helper.
	/// </summary>
	private static Protocol.BuySpellType Read( Protocol.BuySpellType value, ProtoBuf.ProtoReader reader) {
		Protocol.BuySpellType result = default(Protocol.BuySpellType);
		int rawValue = reader.ReadInt32();
		switch (rawValue) {
		case 0: result = Protocol.BuySpellType.BUY_SPELL_TYPE_NONE; break;
		case 1: result = Protocol.BuySpellType.BUY_SPELL_TYPE_RECOVER; break;
		case 2: result = Protocol.BuySpellType.BUY_SPELL_TYPE_ESCAPE; break;
		case 3: result = Protocol.BuySpellType.BUY_SPELL_TYPE_DESTORY; break;
		default: reader.ThrowEnumException(typeof(Protocol.BuySpellType), rawValue); break;
		}
		return result;
	}
	private static void Write( Protocol.C2S_AddDirectUserData value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_AddDirectUserData)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_AddDirectUserData), value.GetType()); }
		// Only a non-NONE type is sent; ADD_DIRECT_TYPE_TUTORIAL_EVO comes out as tag 0x08 and
		// value 0x01.
		if (value.add_direct_type != Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value.add_direct_type) {
				case Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
				case Protocol.AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO: ProtoWriter.WriteInt32(1, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, value.add_direct_type); break;
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// With no field 1 in the stream, add_direct_type keeps the value the object was created with
	/// or was passed in with.
	/// </summary>
	private static Protocol.C2S_AddDirectUserData Read( Protocol.C2S_AddDirectUserData value, ProtoBuf.ProtoReader reader) {
		Protocol.AddDirectType addDirectType = default(Protocol.AddDirectType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddDirectUserData(), reader); }
				int addDirectValue = reader.ReadInt32();
				switch (addDirectValue) {
				case 0: addDirectType = Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE; break;
				case 1: addDirectType = Protocol.AddDirectType.ADD_DIRECT_TYPE_TUTORIAL_EVO; break;
				default: reader.ThrowEnumException(typeof(Protocol.AddDirectType), addDirectValue); break;
				}
				value.add_direct_type = addDirectType;
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddDirectUserData(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddDirectUserData(), reader); }
		return value;
	}
	private static void Write( Protocol.C2S_AddFriend value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_AddFriend)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_AddFriend), value.GetType()); }
		if (value.user_search_type != Protocol.UserSearchType.USER_SEARCH_TYPE_NONE) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value.user_search_type) {
				case Protocol.UserSearchType.USER_SEARCH_TYPE_NONE: ProtoWriter.WriteInt32(0, writer); break;
				case Protocol.UserSearchType.USER_SEARCH_TYPE_FOLLOWER: ProtoWriter.WriteInt32(1, writer); break;
				case Protocol.UserSearchType.USER_SEARCH_TYPE_FACEBOOK: ProtoWriter.WriteInt32(2, writer); break;
				case Protocol.UserSearchType.USER_SEARCH_TYPE_FRIEND_CODE: ProtoWriter.WriteInt32(3, writer); break;
				case Protocol.UserSearchType.USER_SEARCH_TYPE_ACQUAINTANCE: ProtoWriter.WriteInt32(4, writer); break;
				default: ProtoWriter.ThrowEnumException(writer, value.user_search_type); break;
			}
		}
		// Null and empty strings are both skipped, so the receiver cannot tell them apart;
		// non-empty text is written length-delimited as field 2.
		if (value.friend_code != null && value.friend_code != "") {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(value.friend_code, writer);
		}
		// Zero ids count as absent; a negative id is still written, and as a signed 64-bit varint
		// it takes ten bytes.
		if (value.add_user_id != 0L) {
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.add_user_id, writer);
		}
		if (value.fecebook_id != 0L) {
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.fecebook_id, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static Protocol.C2S_AddFriend Read( Protocol.C2S_AddFriend value, ProtoBuf.ProtoReader reader) {
		Protocol.UserSearchType userSearchType = default(Protocol.UserSearchType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
				int userSearchValue = reader.ReadInt32();
				switch (userSearchValue) {
				case 0: userSearchType = Protocol.UserSearchType.USER_SEARCH_TYPE_NONE; break;
				case 1: userSearchType = Protocol.UserSearchType.USER_SEARCH_TYPE_FOLLOWER; break;
				case 2: userSearchType = Protocol.UserSearchType.USER_SEARCH_TYPE_FACEBOOK; break;
				case 3: userSearchType = Protocol.UserSearchType.USER_SEARCH_TYPE_FRIEND_CODE; break;
				case 4: userSearchType = Protocol.UserSearchType.USER_SEARCH_TYPE_ACQUAINTANCE; break;
				default: reader.ThrowEnumException(typeof(Protocol.UserSearchType), userSearchValue); break;
				}
				value.user_search_type = userSearchType;
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
				string friendCode = reader.ReadString();
				// A null read result leaves any existing friend_code in place instead of clearing
				// it.
				if (friendCode != null) {
					value.friend_code = friendCode;
				}
				break;
			case 3:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
				value.add_user_id = reader.ReadInt64();
				break;
			case 4:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
				value.fecebook_id = reader.ReadInt64();
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AddFriend(), reader); }
		return value;
	}
	private static void Write( Protocol.C2S_AgreeFriend value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_AgreeFriend)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_AgreeFriend), value.GetType()); }
		if (value.target_user_id != 0L) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.target_user_id, writer);
		}
		// false is the default and is never sent, so only an agreement produces field 2, as tag
		// 0x10 and value 0x01.
		if (value.is_agree != false) {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value.is_agree, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Fields missing from the stream leave target_user_id and is_agree at whatever the passed-in
	/// or newly created object holds.
	/// </summary>
	private static Protocol.C2S_AgreeFriend Read( Protocol.C2S_AgreeFriend value, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AgreeFriend(), reader); }
				value.target_user_id = reader.ReadInt64();
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AgreeFriend(), reader); }
				value.is_agree = reader.ReadBoolean();
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AgreeFriend(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_AgreeFriend(), reader); }
		return value;
	}
	private static void Write( Protocol.C2S_ApplyFriend value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_ApplyFriend)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_ApplyFriend), value.GetType()); }
		if (value.target_user_id != 0L) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.target_user_id, writer);
		}
		// Same string rule as elsewhere: a null or empty comment produces no field 2 at all.
		if (value.comment != null && value.comment != "") {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(value.comment, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static Protocol.C2S_ApplyFriend Read( Protocol.C2S_ApplyFriend value, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_ApplyFriend(), reader); }
				value.target_user_id = reader.ReadInt64();
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_ApplyFriend(), reader); }
				string comment = reader.ReadString();
				if (comment != null) {
					value.comment = comment;
				}
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_ApplyFriend(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_ApplyFriend(), reader); }
		return value;
	}
	private static void Write( Protocol.C2S_BuyGem value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_BuyGem)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_BuyGem), value.GetType()); }
		if (value.delivery_tx_id != 0L) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.delivery_tx_id, writer);
		}
		if (value.delivery_receipt != null && value.delivery_receipt != "") {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(value.delivery_receipt, writer);
		}
		// Each element is written as its own field 3 entry, not as one packed block; a null or
		// empty list writes nothing.
		if (value.item_list != null) {
			// The enumerator is disposed in the finally block so it is released even when writing
			// an element throws.
			IEnumerator<Protocol.HspItemInfo> enumerator = value.item_list.GetEnumerator();
			try {
				while (enumerator.MoveNext()) {
					Protocol.HspItemInfo currentItm = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					// Each item gets its own length prefix, so the reader can tell where one
					// HspItemInfo ends and the next begins.
					SubItemToken token_item_list = ProtoWriter.StartSubItem(currentItm, writer);
					Write(currentItm, writer);
					ProtoWriter.EndSubItem(token_item_list, writer);
				}
			} finally {
				enumerator.Dispose();
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	private static Protocol.C2S_BuyGem Read( Protocol.C2S_BuyGem value, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyGem(), reader); }
				value.delivery_tx_id = reader.ReadInt64();
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyGem(), reader); }
				string deliveryReceipt = reader.ReadString();
				if (deliveryReceipt != null) {
					value.delivery_receipt = deliveryReceipt;
				}
				break;
			case 3:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyGem(), reader); }
				// The list comes from value when it already holds one; otherwise a new list is
				// created here.
				List<Protocol.HspItemInfo> itemList = value.item_list;
				if (itemList == null) { itemList = new List<Protocol.HspItemInfo>(); }
				// The field number is kept so the do-while can consume a run of consecutive field
				// 3 entries in one pass; TryReadFieldHeader moves on only when the next header
				// matches, so three items in a row take one trip through the outer switch.
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read starting from null, so every entry becomes a new
					// HspItemInfo instead of merging into an earlier one.
					Protocol.HspItemInfo item = Read((Protocol.HspItemInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					itemList.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyGem(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyGem(), reader); }
		return value;
	}
	private static void Write( Protocol.C2S_BuyUserGold value, ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != (object)typeof(Protocol.C2S_BuyUserGold)) { ThrowUnexpectedSubtype(typeof(Protocol.C2S_BuyUserGold), value.GetType()); }
		if (value.user_id != 0L) {
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt64(value.user_id, writer);
		}
		if (value.shop_key_name != null && value.shop_key_name != "") {
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(value.shop_key_name, writer);
		}
		// Zero gem or gold counts are omitted; a negative count is still written, and under the
		// Int32 varint encoding it takes ten bytes.
		if (value.current_gem != 0) {
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(value.current_gem, writer);
		}
		if (value.current_gold != 0) {
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(value.current_gold, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}
	/// <summary>
	/// Fields may arrive in any order; each case sets its property directly, and a later duplicate
	/// of the same field overwrites the earlier one.
	/// </summary>
	private static Protocol.C2S_BuyUserGold Read( Protocol.C2S_BuyUserGold value, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
				value.user_id = reader.ReadInt64();
				break;
			case 2:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
				// Like the other string fields, a null read result keeps the shop_key_name already
				// on the object.
				string shopKeyName = reader.ReadString();
				if (shopKeyName != null) {
					value.shop_key_name = shopKeyName;
				}
				break;
			case 3:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
				value.current_gem = reader.ReadInt32();
				break;
			case 4:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
				value.current_gold = reader.ReadInt32();
				break;
			default:
				if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
				reader.AppendExtensionData(value);
				break;
			}
		}
		// An empty message yields a new C2S_BuyUserGold, so the result is never null.
		if (value == null) { ProtoReader.NoteObject(value = new Protocol.C2S_BuyUserGold(), reader); }
		return value;
	}
}
