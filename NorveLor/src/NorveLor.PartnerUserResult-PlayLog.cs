/*
 * Serializes and deserializes several protocol messages and enums over a protobuf stream, as part
 * of a custom TypeModel. The message readers loop over field headers until the reader returns
 * zero, create the target object lazily the first time any field arrives, and register it with
 * NoteObject as soon as it exists. Unrecognised fields are kept as extension data on the object,
 * and the PlayLog writer emits them again after its known fields, so unknown data survives a round
 * trip. The enum helpers map each enum member to a fixed wire integer under field 1 and reject any
 * value outside that mapping.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Builds or fills a PartnerUserResult from the current message; a caller may pass an existing
	/// instance to merge into, or null to have one created only when the first field header is
	/// read.
	/// </summary>
	private static PartnerUserResult Read(PartnerUserResult instance, ProtoReader r)
	{
		int field;
		// ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop;
		// any positive number is a field number to dispatch on.
		while ((field = r.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// This null check with NoteObject is repeated in every branch so the object
				// exists, and is registered with the reader, before any of its members are
				// written.
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				instance.user_id = r.ReadInt64();
			}
			else if (field == 2)
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				// A null string leaves the existing user_name unchanged instead of clearing it.
				string text = r.ReadString();
				if (text != null)
				{
					instance.user_name = text;
				}
			}
			else if (field == 3)
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gacha_count = r.ReadInt32();
			}
			else if (field == 4)
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				List<MonsterInfo> monsterInfos = instance.monster_info;
				if (monsterInfos == null)
				{
					monsterInfos = new List<MonsterInfo>();
				}
				// Field 4 is a repeated, non-packed message, so each element carries its own
				// header; remembering the field number lets the loop below consume consecutive
				// elements of the same field in one pass.
				int fieldNumber = r.FieldNumber;
				do
				{
					// Each MonsterInfo is length-delimited, so StartSubItem limits the reader to
					// that element's bytes and EndSubItem checks the element was fully consumed
					// before the next header is read.
					SubItemToken token = ProtoReader.StartSubItem(r);
					// Passing null makes the MonsterInfo overload create a fresh object for each
					// element rather than merging successive entries into one.
					MonsterInfo item = NorveLor.Read((MonsterInfo)null, r);
					ProtoReader.EndSubItem(token, r);
					monsterInfos.Add(item);
				}
				while (r.TryReadFieldHeader(fieldNumber));
			}
			else if (field == 5)
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				SubItemToken subItemToken = ProtoReader.StartSubItem(r);
				// Passing the current bonus_item_info lets a second occurrence of field 5 merge
				// into the object already read, as protobuf does for singular embedded messages.
				ItemInfo itemInfo = NorveLor.Read(instance.bonus_item_info, r);
				ProtoReader.EndSubItem(subItemToken, r);
				ItemInfo itemInfo2 = itemInfo;
				// The field is replaced only when the sub-read returns an object, so a null result
				// keeps any earlier value.
				if (itemInfo2 != null)
				{
					instance.bonus_item_info = itemInfo2;
				}
			}
			else if (field == 6)
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				List<int> newMonsterIds = instance.new_monser_id;
				if (newMonsterIds == null)
				{
					newMonsterIds = new List<int>();
				}
				// Repeated int32 may arrive packed or unpacked. Wire type String means one
				// length-delimited block of varints, for example length 3 holding 5, 7, 9, which
				// adds three ids. Any other wire type means one varint per header.
				if (r.WireType == WireType.String)
				{
					SubItemToken subItemToken2 = ProtoReader.StartSubItem(r);
					// HasSubValue keeps returning true until the packed block's length is used up.
					while (ProtoReader.HasSubValue(WireType.Variant, r))
					{
						newMonsterIds.Add(r.ReadInt32());
					}
					ProtoReader.EndSubItem(subItemToken2, r);
				}
				else
				{
					int fieldNumber2 = r.FieldNumber;
					do
					{
						newMonsterIds.Add(r.ReadInt32());
					}
					while (r.TryReadFieldHeader(fieldNumber2));
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new PartnerUserResult();
					ProtoReader.NoteObject(instance, r);
				}
				// Unknown field numbers are stored on the instance instead of being skipped, so
				// they can be written back later.
				r.AppendExtensionData(instance);
			}
		}
		// An empty message still yields a new registered instance, so the caller never gets null
		// from this method.
		if (instance == null)
		{
			instance = new PartnerUserResult();
			ProtoReader.NoteObject(instance, r);
		}
		return instance;
	}

	/// <summary>
	/// Writes a PayType as field 1 with a varint value. For example, PAY_TYPE_FRIEND_POINT produces
	/// header (1, Variant) followed by 3.
	/// </summary>
	private static void Write(PayType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == PayType.PAY_TYPE_NONE)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (obj == PayType.PAY_TYPE_GEM)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (obj == PayType.PAY_TYPE_GOLD)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		if (obj == PayType.PAY_TYPE_FRIEND_POINT)
		{
			ProtoWriter.WriteInt32(3, writer);
			return;
		}
		// Any value not matched above and not PAY_TYPE_FREE is passed to ThrowEnumException; the
		// header for field 1 has already been written at that point.
		if (obj != PayType.PAY_TYPE_FREE)
		{
			ProtoWriter.ThrowEnumException(writer, obj);
			return;
		}
		ProtoWriter.WriteInt32(4, writer);
	}

	/// <summary>
	/// The obj argument is not used; the result depends only on the varint read here. For example,
	/// 2 maps to PAY_TYPE_GOLD.
	/// </summary>
	private static PayType Read(PayType obj, ProtoReader reader)
	{
		PayType result = default(PayType);
		int rawValue = reader.ReadInt32();
		if (rawValue == 0)
		{
			result = PayType.PAY_TYPE_NONE;
		}
		else if (rawValue == 1)
		{
			result = PayType.PAY_TYPE_GEM;
		}
		else if (rawValue == 2)
		{
			result = PayType.PAY_TYPE_GOLD;
		}
		else if (rawValue == 3)
		{
			result = PayType.PAY_TYPE_FRIEND_POINT;
		}
		else
		{
			// Values above 4 or below 0 go to ThrowEnumException; if that call returns, the
			// default PayType is returned.
			if (rawValue != 4)
			{
				reader.ThrowEnumException(typeof(PayType), rawValue);
				return result;
			}
			result = PayType.PAY_TYPE_FREE;
		}
		return result;
	}

	/// <summary>
	/// Uses the same layout as the PayType writer: field 1 as a varint, with NONE, ANDROID, IOS and
	/// WEBPLAYER encoded as 0 to 3.
	/// </summary>
	private static void Write(PlatformType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == PlatformType.PLATFORM_TYPE_NONE)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (obj == PlatformType.PLATFORM_TYPE_ANDROID)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (obj == PlatformType.PLATFORM_TYPE_IOS)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		if (obj != PlatformType.PLATFORM_TYPE_WEBPLAYER)
		{
			ProtoWriter.ThrowEnumException(writer, obj);
			return;
		}
		ProtoWriter.WriteInt32(3, writer);
	}

	/// <summary>
	/// Maps wire values 0 to 3 back to PlatformType; for example, a 1 becomes
	/// PLATFORM_TYPE_ANDROID, and anything else goes to ThrowEnumException.
	/// </summary>
	private static PlatformType Read(PlatformType obj, ProtoReader reader)
	{
		PlatformType result = default(PlatformType);
		int rawValue = reader.ReadInt32();
		if (rawValue == 0)
		{
			result = PlatformType.PLATFORM_TYPE_NONE;
		}
		else if (rawValue == 1)
		{
			result = PlatformType.PLATFORM_TYPE_ANDROID;
		}
		else if (rawValue == 2)
		{
			result = PlatformType.PLATFORM_TYPE_IOS;
		}
		else
		{
			if (rawValue != 3)
			{
				reader.ThrowEnumException(typeof(PlatformType), rawValue);
				return result;
			}
			result = PlatformType.PLATFORM_TYPE_WEBPLAYER;
		}
		return result;
	}

	/// <summary>
	/// Encodes PlayerAgeType as field 1 with values 0 to 3 in declaration order: NONE, UNDER_16,
	/// UNDER_20, OVER_20.
	/// </summary>
	private static void Write(PlayerAgeType obj, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (obj == PlayerAgeType.PLAYER_AGE_TYPE_NONE)
		{
			ProtoWriter.WriteInt32(0, writer);
			return;
		}
		if (obj == PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16)
		{
			ProtoWriter.WriteInt32(1, writer);
			return;
		}
		if (obj == PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20)
		{
			ProtoWriter.WriteInt32(2, writer);
			return;
		}
		if (obj != PlayerAgeType.PLAYER_AGE_TYPE_OVER_20)
		{
			ProtoWriter.ThrowEnumException(writer, obj);
			return;
		}
		ProtoWriter.WriteInt32(3, writer);
	}

	/// <summary>
	/// The inverse of the writer above; for example, 3 reads back as PLAYER_AGE_TYPE_OVER_20, and
	/// any value outside 0 to 3 goes to ThrowEnumException.
	/// </summary>
	private static PlayerAgeType Read(PlayerAgeType obj, ProtoReader reader)
	{
		PlayerAgeType result = default(PlayerAgeType);
		int rawValue = reader.ReadInt32();
		if (rawValue == 0)
		{
			result = PlayerAgeType.PLAYER_AGE_TYPE_NONE;
		}
		else if (rawValue == 1)
		{
			result = PlayerAgeType.PLAYER_AGE_TYPE_UNDER_16;
		}
		else if (rawValue == 2)
		{
			result = PlayerAgeType.PLAYER_AGE_TYPE_UNDER_20;
		}
		else
		{
			if (rawValue != 3)
			{
				reader.ThrowEnumException(typeof(PlayerAgeType), rawValue);
				return result;
			}
			result = PlayerAgeType.PLAYER_AGE_TYPE_OVER_20;
		}
		return result;
	}

	/// <summary>
	/// Writes a PlayLog's nineteen int32 counters as fields 1 to 19 in ascending order, then
	/// appends any stored unknown fields.
	/// </summary>
	private static void Write(PlayLog obj, ProtoWriter writer)
	{
		// Only an object whose runtime type is exactly PlayLog is accepted; a derived type is
		// reported through ThrowUnexpectedSubtype, because this writer knows only PlayLog's own
		// fields.
		if (obj.GetType() != typeof(PlayLog))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PlayLog), obj.GetType());
		}
		int max_floor = obj.max_floor;
		// Zero values are omitted from the output. For example, max_floor 0 with max_level 5
		// writes only field 2, and a reader starting from a new PlayLog leaves max_floor at its
		// default.
		if (max_floor != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_floor, writer);
		}
		int max_level = obj.max_level;
		if (max_level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_level, writer);
		}
		int gain_gold = obj.gain_gold;
		if (gain_gold != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gold, writer);
		}
		int use_skill_count = obj.use_skill_count;
		if (use_skill_count != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_skill_count, writer);
		}
		int use_recover_item_count = obj.use_recover_item_count;
		if (use_recover_item_count != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_recover_item_count, writer);
		}
		int use_food_count = obj.use_food_count;
		if (use_food_count != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_food_count, writer);
		}
		int continue_count = obj.continue_count;
		if (continue_count != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(continue_count, writer);
		}
		int use_spell1_count = obj.use_spell1_count;
		if (use_spell1_count != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_spell1_count, writer);
		}
		int use_spell2_count = obj.use_spell2_count;
		if (use_spell2_count != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_spell2_count, writer);
		}
		int use_spell3_count = obj.use_spell3_count;
		if (use_spell3_count != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(use_spell3_count, writer);
		}
		int max_attack_value = obj.max_attack_value;
		if (max_attack_value != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_attack_value, writer);
		}
		int max_hp = obj.max_hp;
		if (max_hp != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(max_hp, writer);
		}
		int gain_gold_from_monster = obj.gain_gold_from_monster;
		if (gain_gold_from_monster != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gold_from_monster, writer);
		}
		int gain_gold_from_gold_bag = obj.gain_gold_from_gold_bag;
		if (gain_gold_from_gold_bag != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gold_from_gold_bag, writer);
		}
		int gain_gold_from_floor_bonus = obj.gain_gold_from_floor_bonus;
		if (gain_gold_from_floor_bonus != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gold_from_floor_bonus, writer);
		}
		// Field 16 carries play_second and follows the same rule: it is written only when the
		// value is non-zero.
		int play_second = obj.play_second;
		if (play_second != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(play_second, writer);
		}
		int gain_gold_from_ability = obj.gain_gold_from_ability;
		if (gain_gold_from_ability != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gold_from_ability, writer);
		}
		int gain_gem = obj.gain_gem;
		if (gain_gem != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gem, writer);
		}
		int gain_gem_from_treasure = obj.gain_gem_from_treasure;
		if (gain_gem_from_treasure != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gain_gem_from_treasure, writer);
		}
		// Extension data captured by the PlayLog reader's unknown-field branch is emitted last,
		// after fields 1 to 19.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the writer's field numbers; each known field overwrites the member, so if a field
	/// repeats in the stream the last value read wins.
	/// </summary>
	private static PlayLog Read(PlayLog instance, ProtoReader r)
	{
		int field;
		while ((field = r.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				// Fields absent from the stream, including zeros the writer skipped, keep whatever
				// value the instance already had.
				instance.max_floor = r.ReadInt32();
			}
			else if (field == 2)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.max_level = r.ReadInt32();
			}
			else if (field == 3)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gold = r.ReadInt32();
			}
			else if (field == 4)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_skill_count = r.ReadInt32();
			}
			else if (field == 5)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_recover_item_count = r.ReadInt32();
			}
			else if (field == 6)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_food_count = r.ReadInt32();
			}
			else if (field == 7)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.continue_count = r.ReadInt32();
			}
			else if (field == 8)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_spell1_count = r.ReadInt32();
			}
			else if (field == 9)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_spell2_count = r.ReadInt32();
			}
			else if (field == 10)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.use_spell3_count = r.ReadInt32();
			}
			else if (field == 11)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.max_attack_value = r.ReadInt32();
			}
			else if (field == 12)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.max_hp = r.ReadInt32();
			}
			else if (field == 13)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gold_from_monster = r.ReadInt32();
			}
			else if (field == 14)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gold_from_gold_bag = r.ReadInt32();
			}
			else if (field == 15)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gold_from_floor_bonus = r.ReadInt32();
			}
			else if (field == 16)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				// Field 16 sets play_second; it is read as int32 like every other counter here.
				instance.play_second = r.ReadInt32();
			}
			else if (field == 17)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gold_from_ability = r.ReadInt32();
			}
			else if (field == 18)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				instance.gain_gem = r.ReadInt32();
			}
			else if (field == 19)
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				// Field 19 is the highest number this reader recognises; higher numbers reach the
				// else branch below.
				instance.gain_gem_from_treasure = r.ReadInt32();
			}
			else
			{
				if (instance == null)
				{
					instance = new PlayLog();
					ProtoReader.NoteObject(instance, r);
				}
				// Unknown field numbers are kept on the instance, so the PlayLog writer can write
				// them out again.
				r.AppendExtensionData(instance);
			}
		}
		// Returns a new registered PlayLog even when the message contains no fields.
		if (instance == null)
		{
			instance = new PlayLog();
			ProtoReader.NoteObject(instance, r);
		}
		return instance;
	}
}
