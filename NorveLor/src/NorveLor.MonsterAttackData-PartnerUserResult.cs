/*
 * Converts several Protocol message and enum types to and from the protobuf wire format, using
 * paired static Write and Read overloads on protobuf-net's ProtoWriter and ProtoReader. Write
 * checks that the instance's runtime type is exactly the declared type. It then emits each field
 * in ascending field-number order, skipping default values (0, false, null, ""), and finishes by
 * replaying stored extension data. Read loops over field headers and creates the instance when it
 * first needs it. Unrecognised field numbers are kept as extension data, so the matching Write can
 * emit them again. Nested messages and lists of them are framed with StartSubItem/EndSubItem and
 * handled by recursive calls to the matching overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;
public sealed partial class NorveLor : TypeModel
{
	
	/// <summary>
	/// Fills a MonsterAttackData from the reader: field 1 is monster_id and field 2 is count, both
	/// varint int32. The passed instance may be null, and one is created on demand. For example,
	/// the records field 1 = 7 and field 2 = 3 yield monster_id 7 and count 3.
	/// </summary>
	private static Protocol.MonsterAttackData Read(Protocol.MonsterAttackData instance, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// A new object is registered with the reader through NoteObject as soon as it
				// exists, before any of its fields are assigned.
				if (instance == null)
				{
					instance = new Protocol.MonsterAttackData();
					ProtoReader.NoteObject(instance, source);
				}
				// If field 1 appears more than once, each read overwrites the previous value, so
				// the last occurrence wins.
				instance.monster_id = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new Protocol.MonsterAttackData();
					ProtoReader.NoteObject(instance, source);
				}
				instance.count = source.ReadInt32();
				break;
			default:
				// Any field number not listed above still forces creation of the instance, so the
				// unknown data has an object to attach to.
				if (instance == null)
				{
					instance = new Protocol.MonsterAttackData();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown fields are stored on the instance rather than dropped, so
				// AppendExtensionData in Write can reproduce them.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message (no fields at all) still returns a non-null object holding default
		// values, never null.
		if (instance == null)
		{
			instance = new Protocol.MonsterAttackData();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.MonsterCollectionInfo
	
	private static void Write(Protocol.MonsterCollectionInfo instance, ProtoWriter dest)
	{
		// Only the exact declared type is accepted; a subclass instance throws, because only the
		// base fields would be written. Calling GetType also means a null instance fails here.
		if (instance.GetType() != typeof(Protocol.MonsterCollectionInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MonsterCollectionInfo), instance.GetType());
		}
		int monster_id = instance.monster_id;
		// A zero value produces no bytes, and a reader that finds the field missing leaves it at
		// the type's default. For example, monster_id 0 with get_monster_count 4 emits only field
		// 2.
		if (monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_id, dest);
		}
		int get_monster_count = instance.get_monster_count;
		if (get_monster_count != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(get_monster_count, dest);
		}
		int kill_monster_count = instance.kill_monster_count;
		if (kill_monster_count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(kill_monster_count, dest);
		}
		// Varint-encoded like the other int32 fields. A negative value takes the full ten-byte
		// varint form on the wire.
		int first_get_date = instance.first_get_date;
		if (first_get_date != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(first_get_date, dest);
		}
		int picture_book_id = instance.picture_book_id;
		if (picture_book_id != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(picture_book_id, dest);
		}
		// Extension data captured by Read is written after all known fields, so it lands at the
		// end of the message.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills MonsterCollectionInfo from field numbers 1 to 5, in the same order Write uses. Fields
	/// may arrive in any order, and each case simply assigns its own member.
	/// </summary>
	private static Protocol.MonsterCollectionInfo Read(Protocol.MonsterCollectionInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_id = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.get_monster_count = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.kill_monster_count = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.first_get_date = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.picture_book_id = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new Protocol.MonsterCollectionInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new Protocol.MonsterCollectionInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.MonsterDropInfo
	
	private static void Write(Protocol.MonsterDropInfo instance, ProtoWriter dest)
	{
		// Same exact-type rule as the other message writers: anything but MonsterDropInfo itself
		// throws before a byte is written.
		if (instance.GetType() != typeof(Protocol.MonsterDropInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MonsterDropInfo), instance.GetType());
		}
		int floor_id = instance.floor_id;
		if (floor_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(floor_id, dest);
		}
		int monster_id = instance.monster_id;
		if (monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_id, dest);
		}
		int kill_counter = instance.kill_counter;
		if (kill_counter != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(kill_counter, dest);
		}
		Protocol.RewardType reward_type = instance.reward_type;
		// A reward_type whose underlying value is 0 is skipped. Any other value is translated case
		// by case into its wire number, so the bytes do not depend on the enum's declared numbers.
		if (reward_type != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			switch (reward_type)
			{
			case Protocol.RewardType.REWARD_TYPE_NONE:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case Protocol.RewardType.REWARD_TYPE_GEM:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case Protocol.RewardType.REWARD_TYPE_GOLD:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case Protocol.RewardType.REWARD_TYPE_STAMINA:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case Protocol.RewardType.REWARD_TYPE_ITEM:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case Protocol.RewardType.REWARD_TYPE_MONSTER:
				ProtoWriter.WriteInt32(5, dest);
				break;
			// A value outside the six named members throws ThrowEnumException instead of being
			// written.
			default:
				ProtoWriter.ThrowEnumException(dest, reward_type);
				break;
			}
		}
		int reward_value = instance.reward_value;
		if (reward_value != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_value, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills MonsterDropInfo. Field 4 is decoded through an explicit table into RewardType; the
	/// other fields are plain int32 reads.
	/// </summary>
	private static Protocol.MonsterDropInfo Read(Protocol.MonsterDropInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.floor_id = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_id = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.kill_counter = source.ReadInt32();
				break;
			case 4:
			{
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				// The local variable starts from the current member value and is then replaced by
				// the decoded value. It is copied back into the instance only after the switch.
				var rewardType = instance.reward_type;
				int rawValue;
				// Maps wire numbers 0 to 5 onto the named RewardType members; for example, raw 4
				// becomes REWARD_TYPE_ITEM. Any other number throws ThrowEnumException.
				switch (rawValue = source.ReadInt32())
				{
				case 0:
					rewardType = Protocol.RewardType.REWARD_TYPE_NONE;
					break;
				case 1:
					rewardType = Protocol.RewardType.REWARD_TYPE_GEM;
					break;
				case 2:
					rewardType = Protocol.RewardType.REWARD_TYPE_GOLD;
					break;
				case 3:
					rewardType = Protocol.RewardType.REWARD_TYPE_STAMINA;
					break;
				case 4:
					rewardType = Protocol.RewardType.REWARD_TYPE_ITEM;
					break;
				case 5:
					rewardType = Protocol.RewardType.REWARD_TYPE_MONSTER;
					break;
				default:
					source.ThrowEnumException(typeof(Protocol.RewardType), rawValue);
					break;
				}
				// Not reached for an unmapped number, because ThrowEnumException raises an
				// exception.
				instance.reward_type = rewardType;
				break;
			}
			case 5:
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.reward_value = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new Protocol.MonsterDropInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new Protocol.MonsterDropInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.MonsterInfo
	
	private static void Write(Protocol.MonsterInfo instance, ProtoWriter dest)
	{
		// Writes the MonsterInfo fields 1 to 14. Field 1 is an int64 varint; the rest are int32
		// varints, apart from the boolean at 13.
		if (instance.GetType() != typeof(Protocol.MonsterInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MonsterInfo), instance.GetType());
		}
		// A user_id of 0L is omitted just like the int32 zeros.
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(user_id, dest);
		}
		int unique_monster_id = instance.unique_monster_id;
		if (unique_monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(unique_monster_id, dest);
		}
		int monster_id = instance.monster_id;
		if (monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_id, dest);
		}
		int monster_count = instance.monster_count;
		if (monster_count != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_count, dest);
		}
		int monster_level = instance.monster_level;
		if (monster_level != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_level, dest);
		}
		int monster_exp = instance.monster_exp;
		if (monster_exp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_exp, dest);
		}
		int monster_reliability = instance.monster_reliability;
		if (monster_reliability != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_reliability, dest);
		}
		// The local named skill carries skill1. skill1 to skill5 occupy field numbers 8 to 12 in
		// sequence.
		int skill = instance.skill1;
		if (skill != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill, dest);
		}
		int skill2 = instance.skill2;
		if (skill2 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill2, dest);
		}
		int skill3 = instance.skill3;
		if (skill3 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill3, dest);
		}
		int skill4 = instance.skill4;
		if (skill4 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill4, dest);
		}
		int skill5 = instance.skill5;
		if (skill5 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill5, dest);
		}
		bool is_favorite = instance.is_favorite;
		// false is the default, so only true produces field 13, written as a varint.
		if (is_favorite)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(is_favorite, dest);
		}
		int monster_luck = instance.monster_luck;
		if (monster_luck != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_luck, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills MonsterInfo. This overload also decodes each nested element for MonsterMaterialInfo,
	/// which calls it with a null instance so that every element gets its own object.
	/// </summary>
	private static Protocol.MonsterInfo Read(Protocol.MonsterInfo instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 1 is read as a 64-bit value to match the WriteInt64 used for user_id.
				instance.user_id = source.ReadInt64();
				break;
			case 2:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.unique_monster_id = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_id = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_count = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_level = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_exp = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_reliability = source.ReadInt32();
				break;
			case 8:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.skill1 = source.ReadInt32();
				break;
			case 9:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.skill2 = source.ReadInt32();
				break;
			case 10:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.skill3 = source.ReadInt32();
				break;
			case 11:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.skill4 = source.ReadInt32();
				break;
			case 12:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.skill5 = source.ReadInt32();
				break;
			case 13:
			{
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				// Field 13 is decoded with ReadBoolean to match WriteBoolean in Write.
				instance.is_favorite = source.ReadBoolean();
				break;
			}
			case 14:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_luck = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new Protocol.MonsterInfo();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new Protocol.MonsterInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.MonsterMaterialInfo
	
	private static void Write(Protocol.MonsterMaterialInfo instance, ProtoWriter dest)
	{
		// Writes MonsterMaterialInfo. Fields 1 and 2 are int32; field 3 is a repeated nested
		// MonsterInfo.
		if (instance.GetType() != typeof(Protocol.MonsterMaterialInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.MonsterMaterialInfo), instance.GetType());
		}
		int monster_id = instance.monster_id;
		if (monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(monster_id, dest);
		}
		int luck_more = instance.luck_more;
		if (luck_more != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(luck_more, dest);
		}
		System.Collections.Generic.List<Protocol.MonsterInfo> material_choices = instance.material_choices;
		// A null list and an empty list both emit nothing for field 3.
		if (material_choices != null)
		{
			System.Collections.Generic.List<Protocol.MonsterInfo> obj = material_choices;
			foreach (Protocol.MonsterInfo item in obj)
			{
				// Each element gets its own field-3 header with the length-delimited wire type.
				// The list is not packed.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested bytes so that the element's
				// length prefix is produced around them.
				SubItemToken base_tok = ProtoWriter.StartSubItem(item, dest);
				// Overload resolution picks Write(MonsterInfo, ProtoWriter) here, which applies
				// that type's own exact-type check to each element.
				Write(item, dest);
				ProtoWriter.EndSubItem(base_tok, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills MonsterMaterialInfo. Field 3 collects MonsterInfo elements, and each one is decoded by
	/// the MonsterInfo Read.
	/// </summary>
	private static Protocol.MonsterMaterialInfo Read(Protocol.MonsterMaterialInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					instance = new Protocol.MonsterMaterialInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.monster_id = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					instance = new Protocol.MonsterMaterialInfo();
					ProtoReader.NoteObject(instance, source);
				}
				instance.luck_more = source.ReadInt32();
				break;
			case 3:
			{
				if (instance == null)
				{
					instance = new Protocol.MonsterMaterialInfo();
					ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<Protocol.MonsterInfo> material_choices;
				// When the instance already carries a list, the decoded elements are appended to
				// it after its existing entries.
				if ((material_choices = instance.material_choices) == null)
				{
					material_choices = new System.Collections.Generic.List<Protocol.MonsterInfo>();
				}
				// Keeps the current field number, 3, so the loop below can recognise further
				// elements of the same field.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<Protocol.MonsterInfo> list = material_choices;
					// The sub-item token limits the nested Read to this element's length.
					// EndSubItem then returns the reader to the enclosing message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					Protocol.MonsterInfo item = Read((Protocol.MonsterInfo)null, source);
					ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					instance = new Protocol.MonsterMaterialInfo();
					ProtoReader.NoteObject(instance, source);
				}
				// Field numbers other than 1 to 3 are kept as extension data, as in the other
				// readers.
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new Protocol.MonsterMaterialInfo();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.PartnerSelectType
	
	private static void Write(Protocol.PartnerSelectType instance, ProtoWriter dest)
	{
		// Writes the enum value as field 1. Unlike the message writers, the zero value is not
		// skipped, so the header is always written.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The three named members map to the wire numbers 0, 1 and 2 in declaration order; any
		// other value throws ThrowEnumException.
		switch (instance)
		{
		case Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_NONE:
			ProtoWriter.WriteInt32(0, dest);
			break;
		case Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_FACEBOOK:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_RANDOM:
			ProtoWriter.WriteInt32(2, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, instance);
			break;
		}
	}

	/// <summary>
	/// Reads one int32 directly with no header loop, so the reader must already be positioned at
	/// the value. The incoming instance is replaced rather than combined with the value read.
	/// </summary>
	private static Protocol.PartnerSelectType Read(Protocol.PartnerSelectType instance, ProtoReader source)
	{
		int rawValue;
		// Raw 0, 1 and 2 become the three named members; for example, raw 2 becomes
		// PARTNER_SELECT_TYPE_RANDOM. Any other raw number throws ThrowEnumException.
		switch (rawValue = source.ReadInt32())
		{
		case 0:
			instance = Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_NONE;
			break;
		case 1:
			instance = Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_FACEBOOK;
			break;
		case 2:
			instance = Protocol.PartnerSelectType.PARTNER_SELECT_TYPE_RANDOM;
			break;
		default:
			source.ThrowEnumException(typeof(Protocol.PartnerSelectType), rawValue);
			break;
		}
		return instance;
	}

	// Protobuf class: Protocol.PartnerUser
	
	private static void Write(Protocol.PartnerUser instance, ProtoWriter dest)
	{
		// Writes PartnerUser as field 1 user_id (int64), field 2 user_name and field 3
		// gacha_count, then any extension data.
		if (instance.GetType() != typeof(Protocol.PartnerUser))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.PartnerUser), instance.GetType());
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(user_id, dest);
		}
		string user_name = instance.user_name;
		// Both null and "" produce no field 2, so a reader cannot tell the two apart.
		if (user_name != null && !(user_name == ""))
		{
			// Strings use the length-delimited wire type, and WriteString encodes the text as
			// UTF-8.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(user_name, dest);
		}
		int gacha_count = instance.gacha_count;
		if (gacha_count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gacha_count, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills PartnerUser from fields 1 to 3 and keeps any other field numbers as extension data.
	/// </summary>
	private static Protocol.PartnerUser Read(Protocol.PartnerUser instance, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (instance == null)
				{
					instance = new Protocol.PartnerUser();
					ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
				break;
			case 2:
			{
				if (instance == null)
				{
					instance = new Protocol.PartnerUser();
					ProtoReader.NoteObject(instance, source);
				}
				string user_name = source.ReadString();
				// The member is assigned only when ReadString yields a non-null value. Otherwise
				// the instance's current user_name is left as it was.
				if (user_name != null)
				{
					instance.user_name = user_name;
				}
				break;
			}
			case 3:
				if (instance == null)
				{
					instance = new Protocol.PartnerUser();
					ProtoReader.NoteObject(instance, source);
				}
				instance.gacha_count = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					instance = new Protocol.PartnerUser();
					ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			instance = new Protocol.PartnerUser();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	// Protobuf class: Protocol.PartnerUserResult
	
	private static void Write(Protocol.PartnerUserResult instance, ProtoWriter dest)
	{
		// PartnerUserResult reuses field numbers 1 to 3 from PartnerUser and adds fields 4 to 6.
		// Because of this, the PartnerUser Read accepts these bytes and stores fields 4 to 6 as
		// extension data.
		if (instance.GetType() != typeof(Protocol.PartnerUserResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.PartnerUserResult), instance.GetType());
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(user_id, dest);
		}
		string user_name = instance.user_name;
		if (user_name != null && !(user_name == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(user_name, dest);
		}
		int gacha_count = instance.gacha_count;
		if (gacha_count != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(gacha_count, dest);
		}
		System.Collections.Generic.List<Protocol.MonsterInfo> monster_info = instance.monster_info;
		// Each MonsterInfo in the list becomes a separate field-4 sub-message, framed in the same
		// way as material_choices above. A null or empty list writes nothing.
		if (monster_info != null)
		{
			System.Collections.Generic.List<Protocol.MonsterInfo> obj = monster_info;
			foreach (Protocol.MonsterInfo item in obj)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken base_tok = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(base_tok, dest);
			}
		}
		Protocol.ItemInfo bonus_item_info = instance.bonus_item_info;
		// The single ItemInfo is written as field 5 only when it is present; it is framed as a
		// sub-message and encoded by the ItemInfo Write overload.
		if (bonus_item_info != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken base_tok2 = ProtoWriter.StartSubItem(bonus_item_info, dest);
			Write(bonus_item_info, dest);
			ProtoWriter.EndSubItem(base_tok2, dest);
		}
		System.Collections.Generic.List<int> new_monser_id = instance.new_monser_id;
		if (new_monser_id != null)
		{
			System.Collections.Generic.List<int> obj2 = new_monser_id;
			// Integers are written unpacked, with one field-6 header per value. For example, [3,
			// 9] becomes header 6, varint 3, header 6, varint 9, in list order.
			foreach (int item2 in obj2)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item2, dest);
			}
		}
		// Extension data is again appended after the last known field.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
