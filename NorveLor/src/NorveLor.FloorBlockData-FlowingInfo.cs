/*
 * Converts several Protocol message types to and from the protobuf wire format using
 * protobuf-net's low-level ProtoReader and ProtoWriter, as part of the NorveLor type model. Each
 * Write method rejects subclasses and writes scalar fields only when they are not zero or empty.
 * It writes nested messages as length-prefixed sub-items by calling the matching Write overload,
 * and it ends by writing any stored unknown fields again. Each Read method loops over field
 * headers, creates its target object lazily and registers it with the reader, dispatches on field
 * number, and hands unrecognized fields to the object's extension data. Nested messages are read
 * between StartSubItem and EndSubItem so the reader stays inside each sub-message's length, and
 * the FloorResult overloads call into the overloads for its child types.
 */
using Protocol;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Builds or fills a FloorBlockData from the current message scope. Passing an existing
	/// instance merges the incoming fields into it, while null lets the first field, or the end of
	/// input, create a new one. The loop ends when ReadFieldHeader returns zero, which happens at
	/// the end of the enclosing sub-item or stream.
	/// </summary>
	private static Protocol.FloorBlockData Read(Protocol.FloorBlockData __pbn__obj, ProtoReader __pbn__reader)
	{
		int num;
		while ((num = __pbn__reader.ReadFieldHeader()) > 0)
		{
			int fieldNumber;
			switch (num)
			{
			case 1:
			{
				// The object is created only when the first field arrives, and NoteObject
				// registers the new instance with the reader before any of its fields are stored.
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorBlockData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<int> list = __pbn__obj.block_appear_count;
				if (list == null)
				{
					list = new List<int>();
				}
				// Repeated int32 fields accept both encodings. Unpacked gives each value its own
				// header, for example 08 03 08 8E 02 for the values 3 and 270 in field 1. Packed
				// wraps all values in one length-delimited header, giving 0A 03 03 8E 02 for the
				// same values.
				if (__pbn__reader.WireType != WireType.String)
				{
					// FieldNumber is saved so that TryReadFieldHeader consumes the next header
					// only when it repeats this same field; a header for a different field is left
					// for the outer loop to dispatch.
					fieldNumber = __pbn__reader.FieldNumber;
					do
					{
						list.Add(__pbn__reader.ReadInt32());
					}
					while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// In the packed branch, StartSubItem limits reading to the declared length and
					// HasSubValue reports whether varint bytes remain inside it. EndSubItem then
					// closes that scope and restores the outer limit, so the three calls must stay
					// paired.
					SubItemToken token = ProtoReader.StartSubItem(__pbn__reader);
					while (ProtoReader.HasSubValue(WireType.Variant, __pbn__reader))
					{
						list.Add(__pbn__reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, __pbn__reader);
				}
				break;
			}
			// Field 2 uses the same dual packed and unpacked reading as field 1, with tag byte 10
			// for unpacked values and 12 for the packed form.
			case 2:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorBlockData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<int> blockDestroyCount = __pbn__obj.block_destroy_count;
				if (blockDestroyCount == null)
				{
					blockDestroyCount = new List<int>();
				}
				if (__pbn__reader.WireType != WireType.String)
				{
					fieldNumber = __pbn__reader.FieldNumber;
					do
					{
						blockDestroyCount.Add(__pbn__reader.ReadInt32());
					}
					while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(__pbn__reader);
					while (ProtoReader.HasSubValue(WireType.Variant, __pbn__reader))
					{
						blockDestroyCount.Add(__pbn__reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token2, __pbn__reader);
				}
				break;
			}
			default:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorBlockData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				// Unknown field numbers are copied into the object's extension data rather than
				// skipped, so a later Write can emit them again through AppendExtensionData.
				__pbn__reader.AppendExtensionData(__pbn__obj);
				break;
			}
			}
		}
		// This branch runs when the message had no fields at all, so the caller gets an
		// all-default instance instead of null.
		if (__pbn__obj == null)
		{
			__pbn__obj = new FloorBlockData();
			ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
		}
		return __pbn__obj;
	}
	/// <summary>
	/// Serializes a FloorMonsterData as fields 1 to 4, each a varint int32. Zero values are
	/// skipped, so a reader sees 0 because the field is absent: monster_id 5 with every count at 0
	/// produces only the bytes 08 05.
	/// </summary>
	private static void Write(FloorMonsterData __pbn__obj, ProtoWriter __pbn__writer)
	{
		// GetType is read before this method writes anything. A null argument therefore throws
		// NullReferenceException, and a subclass throws through ThrowUnexpectedSubtype instead of
		// being written as its base type.
		Type type = __pbn__obj.GetType();
		if (type != typeof(FloorMonsterData))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(FloorMonsterData), type);
		}
		int monsterId = __pbn__obj.monster_id;
		if (monsterId != 0)
		{
			// WriteInt32 uses a plain varint, so a negative count takes ten bytes on the wire,
			// while non-negative values take one to five.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(monsterId, __pbn__writer);
		}
		int appearCount = __pbn__obj.appear_count;
		if (appearCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(appearCount, __pbn__writer);
		}
		int killCount = __pbn__obj.kill_count;
		if (killCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(killCount, __pbn__writer);
		}
		int useSkillCount = __pbn__obj.use_skill_count;
		if (useSkillCount != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(useSkillCount, __pbn__writer);
		}
		// Unknown fields captured by an earlier Read are written after the known ones, so fields
		// this code does not recognize survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads fields 1 to 4 into the matching int32 members. When the same field appears more than
	/// once, the later value overwrites the earlier one, so the last occurrence wins.
	/// </summary>
	private static Protocol.FloorMonsterData Read(Protocol.FloorMonsterData __pbn__obj, ProtoReader __pbn__reader)
	{
		int fieldNumber;
		while ((fieldNumber = __pbn__reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorMonsterData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.monster_id = __pbn__reader.ReadInt32();
				break;
			}
			case 2:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorMonsterData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.appear_count = __pbn__reader.ReadInt32();
				break;
			}
			case 3:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorMonsterData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.kill_count = __pbn__reader.ReadInt32();
				break;
			}
			case 4:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorMonsterData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.use_skill_count = __pbn__reader.ReadInt32();
				break;
			}
			default:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorMonsterData();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__reader.AppendExtensionData(__pbn__obj);
				break;
			}
			}
		}
		if (__pbn__obj == null)
		{
			__pbn__obj = new FloorMonsterData();
			ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
		}
		return __pbn__obj;
	}
	/// <summary>
	/// Writes the FloorResult fields in ascending order from 1 to 26. Each element of a message
	/// list gets its own header with wire type String, followed by a length-prefixed body from that
	/// element type's Write overload. A null list writes nothing and so does an empty one, so after
	/// a round trip null and empty cannot be told apart on the wire.
	/// </summary>
	private static void Write(FloorResult __pbn__obj, ProtoWriter __pbn__writer)
	{
		Type type = __pbn__obj.GetType();
		if (type != typeof(FloorResult))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(FloorResult), type);
		}
		int floorId = __pbn__obj.floor_id;
		if (floorId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(floorId, __pbn__writer);
		}
		int playSecond = __pbn__obj.play_second;
		if (playSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(playSecond, __pbn__writer);
		}
		int billingValue = __pbn__obj.billing_value;
		if (billingValue != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(billingValue, __pbn__writer);
		}
		int floorType = __pbn__obj.floor_type;
		if (floorType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(floorType, __pbn__writer);
		}
		List<Protocol.ItemInfo> appear_item_info = __pbn__obj.appear_item_info;
		if (appear_item_info != null)
		{
			List<Protocol.ItemInfo> list = appear_item_info;
			// Each item repeats the field-5 header, so the list goes out as several consecutive
			// occurrences of field 5, which is the shape the matching Read loop consumes with
			// TryReadFieldHeader.
			foreach (Protocol.ItemInfo current in list)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, __pbn__writer);
				// StartSubItem opens a length-prefixed scope and EndSubItem fills in the length
				// once the nested Write has produced the body. The two calls must bracket exactly
				// one nested Write.
				SubItemToken value = ProtoWriter.StartSubItem(current, __pbn__writer);
				NorveLor.Write(current, __pbn__writer);
				ProtoWriter.EndSubItem(value, __pbn__writer);
			}
		}
		List<Protocol.ItemInfo> get_item_info = __pbn__obj.get_item_info;
		if (get_item_info != null)
		{
			List<Protocol.ItemInfo> list2 = get_item_info;
			foreach (Protocol.ItemInfo current2 in list2)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, __pbn__writer);
				SubItemToken value2 = ProtoWriter.StartSubItem(current2, __pbn__writer);
				NorveLor.Write(current2, __pbn__writer);
				ProtoWriter.EndSubItem(value2, __pbn__writer);
			}
		}
		List<Protocol.MonsterInfo> get_monster_info = __pbn__obj.get_monster_info;
		if (get_monster_info != null)
		{
			List<Protocol.MonsterInfo> list3 = get_monster_info;
			foreach (Protocol.MonsterInfo current3 in list3)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, __pbn__writer);
				SubItemToken value3 = ProtoWriter.StartSubItem(current3, __pbn__writer);
				NorveLor.Write(current3, __pbn__writer);
				ProtoWriter.EndSubItem(value3, __pbn__writer);
			}
		}
		List<Protocol.FloorMonsterData> floor_monster_data = __pbn__obj.floor_monster_data;
		if (floor_monster_data != null)
		{
			List<Protocol.FloorMonsterData> list4 = floor_monster_data;
			foreach (Protocol.FloorMonsterData current4 in list4)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, __pbn__writer);
				SubItemToken value4 = ProtoWriter.StartSubItem(current4, __pbn__writer);
				NorveLor.Write(current4, __pbn__writer);
				ProtoWriter.EndSubItem(value4, __pbn__writer);
			}
		}
		// floor_block_data is a single nested message rather than a list, so it gets one field-9
		// header when present and is skipped entirely when null.
		Protocol.FloorBlockData floor_block_data = __pbn__obj.floor_block_data;
		if (floor_block_data != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, __pbn__writer);
			SubItemToken value5 = ProtoWriter.StartSubItem(floor_block_data, __pbn__writer);
			NorveLor.Write(floor_block_data, __pbn__writer);
			ProtoWriter.EndSubItem(value5, __pbn__writer);
		}
		int feverCount = __pbn__obj.fever_count;
		if (feverCount != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(feverCount, __pbn__writer);
		}
		List<Protocol.EventData> event_data = __pbn__obj.event_data;
		if (event_data != null)
		{
			List<Protocol.EventData> list5 = event_data;
			foreach (Protocol.EventData current5 in list5)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, __pbn__writer);
				SubItemToken value6 = ProtoWriter.StartSubItem(current5, __pbn__writer);
				NorveLor.Write(current5, __pbn__writer);
				ProtoWriter.EndSubItem(value6, __pbn__writer);
			}
		}
		int userLevel = __pbn__obj.user_level;
		if (userLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(userLevel, __pbn__writer);
		}
		int userAtk = __pbn__obj.user_atk;
		if (userAtk != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(userAtk, __pbn__writer);
		}
		int userHp = __pbn__obj.user_hp;
		if (userHp != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(userHp, __pbn__writer);
		}
		int userDef = __pbn__obj.user_def;
		if (userDef != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(userDef, __pbn__writer);
		}
		// The float uses a fixed 4-byte encoding with tag bytes 85 01 for field 16. Because -0f
		// equals 0f, negative zero is skipped as well, while NaN is never equal to 0f and is
		// always written.
		float userAgi = __pbn__obj.user_agi;
		if (userAgi != 0f)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Fixed32, __pbn__writer);
			ProtoWriter.WriteSingle(userAgi, __pbn__writer);
		}
		int turnCount = __pbn__obj.turn_count;
		if (turnCount != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(turnCount, __pbn__writer);
		}
		int damageValue = __pbn__obj.damage_value;
		if (damageValue != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(damageValue, __pbn__writer);
		}
		Protocol.HandlingLog handling_log = __pbn__obj.handling_log;
		if (handling_log != null)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.String, __pbn__writer);
			SubItemToken value7 = ProtoWriter.StartSubItem(handling_log, __pbn__writer);
			NorveLor.Write(handling_log, __pbn__writer);
			ProtoWriter.EndSubItem(value7, __pbn__writer);
		}
		int appearTreasureBoxCount = __pbn__obj.appear_treasure_box_count;
		if (appearTreasureBoxCount != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(appearTreasureBoxCount, __pbn__writer);
		}
		int openTreasureBoxCount = __pbn__obj.open_treasure_box_count;
		if (openTreasureBoxCount != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(openTreasureBoxCount, __pbn__writer);
		}
		int getTreasureGem = __pbn__obj.get_treasure_gem;
		if (getTreasureGem != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(getTreasureGem, __pbn__writer);
		}
		int getTreasureGold = __pbn__obj.get_treasure_gold;
		if (getTreasureGold != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(getTreasureGold, __pbn__writer);
		}
		List<int> open_treasure_box_appear_counter = __pbn__obj.open_treasure_box_appear_counter;
		if (open_treasure_box_appear_counter != null)
		{
			List<int> list6 = open_treasure_box_appear_counter;
			// Field 24 is written unpacked, one header per element with tag bytes C0 01 each, and
			// Read accepts this as well as the packed form.
			foreach (int current6 in list6)
			{
				ProtoWriter.WriteFieldHeader(24, WireType.Variant, __pbn__writer);
				ProtoWriter.WriteInt32(current6, __pbn__writer);
			}
		}
		int rushTurn = __pbn__obj.rush_turn;
		if (rushTurn != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(rushTurn, __pbn__writer);
		}
		int rushCount = __pbn__obj.rush_count;
		if (rushCount != 0)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(rushCount, __pbn__writer);
		}
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads the 26 known FloorResult fields. Scalar fields overwrite, list fields get one item per
	/// occurrence, and fields 9 and 19 pass the current nested object to its Read overload so that
	/// repeated occurrences merge into it.
	/// </summary>
	private static Protocol.FloorResult Read(Protocol.FloorResult __pbn__obj, ProtoReader __pbn__reader)
	{
		int num;
		while ((num = __pbn__reader.ReadFieldHeader()) > 0)
		{
			int fieldNumber;
			SubItemToken value;
			switch (num)
			{
			case 1:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.floor_id = __pbn__reader.ReadInt32();
				break;
			}
			case 2:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.play_second = __pbn__reader.ReadInt32();
				break;
			}
			case 3:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.billing_value = __pbn__reader.ReadInt32();
				break;
			}
			case 4:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.floor_type = __pbn__reader.ReadInt32();
				break;
			}
			case 5:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<Protocol.ItemInfo> list = __pbn__obj.appear_item_info;
				if (list == null)
				{
					list = new List<Protocol.ItemInfo>();
				}
				// Consecutive field-5 entries are read in one pass. Each iteration opens the
				// element's length scope, reads an ItemInfo through its own Read overload with a
				// null target, closes the scope and adds the item, and TryReadFieldHeader stops at
				// the first header for another field.
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					value = ProtoReader.StartSubItem(__pbn__reader);
					Protocol.ItemInfo item = NorveLor.Read((Protocol.ItemInfo)null, __pbn__reader);
					ProtoReader.EndSubItem(value, __pbn__reader);
					list.Add(item);
				}
				while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 6:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<Protocol.ItemInfo> getItemInfo = __pbn__obj.get_item_info;
				if (getItemInfo == null)
				{
					getItemInfo = new List<Protocol.ItemInfo>();
				}
				// Fields 6, 7, 8 and 11 repeat the field-5 pattern, and each one hands the element
				// to the Read overload of its own element type inside a sub-item scope.
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					value = ProtoReader.StartSubItem(__pbn__reader);
					Protocol.ItemInfo item2 = NorveLor.Read((Protocol.ItemInfo)null, __pbn__reader);
					ProtoReader.EndSubItem(value, __pbn__reader);
					getItemInfo.Add(item2);
				}
				while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 7:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<Protocol.MonsterInfo> getMonsterInfo = __pbn__obj.get_monster_info;
				if (getMonsterInfo == null)
				{
					getMonsterInfo = new List<Protocol.MonsterInfo>();
				}
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					value = ProtoReader.StartSubItem(__pbn__reader);
					Protocol.MonsterInfo item3 = NorveLor.Read((Protocol.MonsterInfo)null, __pbn__reader);
					ProtoReader.EndSubItem(value, __pbn__reader);
					getMonsterInfo.Add(item3);
				}
				while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 8:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<Protocol.FloorMonsterData> floorMonsterData = __pbn__obj.floor_monster_data;
				if (floorMonsterData == null)
				{
					floorMonsterData = new List<Protocol.FloorMonsterData>();
				}
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					value = ProtoReader.StartSubItem(__pbn__reader);
					Protocol.FloorMonsterData item4 = NorveLor.Read((Protocol.FloorMonsterData)null, __pbn__reader);
					ProtoReader.EndSubItem(value, __pbn__reader);
					floorMonsterData.Add(item4);
				}
				while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 9:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				// The existing floor_block_data is passed in so a second field-9 occurrence merges
				// into the same instance. Read(FloorBlockData) returns a non-null object on every
				// path, so the assignment below always takes place.
				Protocol.FloorBlockData floor_block_data = __pbn__obj.floor_block_data;
				value = ProtoReader.StartSubItem(__pbn__reader);
				Protocol.FloorBlockData floorBlockData = NorveLor.Read(floor_block_data, __pbn__reader);
				ProtoReader.EndSubItem(value, __pbn__reader);
				Protocol.FloorBlockData floorBlockData2 = floorBlockData;
				if (floorBlockData2 != null)
				{
					__pbn__obj.floor_block_data = floorBlockData2;
				}
				break;
			}
			case 10:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.fever_count = __pbn__reader.ReadInt32();
				break;
			}
			case 11:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<Protocol.EventData> eventData = __pbn__obj.event_data;
				if (eventData == null)
				{
					eventData = new List<Protocol.EventData>();
				}
				fieldNumber = __pbn__reader.FieldNumber;
				do
				{
					value = ProtoReader.StartSubItem(__pbn__reader);
					Protocol.EventData item5 = NorveLor.Read((Protocol.EventData)null, __pbn__reader);
					ProtoReader.EndSubItem(value, __pbn__reader);
					eventData.Add(item5);
				}
				while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 12:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.user_level = __pbn__reader.ReadInt32();
				break;
			}
			case 13:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.user_atk = __pbn__reader.ReadInt32();
				break;
			}
			case 14:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.user_hp = __pbn__reader.ReadInt32();
				break;
			}
			case 15:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.user_def = __pbn__reader.ReadInt32();
				break;
			}
			case 16:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				// ReadSingle reads the 4-byte value that Write produces under wire type Fixed32
				// for this field.
				__pbn__obj.user_agi = __pbn__reader.ReadSingle();
				break;
			}
			case 17:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.turn_count = __pbn__reader.ReadInt32();
				break;
			}
			case 18:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.damage_value = __pbn__reader.ReadInt32();
				break;
			}
			case 19:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				// As with field 9, the current handling_log is handed to its Read overload for
				// merging, and the result replaces the member only when it is not null.
				Protocol.HandlingLog handling_log = __pbn__obj.handling_log;
				value = ProtoReader.StartSubItem(__pbn__reader);
				Protocol.HandlingLog handlingLog = NorveLor.Read(handling_log, __pbn__reader);
				ProtoReader.EndSubItem(value, __pbn__reader);
				Protocol.HandlingLog handlingLog2 = handlingLog;
				if (handlingLog2 != null)
				{
					__pbn__obj.handling_log = handlingLog2;
				}
				break;
			}
			case 20:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.appear_treasure_box_count = __pbn__reader.ReadInt32();
				break;
			}
			case 21:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.open_treasure_box_count = __pbn__reader.ReadInt32();
				break;
			}
			case 22:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.get_treasure_gem = __pbn__reader.ReadInt32();
				break;
			}
			case 23:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.get_treasure_gold = __pbn__reader.ReadInt32();
				break;
			}
			case 24:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				List<int> list = __pbn__obj.open_treasure_box_appear_counter;
				if (list == null)
				{
					list = new List<int>();
				}
				// Field 24 takes both repeated-int encodings here, even though Write(FloorResult)
				// always emits the unpacked form.
				if (__pbn__reader.WireType != WireType.String)
				{
					fieldNumber = __pbn__reader.FieldNumber;
					do
					{
						list.Add(__pbn__reader.ReadInt32());
					}
					while (__pbn__reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(__pbn__reader);
					while (ProtoReader.HasSubValue(WireType.Variant, __pbn__reader))
					{
						list.Add(__pbn__reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, __pbn__reader);
				}
				break;
			}
			case 25:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.rush_turn = __pbn__reader.ReadInt32();
				break;
			}
			case 26:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.rush_count = __pbn__reader.ReadInt32();
				break;
			}
			default:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FloorResult();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__reader.AppendExtensionData(__pbn__obj);
				break;
			}
			}
		}
		// Ensures a FloorResult with no fields still comes back as a registered, all-default
		// instance.
		if (__pbn__obj == null)
		{
			__pbn__obj = new FloorResult();
			ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
		}
		return __pbn__obj;
	}
	/// <summary>
	/// Writes id, info_text and rest_second as fields 1, 2 and 3, with the same exact-type check
	/// and zero-skip rule as the other Write overloads.
	/// </summary>
	private static void Write(FlowingInfo __pbn__obj, ProtoWriter __pbn__writer)
	{
		Type type = __pbn__obj.GetType();
		if (type != typeof(FlowingInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(FlowingInfo), type);
		}
		int id = __pbn__obj.id;
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(id, __pbn__writer);
		}
		string text = __pbn__obj.info_text;
		// A null or empty info_text is omitted, so on reading both cases leave the member at
		// whatever the target already held, because Read assigns the string only when field 2 is
		// present.
		if (text != null && !(text == ""))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, __pbn__writer);
			ProtoWriter.WriteString(text, __pbn__writer);
		}
		int restSecond = __pbn__obj.rest_second;
		if (restSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, __pbn__writer);
			ProtoWriter.WriteInt32(restSecond, __pbn__writer);
		}
		ProtoWriter.AppendExtensionData(__pbn__obj, __pbn__writer);
	}
	/// <summary>
	/// Reads a FlowingInfo with the same lazy creation and extension-data handling as the other
	/// Read overloads, and a repeated field overwrites the earlier value.
	/// </summary>
	private static Protocol.FlowingInfo Read(Protocol.FlowingInfo __pbn__obj, ProtoReader __pbn__reader)
	{
		int fieldNumber;
		while ((fieldNumber = __pbn__reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FlowingInfo();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.id = __pbn__reader.ReadInt32();
				break;
			}
			case 2:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FlowingInfo();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				// Protobuf strings are UTF-8 on the wire, and the null check keeps the existing
				// member unchanged if ReadString yields no string.
				string text = __pbn__reader.ReadString();
				if (text != null)
				{
					__pbn__obj.info_text = text;
				}
				break;
			}
			case 3:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FlowingInfo();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__obj.rest_second = __pbn__reader.ReadInt32();
				break;
			}
			default:
			{
				if (__pbn__obj == null)
				{
					__pbn__obj = new FlowingInfo();
					ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
				}
				__pbn__reader.AppendExtensionData(__pbn__obj);
				break;
			}
			}
		}
		if (__pbn__obj == null)
		{
			__pbn__obj = new FlowingInfo();
			ProtoReader.NoteObject(__pbn__obj, __pbn__reader);
		}
		return __pbn__obj;
	}
}
