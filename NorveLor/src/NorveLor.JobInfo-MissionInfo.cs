/*
 * Converts protocol messages and enums to and from the protobuf wire format by hand, as static
 * Write/Read pairs on the NorveLor type model. Each message Write checks for the exact runtime
 * type and emits only non-default fields in field-number order. Nested messages go through
 * StartSubItem/EndSubItem around another NorveLor.Write, and unknown fields kept from an earlier
 * read are appended last. Each message Read loops over field headers and creates the target object
 * on the first field it sees. Enum Read/Write pairs translate named members to fixed integers and
 * fail through ThrowEnumException on any unlisted value.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Serializes a JobInfo field by field; a must be non-null, since a.GetType() is called on it
	/// first.
	/// </summary>
	private static void Write(global::Protocol.JobInfo a, global::ProtoBuf.ProtoWriter b)
	{
		// Only the exact JobInfo type is accepted; a derived instance goes to
		// ThrowUnexpectedSubtype instead of being written with fields this method does not know.
		if (a.GetType() != typeof(global::Protocol.JobInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.JobInfo), a.GetType());
		}
		// Zero values are skipped, so a default job_id costs no bytes. For job_id = 5 the output
		// is header byte 8 (field 1 << 3, wire type Variant 0), then the byte 5.
		int jobId = a.job_id;
		if (jobId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(jobId, b);
		}
		global::Protocol.GenderType genderType = a.gender_type;
		// GENDER_TYPE_NONE is treated as the default and omitted. MALE and FEMALE are written as 1
		// and 2, and any other enum value is reported through ThrowEnumException.
		if (genderType != global::Protocol.GenderType.GENDER_TYPE_NONE)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			switch (genderType)
			{
			case global::Protocol.GenderType.GENDER_TYPE_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::Protocol.GenderType.GENDER_TYPE_MALE:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::Protocol.GenderType.GENDER_TYPE_FEMALE:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, genderType);
				break;
			}
		}
		int level = a.level;
		if (level != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, b);
		}
		int exp = a.exp;
		if (exp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(exp, b);
		}
		// The 64-bit ids are written as varints behind header 40 (field 5 << 3). On read, an
		// absent id leaves the existing value in place, which is 0 on a new object.
		long weaponUniqueId = a.weapon_unique_id;
		if (weaponUniqueId != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(weaponUniqueId, b);
		}
		long shieldUniqueId = a.shield_unique_id;
		if (shieldUniqueId != 0L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt64(shieldUniqueId, b);
		}
		int colorNo = a.color_no;
		if (colorNo != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(colorNo, b);
		}
		// Re-emits any unknown fields that Read stored on the object, so a read-then-write round
		// trip keeps data this model does not know about.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Deserializes a JobInfo, merging into a when it is non-null and otherwise creating a new
	/// instance. Fields missing from the stream keep their current values, and a field that repeats
	/// overwrites the earlier one.
	/// </summary>
	private static global::Protocol.JobInfo Read(global::Protocol.JobInfo a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		// Each header is followed by exactly one read of its value.
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			// The nested comparisons act as a switch on field numbers 1 to 7. Every branch makes
			// sure a exists before storing into it.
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
										// A field number outside 1 to 7 is kept in the object's
										// extension data rather than dropped, so Write can emit it
										// again.
										if (a == null)
										{
											// The object is created lazily and passed to
											// NoteObject before any field is set, so the reader
											// knows about the instance as soon as it exists.
											a = new global::Protocol.JobInfo();
											global::ProtoBuf.ProtoReader.NoteObject(a, b);
										}
										b.AppendExtensionData(a);
									}
									else
									{
										if (a == null)
										{
											a = new global::Protocol.JobInfo();
											global::ProtoBuf.ProtoReader.NoteObject(a, b);
										}
										a.color_no = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										a = new global::Protocol.JobInfo();
										global::ProtoBuf.ProtoReader.NoteObject(a, b);
									}
									a.shield_unique_id = b.ReadInt64();
								}
							}
							else
							{
								if (a == null)
								{
									a = new global::Protocol.JobInfo();
									global::ProtoBuf.ProtoReader.NoteObject(a, b);
								}
								a.weapon_unique_id = b.ReadInt64();
							}
						}
						else
						{
							if (a == null)
							{
								a = new global::Protocol.JobInfo();
								global::ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							a.exp = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							a = new global::Protocol.JobInfo();
							global::ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						a.level = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						a = new global::Protocol.JobInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					global::Protocol.GenderType genderType = 0;
					int rawValue = b.ReadInt32();
					// The wire integer is mapped back to the enum by value: 0, 1 and 2 are
					// accepted, and anything else, such as 3, goes to ThrowEnumException.
					switch (rawValue)
					{
					case 0:
						genderType = global::Protocol.GenderType.GENDER_TYPE_NONE;
						break;
					case 1:
						genderType = global::Protocol.GenderType.GENDER_TYPE_MALE;
						break;
					case 2:
						genderType = global::Protocol.GenderType.GENDER_TYPE_FEMALE;
						break;
					default:
						b.ThrowEnumException(typeof(global::Protocol.GenderType), rawValue);
						break;
					}
					global::Protocol.GenderType genderType2 = genderType;
					a.gender_type = genderType2;
				}
			}
			else
			{
				if (a == null)
				{
					a = new global::Protocol.JobInfo();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.job_id = b.ReadInt32();
			}
		}
		// An empty message never enters the loop, so a null a still becomes a new default JobInfo.
		// These message Read methods therefore never return null.
		if (a == null)
		{
			a = new global::Protocol.JobInfo();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes a standalone LanguageType as field 1 with NONE, ENGLISH and JAPANESE mapped to 0, 1
	/// and 2. Unlike the message fields, NONE is written explicitly rather than skipped.
	/// </summary>
	private static void Write(global::Protocol.LanguageType a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::Protocol.LanguageType.LANGUAGE_TYPE_NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Reads the value directly with ReadInt32 without reading a field header, so the caller must
	/// already have consumed the header. The parameter a is not used, and the result depends only
	/// on the wire value.
	/// </summary>
	private static global::Protocol.LanguageType Read(global::Protocol.LanguageType a, global::ProtoBuf.ProtoReader b)
	{
		global::Protocol.LanguageType result = 0;
		int rawValue = b.ReadInt32();
		switch (rawValue)
		{
		case 0:
			result = global::Protocol.LanguageType.LANGUAGE_TYPE_NONE;
			break;
		case 1:
			result = global::Protocol.LanguageType.LANGUAGE_TYPE_ENGLISH;
			break;
		case 2:
			result = global::Protocol.LanguageType.LANGUAGE_TYPE_JAPANESE;
			break;
		default:
			b.ThrowEnumException(typeof(global::Protocol.LanguageType), rawValue);
			break;
		}
		return result;
	}

	/// <summary>
	/// Serializes a LinkUserInfo whose three fields are all nested messages; a null field is
	/// omitted entirely rather than written as an empty message.
	/// </summary>
	private static void Write(global::Protocol.LinkUserInfo a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::Protocol.LinkUserInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.LinkUserInfo), a.GetType());
		}
		global::Protocol.UserSimpleInfo user_simple_info = a.user_simple_info;
		if (user_simple_info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			// Nested messages use wire type String (length-delimited). StartSubItem opens the
			// length-prefixed block that EndSubItem closes with the token, so the calls must stay
			// paired and in this order.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(user_simple_info, b);
			NorveLor.Write(user_simple_info, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		global::Protocol.UserDungeonStatus user_dungeon_status = a.user_dungeon_status;
		if (user_dungeon_status != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(user_dungeon_status, b);
			NorveLor.Write(user_dungeon_status, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, b);
		}
		global::Protocol.UserReceiveStaminaStatus user_receive_stamina_status = a.user_receive_stamina_status;
		if (user_receive_stamina_status != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(user_receive_stamina_status, b);
			NorveLor.Write(user_receive_stamina_status, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token3, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Deserializes a LinkUserInfo; each known field number reads one nested message inside its own
	/// sub-item.
	/// </summary>
	private static global::Protocol.LinkUserInfo Read(global::Protocol.LinkUserInfo a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (a == null)
						{
							a = new global::Protocol.LinkUserInfo();
							global::ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						b.AppendExtensionData(a);
					}
					else
					{
						if (a == null)
						{
							a = new global::Protocol.LinkUserInfo();
							global::ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						// The existing sub-object is handed to Read so that a repeated field 3, or
						// a non-null a passed in by the caller, is merged into rather than
						// replaced.
						global::Protocol.UserReceiveStaminaStatus user_receive_stamina_status = a.user_receive_stamina_status;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
						global::Protocol.UserReceiveStaminaStatus userReceiveStaminaStatus = NorveLor.Read(user_receive_stamina_status, b);
						// EndSubItem must use the token from the matching StartSubItem, which
						// checks that the nested Read stopped exactly at the end of the
						// length-prefixed block.
						global::ProtoBuf.ProtoReader.EndSubItem(token, b);
						global::Protocol.UserReceiveStaminaStatus userReceiveStaminaStatus2 = userReceiveStaminaStatus;
						// The result is stored only when non-null, so a null result cannot clear a
						// sub-object that already exists.
						if (userReceiveStaminaStatus2 != null)
						{
							a.user_receive_stamina_status = userReceiveStaminaStatus2;
						}
					}
				}
				else
				{
					if (a == null)
					{
						a = new global::Protocol.LinkUserInfo();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					global::Protocol.UserDungeonStatus user_dungeon_status = a.user_dungeon_status;
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
					global::Protocol.UserDungeonStatus userDungeonStatus = NorveLor.Read(user_dungeon_status, b);
					global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
					global::Protocol.UserDungeonStatus userDungeonStatus2 = userDungeonStatus;
					if (userDungeonStatus2 != null)
					{
						a.user_dungeon_status = userDungeonStatus2;
					}
				}
			}
			else
			{
				if (a == null)
				{
					a = new global::Protocol.LinkUserInfo();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				global::Protocol.UserSimpleInfo user_simple_info = a.user_simple_info;
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::Protocol.UserSimpleInfo userSimpleInfo = NorveLor.Read(user_simple_info, b);
				global::ProtoBuf.ProtoReader.EndSubItem(token3, b);
				global::Protocol.UserSimpleInfo userSimpleInfo2 = userSimpleInfo;
				if (userSimpleInfo2 != null)
				{
					a.user_simple_info = userSimpleInfo2;
				}
			}
		}
		if (a == null)
		{
			a = new global::Protocol.LinkUserInfo();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes LocationMatchStatusType as field 1, mapping NONE, ENTRY, WAIT and MATCH to 0 through
	/// 3.
	/// </summary>
	private static void Write(global::Protocol.LocationMatchStatusType a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	/// <summary>
	/// Expects the header to be already consumed and reads one Int32. Values 0 to 3 map back to the
	/// four members, and any other value, such as 4 or -1, is passed to ThrowEnumException.
	/// </summary>
	private static global::Protocol.LocationMatchStatusType Read(global::Protocol.LocationMatchStatusType a, global::ProtoBuf.ProtoReader b)
	{
		global::Protocol.LocationMatchStatusType result = 0;
		int rawValue = b.ReadInt32();
		switch (rawValue)
		{
		case 0:
			result = global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE;
			break;
		case 1:
			result = global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_ENTRY;
			break;
		case 2:
			result = global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_WAIT;
			break;
		case 3:
			result = global::Protocol.LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_MATCH;
			break;
		default:
			b.ThrowEnumException(typeof(global::Protocol.LocationMatchStatusType), rawValue);
			break;
		}
		return result;
	}

	/// <summary>
	/// MapFlag uses the wire values 0, 1, 2 and 4, so the written integer is not the member's
	/// position in the list. HIDE, the fourth member, is written as 4.
	/// </summary>
	private static void Write(global::Protocol.MapFlag a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		switch (a)
		{
		case global::Protocol.MapFlag.MAP_FLAG_NONE:
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
			break;
		case global::Protocol.MapFlag.MAP_FLAG_LOCK:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
			break;
		case global::Protocol.MapFlag.MAP_FLAG_NEW:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
			break;
		case global::Protocol.MapFlag.MAP_FLAG_HIDE:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
			break;
		default:
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
			break;
		}
	}

	private static global::Protocol.MapFlag Read(global::Protocol.MapFlag a, global::ProtoBuf.ProtoReader b)
	{
		global::Protocol.MapFlag result = 0;
		int rawValue = b.ReadInt32();
		// Only the exact values 0, 1, 2 and 4 are accepted. A raw 3 or 6 matches no case and is
		// passed to ThrowEnumException rather than decoded as a combination.
		switch (rawValue)
		{
		case 0:
			result = global::Protocol.MapFlag.MAP_FLAG_NONE;
			break;
		case 1:
			result = global::Protocol.MapFlag.MAP_FLAG_LOCK;
			break;
		case 2:
			result = global::Protocol.MapFlag.MAP_FLAG_NEW;
			break;
		case 4:
			result = global::Protocol.MapFlag.MAP_FLAG_HIDE;
			break;
		default:
			b.ThrowEnumException(typeof(global::Protocol.MapFlag), rawValue);
			break;
		}
		return result;
	}

	/// <summary>
	/// MapState has a single accepted member: NONE is written as 0 under field 1, and every other
	/// value goes to ThrowEnumException.
	/// </summary>
	private static void Write(global::Protocol.MapState a, global::ProtoBuf.ProtoWriter b)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		if (a != global::Protocol.MapState.MAP_STATE_NONE)
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
		}
	}

	/// <summary>
	/// Reads one Int32 with the header already consumed. Only 0 yields MAP_STATE_NONE, and any
	/// other raw value is reported as an enum error.
	/// </summary>
	private static global::Protocol.MapState Read(global::Protocol.MapState a, global::ProtoBuf.ProtoReader b)
	{
		global::Protocol.MapState result = 0;
		int rawValue = b.ReadInt32();
		if (rawValue != 0)
		{
			b.ThrowEnumException(typeof(global::Protocol.MapState), rawValue);
		}
		else
		{
			result = global::Protocol.MapState.MAP_STATE_NONE;
		}
		return result;
	}

	/// <summary>
	/// Writes a MissionIdAndEvent as two optional varint fields, 1 and 2, each omitted when zero,
	/// followed by any stored unknown fields.
	/// </summary>
	private static void Write(global::Protocol.MissionIdAndEvent a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::Protocol.MissionIdAndEvent))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.MissionIdAndEvent), a.GetType());
		}
		int missionId = a.mission_id;
		if (missionId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionId, b);
		}
		int missionEventId = a.mission_event_id;
		if (missionEventId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionEventId, b);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads fields 1 and 2 into a, creating it on the first field. Other numbers go to extension
	/// data, and an empty message still yields a new default object.
	/// </summary>
	private static global::Protocol.MissionIdAndEvent Read(global::Protocol.MissionIdAndEvent a, global::ProtoBuf.ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (a == null)
					{
						a = new global::Protocol.MissionIdAndEvent();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
				}
				else
				{
					if (a == null)
					{
						a = new global::Protocol.MissionIdAndEvent();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.mission_event_id = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					a = new global::Protocol.MissionIdAndEvent();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.mission_id = b.ReadInt32();
			}
		}
		if (a == null)
		{
			a = new global::Protocol.MissionIdAndEvent();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes MissionIdAndEventStatus. It shares field numbers 1 and 2 with MissionIdAndEvent
	/// and adds a title string and a status enum.
	/// </summary>
	private static void Write(global::Protocol.MissionIdAndEventStatus a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::Protocol.MissionIdAndEventStatus))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.MissionIdAndEventStatus), a.GetType());
		}
		int missionId = a.mission_id;
		if (missionId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionId, b);
		}
		int missionEventId = a.mission_event_id;
		if (missionEventId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionEventId, b);
		}
		// Strings are written only when neither null nor empty, so null and "" both come back as
		// whatever value the reading object already holds.
		string mission_title = a.mission_title;
		if (mission_title != null)
		{
			if (mission_title != string.Empty)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(mission_title, b);
			}
		}
		global::Protocol.MissionStatusType mission_status = a.mission_status;
		// MISSION_STATUS_TYPE_NONE is the omitted default. PROGRESS, END and GAIN are written as
		// 1, 2 and 3 under header 32 (field 4 << 3).
		if (mission_status != global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_NONE)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			switch (mission_status)
			{
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_PROGRESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_END:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_GAIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, mission_status);
				break;
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Deserializes MissionIdAndEventStatus with the same lazy-creation and merge rules as the
	/// other message readers.
	/// </summary>
	private static global::Protocol.MissionIdAndEventStatus Read(global::Protocol.MissionIdAndEventStatus a, global::ProtoBuf.ProtoReader b)
	{
		global::Protocol.MissionStatusType missionStatusType = 0;
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (a == null)
							{
								a = new global::Protocol.MissionIdAndEventStatus();
								global::ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							b.AppendExtensionData(a);
						}
						else
						{
							if (a == null)
							{
								a = new global::Protocol.MissionIdAndEventStatus();
								global::ProtoBuf.ProtoReader.NoteObject(a, b);
							}
							// The status variable is reset for each field 4, so a repeated status
							// field cannot carry over a value from an earlier occurrence.
							missionStatusType = 0;
							int rawValue = b.ReadInt32();
							// Raw values 0 to 3 map to NONE, PROGRESS, END and GAIN. Any other
							// value, such as 5, goes to ThrowEnumException before the field is
							// assigned.
							switch (rawValue)
							{
							case 0:
								missionStatusType = global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_NONE;
								break;
							case 1:
								missionStatusType = global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_PROGRESS;
								break;
							case 2:
								missionStatusType = global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_END;
								break;
							case 3:
								missionStatusType = global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_GAIN;
								break;
							default:
								b.ThrowEnumException(typeof(global::Protocol.MissionStatusType), rawValue);
								break;
							}
							global::Protocol.MissionStatusType missionStatusType2 = missionStatusType;
							a.mission_status = missionStatusType2;
						}
					}
					else
					{
						if (a == null)
						{
							a = new global::Protocol.MissionIdAndEventStatus();
							global::ProtoBuf.ProtoReader.NoteObject(a, b);
						}
						// The title is assigned only when ReadString returns non-null, so an
						// existing title is never overwritten with null.
						string text = b.ReadString();
						if (text != null)
						{
							a.mission_title = text;
						}
					}
				}
				else
				{
					if (a == null)
					{
						a = new global::Protocol.MissionIdAndEventStatus();
						global::ProtoBuf.ProtoReader.NoteObject(a, b);
					}
					a.mission_event_id = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					a = new global::Protocol.MissionIdAndEventStatus();
					global::ProtoBuf.ProtoReader.NoteObject(a, b);
				}
				a.mission_id = b.ReadInt32();
			}
		}
		if (a == null)
		{
			a = new global::Protocol.MissionIdAndEventStatus();
			global::ProtoBuf.ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Serializes MissionInfo, which has eighteen fields, writing each one in field-number order
	/// and skipping defaults. Zero ints, null or empty strings, a null reward, a NONE status and a
	/// false flag are all left out.
	/// </summary>
	private static void Write(global::Protocol.MissionInfo a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::Protocol.MissionInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.MissionInfo), a.GetType());
		}
		int missionId = a.mission_id;
		if (missionId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionId, b);
		}
		int missionEventId = a.mission_event_id;
		if (missionEventId != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionEventId, b);
		}
		// Mission type and the clear and open values are plain ints on the wire, not enums, so any
		// integer, including a negative one, is written without validation.
		int missionType = a.mission_type;
		if (missionType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionType, b);
		}
		int missionClearType = a.mission_clear_type;
		if (missionClearType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionClearType, b);
		}
		int missionClearValue01 = a.mission_clear_value01;
		if (missionClearValue01 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionClearValue01, b);
		}
		int missionClearValue02 = a.mission_clear_value02;
		if (missionClearValue02 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionClearValue02, b);
		}
		int missionClearValue03 = a.mission_clear_value03;
		if (missionClearValue03 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionClearValue03, b);
		}
		int missionOpenType = a.mission_open_type;
		if (missionOpenType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionOpenType, b);
		}
		int missionOpenValue01 = a.mission_open_value01;
		if (missionOpenValue01 != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionOpenValue01, b);
		}
		string content = a.content;
		if (content != null)
		{
			if (content != string.Empty)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(content, b);
			}
		}
		// The reward is a nested message at field 11, written inside its own length-prefixed
		// sub-item and skipped entirely when null.
		global::Protocol.MissionReward mission_reward = a.mission_reward;
		if (mission_reward != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mission_reward, b);
			NorveLor.Write(mission_reward, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		int nowValue = a.now_value;
		if (nowValue != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(nowValue, b);
		}
		int targetValue = a.target_value;
		if (targetValue != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(targetValue, b);
		}
		// Status here uses field 14 but the same 0 to 3 mapping as in MissionIdAndEventStatus, so
		// a change to the enum must be made in every switch that lists it.
		global::Protocol.MissionStatusType mission_status = a.mission_status;
		if (mission_status != global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_NONE)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b);
			switch (mission_status)
			{
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_PROGRESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_END:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::Protocol.MissionStatusType.MISSION_STATUS_TYPE_GAIN:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, mission_status);
				break;
			}
		}
		int missionScheduleType = a.mission_schedule_type;
		if (missionScheduleType != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(missionScheduleType, b);
		}
		string title_key = a.title_key;
		if (title_key != null)
		{
			if (title_key != string.Empty)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.ProtoWriter.WriteString(title_key, b);
			}
		}
		// Only true is written, since false is the default. Field 17 gives header value 136 (17 <<
		// 3), which is above 127 and so takes two varint bytes.
		bool is_new = a.is_new;
		if (is_new)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(is_new, b);
		}
		// rest_second is written like the other ints, so 0 is omitted and becomes
		// indistinguishable on the wire from a missing value.
		int restSecond = a.rest_second;
		if (restSecond != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(restSecond, b);
		}
		// Unknown fields kept from an earlier read are appended after field 18, after every known
		// field.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
