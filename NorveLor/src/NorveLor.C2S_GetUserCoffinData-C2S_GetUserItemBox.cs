/*
 * Serializes and deserializes a group of client-to-server request messages through protobuf-net's
 * low-level ProtoWriter and ProtoReader, as static Write and Read methods on the partial NorveLor
 * type model. Each Write throws for a subclass of its declared type, writes only fields that
 * differ from their default as a field header plus value, and ends by appending any retained
 * unknown fields. Each Read loops over field headers until the reader reports the end, creates its
 * target on first need and registers it with NoteObject, stores recognized field numbers and keeps
 * every other field as extension data. A Read that sees no field at all still returns a fresh
 * default instance, so callers never receive null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Reads a coffin-data request, either filling the instance passed in or creating one. Field 1
	/// is a 64-bit user id, and fields 2, 4, 5 and 6 are 32-bit map, stage, dungeon and floor ids.
	/// Field 3, like any other unmatched number, is kept as extension data rather than dropped. If
	/// a field number repeats, the later value overwrites the earlier one.
	/// </summary>
	private static Protocol.C2S_GetUserCoffinData Read(Protocol.C2S_GetUserCoffinData value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends
		// the loop. A positive result is the field number, and that field's value must be consumed
		// before the next header is read.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			long userId;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 4)
					{
						if (field != 5)
						{
							if (field != 6)
							{
								// Creation is repeated in every branch so that a non-null value
								// passed in is filled in place. NoteObject registers a newly
								// created object with the reader before any of its fields are
								// stored.
								if (value == null)
								{
									value = new Protocol.C2S_GetUserCoffinData();
									ProtoReader.NoteObject(value, reader);
								}
								// For an unknown field, AppendExtensionData consumes the payload
								// whatever its wire type and stores it on the object, so the
								// matching writer can emit it again.
								reader.AppendExtensionData(value);
							}
							else
							{
								if (value == null)
								{
									value = new Protocol.C2S_GetUserCoffinData();
									ProtoReader.NoteObject(value, reader);
								}
								value.floor_id = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								value = new Protocol.C2S_GetUserCoffinData();
								ProtoReader.NoteObject(value, reader);
							}
							value.dungeon_id = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserCoffinData();
							ProtoReader.NoteObject(value, reader);
						}
						value.stage_id = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserCoffinData();
						ProtoReader.NoteObject(value, reader);
					}
					value.map_id = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserCoffinData();
					ProtoReader.NoteObject(value, reader);
				}
				// Field 1 is read as a 64-bit varint, unlike the 32-bit ids in the other branches.
				userId = reader.ReadInt64();
				value.user_id = userId;
			}
		}
		// An empty payload never enters the loop and leaves value null. Creating a default
		// instance here means an all-default message still reads back as an object whose fields
		// are zero.
		if (value == null)
		{
			value = new Protocol.C2S_GetUserCoffinData();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes a deck-list request. The exact-type check throws for a derived type, so a subclass's
	/// extra state is never silently left out of the payload. Fields holding their default value
	/// are skipped, and the reader then sees the same default either way.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserDeckList value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserDeckList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserDeckList), value.GetType());
		}
		long userId = value.user_id;
		// Example: user_id 42 writes header byte 0x08 (field 1, varint) followed by 0x2A. A
		// user_id of 0 writes nothing.
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(userId, writer);
		}
		Protocol.SelectDeckType select_deck_type = value.select_deck_type;
		// NONE is the default and is omitted. ALL, DECK_INDEX and MAIN are written as wire numbers
		// 1, 2 and 3. Any value outside the four known members throws instead of writing an
		// undefined number.
		if (select_deck_type != Protocol.SelectDeckType.SELECT_DECK_TYPE_NONE)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			Protocol.SelectDeckType selectDeckType = select_deck_type;
			if (selectDeckType == Protocol.SelectDeckType.SELECT_DECK_TYPE_NONE)
			{
				int number = 0;
				ProtoWriter.WriteInt32(number, writer);
			}
			else if (selectDeckType == Protocol.SelectDeckType.SELECT_DECK_TYPE_ALL)
			{
				int number = 1;
				ProtoWriter.WriteInt32(number, writer);
			}
			else if (selectDeckType == Protocol.SelectDeckType.SELECT_DECK_TYPE_DECK_INDEX)
			{
				int number = 2;
				ProtoWriter.WriteInt32(number, writer);
			}
			else if (selectDeckType == Protocol.SelectDeckType.SELECT_DECK_TYPE_MAIN)
			{
				int number = 3;
				ProtoWriter.WriteInt32(number, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, selectDeckType);
			}
		}
		// Each element gets its own field-3 header, so the list is written in unpacked form. A
		// null or empty list writes nothing. Example: [2, 5] becomes 0x18 0x02 0x18 0x05.
		List<int> deck_index_id = value.deck_index_id;
		if (deck_index_id != null)
		{
			using (List<int>.Enumerator enumerator = deck_index_id.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int deckIndex = enumerator.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
					ProtoWriter.WriteInt32(deckIndex, writer);
				}
			}
		}
		// Retained unknown fields are written last, after all known fields.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads a deck-list request. Field 1 is the 64-bit user id and field 2 is the deck-selection
	/// enum. Field 3 holds the repeated deck indexes, accepted in both packed and unpacked
	/// encodings.
	/// </summary>
	private static Protocol.C2S_GetUserDeckList Read(Protocol.C2S_GetUserDeckList value, ProtoReader reader)
	{
		// Holds the decoded enum between loop passes. It is copied to value only after a wire
		// number has been matched to a member.
		Protocol.SelectDeckType select_deck_type = default;
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			long userId;
			if (field != 1)
			{
				int number;
				if (field != 2)
				{
					if (field != 3)
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserDeckList();
							ProtoReader.NoteObject(value, reader);
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserDeckList();
							ProtoReader.NoteObject(value, reader);
						}
						// An existing list on the message is reused. Reading into an instance that
						// already has entries therefore appends after them rather than replacing
						// them.
						List<int> list = value.deck_index_id;
						if (list == null)
						{
							list = new List<int>();
						}
						// In the unpacked encoding, the header just read covers one element.
						// TryReadFieldHeader keeps consuming headers only while they carry the
						// same field number, so a run like 0x18 0x02 0x18 0x05 is read in one
						// pass, and a header with a different number is left for the outer loop.
						if (reader.WireType != WireType.String)
						{
							number = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(number));
						}
						else
						{
							// The packed, length-delimited encoding is read here. StartSubItem
							// limits reading to the declared length, HasSubValue reports whether
							// varints remain inside it, and EndSubItem must follow to return to
							// the parent message at the correct position.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while (ProtoReader.HasSubValue(WireType.Variant, reader))
							{
								list.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
					}
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserDeckList();
						ProtoReader.NoteObject(value, reader);
					}
					// Wire numbers 0 to 3 map back to the four members, mirroring the writer. Any
					// other number throws rather than storing an undefined enum value.
					number = reader.ReadInt32();
					if (number == 0)
					{
						select_deck_type = Protocol.SelectDeckType.SELECT_DECK_TYPE_NONE;
					}
					else if (number == 1)
					{
						select_deck_type = Protocol.SelectDeckType.SELECT_DECK_TYPE_ALL;
					}
					else if (number == 2)
					{
						select_deck_type = Protocol.SelectDeckType.SELECT_DECK_TYPE_DECK_INDEX;
					}
					else if (number == 3)
					{
						select_deck_type = Protocol.SelectDeckType.SELECT_DECK_TYPE_MAIN;
					}
					else
					{
						reader.ThrowEnumException(typeof(Protocol.SelectDeckType), number);
					}
					value.select_deck_type = select_deck_type;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserDeckList();
					ProtoReader.NoteObject(value, reader);
				}
				userId = reader.ReadInt64();
				value.user_id = userId;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserDeckList();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes only field 1, the 64-bit user id, and only when it is nonzero. Apart from retained
	/// extension data, a zero id therefore produces an empty payload.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserEndSequenceList value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserEndSequenceList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserEndSequenceList), value.GetType());
		}
		long userId = value.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(userId, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 1 fills user_id, and every other field number becomes extension data.
	/// </summary>
	private static Protocol.C2S_GetUserEndSequenceList Read(Protocol.C2S_GetUserEndSequenceList value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserEndSequenceList();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserEndSequenceList();
					ProtoReader.NoteObject(value, reader);
				}
				value.user_id = reader.ReadInt64();
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserEndSequenceList();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Field 1 is a repeated int64 written unpacked, with one header per id. Field 2 is written
	/// only when all is true, so false and absent read back the same.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFacebookNotFriend value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFacebookNotFriend))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFacebookNotFriend), value.GetType());
		}
		List<long> facebook_id = value.facebook_id;
		if (facebook_id != null)
		{
			using (List<long>.Enumerator enumerator = facebook_id.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					long facebookId = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt64(facebookId, writer);
				}
			}
		}
		bool all = value.all;
		if (all)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(all, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads the ids from field 1 and the all flag from field 2, keeping unknown fields as
	/// extension data.
	/// </summary>
	private static Protocol.C2S_GetUserFacebookNotFriend Read(Protocol.C2S_GetUserFacebookNotFriend value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFacebookNotFriend();
						ProtoReader.NoteObject(value, reader);
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFacebookNotFriend();
						ProtoReader.NoteObject(value, reader);
					}
					value.all = reader.ReadBoolean();
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserFacebookNotFriend();
					ProtoReader.NoteObject(value, reader);
				}
				// As with the deck indexes, a list already on the message is extended rather than
				// replaced.
				List<long> list = value.facebook_id;
				if (list == null)
				{
					list = new List<long>();
				}
				// Both encodings are accepted, here with 64-bit varints. Consecutive field-1
				// headers are folded in by TryReadFieldHeader, and a packed block is read up to
				// its declared length.
				if (reader.WireType != WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt64());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader))
					{
						list.Add(reader.ReadInt64());
					}
					ProtoReader.EndSubItem(token, reader);
				}
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFacebookNotFriend();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Field numbers are user_id 1, limit 2 and offset 3, each skipped when zero.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFellowshipRecord value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFellowshipRecord))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFellowshipRecord), value.GetType());
		}
		long userId = value.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(userId, writer);
		}
		int limit = value.limit;
		if (limit != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		int offset = value.offset;
		if (offset != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offset, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the fellowship-record writer: field 1 is 64-bit, and fields 2 and 3 are 32-bit limit
	/// and offset.
	/// </summary>
	private static Protocol.C2S_GetUserFellowshipRecord Read(Protocol.C2S_GetUserFellowshipRecord value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			long userId;
			if (field != 1)
			{
				int number;
				if (field != 2)
				{
					if (field != 3)
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFellowshipRecord();
							ProtoReader.NoteObject(value, reader);
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFellowshipRecord();
							ProtoReader.NoteObject(value, reader);
						}
						number = reader.ReadInt32();
						value.offset = number;
					}
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFellowshipRecord();
						ProtoReader.NoteObject(value, reader);
					}
					number = reader.ReadInt32();
					value.limit = number;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserFellowshipRecord();
					ProtoReader.NoteObject(value, reader);
				}
				userId = reader.ReadInt64();
				value.user_id = userId;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFellowshipRecord();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// The numbering differs from the friend-list and item-box messages in this file: here offset
	/// is field 1 and limit is field 2. Field numbers must not be copied between these writers.
	/// Field 3 is the all flag, written only when true.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFollowerList value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFollowerList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFollowerList), value.GetType());
		}
		int offset = value.offset;
		if (offset != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offset, writer);
		}
		int limit = value.limit;
		if (limit != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		bool all = value.all;
		if (all)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(all, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Uses the follower-list numbering: 1 is offset, 2 is limit and 3 is the boolean all flag.
	/// </summary>
	private static Protocol.C2S_GetUserFollowerList Read(Protocol.C2S_GetUserFollowerList value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int number;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFollowerList();
							ProtoReader.NoteObject(value, reader);
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFollowerList();
							ProtoReader.NoteObject(value, reader);
						}
						value.all = reader.ReadBoolean();
					}
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFollowerList();
						ProtoReader.NoteObject(value, reader);
					}
					number = reader.ReadInt32();
					value.limit = number;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserFollowerList();
					ProtoReader.NoteObject(value, reader);
				}
				number = reader.ReadInt32();
				value.offset = number;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFollowerList();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// This message has no known fields, so only retained extension data is written. An instance
	/// with none produces an empty payload.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFriendCode value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFriendCode))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFriendCode), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Every incoming field goes to extension data. An empty payload still yields a new instance
	/// through the check after the loop.
	/// </summary>
	private static Protocol.C2S_GetUserFriendCode Read(Protocol.C2S_GetUserFriendCode value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				value = new Protocol.C2S_GetUserFriendCode();
				ProtoReader.NoteObject(value, reader);
			}
			reader.AppendExtensionData(value);
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFriendCode();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Field numbers are limit 1, offset 2 and update_new_flg 3. The flag is written only when
	/// true, and zero counts are omitted.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFriendList value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFriendList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFriendList), value.GetType());
		}
		int limit = value.limit;
		if (limit != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		int offset = value.offset;
		if (offset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offset, writer);
		}
		bool updateNewFlag = value.update_new_flg;
		if (updateNewFlag)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(updateNewFlag, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the friend-list writer. A repeated number overwrites the earlier value, so the last
	/// occurrence wins.
	/// </summary>
	private static Protocol.C2S_GetUserFriendList Read(Protocol.C2S_GetUserFriendList value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int number;
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFriendList();
							ProtoReader.NoteObject(value, reader);
						}
						reader.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							value = new Protocol.C2S_GetUserFriendList();
							ProtoReader.NoteObject(value, reader);
						}
						value.update_new_flg = reader.ReadBoolean();
					}
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFriendList();
						ProtoReader.NoteObject(value, reader);
					}
					number = reader.ReadInt32();
					value.offset = number;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserFriendList();
					ProtoReader.NoteObject(value, reader);
				}
				number = reader.ReadInt32();
				value.limit = number;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFriendList();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Uses the same limit 1 and offset 2 numbering as the plain friend list, without a field 3. A
	/// field 3 received by this type is kept as extension data.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserFriendListForRaid value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserFriendListForRaid))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserFriendListForRaid), value.GetType());
		}
		int limit = value.limit;
		if (limit != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		int offset = value.offset;
		if (offset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offset, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads limit from field 1 and offset from field 2. Anything else, including field 3, goes to
	/// extension data.
	/// </summary>
	private static Protocol.C2S_GetUserFriendListForRaid Read(Protocol.C2S_GetUserFriendListForRaid value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int number;
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFriendListForRaid();
						ProtoReader.NoteObject(value, reader);
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserFriendListForRaid();
						ProtoReader.NoteObject(value, reader);
					}
					number = reader.ReadInt32();
					value.offset = number;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserFriendListForRaid();
					ProtoReader.NoteObject(value, reader);
				}
				number = reader.ReadInt32();
				value.limit = number;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserFriendListForRaid();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes only the 64-bit user id as field 1, and only when it is nonzero.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserInfo value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserInfo), value.GetType());
		}
		long userId = value.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(userId, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// A missing field 1 leaves user_id at its default of 0, the same result as an explicit zero.
	/// </summary>
	private static Protocol.C2S_GetUserInfo Read(Protocol.C2S_GetUserInfo value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserInfo();
					ProtoReader.NoteObject(value, reader);
				}
				reader.AppendExtensionData(value);
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserInfo();
					ProtoReader.NoteObject(value, reader);
				}
				value.user_id = reader.ReadInt64();
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserInfo();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Uses limit 1 and offset 2, matching the friend-list numbering rather than the follower list.
	/// Both fields are skipped when zero.
	/// </summary>
	private static void Write(Protocol.C2S_GetUserItemBox value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Protocol.C2S_GetUserItemBox))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetUserItemBox), value.GetType());
		}
		int limit = value.limit;
		if (limit != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(limit, writer);
		}
		int offset = value.offset;
		if (offset != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(offset, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads limit from field 1 and offset from field 2, keeping every other field as extension
	/// data.
	/// </summary>
	private static Protocol.C2S_GetUserItemBox Read(Protocol.C2S_GetUserItemBox value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int number;
			if (field != 1)
			{
				if (field != 2)
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserItemBox();
						ProtoReader.NoteObject(value, reader);
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						value = new Protocol.C2S_GetUserItemBox();
						ProtoReader.NoteObject(value, reader);
					}
					number = reader.ReadInt32();
					value.offset = number;
				}
			}
			else
			{
				if (value == null)
				{
					value = new Protocol.C2S_GetUserItemBox();
					ProtoReader.NoteObject(value, reader);
				}
				number = reader.ReadInt32();
				value.limit = number;
			}
		}
		if (value == null)
		{
			value = new Protocol.C2S_GetUserItemBox();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
}
