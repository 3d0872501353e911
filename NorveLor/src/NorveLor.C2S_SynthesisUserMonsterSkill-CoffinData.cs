/*
 * Reads and writes several client-to-server protocol messages and their nested types in the
 * protocol buffers wire format, using static Write and Read overloads on a partial TypeModel
 * subclass. Each Write checks the exact runtime type, emits only non-default fields under their
 * field numbers, and ends by appending any stored extension data. Each Read loops over field
 * headers until the message ends, creates the target object only when needed, and routes unknown
 * field numbers into extension data. Nested ItemInfo lists and enum fields are passed to the
 * matching Read or Write overload, and each ItemInfo entry is framed by StartSubItem and
 * EndSubItem. Defaults are omitted on write and absent fields are never touched on read, so a
 * passed-in instance keeps its earlier values for any field the stream lacks.
 */
using System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.IO;
using global::System.Reflection;
using global::System.Threading;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel{

		/// <summary>
		/// Fills instance from source, or a new object when instance is null. All six known fields
		/// are int32 varints. Any other field number is kept as extension data rather than
		/// rejected.
		/// </summary>
		private static global::Protocol.C2S_SynthesisUserMonsterSkill Read(global::Protocol.C2S_SynthesisUserMonsterSkill instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			// ReadFieldHeader returns zero at the end of the current message or sub-item, which
			// ends the loop; each pass here consumes one field's header and value.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					case 1:
						// The object is created lazily so that a caller-supplied instance is
						// updated in place. NoteObject registers a freshly made object with the
						// reader before any of its fields are set.
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.base_unique_monster_id = source.ReadInt32();
						break;
					case 2:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.material_unique_monster_id = source.ReadInt32();
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.skill_index_id = source.ReadInt32();
						break;
					case 4:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.erase_skill_id = source.ReadInt32();
						break;
					case 5:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.cl_gold = source.ReadInt32();
						break;
					case 6:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						instance.cl_gem = source.ReadInt32();
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
							ProtoReader.NoteObject(instance, source);
						}
						// Unknown field numbers are stored on the instance instead of being
						// skipped, so a later Write can re-emit them through
						// ProtoWriter.AppendExtensionData.
						source.AppendExtensionData(instance);
						break;
				}
			// An empty message yields no headers, so this keeps the result non-null: reading zero
			// bytes with a null instance returns a new object holding all defaults.
			if (instance == null)
			{
				instance = new global::Protocol.C2S_SynthesisUserMonsterSkill();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// instance must be non-null, since GetType is called on it. An object of a derived type is
		/// rejected by ThrowUnexpectedSubtype before anything is written.
		/// </summary>
		private static void Write(global::Protocol.C2S_UpdateUserFacebookFriend instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.C2S_UpdateUserFacebookFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_UpdateUserFacebookFriend), instance.GetType());
		// user_id
			{
				long val;
				// Zero is the wire default, so it is omitted. A reader that sees no field 1 leaves
				// user_id as it was, which is 0 on a fresh object.
				if((val = instance.user_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// facebook_id
			{
				// A null list and an empty list both write nothing. Each id gets its own field-2
				// header (unpacked form), so three ids produce three header-value pairs rather
				// than one length-prefixed block.
				List<long> list = instance.facebook_id;
				if (list != null)
				{
					var enumerator = list.GetEnumerator();
					while (enumerator.MoveNext())
						{
							var item = enumerator.Current;
// facebook_id
							{
								long val;
								val = item;
								ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
								ProtoWriter.WriteInt64(val, dest);
							}}
				}
			}		// list_no
			{
				int val;
				if((val = instance.list_no) != 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// is_last
			{
				bool val;
				// Only true is written; false is left to the reader's default.
				if((val = instance.is_last) != false)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					ProtoWriter.WriteBoolean(val, dest);
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Decodes the message written by the Write overload above, and also accepts field 2 in
		/// packed form.
		/// </summary>
		private static global::Protocol.C2S_UpdateUserFacebookFriend Read(global::Protocol.C2S_UpdateUserFacebookFriend instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch(num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
							ProtoReader.NoteObject(instance, source);
						}
						instance.user_id = source.ReadInt64();
						break;
					case 2:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
							ProtoReader.NoteObject(instance, source);
						}
						var suppDest = instance.facebook_id;
						if (suppDest == null) suppDest = new List<long>();
						// Field 2 may arrive packed, as one length-delimited block with
						// WireType.String, or unpacked. The packed branch reads varints until the
						// sub-item is exhausted, so both encodings of the same ids decode to the
						// same sequence of values.
						if (source.WireType == WireType.String)
						{
							SubItemToken subToken = ProtoReader.StartSubItem(source);
							while (ProtoReader.HasSubValue(WireType.Variant, source))
							suppDest.Add(source.ReadInt64());
							ProtoReader.EndSubItem(subToken, source);
						}
						else
						{
							// In the unpacked form the first value's header has already been read.
							// TryReadFieldHeader consumes the next header only when it carries
							// this same field number, so a run of consecutive field-2 entries is
							// read in one pass and any other field drops back to the outer loop.
							int fieldNumber = source.FieldNumber;
							do
							{
								suppDest.Add(source.ReadInt64());
							} while (source.TryReadFieldHeader(fieldNumber));
						}
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
							ProtoReader.NoteObject(instance, source);
						}
						instance.list_no = source.ReadInt32();
						break;
					case 4:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
							ProtoReader.NoteObject(instance, source);
						}
						instance.is_last = source.ReadBoolean();
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			if (instance == null)
			{
				instance = new global::Protocol.C2S_UpdateUserFacebookFriend();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// Writes user_id as field 1, the two ItemInfo lists as fields 2 and 3, and the reason enum
		/// as field 4, each only when present or nonzero.
		/// </summary>
		private static void Write(global::Protocol.C2S_UpdateUserItem instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.C2S_UpdateUserItem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_UpdateUserItem), instance.GetType());
		// user_id
			{
				long val;
				if((val = instance.user_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// add_item_info
			{
				List<global::Protocol.ItemInfo> list = instance.add_item_info;
				if (list != null)
				{
					var enumerator = list.GetEnumerator();
					while (enumerator.MoveNext())
						{
							var item = enumerator.Current;
							// add_item_info
							ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
							// Each ItemInfo is written as a length-delimited sub-message.
							// StartSubItem opens the framing, the ItemInfo overload of Write fills
							// it, and EndSubItem closes it, so these three calls must stay paired
							// and in this order.
							SubItemToken writeToken = ProtoWriter.StartSubItem(item, dest);
							Write(item, dest);
							ProtoWriter.EndSubItem(writeToken, dest);
						}
				}
			}		// del_item_info
			{
				List<global::Protocol.ItemInfo> list = instance.del_item_info;
				if (list != null)
				{
					var enumerator = list.GetEnumerator();
					while (enumerator.MoveNext())
						{
							var item = enumerator.Current;
							// del_item_info
							ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
							SubItemToken writeToken = ProtoWriter.StartSubItem(item, dest);
							Write(item, dest);
							ProtoWriter.EndSubItem(writeToken, dest);
						}
				}
			}		// change_item_reason
			{
				global::Protocol.ChangeItemReason val;
				// A reason of 0 is skipped entirely. TRASH is written as 1 and DELIVERY as 2. Any
				// other value makes ThrowEnumException abort the write after the field header has
				// already been emitted.
				if((val = instance.change_item_reason) != 0)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					switch (val)
					{
						case global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_NONE:
							ProtoWriter.WriteInt32(0, dest);
							break;
						case global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_TRASH:
							ProtoWriter.WriteInt32(1, dest);
							break;
						case global::Protocol.ChangeItemReason.CHANGEE_ITEM_REASON_DELIVERY:
							ProtoWriter.WriteInt32(2, dest);
							break;
						default:
							ProtoWriter.ThrowEnumException(dest, val);
							break;
					}
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Rebuilds the item-change message. Repeated ItemInfo fields are appended element by
		/// element, and the reason goes through the ChangeItemReason overload.
		/// </summary>
		private static global::Protocol.C2S_UpdateUserItem Read(global::Protocol.C2S_UpdateUserItem instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch(num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserItem();
							ProtoReader.NoteObject(instance, source);
						}
						instance.user_id = source.ReadInt64();
						break;
					case 2:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserItem();
							ProtoReader.NoteObject(instance, source);
						}
						// Each element is read with a null instance, so every entry becomes a new
						// ItemInfo. StartSubItem limits that inner Read to the element's bytes and
						// EndSubItem moves past them.
						var suppDest = instance.add_item_info;
						if (suppDest == null) suppDest = new List<global::Protocol.ItemInfo>();
						var fieldNumber = source.FieldNumber;
						do
						{
							var tmp = suppDest;global::Protocol.ItemInfo suppVal;
							var token = ProtoReader.StartSubItem(source);
							suppVal = Read((global::Protocol.ItemInfo)null, source);
							ProtoReader.EndSubItem(token, source);
							tmp.Add(suppVal);
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserItem();
							ProtoReader.NoteObject(instance, source);
						}
						// Decodes del_item_info the same way as add_item_info, under field number
						// 3. Separate local names are needed because all switch sections share one
						// scope.
						var suppDest0 = instance.del_item_info;
						if (suppDest0 == null) suppDest0 = new List<global::Protocol.ItemInfo>();
						var num3 = source.FieldNumber;
						do
						{
							var tmp = suppDest0;global::Protocol.ItemInfo suppVal;
							var token = ProtoReader.StartSubItem(source);
							suppVal = Read((global::Protocol.ItemInfo)null, source);
							ProtoReader.EndSubItem(token, source);
							tmp.Add(suppVal);
						} while (source.TryReadFieldHeader(num3));
						break;
					case 4:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserItem();
							ProtoReader.NoteObject(instance, source);
						}
						// The ChangeItemReason overload ignores the current value and returns the
						// member for the int32 it reads, throwing for numbers outside 0 to 2.
						instance.change_item_reason = Read(instance.change_item_reason, source);
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UpdateUserItem();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			if (instance == null)
			{
				instance = new global::Protocol.C2S_UpdateUserItem();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// Writes job_id, unique_id and in_bag_flg as fields 1 to 3, each only when non-default.
		/// For example, job_id 0, unique_id 5 and in_bag_flg false produce only field 2.
		/// </summary>
		private static void Write(global::Protocol.C2S_UseSatori instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.C2S_UseSatori)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_UseSatori), instance.GetType());
		// job_id
			{
				int val;
				if((val = instance.job_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// unique_id
			{
				long val;
				if((val = instance.unique_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// in_bag_flg
			{
				bool val;
				if((val = instance.in_bag_flg) != false)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteBoolean(val, dest);
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads fields 1 to 3 back into the matching members; a field the stream lacks keeps its
		/// current value on a supplied instance.
		/// </summary>
		private static global::Protocol.C2S_UseSatori Read(global::Protocol.C2S_UseSatori instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseSatori();
							ProtoReader.NoteObject(instance, source);
						}
						instance.job_id = source.ReadInt32();
						break;
					case 2:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseSatori();
							ProtoReader.NoteObject(instance, source);
						}
						instance.unique_id = source.ReadInt64();
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseSatori();
							ProtoReader.NoteObject(instance, source);
						}
						instance.in_bag_flg = source.ReadBoolean();
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseSatori();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			if (instance == null)
			{
				instance = new global::Protocol.C2S_UseSatori();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// Writes user_id, buy_type, param and the bag_item list as fields 1 to 4, followed by any
		/// extension data.
		/// </summary>
		private static void Write(global::Protocol.C2S_UseUserGem instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.C2S_UseUserGem)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.C2S_UseUserGem), instance.GetType());
		// user_id
			{
				long val;
				if((val = instance.user_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// buy_type
			{
				global::Protocol.DungeonBuyType val;
				if((val = instance.buy_type) != 0)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					// The enum is range-checked on its integer value. Values 1 to 4 are written as
					// they are, since 0 never reaches this point, while a value such as 7 throws.
					// For example, buy_type 3 writes header 2 followed by varint 3.
					int raw = (int)val;
					if (raw >= 0 && raw <= 4) ProtoWriter.WriteInt32(raw, dest);
					else ProtoWriter.ThrowEnumException(dest, val);
				}
			}		// param
			{
				int val;
				if((val = instance.param) != 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// bag_item
			{
				// bag_item uses the same sub-message framing per element as the ItemInfo lists
				// above, under field number 4.
				List<global::Protocol.ItemInfo> list = instance.bag_item;
				if (list != null)
				{
					var enumerator = list.GetEnumerator();
					while (enumerator.MoveNext())
						{
							var item = enumerator.Current;
							// bag_item
							ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
							SubItemToken writeToken = ProtoWriter.StartSubItem(item, dest);
							Write(item, dest);
							ProtoWriter.EndSubItem(writeToken, dest);
						}
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Mirrors the writer: int64 and int32 scalars are read directly, buy_type goes through its
		/// enum overload, and bag_item entries are read as ItemInfo sub-messages.
		/// </summary>
		private static global::Protocol.C2S_UseUserGem Read(global::Protocol.C2S_UseUserGem instance, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
				switch(num)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseUserGem();
							ProtoReader.NoteObject(instance, source);
						}
						instance.user_id = source.ReadInt64();
						break;
					case 2:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseUserGem();
							ProtoReader.NoteObject(instance, source);
						}
						// buy_type is passed to the DungeonBuyType overload of Read together with
						// its current value.
						instance.buy_type = Read(instance.buy_type, source);
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseUserGem();
							ProtoReader.NoteObject(instance, source);
						}
						instance.param = source.ReadInt32();
						break;
					case 4:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseUserGem();
							ProtoReader.NoteObject(instance, source);
						}
						var suppDest = instance.bag_item;
						if (suppDest == null) suppDest = new List<global::Protocol.ItemInfo>();
						var fieldNumber = source.FieldNumber;
						do
						{
							var tmp = suppDest;global::Protocol.ItemInfo suppVal;
							var token = ProtoReader.StartSubItem(source);
							suppVal = Read((global::Protocol.ItemInfo)null, source);
							ProtoReader.EndSubItem(token, source);
							tmp.Add(suppVal);
						} while (source.TryReadFieldHeader(fieldNumber));
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.C2S_UseUserGem();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			if (instance == null)
			{
				instance = new global::Protocol.C2S_UseUserGem();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// Unlike the inline encoding in the C2S_UpdateUserItem writer, this writes field header 1
		/// for every value, including NONE, and then the mapped number. Values outside the three
		/// members throw.
		/// </summary>
		private static void Write(global::Protocol.ChangeItemReason instance, ProtoWriter dest)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (instance)
			{
				case global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_NONE:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_TRASH:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case global::Protocol.ChangeItemReason.CHANGEE_ITEM_REASON_DELIVERY:
					ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, instance);
					break;
			}
		}
		/// <summary>
		/// The incoming instance is not used; the result depends only on the int32 read from
		/// source.
		/// </summary>
		private static global::Protocol.ChangeItemReason Read(global::Protocol.ChangeItemReason instance, global::ProtoBuf.ProtoReader source)
		{
			global::Protocol.ChangeItemReason newInstance;
			var val = source.ReadInt32();
			switch (val)
			{
				case 0:
					newInstance = global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_NONE;
					break;
				case 1:
					newInstance = global::Protocol.ChangeItemReason.CHANGE_ITEM_REASON_TRASH;
					break;
				case 2:
					newInstance = global::Protocol.ChangeItemReason.CHANGEE_ITEM_REASON_DELIVERY;
					break;
				default:
					source.ThrowEnumException(typeof(global::Protocol.ChangeItemReason), val);
					// The compiler cannot tell that ThrowEnumException does not return, so this
					// assignment keeps newInstance definitely assigned.
					newInstance = default(global::Protocol.ChangeItemReason);
					break;
			}
			return newInstance;
		}

		/// <summary>
		/// Fields are numbered 1, 3 and 4. Number 2 is used neither here nor by the matching Read,
		/// so a field 2 in incoming data is kept as extension data.
		/// </summary>
		private static void Write(global::Protocol.ChapterData instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.ChapterData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.ChapterData), instance.GetType());
		// map_id
			{
				int val;
				if((val = instance.map_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// state
			{
				global::Protocol.MapState val;
				if((val = instance.state) != 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					if (val == 0) ProtoWriter.WriteInt32(0, dest);
					else ProtoWriter.ThrowEnumException(dest, val);
				}
			}		// flag
			{
				int val;
				if((val = instance.flag) != 0)
				{
					ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads map_id, state and flag from fields 1, 3 and 4; state is decoded by the MapState
		/// overload of Read.
		/// </summary>
		private static global::Protocol.ChapterData Read(global::Protocol.ChapterData instance, global::ProtoBuf.ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
				switch(fieldNumber)
				{
					case 1:
						if (instance == null)
						{
							instance = new global::Protocol.ChapterData();
							ProtoReader.NoteObject(instance, source);
						}
						instance.map_id = source.ReadInt32();
						break;
					case 3:
						if (instance == null)
						{
							instance = new global::Protocol.ChapterData();
							ProtoReader.NoteObject(instance, source);
						}
						instance.state = Read(instance.state, source);
						break;
					case 4:
						if (instance == null)
						{
							instance = new global::Protocol.ChapterData();
							ProtoReader.NoteObject(instance, source);
						}
						instance.flag = source.ReadInt32();
						break;
					default:
						if (instance == null)
						{
							instance = new global::Protocol.ChapterData();
							ProtoReader.NoteObject(instance, source);
						}
						source.AppendExtensionData(instance);
						break;
				}
			if (instance == null)
			{
				instance = new global::Protocol.ChapterData();
				ProtoReader.NoteObject(instance, source);
			}
			return instance;
		}

		/// <summary>
		/// Writes up to six fields in ascending order from 1 to 6, each only when non-default, and
		/// then any extension data.
		/// </summary>
		private static void Write(global::Protocol.CoffinData instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::Protocol.CoffinData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.CoffinData), instance.GetType());
		// coffin_id
			{
				long val;
				if((val = instance.coffin_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// coffin_apper_no
			{
				int val;
				if((val = instance.coffin_apper_no) != 0)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// user_id
			{
				long val;
				if((val = instance.user_id) != 0)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
					ProtoWriter.WriteInt64(val, dest);
				}
			}		// name
			{
				string val;
				// The (object) cast makes the null test a plain reference comparison. A null name
				// and an empty name are both omitted, so a reader cannot tell them apart.
				if((object)(val = instance.name) != null && val != "")
				{
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					ProtoWriter.WriteString(val, dest);
				}
			}		// death_position_x
			{
				int val;
				// Coordinates are int32 varints, so 0 cannot be told apart from an absent field. A
				// negative coordinate takes ten bytes because int32 values are sign-extended to 64
				// bits on the wire.
				if((val = instance.death_position_x) != 0)
				{
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}		// death_position_y
			{
				int val;
				if((val = instance.death_position_y) != 0)
				{
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
					ProtoWriter.WriteInt32(val, dest);
				}
			}			ProtoWriter.AppendExtensionData(instance, dest);
		}
	
}
