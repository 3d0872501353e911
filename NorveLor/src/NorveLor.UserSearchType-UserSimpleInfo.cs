/*
 * Serializes and deserializes the UserSimpleInfo message and the UserSearchType enum with
 * protobuf-net's ProtoReader and ProtoWriter, as part of the NorveLor TypeModel. Write emits the
 * set fields in field-number order and then appends any kept extension data. Read consumes field
 * headers until the message ends, filling in a new or given instance. The nested MonsterInfo goes
 * through NorveLor's own Read/Write overloads inside a sub-item. GetKeyImpl maps a type to its key
 * in knownTypes.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using Protocol;

public sealed partial class NorveLor : TypeModel {

	/// <summary>
	/// Reads a varint and maps 0 through 4 to the named members; the incoming value is reset to
	/// default first, so it never affects the result.
	/// </summary>
	private static Protocol.UserSearchType Read(Protocol.UserSearchType value, ProtoReader source) {
		int @int;
		@int = source.ReadInt32();
		value = default(Protocol.UserSearchType);
		if(@int == 0) {
			value = Protocol.UserSearchType.USER_SEARCH_TYPE_NONE;
		} else if(@int == 1) {
			value = Protocol.UserSearchType.USER_SEARCH_TYPE_FOLLOWER;
		} else if(@int == 2) {
			value = Protocol.UserSearchType.USER_SEARCH_TYPE_FACEBOOK;
		} else if(@int == 3) {
			value = Protocol.UserSearchType.USER_SEARCH_TYPE_FRIEND_CODE;
		} else if(@int == 4) {
			value = Protocol.UserSearchType.USER_SEARCH_TYPE_ACQUAINTANCE;
		} else {
			// Any other number, e.g. 7, goes to ThrowEnumException instead of being cast to an
			// undefined member.
			source.ThrowEnumException(typeof(Protocol.UserSearchType), @int);
		}
		return value;
	}

	/// <summary>
	/// Values equal to their defaults (0, null or empty string, false) are not written, so a reader
	/// sees them as absent and keeps its own defaults; field 5 is never emitted.
	/// </summary>
	private static void Write(Protocol.UserSimpleInfo _this, ProtoWriter dest) {
		// Only this exact type's fields are written, so a derived instance is rejected rather than
		// losing its extra data.
		if(_this.GetType() != typeof(Protocol.UserSimpleInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserSimpleInfo), _this.GetType());
		}
		long currentValue;
		currentValue = _this.user_id;
		if(currentValue != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(currentValue, dest);
		}
		string currentValue2;
		currentValue2 = _this.name;
		// Null and "" are both treated as unset and skipped.
		if(currentValue2 != null && currentValue2 != "") {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(currentValue2, dest);
		}
		string currentValue3;
		currentValue3 = _this.comment;
		if(currentValue3 != null && currentValue3 != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(currentValue3, dest);
		}
		int currentValue4;
		currentValue4 = _this.rank;
		if(currentValue4 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentValue4, dest);
		}
		int currentValue5;
		currentValue5 = _this.last_login_date;
		if(currentValue5 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentValue5, dest);
		}
		int currentValue6;
		currentValue6 = _this.total_floor_count;
		if(currentValue6 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentValue6, dest);
		}
		int currentValue7;
		currentValue7 = _this.stamina;
		if(currentValue7 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentValue7, dest);
		}
		Protocol.MonsterInfo currentValue8;
		currentValue8 = _this.main_monster_info;
		if(currentValue8 != null) {
			// StartSubItem and EndSubItem must pair around the nested write so the length prefix
			// of this length-delimited field is filled in.
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token;
			token = ProtoWriter.StartSubItem(currentValue8, dest);
			NorveLor.Write(currentValue8, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		bool currentValue9;
		currentValue9 = _this.is_friend;
		if(currentValue9) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(currentValue9, dest);
		}
		// Unknown fields captured during an earlier Read are written last, so they survive a round
		// trip.
		ProtoWriter.AppendExtensionData(_this, dest);
	}

	/// <summary>
	/// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. If
	/// current is non-null, fields overwrite it in place; otherwise an instance is created on the
	/// first field and registered with NoteObject.
	/// </summary>
	private static Protocol.UserSimpleInfo Read(Protocol.UserSimpleInfo current, ProtoReader source) {
		int fieldIndex;
		while((fieldIndex = source.ReadFieldHeader()) > 0) {
			if(fieldIndex == 1) {
				if(current == null) {
					Protocol.UserSimpleInfo result;
					result = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result, source);
					current = result;
				}
				long num;
				num = source.ReadInt64();
				current.user_id = num;
				continue;
			}
			if(fieldIndex == 2) {
				if(current == null) {
					Protocol.UserSimpleInfo result2;
					result2 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result2, source);
					current = result2;
				}
				string value;
				value = source.ReadString();
				// A null string leaves any existing name untouched.
				if(value != null) {
					current.name = value;
				}
				continue;
			} else if(fieldIndex == 3) {
				if(current == null) {
					Protocol.UserSimpleInfo result3;
					result3 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result3, source);
					current = result3;
				}
				string value2;
				value2 = source.ReadString();
				if(value2 != null) {
					current.comment = value2;
				}
				continue;
			}
			if(fieldIndex == 4) {
				if(current == null) {
					Protocol.UserSimpleInfo result4;
					result4 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result4, source);
					current = result4;
				}
				int num2;
				num2 = source.ReadInt32();
				current.rank = num2;
				continue;
			}
			if(fieldIndex == 6) {
				if(current == null) {
					Protocol.UserSimpleInfo result5;
					result5 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result5, source);
					current = result5;
				}
				int num3;
				num3 = source.ReadInt32();
				current.last_login_date = num3;
				continue;
			}
			if(fieldIndex == 7) {
				if(current == null) {
					Protocol.UserSimpleInfo result6;
					result6 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result6, source);
					current = result6;
				}
				int num4;
				num4 = source.ReadInt32();
				current.total_floor_count = num4;
				continue;
			}
			if(fieldIndex == 8) {
				if(current == null) {
					Protocol.UserSimpleInfo result7;
					result7 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result7, source);
					current = result7;
				}
				int num5;
				num5 = source.ReadInt32();
				current.stamina = num5;
				continue;
			}
			if(fieldIndex == 9) {
				if(current == null) {
					Protocol.UserSimpleInfo result8;
					result8 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result8, source);
					current = result8;
				}
				Protocol.MonsterInfo mainMonsterInfo;
				// The existing monster is passed in so the nested fields merge into it; two
				// field-9 entries therefore combine rather than replace.
				mainMonsterInfo = current.main_monster_info;
				SubItemToken token;
				token = ProtoReader.StartSubItem(source);
				Protocol.MonsterInfo monsterInfo;
				monsterInfo = NorveLor.Read(mainMonsterInfo, source);
				ProtoReader.EndSubItem(token, source);
				Protocol.MonsterInfo monsterInfo2;
				monsterInfo2 = monsterInfo;
				// A null result keeps the previous main_monster_info.
				if(monsterInfo2 != null) {
					current.main_monster_info = monsterInfo2;
				}
				continue;
			}
			if(fieldIndex == 10) {
				if(current == null) {
					Protocol.UserSimpleInfo result9;
					result9 = new Protocol.UserSimpleInfo();
					ProtoReader.NoteObject(result9, source);
					current = result9;
				}
				bool flag;
				flag = source.ReadBoolean();
				current.is_friend = flag;
				continue;
			}
			// Field numbers with no branch here, including 5, are stored as extension data on the
			// instance.
			if(current == null) {
				Protocol.UserSimpleInfo result10;
				result10 = new Protocol.UserSimpleInfo();
				ProtoReader.NoteObject(result10, source);
				current = result10;
			}
			source.AppendExtensionData(current);
		}
		// An empty message still yields a fresh default instance, never null.
		if(current == null) {
			Protocol.UserSimpleInfo result11;
			result11 = new Protocol.UserSimpleInfo();
			ProtoReader.NoteObject(result11, source);
			current = result11;
		}
		return current;
	}
	
	/// <summary>
	/// Returns the key registered for the exact type in knownTypes, or -1 when the type is not
	/// listed.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		int num;
		if(NorveLor.knownTypes.TryGetValue(type, out num)) {
			return num;
		}
		return -1;
	}
}
