/*
 * Serializes user-related protocol messages (facility levels, user profile, stamina status) and
 * three enums to and from protobuf wire format through static Write and Read overloads, chosen by
 * parameter type. Each Write emits a field header and value for each member that differs from its
 * default, wraps nested messages in StartSubItem/EndSubItem so they are length-prefixed, and ends
 * by re-emitting any unknown fields kept in extension data. Each Read loops over field headers
 * until the reader returns 0, creates the target object lazily on its first field, registers it
 * with NoteObject, and merges values into an object passed in. Field numbers and enum integers
 * here must match the peer's schema exactly, because nothing else ties a member to its slot on the
 * wire.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel {
	/// <summary>
	/// Writes the nine facility levels as varint fields 1 to 9; a level of 0 produces no bytes at
	/// all, so a reader sees it only as an absent field and keeps whatever value its target already
	/// had.
	/// </summary>
	private static void Write(Protocol.UserFacilities ___obj, ProtoBuf.ProtoWriter ___writer) {
		// The match must be exact: a subclass instance is refused rather than silently serialized
		// as the base type, since the fields below cover only this class's members.
		if (___obj.GetType() != typeof(Protocol.UserFacilities)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserFacilities), ___obj.GetType());
		}

		// Each member is read into a local once, then written only when non-zero; with shop_level
		// = 5 this emits tag byte 8 ((1 << 3) | 0 for varint) followed by 5.
		int _member_shop_level = ___obj.shop_level;
		if (_member_shop_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_shop_level, ___writer);
		}
		int _member_church_level = ___obj.church_level;
		if (_member_church_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_church_level, ___writer);
		}
		int _member_black_smith_level = ___obj.black_smith_level;
		if (_member_black_smith_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_black_smith_level, ___writer);
		}
		int _member_gacha_level = ___obj.gacha_level;
		if (_member_gacha_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_gacha_level, ___writer);
		}
		int _member_pub_level = ___obj.pub_level;
		if (_member_pub_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_pub_level, ___writer);
		}
		int _member_park_level = ___obj.park_level;
		if (_member_park_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_park_level, ___writer);
		}
		int _member_map_level = ___obj.map_level;
		if (_member_map_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_map_level, ___writer);
		}
		int _member_event_d_level = ___obj.event_d_level;
		if (_member_event_d_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_event_d_level, ___writer);
		}
		int _member_pot_level = ___obj.pot_level;
		if (_member_pot_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_pot_level, ___writer);
		}
		// Placed after every known field so unknown fields captured at read time are written back
		// out, letting a message pass through this code without losing data it does not
		// understand.
		ProtoBuf.ProtoWriter.AppendExtensionData(___obj, ___writer);
	}

	/// <summary>
	/// Returns the object it was given with fields overwritten, or a new one when given null;
	/// fields absent from the stream leave existing values untouched, which is how a merge works.
	/// </summary>
	private static Protocol.UserFacilities Read(Protocol.UserFacilities ___obj, ProtoBuf.ProtoReader ___reader) {
		int fieldNumber;
		// ReadFieldHeader yields 0 at the end of the message or sub-item, which ends the loop;
		// fields may arrive in any order and a repeated field simply overwrites the earlier value.
		while ((fieldNumber = ___reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				// Creation is deferred to the first field so a caller-supplied object is reused;
				// NoteObject registers the new instance with the reader right away, before its
				// fields are filled in.
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.shop_level = ___reader.ReadInt32();
				continue;
			case 2:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.church_level = ___reader.ReadInt32();
				continue;
			case 3:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.black_smith_level = ___reader.ReadInt32();
				continue;
			case 4:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.gacha_level = ___reader.ReadInt32();
				continue;
			case 5:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.pub_level = ___reader.ReadInt32();
				continue;
			case 6:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.park_level = ___reader.ReadInt32();
				continue;
			case 7:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.map_level = ___reader.ReadInt32();
				continue;
			case 8:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.event_d_level = ___reader.ReadInt32();
				continue;
			case 9:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.pot_level = ___reader.ReadInt32();
				continue;
			// Unrecognized field numbers are not dropped: the raw field is stored on the object so
			// the matching Write can append it again later.
			default:
				if (___obj == null) {
					___obj = new Protocol.UserFacilities();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___reader.AppendExtensionData(___obj);
				continue;
			}
		}
		// Covers an empty message, where the loop never runs; without this the method could return
		// null for a zero-length payload.
		if (___obj == null) {
			___obj = new Protocol.UserFacilities();
			ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
		}
		return ___obj;
	}

	/// <summary>
	/// Writes the enum as field 1 with a fixed integer per member, independent of the enum's
	/// underlying numeric values, so renumbering the C# enum does not change the wire format.
	/// </summary>
	private static void Write(Protocol.UserGameStatusType ___obj, ProtoBuf.ProtoWriter ___writer) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, ___writer);
		if (___obj == Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE) {
			ProtoBuf.ProtoWriter.WriteInt32(0, ___writer);
		} else 
		if (___obj == Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_COFFIN) {
			ProtoBuf.ProtoWriter.WriteInt32(1, ___writer);
		} else {
			// Any value outside the two known members, such as a cast integer, is refused instead
			// of being sent as a number the peer may not map back.
			ProtoBuf.ProtoWriter.ThrowEnumException(___writer, ___obj);
		}
	}

	/// <summary>
	/// The incoming value parameter is not consulted; the result depends only on the integer read
	/// from the stream.
	/// </summary>
	private static Protocol.UserGameStatusType Read(Protocol.UserGameStatusType ___value, ProtoBuf.ProtoReader ___reader) {
		// Inverts the Write mapping above: wire 0 gives NONE and wire 1 gives COFFIN.
		int _raw = ___reader.ReadInt32();
		switch(_raw) {
		case 0:
			return Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE;
		case 1:
			return Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_COFFIN;
		default:
			// Unknown integers raise an enum error rather than becoming an undefined enum value;
			// the return that follows exists so every path yields a result.
			___reader.ThrowEnumException(typeof(Protocol.UserGameStatusType), _raw);
			return default(Protocol.UserGameStatusType);
		}
	}

	/// <summary>
	/// Writes the 27 UserInfo fields in ascending field-number order, mixing scalars, a string, two
	/// embedded messages, a repeated message list and an enum.
	/// </summary>
	private static void Write(Protocol.UserInfo ___obj, ProtoBuf.ProtoWriter ___writer) {
		if (___obj.GetType() != typeof(Protocol.UserInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserInfo), ___obj.GetType());
		}

		// One token variable is reused for every sub-item because each StartSubItem is closed by
		// its EndSubItem before the next one opens.
		ProtoBuf.SubItemToken _token;
		// user_id is 64-bit, so it goes out through WriteInt64; a value of 0 is omitted like every
		// other default.
		long _member_user_id = ___obj.user_id;
		if (_member_user_id != default(long)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt64(_member_user_id, ___writer);
		}
		string _member_name = ___obj.name;
		// Both null and empty strings are skipped, so on the wire they are indistinguishable and a
		// reader leaves name unchanged in either case.
		if (_member_name != null && _member_name != "") {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, ___writer);
			ProtoBuf.ProtoWriter.WriteString(_member_name, ___writer);
		}
		int _member_level = ___obj.level;
		if (_member_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_level, ___writer);
		}
		int _member_exp = ___obj.exp;
		if (_member_exp != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_exp, ___writer);
		}
		int _member_gold_normal = ___obj.gold_normal;
		if (_member_gold_normal != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_gold_normal, ___writer);
		}
		int _member_gold_art = ___obj.gold_art;
		if (_member_gold_art != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_gold_art, ___writer);
		}
		int _member_gem_normal = ___obj.gem_normal;
		if (_member_gem_normal != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_gem_normal, ___writer);
		}
		int _member_gem_art = ___obj.gem_art;
		if (_member_gem_art != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_gem_art, ___writer);
		}
		int _member_stamina = ___obj.stamina;
		if (_member_stamina != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_stamina, ___writer);
		}
		int _member_free_stamina_max = ___obj.free_stamina_max;
		if (_member_free_stamina_max != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_free_stamina_max, ___writer);
		}
		int _member_recover_stamina_sec = ___obj.recover_stamina_sec;
		if (_member_recover_stamina_sec != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_recover_stamina_sec, ___writer);
		}
		int _member_friend_point = ___obj.friend_point;
		if (_member_friend_point != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_friend_point, ___writer);
		}
		// An embedded message is written only when the reference is set; a non-null object with
		// all-default fields still produces a header and a zero-length body.
		Protocol.UserChara _member_user_chara = ___obj.user_chara;
		if (_member_user_chara != null) {
			// Wire type String marks the length-delimited form used for nested messages; field 13
			// gives tag byte (13 << 3) | 2 = 106.
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, ___writer);
			_token = ProtoBuf.ProtoWriter.StartSubItem(_member_user_chara, ___writer);
			Write(_member_user_chara, ___writer);
			ProtoBuf.ProtoWriter.EndSubItem(_token, ___writer);
		}
		// A null list writes nothing, and an empty list also writes nothing because the loop has
		// no items.
		List<Protocol.ItemInfo> _member_item_info_list = ___obj.item_info_list;
		if (_member_item_info_list != null) {
			foreach (Protocol.ItemInfo _item in _member_item_info_list) {
				// The header is repeated for each element, so a three-item list emits field 14
				// three times, each with its own length-prefixed ItemInfo.
				ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, ___writer);
				_token = ProtoBuf.ProtoWriter.StartSubItem(_item, ___writer);
				Write(_item, ___writer);
				ProtoBuf.ProtoWriter.EndSubItem(_token, ___writer);
			}
		}
		int _member_best_stage_id = ___obj.best_stage_id;
		if (_member_best_stage_id != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_best_stage_id, ___writer);
		}
		int _member_current_stage_id = ___obj.current_stage_id;
		if (_member_current_stage_id != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_current_stage_id, ___writer);
		}
		int _member_monster_extend_level = ___obj.monster_extend_level;
		if (_member_monster_extend_level != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_monster_extend_level, ___writer);
		}
		int _member_monster_hold_max = ___obj.monster_hold_max;
		if (_member_monster_hold_max != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_monster_hold_max, ___writer);
		}
		// Same pattern as user_chara: a length-delimited sub-item around the UserComment overload,
		// skipped when null.
		Protocol.UserComment _member_user_comment = ___obj.user_comment;
		if (_member_user_comment != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, ___writer);
			_token = ProtoBuf.ProtoWriter.StartSubItem(_member_user_comment, ___writer);
			Write(_member_user_comment, ___writer);
			ProtoBuf.ProtoWriter.EndSubItem(_token, ___writer);
		}
		int _member_main_deck_index = ___obj.main_deck_index;
		if (_member_main_deck_index != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_main_deck_index, ___writer);
		}
		int _member_deck_cost_max = ___obj.deck_cost_max;
		if (_member_deck_cost_max != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_deck_cost_max, ___writer);
		}
		int _member_friend_count_max = ___obj.friend_count_max;
		if (_member_friend_count_max != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_friend_count_max, ___writer);
		}
		int _member_base_atk = ___obj.base_atk;
		if (_member_base_atk != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_base_atk, ___writer);
		}
		int _member_base_hp = ___obj.base_hp;
		if (_member_base_hp != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_base_hp, ___writer);
		}
		int _member_total_play_count = ___obj.total_play_count;
		if (_member_total_play_count != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_total_play_count, ___writer);
		}
		// The enum is compared with its 0-valued default before any header is written, so a
		// 0-valued status costs no bytes.
		Protocol.StageStatusType _member_best_stage_status_type = ___obj.best_stage_status_type;
		if (_member_best_stage_status_type != default(Protocol.StageStatusType)) {
			// Each known status maps to a fixed wire integer 0 to 3 in the chain below, mirroring
			// the switch in Read case 26.
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, ___writer);
			if (_member_best_stage_status_type == Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE) {
				ProtoBuf.ProtoWriter.WriteInt32(0, ___writer);
			} else 
			if (_member_best_stage_status_type == Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW) {
				ProtoBuf.ProtoWriter.WriteInt32(1, ___writer);
			} else 
			if (_member_best_stage_status_type == Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS) {
				ProtoBuf.ProtoWriter.WriteInt32(2, ___writer);
			} else 
			if (_member_best_stage_status_type == Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR) {
				ProtoBuf.ProtoWriter.WriteInt32(3, ___writer);
			} else {
				// Reached after the field header has been written, so the exception leaves the
				// writer holding a partial field.
				ProtoBuf.ProtoWriter.ThrowEnumException(___writer, _member_best_stage_status_type);
			}
		}
		int _member_best_stage_cleared_id = ___obj.best_stage_cleared_id;
		// Field 27 needs a two-byte tag because 27 << 3 = 216 is above 127, the largest value one
		// varint byte holds.
		if (_member_best_stage_cleared_id != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_best_stage_cleared_id, ___writer);
		}
		// Unknown fields picked up by Read are appended after all 27 known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(___obj, ___writer);
	}

	/// <summary>
	/// Merges stream data into an existing UserInfo or a new one; nested messages are merged into
	/// the existing sub-objects rather than replaced outright.
	/// </summary>
	private static Protocol.UserInfo Read(Protocol.UserInfo ___obj, ProtoBuf.ProtoReader ___reader) {
		int fieldNumber;
		while ((fieldNumber = ___reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.user_id = ___reader.ReadInt64();
				continue;
			case 2:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				{
					// A null result leaves the current name in place; an empty string read from
					// the stream is assigned.
					string _new_name = ___reader.ReadString();
					if (_new_name != null) {
						___obj.name = _new_name;
					}
				}
				continue;
			case 3:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.level = ___reader.ReadInt32();
				continue;
			case 4:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.exp = ___reader.ReadInt32();
				continue;
			case 5:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.gold_normal = ___reader.ReadInt32();
				continue;
			case 6:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.gold_art = ___reader.ReadInt32();
				continue;
			case 7:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.gem_normal = ___reader.ReadInt32();
				continue;
			case 8:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.gem_art = ___reader.ReadInt32();
				continue;
			case 9:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.stamina = ___reader.ReadInt32();
				continue;
			case 10:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.free_stamina_max = ___reader.ReadInt32();
				continue;
			case 11:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.recover_stamina_sec = ___reader.ReadInt32();
				continue;
			case 12:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.friend_point = ___reader.ReadInt32();
				continue;
			case 13:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// The token bounds the nested read to the sub-item's length prefix, so the inner
				// Read stops at that boundary instead of consuming the parent's remaining fields.
				ProtoBuf.SubItemToken _token = ProtoBuf.ProtoReader.StartSubItem(___reader);
				{
					// The current user_chara is passed in so repeated occurrences of field 13
					// merge into one object, as protobuf requires for embedded messages.
					Protocol.UserChara _new_user_chara = Read(___obj.user_chara, ___reader);
					// EndSubItem must run before the next header is read, otherwise the reader's
					// position and limit stay inside the nested message.
					ProtoBuf.ProtoReader.EndSubItem(_token, ___reader);
					if (_new_user_chara != null) {
						___obj.user_chara = _new_user_chara;
					}
				}
				continue;
			case 14:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// Items are added to the list that is already present; when the field is null a
				// fresh list is built for this pass.
				List<Protocol.ItemInfo> _local_item_info_list_ = ___obj.item_info_list;
				if (_local_item_info_list_ == null) {
					_local_item_info_list_ = new List<Protocol.ItemInfo>();
				}
				// Remembers the current field number so the loop below can keep consuming elements
				// while the next header repeats it.
				int _field = ___reader.FieldNumber;
				// Reads one length-prefixed ItemInfo per iteration; TryReadFieldHeader consumes
				// the next header only if it carries the same field number, so consecutive items
				// are read in one pass and the first different field falls back to the outer
				// switch.
				do {
					List<Protocol.ItemInfo> list = _local_item_info_list_;
					ProtoBuf.SubItemToken _token2 = ProtoBuf.ProtoReader.StartSubItem(___reader);
					// Each element starts from null, so every item is a new ItemInfo rather than a
					// merge into an earlier one.
					Protocol.ItemInfo _item = Read((Protocol.ItemInfo)null, ___reader);
					ProtoBuf.ProtoReader.EndSubItem(_token2, ___reader);
					list.Add(_item);
				}
				while (___reader.TryReadFieldHeader(_field));
				continue;
			case 15:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.best_stage_id = ___reader.ReadInt32();
				continue;
			case 16:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.current_stage_id = ___reader.ReadInt32();
				continue;
			case 17:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.monster_extend_level = ___reader.ReadInt32();
				continue;
			case 18:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.monster_hold_max = ___reader.ReadInt32();
				continue;
			case 19:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// Uses its own token, mirroring case 13: the existing user_comment is merged into
				// and replaced only when the inner Read returns an object.
				ProtoBuf.SubItemToken _token3 = ProtoBuf.ProtoReader.StartSubItem(___reader);
				{
					Protocol.UserComment _new_user_comment = Read(___obj.user_comment, ___reader);
					ProtoBuf.ProtoReader.EndSubItem(_token3, ___reader);
					if (_new_user_comment != null) {
						___obj.user_comment = _new_user_comment;
					}
				}
				continue;
			case 20:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.main_deck_index = ___reader.ReadInt32();
				continue;
			case 21:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.deck_cost_max = ___reader.ReadInt32();
				continue;
			case 22:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.friend_count_max = ___reader.ReadInt32();
				continue;
			case 23:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.base_atk = ___reader.ReadInt32();
				continue;
			case 24:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.base_hp = ___reader.ReadInt32();
				continue;
			case 25:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.total_play_count = ___reader.ReadInt32();
				continue;
			case 26:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				{
					// Decodes the status with the inverse of the Write chain: 0 is NONE, 1 NEW, 2
					// PROGRESS, 3 CLEAR.
					int _raw = ___reader.ReadInt32();
					Protocol.StageStatusType _value = default(Protocol.StageStatusType);
					switch (_raw) {
					case 0:
						_value = Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE;
						break;
					case 1:
						_value = Protocol.StageStatusType.STAGE_STATUS_TYPE_NEW;
						break;
					case 2:
						_value = Protocol.StageStatusType.STAGE_STATUS_TYPE_PROGRESS;
						break;
					case 3:
						_value = Protocol.StageStatusType.STAGE_STATUS_TYPE_CLEAR;
						break;
					default:
						// An out-of-range integer such as 7 raises an enum error, so
						// best_stage_status_type never receives an undefined value from the
						// stream.
						___reader.ThrowEnumException(typeof(Protocol.StageStatusType), _raw);
						break;
					}
					___obj.best_stage_status_type = _value;
				}
				continue;
			case 27:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.best_stage_cleared_id = ___reader.ReadInt32();
				continue;
			default:
				if (___obj == null) {
					___obj = new Protocol.UserInfo();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// Field numbers above 27, or any not listed, are kept as extension data rather
				// than rejected.
				___reader.AppendExtensionData(___obj);
				continue;
			}
		}
		// An empty payload still yields a fresh UserInfo, so callers never get null back.
		if (___obj == null) {
			___obj = new Protocol.UserInfo();
			ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
		}
		return ___obj;
	}

	/// <summary>
	/// Writes the three stamina-status fields with the same default-skipping rule as the other
	/// messages.
	/// </summary>
	private static void Write(Protocol.UserReceiveStaminaStatus ___obj, ProtoBuf.ProtoWriter ___writer) {
		if (___obj.GetType() != typeof(Protocol.UserReceiveStaminaStatus)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserReceiveStaminaStatus), ___obj.GetType());
		}

		bool _member_stamina_ready = ___obj.stamina_ready;
		// Only true is written; false is the default and produces no bytes, so a reader cannot
		// tell false from absent.
		if (_member_stamina_ready) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteBoolean(_member_stamina_ready, ___writer);
		}
		int _member_stamina_wait_sec = ___obj.stamina_wait_sec;
		if (_member_stamina_wait_sec != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt32(_member_stamina_wait_sec, ___writer);
		}
		// Field 3 is 64-bit and goes out through WriteInt64, matching ReadInt64 in the Read below.
		long _member_user_id = ___obj.user_id;
		if (_member_user_id != default(long)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, ___writer);
			ProtoBuf.ProtoWriter.WriteInt64(_member_user_id, ___writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(___obj, ___writer);
	}

	/// <summary>
	/// Same lazy-create and merge loop as the other Read methods, over fields 1 to 3.
	/// </summary>
	private static Protocol.UserReceiveStaminaStatus Read(Protocol.UserReceiveStaminaStatus ___obj, ProtoBuf.ProtoReader ___reader) {
		int fieldNumber;
		while ((fieldNumber = ___reader.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
			case 1:
				if (___obj == null) {
					___obj = new Protocol.UserReceiveStaminaStatus();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// Field 1 is decoded as a boolean, pairing with the WriteBoolean call above.
				___obj.stamina_ready = ___reader.ReadBoolean();
				continue;
			case 2:
				if (___obj == null) {
					___obj = new Protocol.UserReceiveStaminaStatus();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___obj.stamina_wait_sec = ___reader.ReadInt32();
				continue;
			case 3:
				if (___obj == null) {
					___obj = new Protocol.UserReceiveStaminaStatus();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				// Read as 64-bit to match the writer; a 32-bit read here would not decode large
				// identifiers correctly.
				___obj.user_id = ___reader.ReadInt64();
				continue;
			default:
				if (___obj == null) {
					___obj = new Protocol.UserReceiveStaminaStatus();
					ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
				}
				___reader.AppendExtensionData(___obj);
				continue;
			}
		}
		if (___obj == null) {
			___obj = new Protocol.UserReceiveStaminaStatus();
			ProtoBuf.ProtoReader.NoteObject(___obj, ___reader);
		}
		return ___obj;
	}

	/// <summary>
	/// Maps the five search-type members to fixed wire integers 0 to 4 and emits them as varint
	/// field 1.
	/// </summary>
	private static void Write(Protocol.UserSearchType ___obj, ProtoBuf.ProtoWriter ___writer) {
		// The header is written before the value is checked, so an unknown member leaves a
		// dangling header when the exception below is raised.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, ___writer);
		if (___obj == Protocol.UserSearchType.USER_SEARCH_TYPE_NONE) {
			ProtoBuf.ProtoWriter.WriteInt32(0, ___writer);
		} else 
		if (___obj == Protocol.UserSearchType.USER_SEARCH_TYPE_FOLLOWER) {
			ProtoBuf.ProtoWriter.WriteInt32(1, ___writer);
		} else 
		if (___obj == Protocol.UserSearchType.USER_SEARCH_TYPE_FACEBOOK) {
			ProtoBuf.ProtoWriter.WriteInt32(2, ___writer);
		} else 
		if (___obj == Protocol.UserSearchType.USER_SEARCH_TYPE_FRIEND_CODE) {
			ProtoBuf.ProtoWriter.WriteInt32(3, ___writer);
		} else 
		if (___obj == Protocol.UserSearchType.USER_SEARCH_TYPE_ACQUAINTANCE) {
			ProtoBuf.ProtoWriter.WriteInt32(4, ___writer);
		} else {
			// Any value other than the five listed members raises an enum error instead of being
			// written as a raw number.
			ProtoBuf.ProtoWriter.ThrowEnumException(___writer, ___obj);
		}
	}

}
