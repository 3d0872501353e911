/*
 * Turns a set of client-to-server protocol messages into protobuf wire bytes and back, using
 * protobuf-net's ProtoWriter and ProtoReader, with a static Write and/or Read overload per message
 * type. Each Write first insists the object is exactly the declared type, then emits each
 * non-default field in field-number order, then re-emits any unknown fields captured earlier as
 * extension data. Each Read loops over field headers, creates the target object lazily on the
 * first field and registers it with the reader, routes known field numbers to properties and
 * unknown ones to extension data. Reading into an existing instance merges: fields present in the
 * input overwrite, absent fields keep their prior values. Repeated integer fields are written
 * unpacked but read in either packed or unpacked form.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Field map: 1 raid_id, 2 use_unique_item_id, 3 use_stamina, 4 call_helper_type (enum sent as
	/// an int32), 5 user_id_list (repeated int64), 6 line_send; any other number is kept as
	/// extension data. The nested if/else chain is a dispatch on num, checked from field 1 upward.
	/// </summary>
	private static global::Protocol.C2S_CreateRaid Read(global::Protocol.C2S_CreateRaid instance, ProtoBuf.ProtoReader source)
	{
		// Holds the mapped enum for field 4 only; it is assigned on every path of the switch
		// before use.
		global::Protocol.RaidHelperCallType value;
		int num;
		// ReadFieldHeader returns 0 when the message or stream ends, so the loop stops there; each
		// pass consumes exactly one field (or one run of a repeated field).
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									// Unknown field number: the object must exist before the raw
									// field can be stored in its extension data, so it is created
									// here as in every other branch.
									if (instance == null)
									{
										instance = new global::Protocol.C2S_CreateRaid();
										// NoteObject records the new instance with the reader as
										// soon as it exists, before any field is set, so
										// reader-side object tracking refers to this same object.
										ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									// Copies the unrecognized field's bytes into the instance so a
									// later Write of the same object can emit them again
									// unchanged.
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										instance = new global::Protocol.C2S_CreateRaid();
										ProtoBuf.ProtoReader.NoteObject(instance, source);
									}
									instance.line_send = source.ReadInt32();
								}
							}
							else
							{
								if (instance == null)
								{
									instance = new global::Protocol.C2S_CreateRaid();
									ProtoBuf.ProtoReader.NoteObject(instance, source);
								}
								// Field 5 is a repeated int64; values read below are added to this
								// list variable.
								System.Collections.Generic.List<long> user_id_list = instance.user_id_list;
								if (user_id_list == null)
								{
									user_id_list = new System.Collections.Generic.List<long>();
								}
								// Length-delimited wire type means the packed form: one header
								// followed by a byte block holding consecutive varints.
								if (source.WireType == ProtoBuf.WireType.String)
								{
									ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
									// HasSubValue stays true while bytes remain inside the packed
									// block; e.g. a block of three varints yields three Add calls.
									while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
									{
										user_id_list.Add(source.ReadInt64());
									}
									// Closes the packed block and returns the reader to the
									// enclosing message; the token from StartSubItem must be
									// passed back here.
									ProtoBuf.ProtoReader.EndSubItem(token, source);
								}
								else
								{
									// Unpacked form: each element has its own header. num is
									// reused to hold the current field number so
									// TryReadFieldHeader only consumes further headers with that
									// same number; e.g. headers 5,5,5,1 read three values and
									// leave field 1 for the outer loop. A later field-5 header
									// after other fields re-enters this branch and appends again.
									num = source.FieldNumber;
									do
									{
										user_id_list.Add(source.ReadInt64());
									}
									while (source.TryReadFieldHeader(num));
								}
							}
						}
						else
						{
							if (instance == null)
							{
								instance = new global::Protocol.C2S_CreateRaid();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							// num is reused for the raw enum number; this is harmless because the
							// outer while condition reassigns num before it is compared again.
							num = source.ReadInt32();
							switch (num)
							{
							// Only raw values 0, 1 and 2 are accepted; e.g. 1 becomes
							// RAID_HELPER_CALL_TYPE_FRIEND.
							case 0:
								value = global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE;
								break;
							case 1:
								value = global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_FRIEND;
								break;
							case 2:
								value = global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_RANDOM;
								break;
							default:
								// Any other number makes ThrowEnumException raise; the assignment
								// after it only gives value a definite value under C#'s
								// definite-assignment rules.
								source.ThrowEnumException(typeof(global::Protocol.RaidHelperCallType), num);
								value = global::Protocol.RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE;
								break;
							}
							instance.call_helper_type = value;
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_CreateRaid();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.use_stamina = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_CreateRaid();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.use_unique_item_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_CreateRaid();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.raid_id = source.ReadInt32();
			}
		}
		// An empty message never enters the loop, so the object is created here; Read never
		// returns null, even for zero bytes of input.
		if (instance == null)
		{
			instance = new global::Protocol.C2S_CreateRaid();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 user_id and field 2 target_user_id, both int64 varints. The exact-type check rejects
	/// a derived object, because only the fields of this type would be written.
	/// </summary>
	private static void Write(global::Protocol.C2S_CreateUserBlockList instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_CreateUserBlockList))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_CreateUserBlockList), type);
		}
		long user_id = instance.user_id;
		// A zero value is omitted, and Read then leaves the property at its default 0. E.g.
		// user_id 7 is emitted as the tag byte 0x08 (field 1 shifted left by three, wire type 0)
		// followed by 0x07.
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		long target_user_id = instance.target_user_id;
		if (target_user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(target_user_id, dest);
		}
		// Extension data goes after the known fields, so unknown fields captured by Read are
		// re-emitted at the end of the message.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; if a field number appears twice, the later value overwrites
	/// the earlier one.
	/// </summary>
	private static global::Protocol.C2S_CreateUserBlockList Read(global::Protocol.C2S_CreateUserBlockList instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_CreateUserBlockList();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_CreateUserBlockList();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.target_user_id = source.ReadInt64();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_CreateUserBlockList();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_CreateUserBlockList();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field map: 1 user_id int64, 2 npc_id int32, 3 recommend_user_id repeated int64, 4 map_id
	/// int32; zero scalars are skipped.
	/// </summary>
	private static void Write(global::Protocol.C2S_CreateUserNpc instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_CreateUserNpc))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_CreateUserNpc), type);
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		int npc_id = instance.npc_id;
		if (npc_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(npc_id, dest);
		}
		// A null list and an empty list both emit nothing, so a reader cannot tell them apart.
		if (instance.recommend_user_id != null)
		{
			System.Collections.Generic.List<long> recommend_user_id = instance.recommend_user_id;
			// Unpacked encoding: one header per element. E.g. the list [10, 20] becomes 0x18 0x0A
			// 0x18 0x14, where 0x18 is field 3 with wire type 0.
			foreach (long current in recommend_user_id)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		int map_id = instance.map_id;
		if (map_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(map_id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write, but field 3 also accepts the packed encoding other writers may
	/// produce.
	/// </summary>
	private static global::Protocol.C2S_CreateUserNpc Read(global::Protocol.C2S_CreateUserNpc instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (instance == null)
							{
								instance = new global::Protocol.C2S_CreateUserNpc();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							source.AppendExtensionData(instance);
						}
						else
						{
							if (instance == null)
							{
								instance = new global::Protocol.C2S_CreateUserNpc();
								ProtoBuf.ProtoReader.NoteObject(instance, source);
							}
							instance.map_id = source.ReadInt32();
						}
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_CreateUserNpc();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						// Field 3 values read below are added to this list variable.
						System.Collections.Generic.List<long> recommend_user_id = instance.recommend_user_id;
						if (recommend_user_id == null)
						{
							recommend_user_id = new System.Collections.Generic.List<long>();
						}
						// Packed form: a single length-delimited block of varints, read until the
						// block is exhausted and then closed with EndSubItem.
						if (source.WireType == ProtoBuf.WireType.String)
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
							{
								recommend_user_id.Add(source.ReadInt64());
							}
							ProtoBuf.ProtoReader.EndSubItem(token, source);
						}
						else
						{
							// Unpacked form: keeps consuming consecutive headers that carry field
							// number 3, one int64 per header.
							num = source.FieldNumber;
							do
							{
								recommend_user_id.Add(source.ReadInt64());
							}
							while (source.TryReadFieldHeader(num));
						}
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_CreateUserNpc();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.npc_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_CreateUserNpc();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_CreateUserNpc();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 user_id and field 2 target_user_id are int64, field 3 npc_id is int32; each is
	/// written only when nonzero.
	/// </summary>
	private static void Write(global::Protocol.C2S_CreateUserPartnership instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_CreateUserPartnership))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_CreateUserPartnership), type);
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		long target_user_id = instance.target_user_id;
		if (target_user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(target_user_id, dest);
		}
		int npc_id = instance.npc_id;
		if (npc_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(npc_id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; fields 1–3 fill the properties, other numbers go to extension
	/// data.
	/// </summary>
	private static global::Protocol.C2S_CreateUserPartnership Read(global::Protocol.C2S_CreateUserPartnership instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_CreateUserPartnership();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_CreateUserPartnership();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.npc_id = source.ReadInt32();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_CreateUserPartnership();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.target_user_id = source.ReadInt64();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_CreateUserPartnership();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_CreateUserPartnership();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message has no known fields, so the output consists only of previously captured
	/// extension data, which may be zero bytes.
	/// </summary>
	private static void Write(global::Protocol.C2S_DestroyPot instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_DestroyPot))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_DestroyPot), type);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field number is unknown here, so each field read goes into extension data; an empty
	/// input still yields a new object.
	/// </summary>
	private static global::Protocol.C2S_DestroyPot Read(global::Protocol.C2S_DestroyPot instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new global::Protocol.C2S_DestroyPot();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_DestroyPot();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 message is a length-delimited string. Both null and "" are omitted, so after a round
	/// trip either becomes the reader's default.
	/// </summary>
	private static void Write(global::Protocol.C2S_Echo instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_Echo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_Echo), type);
		}
		string message = instance.message;
		if (message != null && message != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(message, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Protocol.C2S_Echo Read(global::Protocol.C2S_Echo instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_Echo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_Echo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// A null result leaves message unchanged, so a value set earlier on a merged
				// instance is not cleared.
				string text = source.ReadString();
				if (text != null)
				{
					instance.message = text;
				}
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_Echo();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 user_id and field 2 facebook_id, both int64 varints, each written only when nonzero.
	/// </summary>
	private static void Write(global::Protocol.C2S_EntryFacebookId instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_EntryFacebookId))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_EntryFacebookId), type);
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		long facebook_id = instance.facebook_id;
		if (facebook_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(facebook_id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; fields 1 and 2 are read as int64, others go to extension data.
	/// </summary>
	private static global::Protocol.C2S_EntryFacebookId Read(global::Protocol.C2S_EntryFacebookId instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_EntryFacebookId();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_EntryFacebookId();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.facebook_id = source.ReadInt64();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_EntryFacebookId();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_EntryFacebookId();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 gacha_id int32, fields 2 latitude and 3 longitude doubles.
	/// </summary>
	private static void Write(global::Protocol.C2S_EntryLocationGachaMulti instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_EntryLocationGachaMulti))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_EntryLocationGachaMulti), type);
		}
		int gacha_id = instance.gacha_id;
		if (gacha_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(gacha_id, dest);
		}
		double latitude = instance.latitude;
		// Doubles use the Fixed64 wire type: tag 0x11 for field 2 (2 shifted left by three, plus
		// 1) then the eight IEEE 754 bytes. Negative zero compares equal to 0.0 and is omitted,
		// while NaN compares unequal and is written.
		if (latitude != 0.0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, dest);
			ProtoBuf.ProtoWriter.WriteDouble(latitude, dest);
		}
		double longitude = instance.longitude;
		if (longitude != 0.0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed64, dest);
			ProtoBuf.ProtoWriter.WriteDouble(longitude, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; fields 2 and 3 are read back with ReadDouble as fixed 64-bit
	/// values.
	/// </summary>
	private static global::Protocol.C2S_EntryLocationGachaMulti Read(global::Protocol.C2S_EntryLocationGachaMulti instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_EntryLocationGachaMulti();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							instance = new global::Protocol.C2S_EntryLocationGachaMulti();
							ProtoBuf.ProtoReader.NoteObject(instance, source);
						}
						instance.longitude = source.ReadDouble();
					}
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_EntryLocationGachaMulti();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.latitude = source.ReadDouble();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_EntryLocationGachaMulti();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.gacha_id = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_EntryLocationGachaMulti();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 serial_code is a string, skipped when null or empty.
	/// </summary>
	private static void Write(global::Protocol.C2S_EntrySerialCode instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_EntrySerialCode))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_EntrySerialCode), type);
		}
		string serial_code = instance.serial_code;
		if (serial_code != null && serial_code != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(serial_code, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; a null string from the reader leaves serial_code as it was.
	/// </summary>
	private static global::Protocol.C2S_EntrySerialCode Read(global::Protocol.C2S_EntrySerialCode instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_EntrySerialCode();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_EntrySerialCode();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				if (text != null)
				{
					instance.serial_code = text;
				}
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_EntrySerialCode();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 user_id int64 and field 2 item_id int32, each written only when nonzero.
	/// </summary>
	private static void Write(global::Protocol.C2S_ExpandUserStamina instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_ExpandUserStamina))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_ExpandUserStamina), type);
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		int item_id = instance.item_id;
		if (item_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(item_id, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; a repeated field number overwrites the earlier value.
	/// </summary>
	private static global::Protocol.C2S_ExpandUserStamina Read(global::Protocol.C2S_ExpandUserStamina instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExpandUserStamina();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExpandUserStamina();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.item_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_ExpandUserStamina();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_ExpandUserStamina();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 user_id int64 and field 2 extension_level int32, each written only when nonzero.
	/// </summary>
	private static void Write(global::Protocol.C2S_ExtendItemBag instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_ExtendItemBag))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_ExtendItemBag), type);
		}
		long user_id = instance.user_id;
		if (user_id != 0L)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(user_id, dest);
		}
		int extension_level = instance.extension_level;
		if (extension_level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(extension_level, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; unknown numbers are preserved as extension data.
	/// </summary>
	private static global::Protocol.C2S_ExtendItemBag Read(global::Protocol.C2S_ExtendItemBag instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExtendItemBag();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExtendItemBag();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.extension_level = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_ExtendItemBag();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.user_id = source.ReadInt64();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_ExtendItemBag();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Field 1 cl_gold and field 2 cl_gem, both int32 varints. A zero in either is not sent, so the
	/// reader sees 0 through its default.
	/// </summary>
	private static void Write(global::Protocol.C2S_ExtendUserMonsterHoldMax instance, ProtoBuf.ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(global::Protocol.C2S_ExtendUserMonsterHoldMax))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_ExtendUserMonsterHoldMax), type);
		}
		int cl_gold = instance.cl_gold;
		if (cl_gold != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(cl_gold, dest);
		}
		int cl_gem = instance.cl_gem;
		if (cl_gem != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(cl_gem, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirror of the matching Write; field 1 fills cl_gold, field 2 fills cl_gem, others go to
	/// extension data.
	/// </summary>
	private static global::Protocol.C2S_ExtendUserMonsterHoldMax Read(global::Protocol.C2S_ExtendUserMonsterHoldMax instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExtendUserMonsterHoldMax();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						instance = new global::Protocol.C2S_ExtendUserMonsterHoldMax();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					instance.cl_gem = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					instance = new global::Protocol.C2S_ExtendUserMonsterHoldMax();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				instance.cl_gold = source.ReadInt32();
			}
		}
		if (instance == null)
		{
			instance = new global::Protocol.C2S_ExtendUserMonsterHoldMax();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
