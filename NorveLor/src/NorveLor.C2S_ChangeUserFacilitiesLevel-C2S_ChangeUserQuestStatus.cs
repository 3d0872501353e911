/*
 * Serializes and deserializes a group of client-to-server request messages with protobuf-net's
 * low-level reader and writer. Each Write first rejects any runtime type other than the exact
 * message type. It then emits only fields that differ from their default, each under a fixed field
 * number and wire type, and appends the object's extension data last. Each Read loops over field
 * headers until the reader returns zero, creating the target object on the first field and
 * registering it with NoteObject, and keeps unrecognised fields as extension data. Nested messages
 * (ItemInfo, UserComment, QuestData) are framed with StartSubItem/EndSubItem and handed to their
 * own Write/Read overloads in this partial class.
 */
using Protocol;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System;
using System.Collections.Generic;

public sealed partial class NorveLor : TypeModel
{
	/// <summary>
	/// Reads a facilities-level change: field 1 is user_id, field 2 is the facility enum and field
	/// 3 is level. The caller passes null to get a new object, or an existing instance that the
	/// stream's fields are merged into.
	/// </summary>
	private static C2S_ChangeUserFacilitiesLevel Read(C2S_ChangeUserFacilitiesLevel a, ProtoReader b)
	{
		// This local only holds the decoded enum between the switch and the assignment to
		// facilities_type.
		FacilitiesType facilitiesType = default(FacilitiesType);
		int fieldNumber;
		// ReadFieldHeader returns 0 when the current message or sub-item is exhausted, which ends
		// the loop; any other value is the next field number.
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The object is created lazily on the first field and registered with NoteObject
				// so the reader can track it. The same guard is repeated in every branch because
				// any field may arrive first.
				if (a == null)
				{
					a = new C2S_ChangeUserFacilitiesLevel();
					ProtoReader.NoteObject(a, b);
				}
				a.user_id = b.ReadInt64();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFacilitiesLevel();
					ProtoReader.NoteObject(a, b);
				}
				// The enum is stored on the wire as a plain int32, mapped explicitly to members,
				// e.g. raw 3 becomes FACILITIES_TYPE_BLACKSMITH and raw 9 FACILITIES_TYPE_POT.
				// Values outside 0–9 go to ThrowEnumException.
				int rawValue = b.ReadInt32();
				switch (rawValue)
				{
				case 0:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_NONE;
					break;
				case 1:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_SHOP;
					break;
				case 2:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_CHURCH;
					break;
				case 3:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_BLACKSMITH;
					break;
				case 4:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_GACHA;
					break;
				case 5:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_PUB;
					break;
				case 6:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_PARK;
					break;
				case 7:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_MAP;
					break;
				case 8:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_EVENT_D;
					break;
				case 9:
					facilitiesType = FacilitiesType.FACILITIES_TYPE_POT;
					break;
				default:
					b.ThrowEnumException(typeof(FacilitiesType), rawValue);
					break;
				}
				a.facilities_type = facilitiesType;
				continue;
			}
			if (fieldNumber == 3)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFacilitiesLevel();
					ProtoReader.NoteObject(a, b);
				}
				a.level = b.ReadInt32();
			}
			else
			{
				// A field number other than 1–3 is not dropped: its bytes are kept in the object's
				// extension data, so the object keeps fields it does not itself recognise.
				if (a == null)
				{
					a = new C2S_ChangeUserFacilitiesLevel();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		// With no fields at all (an empty message), a fresh default instance is still returned, so
		// this method never returns null.
		if (a == null)
		{
			a = new C2S_ChangeUserFacilitiesLevel();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes user_id (1), target_user_id (2) and is_add (3) as varints, omitting defaults: a
	/// request with is_add false and target_user_id 0 emits only field 1. The reader then leaves
	/// those members untouched.
	/// </summary>
	private static void Write(C2S_ChangeUserFavorite a, ProtoWriter b)
	{
		// Only the exact type is accepted, because this writer knows only the base type's fields
		// and would silently lose a subclass's extra data.
		if (a.GetType() != typeof(C2S_ChangeUserFavorite))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserFavorite), a.GetType());
		}
		long userId = a.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(userId, b);
		}
		long targetUserId = a.target_user_id;
		if (targetUserId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(targetUserId, b);
		}
		bool isAdd = a.is_add;
		if (isAdd)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isAdd, b);
		}
		// Extension data goes after the known fields, so unknown fields picked up by Read are
		// written out again.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Fields are handled in whatever order they arrive; if a field number repeats, the later value
	/// overwrites the earlier one.
	/// </summary>
	private static C2S_ChangeUserFavorite Read(C2S_ChangeUserFavorite a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFavorite();
					ProtoReader.NoteObject(a, b);
				}
				a.user_id = b.ReadInt64();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFavorite();
					ProtoReader.NoteObject(a, b);
				}
				a.target_user_id = b.ReadInt64();
				continue;
			}
			if (fieldNumber == 3)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFavorite();
					ProtoReader.NoteObject(a, b);
				}
				a.is_add = b.ReadBoolean();
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserFavorite();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserFavorite();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Both int lists are written unpacked, one header per element: help_ids [4, 7] emits header 2
	/// + 4, then header 2 + 7. A null or empty list writes nothing for that field.
	/// </summary>
	private static void Write(C2S_ChangeUserHelp a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserHelp))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserHelp), a.GetType());
		}
		long userId = a.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(userId, b);
		}
		List<int> help_ids = a.help_ids;
		if (help_ids != null)
		{
			foreach (int item in help_ids)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(item, b);
			}
		}
		List<int> remove_help_ids = a.remove_help_ids;
		if (remove_help_ids != null)
		{
			foreach (int item2 in remove_help_ids)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(item2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads user_id and the two repeated int fields, accepting both unpacked and packed encodings
	/// for the lists.
	/// </summary>
	private static C2S_ChangeUserHelp Read(C2S_ChangeUserHelp a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserHelp();
					ProtoReader.NoteObject(a, b);
				}
				a.user_id = b.ReadInt64();
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserHelp();
					ProtoReader.NoteObject(a, b);
				}
				List<int> list = a.help_ids;
				if (list == null)
				{
					list = new List<int>();
				}
				// A non-String wire type means the unpacked form: one value is read, then
				// TryReadFieldHeader consumes the next header only if it carries the same field
				// number, so a run of consecutive field-2 entries is drained in one pass.
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// String wire type means the packed form: a single length-delimited block of
					// varints read until HasSubValue reports the block is exhausted. EndSubItem
					// must follow, to restore the reader's outer limit before the next header is
					// read.
					SubItemToken token = ProtoReader.StartSubItem(b);
					for (; ProtoReader.HasSubValue(WireType.Variant, b); list.Add(b.ReadInt32()))
					{
					}
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserHelp();
					ProtoReader.NoteObject(a, b);
				}
				List<int> removeHelpIds = a.remove_help_ids;
				if (removeHelpIds == null)
				{
					removeHelpIds = new List<int>();
				}
				// Same dual packed/unpacked handling as field 2, applied to the remove list on
				// field 3.
				if (b.WireType != WireType.String)
				{
					int fieldNumber2 = b.FieldNumber;
					do
					{
						removeHelpIds.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					for (; ProtoReader.HasSubValue(WireType.Variant, b); removeHelpIds.Add(b.ReadInt32()))
					{
					}
					ProtoReader.EndSubItem(token2, b);
				}
				continue;
			}
			if (a == null)
			{
				a = new C2S_ChangeUserHelp();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			a = new C2S_ChangeUserHelp();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Each ItemInfo in either list is written as a length-delimited sub-message: header with
	/// String wire type, then StartSubItem, the nested Write, and EndSubItem to finish the length
	/// framing. Add entries use field 2 and remove entries field 3.
	/// </summary>
	private static void Write(C2S_ChangeUserItemBag a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserItemBag))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserItemBag), a.GetType());
		}
		long userId = a.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(userId, b);
		}
		List<ItemInfo> add_item = a.add_item;
		if (add_item != null)
		{
			foreach (ItemInfo item in add_item)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				Write(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		List<ItemInfo> remove_item = a.remove_item;
		if (remove_item != null)
		{
			foreach (ItemInfo item2 in remove_item)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				Write(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads user_id and two repeated ItemInfo sub-messages; each element is decoded by the
	/// ItemInfo overload of Read inside its own sub-item bounds.
	/// </summary>
	private static C2S_ChangeUserItemBag Read(C2S_ChangeUserItemBag a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserItemBag();
					ProtoReader.NoteObject(a, b);
				}
				a.user_id = b.ReadInt64();
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserItemBag();
					ProtoReader.NoteObject(a, b);
				}
				List<ItemInfo> list = a.add_item;
				if (list == null)
				{
					list = new List<ItemInfo>();
				}
				// Consecutive field-2 entries are consumed in one do/while. Each element starts
				// from Read(null), so every entry produces a separate ItemInfo rather than merging
				// into the previous one.
				int fieldNumber = b.FieldNumber;
				do
				{
					List<ItemInfo> obj = list;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The cast to ItemInfo picks the ItemInfo overload of Read for the null
					// argument.
					ItemInfo item = Read((ItemInfo)null, b);
					ProtoReader.EndSubItem(token, b);
					obj.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserItemBag();
					ProtoReader.NoteObject(a, b);
				}
				List<ItemInfo> removeItem = a.remove_item;
				if (removeItem == null)
				{
					removeItem = new List<ItemInfo>();
				}
				int fieldNumber2 = b.FieldNumber;
				do
				{
					List<ItemInfo> obj2 = removeItem;
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					ItemInfo item2 = Read((ItemInfo)null, b);
					ProtoReader.EndSubItem(token2, b);
					obj2.Add(item2);
				}
				while (b.TryReadFieldHeader(fieldNumber2));
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserItemBag();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserItemBag();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Only deck_index_id is sent, on field 1; an index of 0 is omitted, and the reader then leaves
	/// deck_index_id at whatever the object already holds.
	/// </summary>
	private static void Write(C2S_ChangeUserMainDeckIdx a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserMainDeckIdx))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserMainDeckIdx), a.GetType());
		}
		int deckIndexId = a.deck_index_id;
		if (deckIndexId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(deckIndexId, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Single-field reader: field 1 sets deck_index_id, and any other field number is kept as
	/// extension data.
	/// </summary>
	private static C2S_ChangeUserMainDeckIdx Read(C2S_ChangeUserMainDeckIdx a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserMainDeckIdx();
					ProtoReader.NoteObject(a, b);
				}
				a.deck_index_id = b.ReadInt32();
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserMainDeckIdx();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserMainDeckIdx();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Same layout as the help message: user_id, then two int lists written unpacked on fields 2
	/// and 3, one header per element.
	/// </summary>
	private static void Write(C2S_ChangeUserMessageFlg a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserMessageFlg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserMessageFlg), a.GetType());
		}
		long userId = a.user_id;
		if (userId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(userId, b);
		}
		List<int> message_flg_ids = a.message_flg_ids;
		if (message_flg_ids != null)
		{
			foreach (int item in message_flg_ids)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(item, b);
			}
		}
		List<int> remove_message_flg_ids = a.remove_message_flg_ids;
		if (remove_message_flg_ids != null)
		{
			foreach (int item2 in remove_message_flg_ids)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(item2, b);
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static C2S_ChangeUserMessageFlg Read(C2S_ChangeUserMessageFlg a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserMessageFlg();
					ProtoReader.NoteObject(a, b);
				}
				a.user_id = b.ReadInt64();
				continue;
			}
			if (num == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserMessageFlg();
					ProtoReader.NoteObject(a, b);
				}
				List<int> list = a.message_flg_ids;
				if (list == null)
				{
					list = new List<int>();
				}
				// Accepts either the unpacked run of field-2 varints or one packed
				// length-delimited block, as described for the help message.
				if (b.WireType != WireType.String)
				{
					int fieldNumber = b.FieldNumber;
					do
					{
						list.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					for (; ProtoReader.HasSubValue(WireType.Variant, b); list.Add(b.ReadInt32()))
					{
					}
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			}
			if (num == 3)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserMessageFlg();
					ProtoReader.NoteObject(a, b);
				}
				List<int> removeMessageFlgIds = a.remove_message_flg_ids;
				if (removeMessageFlgIds == null)
				{
					removeMessageFlgIds = new List<int>();
				}
				// Field 3 uses the same two decoding paths for the list of removed ids.
				if (b.WireType != WireType.String)
				{
					int fieldNumber2 = b.FieldNumber;
					do
					{
						removeMessageFlgIds.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber2));
				}
				else
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					for (; ProtoReader.HasSubValue(WireType.Variant, b); removeMessageFlgIds.Add(b.ReadInt32()))
					{
					}
					ProtoReader.EndSubItem(token2, b);
				}
				continue;
			}
			if (a == null)
			{
				a = new C2S_ChangeUserMessageFlg();
				ProtoReader.NoteObject(a, b);
			}
			b.AppendExtensionData(a);
		}
		if (a == null)
		{
			a = new C2S_ChangeUserMessageFlg();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes name as a length-delimited string on field 1. Null and "" are both skipped, so the
	/// wire form cannot tell them apart.
	/// </summary>
	private static void Write(C2S_ChangeUserName a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserName))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserName), a.GetType());
		}
		string name = a.name;
		if (name != null && !(name == ""))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static C2S_ChangeUserName Read(C2S_ChangeUserName a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserName();
					ProtoReader.NoteObject(a, b);
				}
				// Only a non-null result replaces name; otherwise the existing value is left as it
				// was.
				string text = b.ReadString();
				if (text != null)
				{
					a.name = text;
				}
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserName();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserName();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes the change_language flag (1) only when true and the language enum (2) as an int32.
	/// </summary>
	private static void Write(C2S_ChangeUserOption a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserOption))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserOption), a.GetType());
		}
		bool changeLanguage = a.change_language;
		if (changeLanguage)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(changeLanguage, b);
		}
		// LANGUAGE_TYPE_ENGLISH is the value treated as default here and omitted.
		// LANGUAGE_TYPE_NONE is written explicitly as 0, and JAPANESE as 2.
		LanguageType language_type = a.language_type;
		if (language_type != LanguageType.LANGUAGE_TYPE_ENGLISH)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// Members are mapped to fixed wire numbers rather than cast, so any value outside the
			// three known members reaches ThrowEnumException.
			switch (language_type)
			{
			case LanguageType.LANGUAGE_TYPE_NONE:
				ProtoWriter.WriteInt32(0, b);
				break;
			case LanguageType.LANGUAGE_TYPE_ENGLISH:
				ProtoWriter.WriteInt32(1, b);
				break;
			case LanguageType.LANGUAGE_TYPE_JAPANESE:
				ProtoWriter.WriteInt32(2, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, language_type);
				break;
			}
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static C2S_ChangeUserOption Read(C2S_ChangeUserOption a, ProtoReader b)
	{
		// Decoded value starts at NONE; it is assigned to language_type only when field 2 is
		// actually present.
		LanguageType language_type = LanguageType.LANGUAGE_TYPE_NONE;
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserOption();
					ProtoReader.NoteObject(a, b);
				}
				a.change_language = b.ReadBoolean();
				continue;
			}
			if (fieldNumber == 2)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserOption();
					ProtoReader.NoteObject(a, b);
				}
				// Wire number to member: 0 is NONE, 1 ENGLISH, 2 JAPANESE; e.g. raw 2 sets
				// language_type to JAPANESE. Anything else goes to ThrowEnumException.
				int rawValue = b.ReadInt32();
				switch (rawValue)
				{
				case 0:
					language_type = LanguageType.LANGUAGE_TYPE_NONE;
					break;
				case 1:
					language_type = LanguageType.LANGUAGE_TYPE_ENGLISH;
					break;
				case 2:
					language_type = LanguageType.LANGUAGE_TYPE_JAPANESE;
					break;
				default:
					b.ThrowEnumException(typeof(LanguageType), rawValue);
					break;
				}
				a.language_type = language_type;
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserOption();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserOption();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// The only field is the nested UserComment on field 1, written as a framed sub-message; a null
	/// comment omits the field entirely.
	/// </summary>
	private static void Write(C2S_ChangeUserProfile a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserProfile))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserProfile), a.GetType());
		}
		UserComment user_comment = a.user_comment;
		if (user_comment != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(user_comment, b);
			Write(user_comment, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}

	private static C2S_ChangeUserProfile Read(C2S_ChangeUserProfile a, ProtoReader b)
	{
		int fieldNumber;
		while ((fieldNumber = b.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (a == null)
				{
					a = new C2S_ChangeUserProfile();
					ProtoReader.NoteObject(a, b);
				}
				// The existing user_comment is passed into Read, so a repeated field 1 merges into
				// the same UserComment instead of replacing it. The result is stored back only
				// when non-null.
				UserComment user_comment = a.user_comment;
				SubItemToken token = ProtoReader.StartSubItem(b);
				UserComment userComment = Read(user_comment, b);
				ProtoReader.EndSubItem(token, b);
				UserComment userComment2 = userComment;
				if (userComment2 != null)
				{
					a.user_comment = userComment2;
				}
			}
			else
			{
				if (a == null)
				{
					a = new C2S_ChangeUserProfile();
					ProtoReader.NoteObject(a, b);
				}
				b.AppendExtensionData(a);
			}
		}
		if (a == null)
		{
			a = new C2S_ChangeUserProfile();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Writes quest_data as a length-delimited sub-message on field 1, delegating the body to the
	/// QuestData overload of Write; null writes only the extension data.
	/// </summary>
	private static void Write(C2S_ChangeUserQuestStatus a, ProtoWriter b)
	{
		if (a.GetType() != typeof(C2S_ChangeUserQuestStatus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_ChangeUserQuestStatus), a.GetType());
		}
		QuestData quest_data = a.quest_data;
		if (quest_data != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(quest_data, b);
			Write(quest_data, b);
			ProtoWriter.EndSubItem(token, b);
		}
		ProtoWriter.AppendExtensionData(a, b);
	}
}
