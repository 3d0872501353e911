/*
 * Converts client request messages to and from the protobuf wire format, with one hand-written
 * Write and Read pair per message type inside the NorveLor type model. Each Write first rejects
 * subclasses, then emits only fields that hold a non-default value, in field-number order, and
 * finally replays any unknown fields kept from an earlier read. Each Read loops over incoming
 * field headers, creates the target object only when it first needs one, registers it with the
 * reader, and fills the matching member. Any field number it does not recognise is stored as
 * extension data, so it can be sent on unchanged. Enum members map to and from fixed integers, and
 * any value outside that mapping throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel {
	/// <summary>
	/// Serializes the two integer fields as varints. For example, extension_level 3 with
	/// current_gem 0 produces only the key byte for field 1 with wire type 0, (1&lt;&lt;3)|0 =
	/// 0x08, followed by 0x03. Field 2 is left off the wire entirely.
	/// </summary>
	private static void Write(Protocol.C2S_ExtendWarehouse obj, ProtoWriter writer) {
		// The match must be exact: a derived type would have members this writer never emits, so
		// ThrowUnexpectedSubtype is raised rather than silently dropping them.
		if(obj.GetType() != typeof(Protocol.C2S_ExtendWarehouse)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_ExtendWarehouse), obj.GetType());
		{
			int val = obj.extension_level;
			// Zero is the protobuf default, so it is not written. A reader that sees no field 1
			// leaves extension_level at whatever the target instance already holds.
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// WriteInt32 follows the standard varint encoding, so a negative value such as -1
				// is sign-extended and takes ten bytes on the wire rather than one.
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			int val = obj.current_gem;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		// Unknown fields captured by an earlier Read of this object are appended after the known
		// ones, so they survive a round trip.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads into the passed object when obj is not null, which merges the data: members whose
	/// fields are absent keep their prior values. When obj is null, a new instance is created on
	/// the first field, or after the loop if there are no fields.
	/// </summary>
	private static Protocol.C2S_ExtendWarehouse Read(Protocol.C2S_ExtendWarehouse obj, ProtoReader reader) {
		int key;
		// ReadFieldHeader yields the field number of the next field and returns zero or less at
		// the end of the message or group, which ends the loop.
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				int val;
				if(obj == null) {
					// NoteObject registers the new instance with the reader before any member is
					// set, so the reader's object tracking refers to this exact instance.
					ProtoReader.NoteObject(obj = new Protocol.C2S_ExtendWarehouse(), reader);
				}
				val = reader.ReadInt32();
				obj.extension_level = val;
				break;
			}
			case 2: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ExtendWarehouse(), reader);
				}
				val = reader.ReadInt32();
				obj.current_gem = val;
				break;
			}
			// Unrecognised field numbers are not skipped and lost. AppendExtensionData copies
			// their raw bytes into the object, so the matching Write can emit them again.
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ExtendWarehouse(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty payload still yields a registered, default-constructed instance rather than
		// null.
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_ExtendWarehouse(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes user_id as a 64-bit varint, then the two enums as their fixed integer codes. Each
	/// field is written only when it differs from zero or from its NONE member.
	/// </summary>
	private static void Write(Protocol.C2S_ForgeFickleItem obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_ForgeFickleItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_ForgeFickleItem), obj.GetType());
		{
			long val = obj.user_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(val, writer);
			}
		}
		{
			Protocol.ForgingType val = obj.forging_type;
			// FORGING_TYPE_NONE is the default and is never written, so it matches how a missing
			// field 2 is treated on read.
			if(val != Protocol.ForgingType.FORGING_TYPE_NONE) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				// The integer code comes from this explicit switch, not from casting the enum. Any
				// enum value without a case, for example one created by casting an out-of-range
				// integer, throws through ThrowEnumException instead of writing an unmapped
				// number.
				switch(val) {
					case Protocol.ForgingType.FORGING_TYPE_NONE:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case Protocol.ForgingType.FORGING_TYPE_NORMAL:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case Protocol.ForgingType.FORGING_TYPE_PREMIOR:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, val);
						break;
				}
			}
		}
		{
			// Pay types map to codes 0 through 4 in declaration order. For example, PAY_TYPE_GOLD
			// is written as field 3 with the varint value 2.
			Protocol.PayType val = obj.pay_type;
			if(val != Protocol.PayType.PAY_TYPE_NONE) {
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				switch(val) {
					case Protocol.PayType.PAY_TYPE_NONE:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case Protocol.PayType.PAY_TYPE_GEM:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case Protocol.PayType.PAY_TYPE_GOLD:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case Protocol.PayType.PAY_TYPE_FRIEND_POINT:
						ProtoWriter.WriteInt32(3, writer);
						break;
					case Protocol.PayType.PAY_TYPE_FREE:
						ProtoWriter.WriteInt32(4, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, val);
						break;
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Each enum field is decoded into a local first and then copied onto the object. Because the
	/// locals persist across loop iterations, a repeated field number simply overwrites the member,
	/// and the last occurrence wins.
	/// </summary>
	private static Protocol.C2S_ForgeFickleItem Read(Protocol.C2S_ForgeFickleItem obj, ProtoReader reader) {
		Protocol.ForgingType forging_type = default(Protocol.ForgingType);
		Protocol.PayType pay_type = default(Protocol.PayType);
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				long val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ForgeFickleItem(), reader);
				}
				// ReadInt64 keeps the full 64-bit range of user_id, matching the WriteInt64 used
				// by the writer.
				val = reader.ReadInt64();
				obj.user_id = val;
				break;
			}
			case 2: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ForgeFickleItem(), reader);
				}
				val = reader.ReadInt32();
				// Only codes 0, 1 and 2 are accepted. An unknown number such as 7 throws through
				// ThrowEnumException rather than being stored as an undefined enum value or kept
				// as extension data.
				switch(val) {
				case 0: forging_type = Protocol.ForgingType.FORGING_TYPE_NONE; break;
				case 1: forging_type = Protocol.ForgingType.FORGING_TYPE_NORMAL; break;
				case 2: forging_type = Protocol.ForgingType.FORGING_TYPE_PREMIOR; break;
				default: reader.ThrowEnumException(typeof(Protocol.ForgingType), val); break;
				}
				obj.forging_type = forging_type;
				break;
			}
			case 3: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ForgeFickleItem(), reader);
				}
				val = reader.ReadInt32();
				// This mirrors the writer's pay type table exactly. Codes 0 to 4 are accepted, and
				// anything else throws before pay_type is assigned.
				switch(val) {
				case 0: pay_type = Protocol.PayType.PAY_TYPE_NONE; break;
				case 1: pay_type = Protocol.PayType.PAY_TYPE_GEM; break;
				case 2: pay_type = Protocol.PayType.PAY_TYPE_GOLD; break;
				case 3: pay_type = Protocol.PayType.PAY_TYPE_FRIEND_POINT; break;
				case 4: pay_type = Protocol.PayType.PAY_TYPE_FREE; break;
				default: reader.ThrowEnumException(typeof(Protocol.PayType), val); break;
				}
				obj.pay_type = pay_type;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_ForgeFickleItem(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_ForgeFickleItem(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This message has no known fields, so the exact-type check and any preserved unknown fields
	/// are all that is written. A fresh instance serializes to zero bytes.
	/// </summary>
	private static void Write(Protocol.C2S_GetAcquaintanceList obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetAcquaintanceList)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetAcquaintanceList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// With no case labels, every incoming field lands in the default branch and is kept as
	/// extension data on the object.
	/// </summary>
	private static Protocol.C2S_GetAcquaintanceList Read(Protocol.C2S_GetAcquaintanceList obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetAcquaintanceList(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetAcquaintanceList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the platform as an enum code, then two integer version numbers. Each is omitted when
	/// it equals NONE or zero.
	/// </summary>
	private static void Write(Protocol.C2S_GetAssetServerInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetAssetServerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetAssetServerInfo), obj.GetType());
		{
			Protocol.PlatformType val = obj.platform_type;
			if(val != Protocol.PlatformType.PLATFORM_TYPE_NONE) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				// The platform codes are fixed here: ANDROID 1, IOS 2, WEBPLAYER 3. A value
				// outside these throws rather than writing an unmapped number.
				switch(val) {
					case Protocol.PlatformType.PLATFORM_TYPE_NONE:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case Protocol.PlatformType.PLATFORM_TYPE_ANDROID:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case Protocol.PlatformType.PLATFORM_TYPE_IOS:
						ProtoWriter.WriteInt32(2, writer);
						break;
					case Protocol.PlatformType.PLATFORM_TYPE_WEBPLAYER:
						ProtoWriter.WriteInt32(3, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, val);
						break;
				}
			}
		}
		{
			int val = obj.bundle_version;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			int val = obj.cl_version;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 goes through the same fixed table in reverse, so a code the table does not list,
	/// such as 4, throws during reading. Fields 2 and 3 are copied as plain integers.
	/// </summary>
	private static Protocol.C2S_GetAssetServerInfo Read(Protocol.C2S_GetAssetServerInfo obj, ProtoReader reader) {
		Protocol.PlatformType platform_type = default(Protocol.PlatformType);
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetAssetServerInfo(), reader);
				}
				val = reader.ReadInt32();
				// The decoded platform is held in a local declared outside the loop before it is
				// assigned to the object.
				switch(val) {
				case 0: platform_type = Protocol.PlatformType.PLATFORM_TYPE_NONE; break;
				case 1: platform_type = Protocol.PlatformType.PLATFORM_TYPE_ANDROID; break;
				case 2: platform_type = Protocol.PlatformType.PLATFORM_TYPE_IOS; break;
				case 3: platform_type = Protocol.PlatformType.PLATFORM_TYPE_WEBPLAYER; break;
				default: reader.ThrowEnumException(typeof(Protocol.PlatformType), val); break;
				}
				obj.platform_type = platform_type;
				break;
			}
			case 2: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetAssetServerInfo(), reader);
				}
				val = reader.ReadInt32();
				obj.bundle_version = val;
				break;
			}
			case 3: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetAssetServerInfo(), reader);
				}
				val = reader.ReadInt32();
				obj.cl_version = val;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetAssetServerInfo(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetAssetServerInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This is a field-less request, like the acquaintance list: only the type check and the replay
	/// of preserved unknown fields take place.
	/// </summary>
	private static void Write(Protocol.C2S_GetCoopMissionList obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetCoopMissionList)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetCoopMissionList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Every field present on the wire is stored as extension data, and an empty message still
	/// returns a new registered instance.
	/// </summary>
	private static Protocol.C2S_GetCoopMissionList Read(Protocol.C2S_GetCoopMissionList obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetCoopMissionList(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetCoopMissionList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This has the same shape as the other field-less requests: only unknown fields kept from a
	/// previous read are written.
	/// </summary>
	private static void Write(Protocol.C2S_GetDailyMissionList obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetDailyMissionList)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetDailyMissionList), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static Protocol.C2S_GetDailyMissionList Read(Protocol.C2S_GetDailyMissionList obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetDailyMissionList(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetDailyMissionList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This is another field-less request, so only extension data reaches the writer.
	/// </summary>
	private static void Write(Protocol.C2S_GetDestroyPotCount obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetDestroyPotCount)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetDestroyPotCount), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// All fields are unknown to this reader and are kept verbatim for re-sending.
	/// </summary>
	private static Protocol.C2S_GetDestroyPotCount Read(Protocol.C2S_GetDestroyPotCount obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetDestroyPotCount(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetDestroyPotCount(), reader);
		}
		return obj;
	}

	/// <summary>
	/// This is a field-less request, so the serialized form is empty unless extension data was
	/// kept.
	/// </summary>
	private static void Write(Protocol.C2S_GetEventMapInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetEventMapInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetEventMapInfo), obj.GetType());
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static Protocol.C2S_GetEventMapInfo Read(Protocol.C2S_GetEventMapInfo obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventMapInfo(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventMapInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The single field, event_dungeon_id, is written as field 1 and omitted when zero. A request
	/// for dungeon 0 is therefore indistinguishable on the wire from an empty one.
	/// </summary>
	private static void Write(Protocol.C2S_GetEventRanking obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetEventRanking)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetEventRanking), obj.GetType());
		{
			int val = obj.event_dungeon_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Field 1 fills event_dungeon_id, and any other field number is preserved as extension data.
	/// </summary>
	private static Protocol.C2S_GetEventRanking Read(Protocol.C2S_GetEventRanking obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRanking(), reader);
				}
				val = reader.ReadInt32();
				obj.event_dungeon_id = val;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRanking(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRanking(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes four fields in number order. With event_dungeon_id 5, all false, offset 0 and limit
	/// 20, only fields 1 and 4 appear: bytes 0x08 0x05 0x20 0x14.
	/// </summary>
	private static void Write(Protocol.C2S_GetEventRankingList obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetEventRankingList)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetEventRankingList), obj.GetType());
		{
			int val = obj.event_dungeon_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			bool val = obj.all;
			// A boolean is written only when true. False is the default, so it is never sent, and
			// a reader leaves the member unchanged.
			if(val) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val, writer);
			}
		}
		{
			int val = obj.offset;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			// A zero limit is omitted like any other zero, so the reader sees the same result as
			// when no limit was given.
			int val = obj.limit;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the four fields back by number. The order on the wire does not matter, because each
	/// case assigns its own member independently.
	/// </summary>
	private static Protocol.C2S_GetEventRankingList Read(Protocol.C2S_GetEventRankingList obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
				}
				val = reader.ReadInt32();
				obj.event_dungeon_id = val;
				break;
			}
			case 2: {
				bool val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
				}
				// ReadBoolean decodes the varint written by WriteBoolean, which is 1 for true.
				val = reader.ReadBoolean();
				obj.all = val;
				break;
			}
			case 3: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
				}
				val = reader.ReadInt32();
				obj.offset = val;
				break;
			}
			case 4: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
				}
				val = reader.ReadInt32();
				obj.limit = val;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventRankingList(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes map_id as field 1 and event_id as field 2, omitting each when it is zero.
	/// </summary>
	private static void Write(Protocol.C2S_GetEventStageInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetEventStageInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetEventStageInfo), obj.GetType());
		{
			int val = obj.map_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		{
			int val = obj.event_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Both fields are plain integers. Fields that are absent leave the target's members as they
	/// were, which matters when an existing object is passed in.
	/// </summary>
	private static Protocol.C2S_GetEventStageInfo Read(Protocol.C2S_GetEventStageInfo obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventStageInfo(), reader);
				}
				val = reader.ReadInt32();
				obj.map_id = val;
				break;
			}
			case 2: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventStageInfo(), reader);
				}
				val = reader.ReadInt32();
				obj.event_id = val;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventStageInfo(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetEventStageInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 is a 64-bit user_id and field 2 is a 32-bit map_id. Each is encoded with the
	/// width-specific writer so the reader's ReadInt64 and ReadInt32 calls line up with it.
	/// </summary>
	private static void Write(Protocol.C2S_GetExcellentUserInfo obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetExcellentUserInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetExcellentUserInfo), obj.GetType());
		{
			long val = obj.user_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(val, writer);
			}
		}
		{
			int val = obj.map_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt32(val, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads user_id with ReadInt64 and map_id with ReadInt32, and keeps any other field number as
	/// extension data.
	/// </summary>
	private static Protocol.C2S_GetExcellentUserInfo Read(Protocol.C2S_GetExcellentUserInfo obj, ProtoReader reader) {
		int key;
		while((key = reader.ReadFieldHeader()) > 0) {
			switch(key) {
			case 1: {
				long val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetExcellentUserInfo(), reader);
				}
				val = reader.ReadInt64();
				obj.user_id = val;
				break;
			}
			case 2: {
				int val;
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetExcellentUserInfo(), reader);
				}
				val = reader.ReadInt32();
				obj.map_id = val;
				break;
			}
			default:
				if(obj == null) {
					ProtoReader.NoteObject(obj = new Protocol.C2S_GetExcellentUserInfo(), reader);
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) {
			ProtoReader.NoteObject(obj = new Protocol.C2S_GetExcellentUserInfo(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The layout matches the first two fields of C2S_ForgeFickleItem, with the same field numbers
	/// and the same forging type codes, but there is no pay type field.
	/// </summary>
	private static void Write(Protocol.C2S_GetFickleForgingList obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(Protocol.C2S_GetFickleForgingList)) TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.C2S_GetFickleForgingList), obj.GetType());
		{
			long val = obj.user_id;
			if(val != 0) {
				ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoWriter.WriteInt64(val, writer);
			}
		}
		{
			Protocol.ForgingType val = obj.forging_type;
			// As with the forge request, FORGING_TYPE_NONE is omitted. A list request with no
			// forging type therefore sends only user_id, if that is non-zero.
			if(val != Protocol.ForgingType.FORGING_TYPE_NONE) {
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				switch(val) {
					case Protocol.ForgingType.FORGING_TYPE_NONE:
						ProtoWriter.WriteInt32(0, writer);
						break;
					case Protocol.ForgingType.FORGING_TYPE_NORMAL:
						ProtoWriter.WriteInt32(1, writer);
						break;
					case Protocol.ForgingType.FORGING_TYPE_PREMIOR:
						ProtoWriter.WriteInt32(2, writer);
						break;
					default:
						ProtoWriter.ThrowEnumException(writer, val);
						break;
				}
			}
		}
		// Unknown fields captured on an earlier read are written last, after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
