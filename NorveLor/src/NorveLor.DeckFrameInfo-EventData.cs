/*
 * Serializes and deserializes five message types and two enums in the Protocol Buffers wire
 * format, as static Write/Read overload pairs on a TypeModel. Each message Write rejects
 * subclasses, emits only non-default scalars and non-null references, and finishes with any
 * extension data. Each message Read loops over field headers until the reader reports no more. It
 * creates the target object lazily on the first field, or at the end for an empty message. Unknown
 * field numbers are kept as extension data so Write can emit them again. Nested and repeated
 * messages recurse into the matching overload between StartSubItem and EndSubItem, so each nested
 * body gets its own length prefix.
 */
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612, NU1608
using ProtoBuf;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes fields 1 to 3 in ascending order; obj must be non-null, since GetType is called on it
    /// before anything else.
    /// </summary>
    private static void Write(global::Protocol.DeckFrameInfo obj, ProtoBuf.ProtoWriter writer)
    {
      // The exact-type check throws for any subclass instance before any bytes are written, so a
      // derived object never produces a partial message.
      if(obj.GetType() != typeof(global::Protocol.DeckFrameInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.DeckFrameInfo), obj.GetType());{ // deck_frame_id
        var val = obj.deck_frame_id;
        // A zero id produces no bytes at all, so an absent field 1 is how zero travels on the
        // wire.
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      // The nested message is length-delimited: StartSubItem reserves the length, the recursive
      // Write fills the body, and EndSubItem must receive the same token to backfill the length; a
      // null monster_info writes nothing.
      if (obj.monster_info != null) { // monster_info
        var oneof = obj.monster_info;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        var token = ProtoBuf.ProtoWriter.StartSubItem(oneof, writer);
        Write(oneof, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);

      }
      // Only true is written, as a one-byte varint after the header; false is conveyed by
      // omission.
      if (obj.is_reader){ // is_reader
        var val = obj.is_reader;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
      // Fields that an earlier Read stored under unrecognised numbers are emitted after the known
      // ones, so unknown data survives a read-then-write cycle.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }
    /// <summary>
    /// obj may be null or an existing instance to merge into; each field present overwrites that
    /// member, and absent fields leave it untouched. The loop ends when ReadFieldHeader returns 0
    /// at the end of the message or sub-item.
    /// </summary>
    private static global::Protocol.DeckFrameInfo Read(global::Protocol.DeckFrameInfo obj, ProtoBuf.ProtoReader reader)
    {int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
case 1: {
  // The instance is created only once a field arrives, and NoteObject registers it with the reader
  // before its members are filled.
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckFrameInfo(), reader); // deck_frame_id
  obj.deck_frame_id = reader.ReadInt32();
}
break;
case 2: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckFrameInfo(), reader); // monster_info
  // The current monster_info is handed to the nested Read so a repeated field 2 merges into the
  // same object rather than replacing it.
  var oneof = obj.monster_info;
  var token = ProtoBuf.ProtoReader.StartSubItem(reader);
  var currVal = Read(oneof, reader);
  ProtoBuf.ProtoReader.EndSubItem(token, reader);
  var val = currVal;
  // The member is assigned only when the nested Read returns an instance, so a null result never
  // clears an existing value.
  if (val != null) { obj.monster_info = val; }

}
break;
case 3: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckFrameInfo(), reader); // is_reader
  obj.is_reader = reader.ReadBoolean();
}
break;
// Any field number other than 1 to 3 is stored as extension data on obj rather than discarded.
default:
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckFrameInfo(), reader);
 reader.AppendExtensionData(obj); break; }

      // An empty body, such as a zero-length sub-item, still yields a fresh default instance
      // instead of null.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckFrameInfo(), reader);
      return obj;
    }

    /// <summary>
    /// Fields are numbered 1, 2 and 4; number 3 is never written by this method.
    /// </summary>
    private static void Write(global::Protocol.DeckInfo obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Protocol.DeckInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.DeckInfo), obj.GetType());{ // deck_index_id
        var val = obj.deck_index_id;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      if (obj.deck_frame_info != null) { // deck_frame_info
        // Elements are written unpacked: each gets its own field-2 header and length prefix, so a
        // list of three frames produces three separate field-2 records, and an empty list writes
        // nothing.
        var list = obj.deck_frame_info;foreach(var oneof in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
          var token = ProtoBuf.ProtoWriter.StartSubItem(oneof, writer);
          Write(oneof, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      if (obj.is_main_deck){ // is_main_deck
        var val = obj.is_main_deck;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }
    /// <summary>
    /// A field 3 arriving here has no case and falls through to the default branch, ending up in
    /// extension data.
    /// </summary>
    private static global::Protocol.DeckInfo Read(global::Protocol.DeckInfo obj, ProtoBuf.ProtoReader reader)
    {int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
case 1: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckInfo(), reader); // deck_index_id
  obj.deck_index_id = reader.ReadInt32();
}
break;
case 2: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckInfo(), reader); // deck_frame_info
  var list = obj.deck_frame_info;
  if(list == null) list = new List<global::Protocol.DeckFrameInfo>();
  // The outer loop has already consumed the first field-2 header, so one element is read
  // unconditionally. TryReadFieldHeader then consumes the next header only when it is also field
  // 2. For headers 2, 2, 2, 4 this loop reads three frames and leaves field 4 for the outer
  // switch.
  int fieldNumber_1 = reader.FieldNumber; do {
    var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    // Passing null makes every element a fresh instance instead of merging into an existing one.
    var oneof = Read((global::Protocol.DeckFrameInfo)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(token, reader); 
    list.Add(oneof);
  } while (reader.TryReadFieldHeader(fieldNumber_1));
}
break;
case 4: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckInfo(), reader); // is_main_deck
  obj.is_main_deck = reader.ReadBoolean();
}
break;
default:
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckInfo(), reader);
 reader.AppendExtensionData(obj); break; }

      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckInfo(), reader);
      return obj;
    }

    /// <summary>
    /// Writes fields 1 to 14 in order. Ints and the long user_id are varints; only agi is a
    /// four-byte float. Each field is skipped when it equals its type's default.
    /// </summary>
    private static void Write(global::Protocol.DeckMonsterResultData obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Protocol.DeckMonsterResultData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.DeckMonsterResultData), obj.GetType());{ // unique_monster_id
        var val = obj.unique_monster_id;
        // A negative int is sign-extended to 64 bits for the varint encoding, so -1 costs ten
        // bytes after the header, while 1 costs one.
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // monster_id
        var val = obj.monster_id;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // skill_full_count
        var val = obj.skill_full_count;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // skill_use_count
        var val = obj.skill_use_count;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // reliability
        var val = obj.reliability;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // level
        var val = obj.level;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // atk
        var val = obj.atk;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // hp
        var val = obj.hp;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // def
        var val = obj.def;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // agi
        var val = obj.agi;
        // Because -0.0f == 0f in C#, negative zero is omitted just like zero, while NaN compares
        // unequal and is written.
        if (val != default(float))
        {
          // Fixed32 always occupies exactly four bytes regardless of the value.
          ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, writer);
          ProtoBuf.ProtoWriter.WriteSingle(val, writer);
      }}
      { // attack_damege
        var val = obj.attack_damege;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // user_id
        var val = obj.user_id;
        if (val != default(long))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }}
      { // sp
        var val = obj.sp;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // luck
        var val = obj.luck;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }
    /// <summary>
    /// Fields may arrive in any order. When the same scalar field number appears more than once,
    /// the last value read wins, since each case simply assigns.
    /// </summary>
    private static global::Protocol.DeckMonsterResultData Read(global::Protocol.DeckMonsterResultData obj, ProtoBuf.ProtoReader reader)
    {int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
case 1: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // unique_monster_id
  obj.unique_monster_id = reader.ReadInt32();
}
break;
case 2: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // monster_id
  obj.monster_id = reader.ReadInt32();
}
break;
case 3: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // skill_full_count
  obj.skill_full_count = reader.ReadInt32();
}
break;
case 4: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // skill_use_count
  obj.skill_use_count = reader.ReadInt32();
}
break;
case 5: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // reliability
  obj.reliability = reader.ReadInt32();
}
break;
case 6: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // level
  obj.level = reader.ReadInt32();
}
break;
case 7: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // atk
  obj.atk = reader.ReadInt32();
}
break;
case 8: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // hp
  obj.hp = reader.ReadInt32();
}
break;
case 9: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // def
  obj.def = reader.ReadInt32();
}
break;
case 10: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // agi
  // ReadSingle expects the four-byte Fixed32 form that Write uses for field 10.
  obj.agi = reader.ReadSingle();
}
break;
case 11: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // attack_damege
  obj.attack_damege = reader.ReadInt32();
}
break;
case 12: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // user_id
  // user_id is read as 64 bits, so values beyond the int range that Write emitted for field 12
  // round-trip intact.
  obj.user_id = reader.ReadInt64();
}
break;
case 13: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // sp
  obj.sp = reader.ReadInt32();
}
break;
case 14: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader); // luck
  obj.luck = reader.ReadInt32();
}
break;
default:
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader);
 reader.AppendExtensionData(obj); break; }

      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DeckMonsterResultData(), reader);
      return obj;
    }

    /// <summary>
    /// The wire number for each member comes from this switch, not from the enum's underlying
    /// values: BUY_TYPE_ESCAPE, for example, is written as header 1 followed by varint 4.
    /// </summary>
    private static void Write(global::Protocol.DungeonBuyType obj, ProtoBuf.ProtoWriter writer)
    {switch (obj) { // obj
case global::Protocol.DungeonBuyType.BUY_TYPE_NONE:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(0, writer);
  break;
case global::Protocol.DungeonBuyType.BUY_TYPE_HP_RECOVER:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(1, writer);
  break;
case global::Protocol.DungeonBuyType.BUY_TYPE_MONSTER_KILL:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(2, writer);
  break;
case global::Protocol.DungeonBuyType.BUY_TYPE_SEND_WAREHOUSE:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(3, writer);
  break;
case global::Protocol.DungeonBuyType.BUY_TYPE_ESCAPE:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(4, writer);
  break;
// Any value outside the five named members, such as an integer cast to the enum, throws after the
// header is already written.
default:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
  break; }


    }
    /// <summary>
    /// The varint is mapped back through the same table as Write, so 2 becomes
    /// BUY_TYPE_MONSTER_KILL; the obj argument plays no part in the result.
    /// </summary>
    private static global::Protocol.DungeonBuyType Read(global::Protocol.DungeonBuyType obj, ProtoBuf.ProtoReader reader)
    {var value = reader.ReadInt32(); switch(value) {
case 0: return global::Protocol.DungeonBuyType.BUY_TYPE_NONE;
case 1: return global::Protocol.DungeonBuyType.BUY_TYPE_HP_RECOVER;
case 2: return global::Protocol.DungeonBuyType.BUY_TYPE_MONSTER_KILL;
case 3: return global::Protocol.DungeonBuyType.BUY_TYPE_SEND_WAREHOUSE;
case 4: return global::Protocol.DungeonBuyType.BUY_TYPE_ESCAPE;
// An unmapped number throws; the return after it only gives this path a value so that every branch
// returns.
default: reader.ThrowEnumException(typeof(global::Protocol.DungeonBuyType), value); return default(global::Protocol.DungeonBuyType);
} // switch enum value
    }

    /// <summary>
    /// Three scalar counters use fields 1 to 3. The four int lists in fields 4 to 7 are each
    /// written unpacked, one varint header per element, and a null list is skipped.
    /// </summary>
    private static void Write(global::Protocol.DungeonDailyMissionRecord obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Protocol.DungeonDailyMissionRecord)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.DungeonDailyMissionRecord), obj.GetType());{ // ability_emit_count
        var val = obj.ability_emit_count;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // tresure_open_count
        var val = obj.tresure_open_count;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // revive_count
        var val = obj.revive_count;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      if (obj.kill_monster_count_per_weapon != null) { // kill_monster_count_per_weapon
        // Zero suppression applies only to the scalar fields, so a list [5, 0, 2] emits three
        // field-4 entries, including the 0.
        var list = obj.kill_monster_count_per_weapon;foreach (var oneof in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(oneof, writer);
        }

      }
      if (obj.kill_satan_count_per_weapon != null) { // kill_satan_count_per_weapon
        var list = obj.kill_satan_count_per_weapon;foreach (var oneof in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(oneof, writer);
        }

      }
      if (obj.use_skill_count_per_weapon != null) { // use_skill_count_per_weapon
        var list = obj.use_skill_count_per_weapon;foreach (var oneof in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(oneof, writer);
        }

      }
      if (obj.break_block_count_per_color != null) { // break_block_count_per_color
        var list = obj.break_block_count_per_color;foreach (var oneof in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(oneof, writer);
        }

      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }
    /// <summary>
    /// Each list field accepts both the packed and the unpacked encoding, so data from writers that
    /// pack repeated ints is read as well.
    /// </summary>
    private static global::Protocol.DungeonDailyMissionRecord Read(global::Protocol.DungeonDailyMissionRecord obj, ProtoBuf.ProtoReader reader)
    {int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
case 1: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // ability_emit_count
  obj.ability_emit_count = reader.ReadInt32();
}
break;
case 2: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // tresure_open_count
  obj.tresure_open_count = reader.ReadInt32();
}
break;
case 3: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // revive_count
  obj.revive_count = reader.ReadInt32();
}
break;
case 4: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // kill_monster_count_per_weapon
  var list = obj.kill_monster_count_per_weapon;
  if(list == null) list = new List<int>();
  // Wire type String means the packed form: one length-delimited block holding consecutive
  // varints, read until HasSubValue reports the block exhausted. For example, block bytes 01 02 03
  // add 1, 2 and 3.
  if(reader.WireType == WireType.String) { var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) { var oneof = reader.ReadInt32();list.Add(oneof);
    } ProtoBuf.ProtoReader.EndSubItem(token, reader);
  } else { int fieldNumber_1 = reader.FieldNumber;
    // In the unpacked form each element has its own header; the first was consumed by the outer
    // loop, and TryReadFieldHeader keeps reading while the next header is also field 4.
    do {var oneof = reader.ReadInt32();list.Add(oneof);
  } while (reader.TryReadFieldHeader(fieldNumber_1));
  }
}
break;
case 5: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // kill_satan_count_per_weapon
  var list = obj.kill_satan_count_per_weapon;
  if(list == null) list = new List<int>();
  // Same packed-or-unpacked handling as field 4, applied to field 5.
  if(reader.WireType == WireType.String) { var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) { var oneof = reader.ReadInt32();list.Add(oneof);
    } ProtoBuf.ProtoReader.EndSubItem(token, reader);
  } else { int fieldNumber_1 = reader.FieldNumber;
    do {var oneof = reader.ReadInt32();list.Add(oneof);
  } while (reader.TryReadFieldHeader(fieldNumber_1));
  }
}
break;
case 6: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // use_skill_count_per_weapon
  var list = obj.use_skill_count_per_weapon;
  if(list == null) list = new List<int>();
  // Same packed-or-unpacked handling as field 4, applied to field 6.
  if(reader.WireType == WireType.String) { var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) { var oneof = reader.ReadInt32();list.Add(oneof);
    } ProtoBuf.ProtoReader.EndSubItem(token, reader);
  } else { int fieldNumber_1 = reader.FieldNumber;
    do {var oneof = reader.ReadInt32();list.Add(oneof);
  } while (reader.TryReadFieldHeader(fieldNumber_1));
  }
}
break;
case 7: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader); // break_block_count_per_color
  var list = obj.break_block_count_per_color;
  if(list == null) list = new List<int>();
  // Same packed-or-unpacked handling as field 4, applied to field 7.
  if(reader.WireType == WireType.String) { var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    while(ProtoBuf.ProtoReader.HasSubValue(WireType.Variant, reader)) { var oneof = reader.ReadInt32();list.Add(oneof);
    } ProtoBuf.ProtoReader.EndSubItem(token, reader);
  } else { int fieldNumber_1 = reader.FieldNumber;
    do {var oneof = reader.ReadInt32();list.Add(oneof);
  } while (reader.TryReadFieldHeader(fieldNumber_1));
  }
}
break;
default:
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader);
 reader.AppendExtensionData(obj); break; }

      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.DungeonDailyMissionRecord(), reader);
      return obj;
    }

    /// <summary>
    /// Maps the three named members to wire values 0, 1 and 2 under field header 1.
    /// </summary>
    private static void Write(global::Protocol.DungeonStartStatusType obj, ProtoBuf.ProtoWriter writer)
    {switch (obj) { // obj
case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(0, writer);
  break;
case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_START:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(1, writer);
  break;
case global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_END:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.WriteInt32(2, writer);
  break;
// Values other than the three named members throw after the header has been written.
default:
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
  ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
  break; }


    }
    /// <summary>
    /// Maps 0, 1 and 2 back to the named members; any other number throws through the default
    /// branch.
    /// </summary>
    private static global::Protocol.DungeonStartStatusType Read(global::Protocol.DungeonStartStatusType obj, ProtoBuf.ProtoReader reader)
    {var value = reader.ReadInt32(); switch(value) {
case 0: return global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_INIT;
case 1: return global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_START;
case 2: return global::Protocol.DungeonStartStatusType.DUNGEON_START_STATUS_TYPE_END;
default: reader.ThrowEnumException(typeof(global::Protocol.DungeonStartStatusType), value); return default(global::Protocol.DungeonStartStatusType);
} // switch enum value
    }

    /// <summary>
    /// Writes the two ids as varints when non-zero, and is_continue only when true, followed by
    /// extension data.
    /// </summary>
    private static void Write(global::Protocol.EventData obj, ProtoBuf.ProtoWriter writer)
    {
      if(obj.GetType() != typeof(global::Protocol.EventData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.EventData), obj.GetType());{ // killed_monster_id
        var val = obj.killed_monster_id;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      { // killed_gimmic_id
        var val = obj.killed_gimmic_id;
        if (val != default(int))
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }}
      if (obj.is_continue){ // is_continue
        var val = obj.is_continue;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);

    }
    /// <summary>
    /// Merges fields 1 to 3 into obj, creating the instance on the first field; other numbers go to
    /// extension data.
    /// </summary>
    private static global::Protocol.EventData Read(global::Protocol.EventData obj, ProtoBuf.ProtoReader reader)
    {int fieldNumber; while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber) {
case 1: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventData(), reader); // killed_monster_id
  obj.killed_monster_id = reader.ReadInt32();
}
break;
case 2: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventData(), reader); // killed_gimmic_id
  obj.killed_gimmic_id = reader.ReadInt32();
}
break;
case 3: {
  if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventData(), reader); // is_continue
  obj.is_continue = reader.ReadBoolean();
}
break;
default:
if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventData(), reader);
 reader.AppendExtensionData(obj); break; }

      // A message with no fields still returns a new EventData with default members.
      if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Protocol.EventData(), reader);
      return obj;
    }

  }

#pragma warning restore CS1591, CS0612, NU1608
