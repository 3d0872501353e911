/*
 * Hand-written protobuf-net serialization for a group of client-to-server request messages: each
 * Write method emits an object's non-default fields as tagged protobuf fields, and each Read
 * method rebuilds or merges an object from a ProtoReader. Writers reject subclasses, skip zero,
 * false, null and NONE values, and finish with any extension data the object carries. Readers loop
 * over field headers, create the target object lazily on the first field, route unknown fields
 * into extension data, and return an empty instance when the payload has no fields. Nested
 * messages and list items are delegated to the matching Read or Write overloads for their element
 * types, wrapped in sub-item tokens.
 */
using Protocol;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Decodes a C2S_ChangeGender: field 1 becomes job_id and field 2 becomes gender_type, and any
	/// other field is kept as extension data. If the caller passes an existing obj, the fields
	/// found are merged into it rather than into a new instance.
	/// </summary>
	private static C2S_ChangeGender Read(C2S_ChangeGender obj, ProtoReader reader)
	{
		// Declared outside the loop so one local can be reused by every field 2 occurrence; each
		// occurrence assigns it again before it is stored.
		GenderType genderType = default(GenderType);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; each pass handles exactly one field.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					// The object is only created once a field actually arrives, and NoteObject
					// registers it with the reader right after construction, before any value is
					// stored in it.
					if (obj == null)
					{
						obj = new C2S_ChangeGender();
						ProtoReader.NoteObject(obj, reader);
					}
					// Unrecognised field numbers are not dropped; their raw bytes are attached to
					// the object so that a later Write can emit them again through
					// AppendExtensionData.
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeGender();
						ProtoReader.NoteObject(obj, reader);
					}
					// The wire carries the enum as a plain varint, and only the values 0, 1 and 2
					// are translated to the matching GenderType members; for example a raw 2
					// becomes GENDER_TYPE_FEMALE.
					int rawValue = reader.ReadInt32();
					if (rawValue == 0)
					{
						genderType = GenderType.GENDER_TYPE_NONE;
					}
					else if (rawValue == 1)
					{
						genderType = GenderType.GENDER_TYPE_MALE;
					}
					else if (rawValue == 2)
					{
						genderType = GenderType.GENDER_TYPE_FEMALE;
					}
					else
					{
						// Any raw value outside 0 to 2 is passed to the reader's enum error path
						// instead of being cast blindly into GenderType.
						reader.ThrowEnumException(typeof(GenderType), rawValue);
					}
					obj.gender_type = genderType;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeGender();
					ProtoReader.NoteObject(obj, reader);
				}
				// If field 1 appears more than once, each read overwrites job_id, so the last
				// value on the wire is the one kept.
				obj.job_id = reader.ReadInt32();
			}
		}
		// Reached with obj still null only when the caller passed null and the payload had no
		// fields at all; an empty instance is returned so the result is never null.
		if (obj == null)
		{
			obj = new C2S_ChangeGender();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes a C2S_ChangeJob as a single optional varint field 1. The exact-type check comes
	/// first because this method only knows the fields of C2S_ChangeJob itself, so a derived type
	/// is rejected rather than written partially.
	/// </summary>
	private static void Write(C2S_ChangeJob obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeJob))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeJob), obj.GetType());
		}
		int job_id = obj.job_id;
		// A zero job_id is omitted entirely, matching proto3 defaults; the reader then leaves
		// job_id at its default, so 0 still round-trips.
		if (job_id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job_id, writer);
		}
		// Extension data captured during an earlier Read is written after the known fields, so
		// unknown fields survive a read and write round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeJob: field 1 is read as job_id, every other field goes to extension
	/// data, and an empty payload yields a fresh default instance.
	/// </summary>
	private static C2S_ChangeJob Read(C2S_ChangeJob obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (obj == null)
				{
					obj = new C2S_ChangeJob();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeJob();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.job_id = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeJob();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes job_list as a repeated, non-packed message field: every JobInfo becomes its own
	/// field 1 entry, delegated to the JobInfo Write overload.
	/// </summary>
	private static void Write(C2S_ChangeJobColor obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeJobColor))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeJobColor), obj.GetType());
		}
		List<JobInfo> job_list = obj.job_list;
		// A null list writes nothing, so it cannot be told apart from an empty list on the wire.
		if (job_list != null)
		{
			foreach (JobInfo serializable in job_list)
			{
				// Each element repeats the field 1 header with the length-delimited wire type, so
				// three jobs produce three separate field 1 entries in list order.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested Write so the writer can prefix
				// the element with its encoded length; the token returned here must be passed to
				// the matching EndSubItem.
				SubItemToken token = ProtoWriter.StartSubItem(serializable, writer);
				Write(serializable, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeJobColor whose field 1 holds repeated JobInfo sub-messages; other fields
	/// go to extension data.
	/// </summary>
	private static C2S_ChangeJobColor Read(C2S_ChangeJobColor obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new C2S_ChangeJobColor();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeJobColor();
					ProtoReader.NoteObject(obj, reader);
				}
				List<JobInfo> list = obj.job_list ?? new List<JobInfo>();
				// The field number just read is captured so the inner loop can keep consuming
				// entries only while they repeat that same number.
				int fieldNumber = reader.FieldNumber;
				// A run of consecutive field 1 entries is read in one go; TryReadFieldHeader only
				// consumes the next header when it matches fieldNumber, so a different field is
				// left for the outer loop to handle.
				do
				{
					List<JobInfo> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the JobInfo reader build a new element for every entry
					// instead of merging into an earlier one.
					JobInfo item = Read((JobInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeJobColor();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes missioin_id_and_event the same way as the job list: each MissionIdAndEvent is a
	/// separate length-delimited field 1 entry, and a null list writes nothing.
	/// </summary>
	private static void Write(C2S_ChangeMissionStatus obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeMissionStatus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeMissionStatus), obj.GetType());
		}
		List<MissionIdAndEvent> missioin_id_and_event = obj.missioin_id_and_event;
		if (missioin_id_and_event != null)
		{
			foreach (MissionIdAndEvent serializable in missioin_id_and_event)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(serializable, writer);
				Write(serializable, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeMissionStatus, reading each run of field 1 entries as MissionIdAndEvent
	/// sub-messages through the same capture-then-TryReadFieldHeader loop used for job lists.
	/// </summary>
	private static C2S_ChangeMissionStatus Read(C2S_ChangeMissionStatus obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					obj = new C2S_ChangeMissionStatus();
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeMissionStatus();
					ProtoReader.NoteObject(obj, reader);
				}
				List<MissionIdAndEvent> list = obj.missioin_id_and_event ?? new List<MissionIdAndEvent>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<MissionIdAndEvent> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					MissionIdAndEvent item = Read((MissionIdAndEvent)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeMissionStatus();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes user_id as int64 field 1 and avatar_id as int32 field 2, omitting either one when it
	/// is zero. For example user_id 0 with avatar_id 7 emits only the tag byte 0x10 (field 2
	/// shifted left by 3, varint wire type 0) followed by 7.
	/// </summary>
	private static void Write(C2S_ChangeUserAvatar obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserAvatar))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserAvatar), obj.GetType());
		}
		long user_id = obj.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(user_id, writer);
		}
		int avatar_id = obj.avatar_id;
		if (avatar_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(avatar_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeUserAvatar, with field 1 as the 64-bit user_id and field 2 as avatar_id;
	/// any other field is kept as extension data.
	/// </summary>
	private static C2S_ChangeUserAvatar Read(C2S_ChangeUserAvatar obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserAvatar();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserAvatar();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.avatar_id = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeUserAvatar();
					ProtoReader.NoteObject(obj, reader);
				}
				// Field 1 must be read with ReadInt64 because the writer emits it as int64; a
				// 32-bit read would not hold user ids above the int range.
				obj.user_id = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeUserAvatar();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes user_id as int64 field 1 and map_id as int32 field 2, skipping zero values, in the
	/// same layout as the avatar request.
	/// </summary>
	private static void Write(C2S_ChangeUserCurrentChapter obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserCurrentChapter))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserCurrentChapter), obj.GetType());
		}
		long user_id = obj.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(user_id, writer);
		}
		int map_id = obj.map_id;
		if (map_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(map_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeUserCurrentChapter; field 1 fills user_id, field 2 fills map_id, and
	/// when a field repeats the last value wins.
	/// </summary>
	private static C2S_ChangeUserCurrentChapter Read(C2S_ChangeUserCurrentChapter obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserCurrentChapter();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserCurrentChapter();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.map_id = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeUserCurrentChapter();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.user_id = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeUserCurrentChapter();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes up to eight optional fields in number order: four int32 amounts in fields 1 to 4,
	/// two flags in fields 5 and 6, and two int32 values in fields 7 and 8. Each is skipped when
	/// zero or false, so an all-default object writes only its extension data.
	/// </summary>
	private static void Write(C2S_ChangeUserDataDebug obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserDataDebug))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserDataDebug), obj.GetType());
		}
		int add_gold = obj.add_gold;
		if (add_gold != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_gold, writer);
		}
		int add_gem = obj.add_gem;
		if (add_gem != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_gem, writer);
		}
		int add_friend_point = obj.add_friend_point;
		if (add_friend_point != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_friend_point, writer);
		}
		int add_stamina = obj.add_stamina;
		if (add_stamina != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(add_stamina, writer);
		}
		bool reset_best_stage_id = obj.reset_best_stage_id;
		// Flags are written only when true, so false and absent cannot be told apart; the reader
		// leaves the property at its default either way.
		if (reset_best_stage_id)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(reset_best_stage_id, writer);
		}
		bool set_best_stage_id_max = obj.set_best_stage_id_max;
		if (set_best_stage_id_max)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(set_best_stage_id_max, writer);
		}
		int set_stage_id_number = obj.set_stage_id_number;
		if (set_stage_id_number != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(set_stage_id_number, writer);
		}
		int send_monster_id = obj.send_monster_id;
		if (send_monster_id != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(send_monster_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeUserDataDebug; the nested checks amount to a switch on field numbers 1
	/// to 8, with booleans read by ReadBoolean for fields 5 and 6 and everything above 8 kept as
	/// extension data.
	/// </summary>
	private static C2S_ChangeUserDataDebug Read(C2S_ChangeUserDataDebug obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (obj == null)
											{
												obj = new C2S_ChangeUserDataDebug();
												ProtoReader.NoteObject(obj, reader);
											}
											reader.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												obj = new C2S_ChangeUserDataDebug();
												ProtoReader.NoteObject(obj, reader);
											}
											obj.send_monster_id = reader.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											obj = new C2S_ChangeUserDataDebug();
											ProtoReader.NoteObject(obj, reader);
										}
										obj.set_stage_id_number = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new C2S_ChangeUserDataDebug();
										ProtoReader.NoteObject(obj, reader);
									}
									obj.set_best_stage_id_max = reader.ReadBoolean();
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new C2S_ChangeUserDataDebug();
									ProtoReader.NoteObject(obj, reader);
								}
								obj.reset_best_stage_id = reader.ReadBoolean();
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new C2S_ChangeUserDataDebug();
								ProtoReader.NoteObject(obj, reader);
							}
							obj.add_stamina = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new C2S_ChangeUserDataDebug();
							ProtoReader.NoteObject(obj, reader);
						}
						obj.add_friend_point = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserDataDebug();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.add_gem = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeUserDataDebug();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.add_gold = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeUserDataDebug();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the change_deck_info entries first as repeated field 1 DeckInfo sub-messages, then
	/// main_deck_index_id as int32 field 2 when it is non-zero.
	/// </summary>
	private static void Write(C2S_ChangeUserDeck obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserDeck))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserDeck), obj.GetType());
		}
		List<DeckInfo> change_deck_info = obj.change_deck_info;
		if (change_deck_info != null)
		{
			foreach (DeckInfo serializable in change_deck_info)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(serializable, writer);
				Write(serializable, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int main_deck_index_id = obj.main_deck_index_id;
		if (main_deck_index_id != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(main_deck_index_id, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeUserDeck; runs of field 1 are read as DeckInfo sub-messages, and field 2
	/// sets main_deck_index_id whether it arrives before, between or after those runs.
	/// </summary>
	private static C2S_ChangeUserDeck Read(C2S_ChangeUserDeck obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserDeck();
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserDeck();
						ProtoReader.NoteObject(obj, reader);
					}
					obj.main_deck_index_id = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeUserDeck();
					ProtoReader.NoteObject(obj, reader);
				}
				List<DeckInfo> list = obj.change_deck_info ?? new List<DeckInfo>();
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<DeckInfo> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					DeckInfo item = Read((DeckInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeUserDeck();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes user_id as int64 field 1, then the weapon and shield ItemInfo objects as
	/// length-delimited fields 2 and 3, each omitted when null and each written by the ItemInfo
	/// Write overload.
	/// </summary>
	private static void Write(C2S_ChangeUserEquip obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserEquip))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserEquip), obj.GetType());
		}
		long user_id = obj.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(user_id, writer);
		}
		ItemInfo weapon_item_info = obj.weapon_item_info;
		if (weapon_item_info != null)
		{
			// Field 2 uses the length-delimited wire type because the item is a nested message,
			// not a scalar.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(weapon_item_info, writer);
			Write(weapon_item_info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ItemInfo shield_item_info = obj.shield_item_info;
		if (shield_item_info != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(shield_item_info, writer);
			Write(shield_item_info, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_ChangeUserEquip, with field 1 as user_id, field 2 as the weapon item and field
	/// 3 as the shield item; other fields go to extension data.
	/// </summary>
	private static C2S_ChangeUserEquip Read(C2S_ChangeUserEquip obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (obj == null)
						{
							obj = new C2S_ChangeUserEquip();
							ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new C2S_ChangeUserEquip();
							ProtoReader.NoteObject(obj, reader);
						}
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The current shield_item_info is passed in, so a repeated field 3 merges
						// into the item already read instead of replacing it, following protobuf
						// merge rules for embedded messages.
						ItemInfo itemInfo = Read(obj.shield_item_info, reader);
						ProtoReader.EndSubItem(token, reader);
						ItemInfo itemInfo2 = itemInfo;
						// The property is only assigned when the nested read returns an object, so
						// an existing item is never overwritten with null.
						if (itemInfo2 != null)
						{
							obj.shield_item_info = itemInfo2;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new C2S_ChangeUserEquip();
						ProtoReader.NoteObject(obj, reader);
					}
					SubItemToken token2 = ProtoReader.StartSubItem(reader);
					ItemInfo itemInfo3 = Read(obj.weapon_item_info, reader);
					ProtoReader.EndSubItem(token2, reader);
					ItemInfo itemInfo4 = itemInfo3;
					if (itemInfo4 != null)
					{
						obj.weapon_item_info = itemInfo4;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new C2S_ChangeUserEquip();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.user_id = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			obj = new C2S_ChangeUserEquip();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Encodes user_id as int64 field 1, facilities_type as an enum varint in field 2 and level as
	/// int32 field 3, skipping each default value.
	/// </summary>
	private static void Write(C2S_ChangeUserFacilitiesLevel obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(C2S_ChangeUserFacilitiesLevel))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserFacilitiesLevel), obj.GetType());
		}
		long user_id = obj.user_id;
		if (user_id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(user_id, writer);
		}
		FacilitiesType facilities_type = obj.facilities_type;
		// FACILITIES_TYPE_NONE is the default and is not written, so a reader leaves
		// facilities_type at its default value.
		if (facilities_type != FacilitiesType.FACILITIES_TYPE_NONE)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			FacilitiesType facilitiesType = facilities_type;
			// Each known member is mapped to an explicit wire number rather than cast; for example
			// FACILITIES_TYPE_PUB writes field 2 with the value 5, and FACILITIES_TYPE_POT writes
			// 9.
			if (facilitiesType == FacilitiesType.FACILITIES_TYPE_NONE)
			{
				ProtoWriter.WriteInt32(0, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_SHOP)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_CHURCH)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_BLACKSMITH)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_GACHA)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_PUB)
			{
				ProtoWriter.WriteInt32(5, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_PARK)
			{
				ProtoWriter.WriteInt32(6, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_MAP)
			{
				ProtoWriter.WriteInt32(7, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_EVENT_D)
			{
				ProtoWriter.WriteInt32(8, writer);
			}
			else if (facilitiesType == FacilitiesType.FACILITIES_TYPE_POT)
			{
				ProtoWriter.WriteInt32(9, writer);
			}
			else
			{
				// A FacilitiesType value that matches none of the listed members goes to the
				// writer's enum error path, after the field 2 header has already been written.
				ProtoWriter.ThrowEnumException(writer, facilitiesType);
			}
		}
		int level = obj.level;
		// A zero level is omitted like the other int32 fields.
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
		}
		// Extension data is appended after field 3, so unknown fields from an earlier read are
		// written after all known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
