/*
 * Converts a group of server-to-client protocol messages to and from protobuf wire format inside a
 * precompiled protobuf-net TypeModel, with one static Write and one Read overload per message
 * type. Each Write rejects subclasses and writes only fields that differ from their default, in
 * ascending field-number order. It recurses into nested messages through sub-item tokens and ends
 * by appending any preserved unknown fields. Each Read loops over field headers until the current
 * message or sub-item ends, creates the target object only when first needed, and stores
 * unrecognized fields as extension data so a later Write can emit them again. Read returns a
 * non-null object even for an empty payload.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel {
	private static void Write(global::Protocol.S2C_RecoverUserStamina obj, ProtoWriter dest) {
		// The exact-type check makes a derived instance throw instead of being written with only
		// the fields this overload knows.
		if (obj.GetType() != typeof(global::Protocol.S2C_RecoverUserStamina)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_RecoverUserStamina), obj.GetType());
		// A null user_info is left out entirely rather than written as an empty field-1 message.
		if (obj.user_info != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem reserves the length prefix that WireType.String needs, and EndSubItem
			// must receive the same token after the nested Write so the prefix is filled with the
			// nested message's byte count.
			SubItemToken token = ProtoWriter.StartSubItem(obj.user_info, dest);
			Write(obj.user_info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Re-emits fields that an earlier Read stored as extension data, so fields this code has
		// no case for survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fills obj, or a new instance when obj is null, from the current message; ReadFieldHeader
	/// returns 0 at the end of the message or enclosing sub-item, which ends the loop.
	/// </summary>
	private static global::Protocol.S2C_RecoverUserStamina Read(global::Protocol.S2C_RecoverUserStamina obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					// NoteObject registers the new instance with the reader as soon as it exists;
					// creation is lazy, so a payload with no fields reaches the fallback after the
					// loop instead.
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RecoverUserStamina(), source);
					global::Protocol.UserInfo val = obj.user_info;
					SubItemToken val2 = ProtoReader.StartSubItem(source);
					// Passing the existing user_info lets a repeated field 1 merge into that
					// UserInfo rather than replace it; when val is null the nested Read builds a
					// new one.
					global::Protocol.UserInfo val3 = Read(val, source);
					ProtoReader.EndSubItem(val2, source);
					global::Protocol.UserInfo val4 = val3;
					// Only a non-null result is assigned, so this case never writes null into
					// user_info.
					if (val4 != null) {
						obj.user_info = val4;
					}
					break;
				}
				default: {
					// Any field number other than 1 is kept as raw extension data rather than
					// skipped; Write replays it through AppendExtensionData.
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RecoverUserStamina(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Reached when the payload carried no fields at all, so the caller still gets an instance
		// instead of null.
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RecoverUserStamina(), source);
		return obj;
	}
	/// <summary>
	/// This message has no known fields, so Write emits only preserved extension data, and an
	/// instance with none writes zero bytes.
	/// </summary>
	private static void Write(global::Protocol.S2C_RemoveFacebookId obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_RemoveFacebookId)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_RemoveFacebookId), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// With only a default case, every incoming field is stored as extension data.
	/// </summary>
	private static global::Protocol.S2C_RemoveFacebookId Read(global::Protocol.S2C_RemoveFacebookId obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RemoveFacebookId(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RemoveFacebookId(), source);
		return obj;
	}
	/// <summary>
	/// Same field-less layout as S2C_RemoveFacebookId: only extension data is written.
	/// </summary>
	private static void Write(global::Protocol.S2C_RemoveUserFriendList obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_RemoveUserFriendList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_RemoveUserFriendList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every field goes to extension data, as in the other field-less messages.
	/// </summary>
	private static global::Protocol.S2C_RemoveUserFriendList Read(global::Protocol.S2C_RemoveUserFriendList obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RemoveUserFriendList(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_RemoveUserFriendList(), source);
		return obj;
	}
	/// <summary>
	/// Field-less message: Write emits only extension data.
	/// </summary>
	private static void Write(global::Protocol.S2C_ResetUserSequenceList obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_ResetUserSequenceList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ResetUserSequenceList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every field read here is stored as extension data.
	/// </summary>
	private static global::Protocol.S2C_ResetUserSequenceList Read(global::Protocol.S2C_ResetUserSequenceList obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_ResetUserSequenceList(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_ResetUserSequenceList(), source);
		return obj;
	}
	/// <summary>
	/// Writes gold, the item_info list, gem, gold_art and gem_art as fields 1 to 5 in that order,
	/// skipping each int at 0; gold 150 with gem 0 writes field 1 but no field 3 header.
	/// </summary>
	private static void Write(global::Protocol.S2C_SaleUserItem obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SaleUserItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SaleUserItem), obj.GetType());
		if (obj.gold != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// WriteInt32 under WireType.Variant: a small non-negative value takes one or two
			// bytes, while a negative value is sign-extended to ten bytes.
			ProtoWriter.WriteInt32(obj.gold, dest);
		}
		if (obj.item_info != null) {
			global::System.Collections.Generic.List<global::Protocol.ItemInfo> list = obj.item_info;
			// A repeated message field has no outer wrapper: each element gets its own field-2
			// header and length-prefixed body, so an empty list writes nothing, the same as null.
			foreach (global::Protocol.ItemInfo item in list) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		if (obj.gem != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.gem, dest);
		}
		if (obj.gold_art != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.gold_art, dest);
		}
		if (obj.gem_art != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.gem_art, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields may arrive in any order, and a scalar seen twice keeps the last value read, because
	/// each case simply overwrites its member.
	/// </summary>
	private static global::Protocol.S2C_SaleUserItem Read(global::Protocol.S2C_SaleUserItem obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					obj.gold = source.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					// An existing item_info list is reused, so another run of field-2 elements
					// appends to it.
					global::System.Collections.Generic.List<global::Protocol.ItemInfo> list = obj.item_info;
					if (list == null) list = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
					// Remembers the field number so the loop keeps consuming elements while the
					// next header repeats it; with two items on the wire the body runs twice and
					// the third TryReadFieldHeader returns false.
					int fNum = source.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::Protocol.ItemInfo> list2 = list;
						SubItemToken val8 = ProtoReader.StartSubItem(source);
						// A null seed makes the nested Read build a fresh ItemInfo for each
						// element instead of merging into an earlier one.
						global::Protocol.ItemInfo val9 = Read((global::Protocol.ItemInfo)null, source);
						ProtoReader.EndSubItem(val8, source);
						list2.Add(val9);
					} while (source.TryReadFieldHeader(fNum));
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					obj.gem = source.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					obj.gold_art = source.ReadInt32();
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					obj.gem_art = source.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserItem(), source);
		return obj;
	}
	/// <summary>
	/// Three int fields, numbered 1 to 3, each omitted at 0, so a reader cannot tell an explicit 0
	/// from an absent field.
	/// </summary>
	private static void Write(global::Protocol.S2C_SaleUserMonster obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SaleUserMonster)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SaleUserMonster), obj.GetType());
		if (obj.gain_gold != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.gain_gold, dest);
		}
		if (obj.after_gold != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.after_gold, dest);
		}
		if (obj.after_gold_art != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.after_gold_art, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Each known case overwrites its int member; any other field number becomes extension data.
	/// </summary>
	private static global::Protocol.S2C_SaleUserMonster Read(global::Protocol.S2C_SaleUserMonster obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserMonster(), source);
					obj.gain_gold = source.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserMonster(), source);
					obj.after_gold = source.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserMonster(), source);
					obj.after_gold_art = source.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserMonster(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SaleUserMonster(), source);
		return obj;
	}
	/// <summary>
	/// Writes int_value as field 1 and stirng_value as field 2.
	/// </summary>
	private static void Write(global::Protocol.S2C_Sample obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_Sample)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_Sample), obj.GetType());
		if (obj.int_value != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.int_value, dest);
		}
		// The string is left out when null or empty, so both of those values produce the same
		// bytes.
		if (obj.stirng_value != null && obj.stirng_value != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// WriteString emits a length-prefixed UTF-8 payload under the String wire type.
			ProtoWriter.WriteString(obj.stirng_value, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Protocol.S2C_Sample Read(global::Protocol.S2C_Sample obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_Sample(), source);
					obj.int_value = source.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_Sample(), source);
					string text = source.ReadString();
					// Only a non-null result is stored, so otherwise stirng_value keeps whatever
					// it held before this field.
					if (text != null) {
						obj.stirng_value = text;
					}
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_Sample(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_Sample(), source);
		return obj;
	}
	/// <summary>
	/// Writes each UserSimpleInfo in the list as its own field-1 sub-message; a null or empty list
	/// adds no bytes.
	/// </summary>
	private static void Write(global::Protocol.S2C_SearchUserData obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SearchUserData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SearchUserData), obj.GetType());
		if (obj.user_simple_info != null) {
			global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo> list = obj.user_simple_info;
			foreach (global::Protocol.UserSimpleInfo user_simple_info in list) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(user_simple_info, dest);
				Write(user_simple_info, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Protocol.S2C_SearchUserData Read(global::Protocol.S2C_SearchUserData obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SearchUserData(), source);
					global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo> list = obj.user_simple_info;
					if (list == null) list = new global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo>();
					// Consumes a run of consecutive field-1 headers in one pass; a field-1 element
					// arriving after some other field starts a new run through this same case.
					int fNum = source.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::Protocol.UserSimpleInfo> list2 = list;
						SubItemToken val5 = ProtoReader.StartSubItem(source);
						// A null seed gives each element its own new UserSimpleInfo.
						global::Protocol.UserSimpleInfo val6 = Read((global::Protocol.UserSimpleInfo)null, source);
						ProtoReader.EndSubItem(val5, source);
						list2.Add(val6);
					} while (source.TryReadFieldHeader(fNum));
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SearchUserData(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SearchUserData(), source);
		return obj;
	}
	private static void Write(global::Protocol.S2C_SendCoffinItem obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SendCoffinItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SendCoffinItem), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	private static global::Protocol.S2C_SendCoffinItem Read(global::Protocol.S2C_SendCoffinItem obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendCoffinItem(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendCoffinItem(), source);
		return obj;
	}
	/// <summary>
	/// Seven int fields, numbered 1 to 7 in the order written, each skipped at 0; the Read below
	/// uses the same numbers case for case, so renumbering one side requires the same change on the
	/// other.
	/// </summary>
	private static void Write(global::Protocol.S2C_SendInvitationReward obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SendInvitationReward)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SendInvitationReward), obj.GetType());
		if (obj.get_gem != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.get_gem, dest);
		}
		if (obj.get_stamina != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.get_stamina, dest);
		}
		if (obj.have_gem != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.have_gem, dest);
		}
		if (obj.have_gem_art != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.have_gem_art, dest);
		}
		if (obj.have_stamina != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.have_stamina, dest);
		}
		if (obj.recover_stamina_sec != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.recover_stamina_sec, dest);
		}
		if (obj.invited_count != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.invited_count, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field numbers 1 to 7 map back to the members Write used; a field numbered 8 or above falls
	/// to the default and is kept as extension data.
	/// </summary>
	private static global::Protocol.S2C_SendInvitationReward Read(global::Protocol.S2C_SendInvitationReward obj, ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
				case 1: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.get_gem = source.ReadInt32();
					break;
				}
				case 2: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.get_stamina = source.ReadInt32();
					break;
				}
				case 3: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.have_gem = source.ReadInt32();
					break;
				}
				case 4: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.have_gem_art = source.ReadInt32();
					break;
				}
				case 5: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.have_stamina = source.ReadInt32();
					break;
				}
				case 6: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.recover_stamina_sec = source.ReadInt32();
					break;
				}
				case 7: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					obj.invited_count = source.ReadInt32();
					break;
				}
				default: {
					if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
					source.AppendExtensionData(obj);
					break;
				}
			}
		}
		if (obj == null) ProtoReader.NoteObject(obj = new global::Protocol.S2C_SendInvitationReward(), source);
		return obj;
	}
	/// <summary>
	/// Writes three int fields, 1 to 3, each skipped at 0, followed by two repeated message lists
	/// as fields 4 and 5.
	/// </summary>
	private static void Write(global::Protocol.S2C_SendUserStamina obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Protocol.S2C_SendUserStamina)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_SendUserStamina), obj.GetType());
		if (obj.stamina != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.stamina, dest);
		}
		if (obj.recover_stamina_sec != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.recover_stamina_sec, dest);
		}
		if (obj.recovered_bonus_stamina != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.recovered_bonus_stamina, dest);
		}
		// Each received_users_stamina_status element becomes a separate length-delimited field-4
		// entry written through the UserReceiveStaminaStatus overload; a null list is skipped.
		if (obj.received_users_stamina_status != null) {
			global::System.Collections.Generic.List<global::Protocol.UserReceiveStaminaStatus> list = obj.received_users_stamina_status;
			foreach (global::Protocol.UserReceiveStaminaStatus received_users_stamina_status in list) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(received_users_stamina_status, dest);
				Write(received_users_stamina_status, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Each update_daily_mission element becomes a separate length-delimited field-5 entry
		// written through the DailyMissionInfo overload; a null list is skipped.
		if (obj.update_daily_mission != null) {
			global::System.Collections.Generic.List<global::Protocol.DailyMissionInfo> list = obj.update_daily_mission;
			foreach (global::Protocol.DailyMissionInfo dailyMissionInfo in list) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(dailyMissionInfo, dest);
				Write(dailyMissionInfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data is appended after all known fields, so on the wire it follows the field-5
		// entries.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
