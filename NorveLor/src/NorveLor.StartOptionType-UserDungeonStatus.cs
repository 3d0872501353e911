/*
 * Hand-written protobuf-net serializers that turn several Protocol enums and messages into
 * protocol-buffer wire data and back. Each enum gets a Write/Read pair that puts one varint under
 * field 1 and maps each member to a fixed wire number. Each message gets a Write that emits only
 * non-default fields in field-number order and then replays any unknown fields it kept. Its
 * matching Read loops over field headers, creating the instance lazily and merging into any
 * instance it was given. UserApplication's serializers call the UserSimpleInfo overloads of Write
 * and Read on the same class for its nested message.
 */
using System;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {

      /// <summary>
      /// Encodes a StartOptionType on its own as a one-field message: a varint header for field 1,
      /// then the member's fixed wire number. The wire numbers are spelled out per member, so the
      /// numeric values of the enum in C# do not affect the output.
      /// </summary>
      private static void Write(Protocol.StartOptionType obj, ProtoBuf.ProtoWriter dest) {
         // The header is written before the switch, so an unknown member still leaves field 1's
         // header in the stream before the enum exception is raised.
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         switch(obj) {
            case Protocol.StartOptionType.START_OPTION_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case Protocol.StartOptionType.START_OPTION_TYPE_SATIETY: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case Protocol.StartOptionType.START_OPTION_TYPE_AUTO: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            // Any value not named above, such as a number cast into the enum, goes to
            // protobuf-net's enum exception instead of being written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
         }
      }

      /// <summary>
      /// Decodes the value that follows a header the caller has already read. The incoming value
      /// parameter is not used, so the result depends only on the varint read here. Wire 0 gives
      /// NONE, 1 gives SATIETY and 2 gives AUTO.
      /// </summary>
      private static Protocol.StartOptionType Read(Protocol.StartOptionType value, ProtoBuf.ProtoReader source) {
         Protocol.StartOptionType returnValue = default(Protocol.StartOptionType);
         Int32 rawValue = source.ReadInt32();
         switch(rawValue) {
            case 0: returnValue = Protocol.StartOptionType.START_OPTION_TYPE_NONE;break;
            case 1: returnValue = Protocol.StartOptionType.START_OPTION_TYPE_SATIETY;break;
            case 2: returnValue = Protocol.StartOptionType.START_OPTION_TYPE_AUTO;break;
            // A wire number outside 0 to 2 is reported through the reader's enum exception. It is
            // never turned into an undefined enum value here.
            default: source.ThrowEnumException(typeof(Protocol.StartOptionType), rawValue); break;
         }
         return returnValue;
      }


      /// <summary>
      /// Serializes a TreasureBoxDropInfo as up to five varint fields. A field whose value is zero
      /// or the enum default is omitted, so an all-default object writes no field of its own, only
      /// its kept extension data.
      /// </summary>
      private static void Write(Protocol.TreasureBoxDropInfo obj, ProtoBuf.ProtoWriter dest) {
         // Only the exact type is accepted, because a derived instance could carry members this
         // fixed field list would silently drop.
         if (obj.GetType() != typeof(Protocol.TreasureBoxDropInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.TreasureBoxDropInfo), obj.GetType());
         {
         Int32 val1 = obj.floor_id;
         // Zero is skipped because a missing field reads back as zero anyway. For example,
         // floor_id 3 writes tag byte 0x08 (field 1 shifted left 3, wire type 0) then 0x03, while
         // floor_id 0 writes nothing.
         if(val1 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
         }
         Int32 val2 = obj.arrive_counter;
         if(val2 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
         }
         {
            Protocol.RewardType val3 = obj.reward_type;
            // The check compares against the enum's default value, not against the NONE member by
            // name. Whichever member equals default(RewardType) is left out, and the reader's
            // local then leaves reward_type at that same default.
            if(val3 != default(Protocol.RewardType)) {
               ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
               // Members go to wire numbers 0 to 5 in the order NONE, GEM, GOLD, STAMINA, ITEM,
               // MONSTER. The Read overload below must use the same table to round-trip.
               switch(val3) {
                  case Protocol.RewardType.REWARD_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                  case Protocol.RewardType.REWARD_TYPE_GEM: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                  case Protocol.RewardType.REWARD_TYPE_GOLD: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                  case Protocol.RewardType.REWARD_TYPE_STAMINA: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                  case Protocol.RewardType.REWARD_TYPE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                  case Protocol.RewardType.REWARD_TYPE_MONSTER: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
                  default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val3); break;
               }
            }
         }
         Int32 val4 = obj.reward_value;
         if(val4 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
         }
         Int32 val5 = obj.treasure_prefab_id;
         if(val5 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
         }
         // Unknown fields that Read stored on the object are written back after the known ones. A
         // message from a newer schema passes through without losing those fields.
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Reads fields until the end of the current message or sub-item. When value is non-null it
      /// is updated in place, so fields absent from the stream keep their earlier values. When a
      /// field number repeats, the last occurrence wins.
      /// </summary>
      private static Protocol.TreasureBoxDropInfo Read(Protocol.TreasureBoxDropInfo value, ProtoBuf.ProtoReader source) {
         // rawVal3 is declared outside the loop and starts at the enum default. It holds the
         // decoded reward type between the mapping switch and the assignment to reward_type.
         Protocol.RewardType rawVal3 = default(Protocol.RewardType);int field;
         // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
         // The header already tells the reader which wire type the following read must consume.
         while((field = source.ReadFieldHeader()) > 0) {
            Int32 rawVal;
            switch(field) {
               case 1:
                  // The instance is created only once the first field arrives. It is registered
                  // with NoteObject right away so the reader's reference tracking sees it before
                  // any of its content is filled in.
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.floor_id = rawVal;
                  break;
               case 2:
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.arrive_counter = rawVal;
                  break;
               case 3:
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  // This is the inverse of the wire table in Write. For example, a stored 2
                  // becomes REWARD_TYPE_GOLD, and 6 goes to the enum exception.
                  switch(rawVal) {
                     case 0: rawVal3 = Protocol.RewardType.REWARD_TYPE_NONE;break;
                     case 1: rawVal3 = Protocol.RewardType.REWARD_TYPE_GEM;break;
                     case 2: rawVal3 = Protocol.RewardType.REWARD_TYPE_GOLD;break;
                     case 3: rawVal3 = Protocol.RewardType.REWARD_TYPE_STAMINA;break;
                     case 4: rawVal3 = Protocol.RewardType.REWARD_TYPE_ITEM;break;
                     case 5: rawVal3 = Protocol.RewardType.REWARD_TYPE_MONSTER;break;
                     default: source.ThrowEnumException(typeof(Protocol.RewardType), rawVal); break;
                  }
                  value.reward_type = rawVal3;
                  break;
               case 4:
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.reward_value = rawVal;
                  break;
               case 5:
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.treasure_prefab_id = rawVal;
                  break;
               // Field numbers this reader does not know, such as ones added by a newer sender,
               // are kept as extension data on the object instead of being thrown away. Write
               // later appends them again.
               default:
                  if(value == null) {
                    value = new Protocol.TreasureBoxDropInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         // An empty message, or a null value with no fields, still returns a new registered
         // instance. Callers therefore never get null back from this overload.
         if(value == null) {
            value = new Protocol.TreasureBoxDropInfo();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }


      /// <summary>
      /// Writes a UnitAttributeBaseType as field 1 holding its wire number. NONE maps to 0 and the
      /// five colour members map to 1 to 5 in declaration order.
      /// </summary>
      private static void Write(Protocol.UnitAttributeBaseType obj, ProtoBuf.ProtoWriter dest) {
         ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
         switch(obj) {
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_FIRE: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_GREEN: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_WATER: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_LIGHT: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_DARK: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
         }
      }

      /// <summary>
      /// Reads the varint for a UnitAttributeBaseType and ignores the incoming value. Wire 4, for
      /// example, gives UNIT_COLOR_TYPE_LIGHT, and any number above 5 or below 0 raises the enum
      /// exception.
      /// </summary>
      private static Protocol.UnitAttributeBaseType Read(Protocol.UnitAttributeBaseType value, ProtoBuf.ProtoReader source) {
         Protocol.UnitAttributeBaseType returnValue = default(Protocol.UnitAttributeBaseType);
         Int32 rawValue = source.ReadInt32();
         switch(rawValue) {
            case 0: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_NONE;break;
            case 1: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_FIRE;break;
            case 2: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_GREEN;break;
            case 3: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_WATER;break;
            case 4: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_LIGHT;break;
            case 5: returnValue = Protocol.UnitAttributeBaseType.UNIT_COLOR_TYPE_DARK;break;
            default: source.ThrowEnumException(typeof(Protocol.UnitAttributeBaseType), rawValue); break;
         }
         return returnValue;
      }


      /// <summary>
      /// Serializes UserAbilityInfo as seven int fields numbered 1 to 7. The three tmp_ fields
      /// follow the same zero-skip rule as the others, so clearing one to 0 makes it vanish from
      /// the output.
      /// </summary>
      private static void Write(Protocol.UserAbilityInfo obj, ProtoBuf.ProtoWriter dest) {
         if (obj.GetType() != typeof(Protocol.UserAbilityInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserAbilityInfo), obj.GetType());
         {
         Int32 val1 = obj.job_id;
         if(val1 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
         }
         Int32 val2 = obj.ability_id;
         if(val2 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
         }
         Int32 val3 = obj.ability_level;
         if(val3 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
         }
         Int32 val4 = obj.remaining;
         if(val4 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
         }
         // Fields 5 to 7 are written independently of fields 1 to 3. Any subset may appear on the
         // wire.
         Int32 val5 = obj.tmp_job_id;
         if(val5 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
         }
         Int32 val6 = obj.tmp_ability_id;
         if(val6 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
         }
         Int32 val7 = obj.tmp_ability_level;
         if(val7 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
         }
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Field numbers 1 to 7 map one-to-one onto the members written above. Every case reads a
      /// plain Int32 and overwrites the member, so merging into an existing object replaces only
      /// the fields present in the stream.
      /// </summary>
      private static Protocol.UserAbilityInfo Read(Protocol.UserAbilityInfo value, ProtoBuf.ProtoReader source) {
         int field;
         while((field = source.ReadFieldHeader()) > 0) {
            Int32 rawVal;
            switch(field) {
               case 1:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.job_id = rawVal;
                  break;
               case 2:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.ability_id = rawVal;
                  break;
               case 3:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.ability_level = rawVal;
                  break;
               case 4:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.remaining = rawVal;
                  break;
               case 5:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.tmp_job_id = rawVal;
                  break;
               case 6:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.tmp_ability_id = rawVal;
                  break;
               case 7:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.tmp_ability_level = rawVal;
                  break;
               // Unknown fields are kept here as in the other messages. That includes ones whose
               // wire type is not a varint, since AppendExtensionData consumes the field whatever
               // its type.
               default:
                  if(value == null) {
                    value = new Protocol.UserAbilityInfo();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         if(value == null) {
            value = new Protocol.UserAbilityInfo();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }


      /// <summary>
      /// Serializes UserApplication as a nested UserSimpleInfo message under field 1 and a comment
      /// string under field 2. Both use the length-delimited wire type.
      /// </summary>
      private static void Write(Protocol.UserApplication obj, ProtoBuf.ProtoWriter dest) {
         if (obj.GetType() != typeof(Protocol.UserApplication))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserApplication), obj.GetType());
         {
         Protocol.UserSimpleInfo val1 = obj.simple_info;
         if(val1 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem bracket the nested message so its length can be written
            // as the prefix. The token must be passed back unchanged, and every write for the
            // child has to happen between the two calls.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val1, dest);
            // The UserSimpleInfo overload of Write on this same class serializes the child.
            NorveLor.Write(val1, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
         }
         String val2 = obj.comment;
         // A null or empty comment is skipped, so either one reads back as whatever the object's
         // default comment is, not as an explicit empty string.
         if(val2 != null && val2 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2, dest);
         }
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Reads UserApplication, recursing into UserSimpleInfo for field 1 and reading field 2 as a
      /// string. Unknown fields are kept as extension data.
      /// </summary>
      private static Protocol.UserApplication Read(Protocol.UserApplication value, ProtoBuf.ProtoReader source) {
         int field;
         while((field = source.ReadFieldHeader()) > 0) {
            String rawVal;
            switch(field) {
               case 1:
                  if(value == null) {
                    value = new Protocol.UserApplication();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  // The token limits the nested Read to the child's bytes, so its header loop
                  // stops at the sub-item's end rather than the outer message's.
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                  // The current simple_info is passed in, so a second field 1 in the stream merges
                  // into the child already read instead of replacing it.
                  Protocol.UserSimpleInfo subVal = NorveLor.Read(value.simple_info, source);
                  ProtoBuf.ProtoReader.EndSubItem(token, source);
                  // The field is assigned only when the nested Read returns an object, so a null
                  // result leaves an existing child untouched.
                  if(subVal != null) value.simple_info = subVal;
                  break;
               case 2:
                  if(value == null) {
                    value = new Protocol.UserApplication();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  // The null guard keeps any earlier comment if ReadString yields null. An empty
                  // string is still stored.
                  if(rawVal != null) value.comment = rawVal;
                  break;
               default:
                  if(value == null) {
                    value = new Protocol.UserApplication();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         if(value == null) {
            value = new Protocol.UserApplication();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }


      /// <summary>
      /// UserChara carries one varint, chara_id, under field 1. An id of 0 produces no field at
      /// all.
      /// </summary>
      private static void Write(Protocol.UserChara obj, ProtoBuf.ProtoWriter dest) {
         if (obj.GetType() != typeof(Protocol.UserChara))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserChara), obj.GetType());
         {
         Int32 val1 = obj.chara_id;
         if(val1 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
         }
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Any field other than 1 is kept as extension data. The loop otherwise just overwrites
      /// chara_id each time field 1 appears.
      /// </summary>
      private static Protocol.UserChara Read(Protocol.UserChara value, ProtoBuf.ProtoReader source) {
         int field;
         while((field = source.ReadFieldHeader()) > 0) {
            Int32 rawVal;
            switch(field) {
               case 1:
                  if(value == null) {
                    value = new Protocol.UserChara();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.chara_id = rawVal;
                  break;
               default:
                  if(value == null) {
                    value = new Protocol.UserChara();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         if(value == null) {
            value = new Protocol.UserChara();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }


      /// <summary>
      /// Serializes UserComment as eight optional string fields numbered 1 to 8 in member order.
      /// Each one is skipped when null or empty, so an object with only wait set writes just field
      /// 8.
      /// </summary>
      private static void Write(Protocol.UserComment obj, ProtoBuf.ProtoWriter dest) {
         if (obj.GetType() != typeof(Protocol.UserComment))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserComment), obj.GetType());
         {
         String val1 = obj.greeting;
         if(val1 != null && val1 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val1, dest);
         }
         String val2 = obj.danger;
         if(val2 != null && val2 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val2, dest);
         }
         String val3 = obj.hungry;
         if(val3 != null && val3 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val3, dest);
         }
         String val4 = obj.use_recover_item;
         if(val4 != null && val4 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val4, dest);
         }
         String val5 = obj.use_food;
         if(val5 != null && val5 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val5, dest);
         }
         String val6 = obj.get_coffin;
         if(val6 != null && val6 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val6, dest);
         }
         String val7 = obj.get_treasure;
         if(val7 != null && val7 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val7, dest);
         }
         String val8 = obj.wait;
         if(val8 != null && val8 != "") {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(val8, dest);
         }
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Reads the eight UserComment strings by field number. Each case only overwrites its member
      /// when the read string is non-null, so merging into an existing object keeps any members the
      /// stream does not mention.
      /// </summary>
      private static Protocol.UserComment Read(Protocol.UserComment value, ProtoBuf.ProtoReader source) {
         int field;
         while((field = source.ReadFieldHeader()) > 0) {
            String rawVal;
            switch(field) {
               case 1:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.greeting = rawVal;
                  break;
               case 2:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.danger = rawVal;
                  break;
               case 3:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.hungry = rawVal;
                  break;
               case 4:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.use_recover_item = rawVal;
                  break;
               case 5:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.use_food = rawVal;
                  break;
               case 6:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.get_coffin = rawVal;
                  break;
               case 7:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.get_treasure = rawVal;
                  break;
               case 8:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadString();
                  if(rawVal != null) value.wait = rawVal;
                  break;
               default:
                  if(value == null) {
                    value = new Protocol.UserComment();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         if(value == null) {
            value = new Protocol.UserComment();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }


      /// <summary>
      /// Serializes UserDungeonStatus as an enum status plus four int fields. The field numbers are
      /// 1, 2, 4, 5 and 6, with no field 3.
      /// </summary>
      private static void Write(Protocol.UserDungeonStatus obj, ProtoBuf.ProtoWriter dest) {
         if (obj.GetType() != typeof(Protocol.UserDungeonStatus))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Protocol.UserDungeonStatus), obj.GetType());
         {
         {
            Protocol.UserGameStatusType val1 = obj.user_game_status;
            // A status equal to the enum default is omitted. Only NONE (wire 0) and COFFIN (wire
            // 1) can be encoded, and any other value hits the enum exception after the header is
            // written.
            if(val1 != default(Protocol.UserGameStatusType)) {
               ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
               switch(val1) {
                  case Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                  case Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_COFFIN: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                  default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val1); break;
               }
            }
         }
         Int32 val2 = obj.map_id;
         if(val2 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
         }
         Int32 val3 = obj.stage_id;
         if(val3 != default(Int32)) {
            // stage_id uses field 4, not 3, and Read's case 4 must match this number. For example,
            // map_id 7 and floor_id 3 with the rest zero encode as 0x10 0x07 0x30 0x03.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
         }
         Int32 val4 = obj.dungeon_id;
         if(val4 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
         }
         Int32 val5 = obj.floor_id;
         if(val5 != default(Int32)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
         }
         ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
         }
      }

      /// <summary>
      /// Reads UserDungeonStatus, mapping field 1 through the status table and fields 2, 4, 5 and 6
      /// onto the int members. All other fields become extension data.
      /// </summary>
      private static Protocol.UserDungeonStatus Read(Protocol.UserDungeonStatus value, ProtoBuf.ProtoReader source) {
         // rawVal1 starts at the enum default and carries the mapped status from the inner switch
         // to the assignment below it.
         Protocol.UserGameStatusType rawVal1 = default(Protocol.UserGameStatusType);int field;
         while((field = source.ReadFieldHeader()) > 0) {
            Int32 rawVal;
            switch(field) {
               case 1:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  // Wire 0 gives NONE and 1 gives COFFIN. Anything else, such as 2, goes to the
                  // reader's enum exception.
                  switch(rawVal) {
                     case 0: rawVal1 = Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE;break;
                     case 1: rawVal1 = Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_COFFIN;break;
                     default: source.ThrowEnumException(typeof(Protocol.UserGameStatusType), rawVal); break;
                  }
                  value.user_game_status = rawVal1;
                  break;
               case 2:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.map_id = rawVal;
                  break;
               // This matches stage_id's field number 4 in Write, so a stage id sent under field 3
               // is not read as stage_id.
               case 4:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.stage_id = rawVal;
                  break;
               case 5:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.dungeon_id = rawVal;
                  break;
               case 6:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  rawVal = source.ReadInt32();
                  value.floor_id = rawVal;
                  break;
               // An incoming field 3 falls through to here, along with any other unknown number.
               // It is then preserved as extension data and written out again by Write.
               default:
                  if(value == null) {
                    value = new Protocol.UserDungeonStatus();
                    ProtoBuf.ProtoReader.NoteObject(value, source);
                  }
                  source.AppendExtensionData(value);
                  break;
            }
         }
         // When no fields were read and no instance was passed in, an empty UserDungeonStatus is
         // created and registered, so the result is non-null.
         if(value == null) {
            value = new Protocol.UserDungeonStatus();
            ProtoBuf.ProtoReader.NoteObject(value, source);
         }
         return value;
      }

}
