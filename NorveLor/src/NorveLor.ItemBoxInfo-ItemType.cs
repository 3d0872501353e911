/*
 * Hand-written protobuf-net serializers on a TypeModel for the ItemBoxInfo and ItemInfo messages
 * and the ItemBoxType, ItemCategory and ItemType enums. Each Write emits a field only when it
 * differs from its default: zero, false, null or empty string, or the enum member mapped to 0.
 * Enum members are turned into fixed wire numbers, and an unmapped value raises an enum exception.
 * Each message Read loops over field headers, creates the target only when the first field arrives
 * or the input ends, and merges into an instance passed in. Nested messages go through the
 * overloaded Write/Read between paired StartSubItem/EndSubItem calls, and unrecognised fields are
 * kept as extension data and written back out.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class NorveLor : TypeModel {
  /// <summary>
  /// Writes fields 1 to 17 in ascending order, skipping defaults, so an all-default message
  /// produces only its extension data. Example: id = 42 with all else default writes tag byte 8 ((1
  /// &lt;&lt; 3) | 0 for Variant) followed by varint 42, two bytes in all.
  /// </summary>
  private static void Write(global::Protocol.ItemBoxInfo a, ProtoBuf.ProtoWriter b) {
    // The serializer knows only ItemBoxInfo's own fields, so a derived instance is rejected with
    // an exception instead of being written without its extra members.
    if (a.GetType() != (object) typeof(global::Protocol.ItemBoxInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.ItemBoxInfo), a.GetType());
    if (a.id != 0L) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(a.id, b);
    }
    { global::Protocol.ItemBoxType senum = a.type;
      // ITEM_BOX_TYPE_GAME maps to 0, the default, so it is left off the wire. A reader then keeps
      // whatever type the target already had, which is GAME for a new object.
      if (senum != global::Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
        // Maps by member name, so the wire number stays fixed even if the enum's underlying values
        // change. A value cast from an int that matches no listed member falls to default and
        // throws.
        switch (senum) {
          case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
          case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
          case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
          case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(b, senum);
            break;
        }
      }
    }
    // Written as a signed 32-bit varint. Under standard protobuf encoding a negative value is
    // sign-extended and costs ten bytes.
    if (a.send_time != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.send_time, b);
    }
    if (a.sender_id != 0L) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(a.sender_id, b);
    }
    // Null and empty are both skipped, so a receiver cannot tell them apart. Either way the field
    // is simply absent.
    if (a.sender_name != null && a.sender_name != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.sender_name, b);
    }
    if (a.limit_time != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.limit_time, b);
    }
    if (a.is_new != false) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(a.is_new, b);
    }
    { global::Protocol.InventoryType senum = a.inventory_type;
      // INVENTORY_TYPE_NONE is wire value 0 and is omitted like other defaults. Only members GEM
      // through MONSTER (1 to 6) reach the wire.
      if (senum != global::Protocol.InventoryType.INVENTORY_TYPE_NONE) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        switch (senum) {
          case global::Protocol.InventoryType.INVENTORY_TYPE_NONE:
            ProtoBuf.ProtoWriter.WriteInt32(0, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_GEM:
            ProtoBuf.ProtoWriter.WriteInt32(1, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_GOLD:
            ProtoBuf.ProtoWriter.WriteInt32(2, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_STAMINA:
            ProtoBuf.ProtoWriter.WriteInt32(3, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_ITEM:
            ProtoBuf.ProtoWriter.WriteInt32(4, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_FRIEND_POINT:
            ProtoBuf.ProtoWriter.WriteInt32(5, b);
            break;
          case global::Protocol.InventoryType.INVENTORY_TYPE_MONSTER:
            ProtoBuf.ProtoWriter.WriteInt32(6, b);
            break;
          default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(b, senum);
            break;
        }
      }
    }
    if (a.gem != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.gem, b);
    }
    if (a.gold != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.gold, b);
    }
    if (a.stamina != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.stamina, b);
    }
    // A nested message goes out length-delimited (WireType.String). StartSubItem opens the nested
    // scope so the writer can record its length. The returned token must be handed to EndSubItem
    // after the inner Write finishes, so nested scopes close in the order they opened.
    if (a.item_info != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a.item_info, b);
      // Resolves to the Write overload for item_info's declared type, which runs its own
      // default-skipping and subtype checks inside the nested scope.
      Write(a.item_info, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    if (a.key_str != null && a.key_str != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.key_str, b);
    }
    // Same bracketed pattern as item_info, using the Write overload that matches monster_info's
    // type.
    if (a.monster_info != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(a.monster_info, b);
      Write(a.monster_info, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    if (a.friend_point != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.friend_point, b);
    }
    if (a.mail_title != null && a.mail_title != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.mail_title, b);
    }
    if (a.mail_contents != null && a.mail_contents != "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(a.mail_contents, b);
    }
    // Re-emits any fields captured as extension data during Read. It runs after the known fields,
    // so unknown data survives a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// Merges the stream into a, or builds a new instance if a is null. The loop ends when
  /// ReadFieldHeader returns 0 or less, at the end of the message or of the enclosing sub-item. A
  /// field that appears twice is last-one-wins for scalars and strings, and merged for nested
  /// messages.
  /// </summary>
  private static global::Protocol.ItemBoxInfo Read(global::Protocol.ItemBoxInfo a, ProtoBuf.ProtoReader b) {
    int fieldNumber; while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 1:
        // Creation is repeated in every case so that a supplied instance is reused. NoteObject
        // registers a new instance with the reader as soon as it exists, before its fields are
        // filled.
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.id = b.ReadInt64();
        break;
      case 2: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        // Only 0 to 3 are accepted. Example: a wire value of 7 reaches default and throws rather
        // than storing an unnamed enum value.
        int value = b.ReadInt32();
        switch (value) {
          case 0:
            a.type = Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME;
            break;
          case 1:
            a.type = Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND;
            break;
          case 2:
            a.type = Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES;
            break;
          case 3:
            a.type = Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN;
            break;
          default:
            b.ThrowEnumException(typeof(global::Protocol.ItemBoxType), value);
            break;
        }
        break;
      }
      case 3:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.send_time = b.ReadInt32();
        break;
      case 4:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.sender_id = b.ReadInt64();
        break;
      case 5: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        var obj = b.ReadString();
        // Assigns only when the reader returned a string, so a null result leaves the existing
        // sender_name unchanged.
        if (obj != null) a.sender_name = obj;
        break;
      }
      case 6:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.limit_time = b.ReadInt32();
        break;
      case 7:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.is_new = b.ReadBoolean();
        break;
      case 8: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        int value = b.ReadInt32();
        switch (value) {
          case 0:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_NONE;
            break;
          case 1:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_GEM;
            break;
          case 2:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_GOLD;
            break;
          case 3:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_STAMINA;
            break;
          case 4:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_ITEM;
            break;
          case 5:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_FRIEND_POINT;
            break;
          case 6:
            a.inventory_type = Protocol.InventoryType.INVENTORY_TYPE_MONSTER;
            break;
          default:
            b.ThrowEnumException(typeof(global::Protocol.InventoryType), value);
            break;
        }
        break;
      }
      case 9:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.gem = b.ReadInt32();
        break;
      case 10:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.gold = b.ReadInt32();
        break;
      case 11:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.stamina = b.ReadInt32();
        break;
      case 12: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        // The current item_info is passed in, so a second occurrence of field 12 merges into the
        // same object instead of replacing it. The sub-item bracket limits the inner Read loop to
        // the nested bytes, so its ReadFieldHeader returns 0 at the nested end and control returns
        // here.
        var subItem = ProtoBuf.ProtoReader.StartSubItem(b);
        var obj = Read(a.item_info, b);
        ProtoBuf.ProtoReader.EndSubItem(subItem, b);
        // A null result from the inner Read keeps the previous item_info.
        if (obj != null) a.item_info = obj;
        break;
      }
      case 13: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        var obj = b.ReadString();
        if (obj != null) a.key_str = obj;
        break;
      }
      case 14: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        var subItem = ProtoBuf.ProtoReader.StartSubItem(b);
        // Same merge-into-existing pattern as field 12, through the Read overload for
        // monster_info's type.
        var obj = Read(a.monster_info, b);
        ProtoBuf.ProtoReader.EndSubItem(subItem, b);
        if (obj != null) a.monster_info = obj;
        break;
      }
      case 15:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        a.friend_point = b.ReadInt32();
        break;
      case 16: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        var obj = b.ReadString();
        if (obj != null) a.mail_title = obj;
        break;
      }
      case 17: {
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        var obj = b.ReadString();
        if (obj != null) a.mail_contents = obj;
        break;
      }
      // Field numbers outside 1 to 17, for example 18, are stored on the object as extension data.
      // The Write above then appends them after the known fields.
      default:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
        b.AppendExtensionData(a);
        break;
    } if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemBoxInfo(), b);
    return a;
  }
  /// <summary>
  /// Unlike the guarded copy inside ItemBoxInfo's writer, this always writes a field-1 header, even
  /// for ITEM_BOX_TYPE_GAME. A standalone enum value is therefore never omitted.
  /// </summary>
  private static void Write(global::Protocol.ItemBoxType a, ProtoBuf.ProtoWriter b) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    switch (a) {
      case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME:
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
        break;
      case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND:
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
        break;
      case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES:
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
        break;
      case global::Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN:
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        break;
    }
  }
  /// <summary>
  /// The incoming a is not consulted; the result depends only on the varint read. Example: 2
  /// returns ITEM_BOX_TYPE_FRIEND_RES, and 4 goes to default and throws.
  /// </summary>
  private static global::Protocol.ItemBoxType Read(global::Protocol.ItemBoxType a, ProtoBuf.ProtoReader b) {
    int value = b.ReadInt32();
    switch (value) {
      case 0:
        return Protocol.ItemBoxType.ITEM_BOX_TYPE_GAME;

      case 1:
        return Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND;

      case 2:
        return Protocol.ItemBoxType.ITEM_BOX_TYPE_FRIEND_RES;

      case 3:
        return Protocol.ItemBoxType.ITEM_BOX_TYPE_COFFIN;

      default:
        b.ThrowEnumException(typeof(global::Protocol.ItemBoxType), value);
        break;
    }
    // Reached only through the default branch; it gives every code path a return value.
    return default(global::Protocol.ItemBoxType);
  }
  /// <summary>
  /// Ten members are mapped to wire values 0 to 9 by name. An added member needs its own case here,
  /// or writing it hits the default branch and throws.
  /// </summary>
  private static void Write(global::Protocol.ItemCategory a, ProtoBuf.ProtoWriter b) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    switch (a) {
      case global::Protocol.ItemCategory.ITEM_CATEGORY_NONE:
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_KNIFE:
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_SWORD:
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_HAMMER:
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_AXE:
        ProtoBuf.ProtoWriter.WriteInt32(4, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_LANCE:
        ProtoBuf.ProtoWriter.WriteInt32(5, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_CLAW:
        ProtoBuf.ProtoWriter.WriteInt32(6, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_WAND:
        ProtoBuf.ProtoWriter.WriteInt32(7, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_SHIELD:
        ProtoBuf.ProtoWriter.WriteInt32(8, b);
        break;
      case global::Protocol.ItemCategory.ITEM_CATEGORY_ACCESSORY:
        ProtoBuf.ProtoWriter.WriteInt32(9, b);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        break;
    }
  }
  /// <summary>
  /// Inverse of the writer above, by the same numbers. Example: 4 returns ITEM_CATEGORY_AXE, while
  /// 10 or any negative value reaches default and throws.
  /// </summary>
  private static global::Protocol.ItemCategory Read(global::Protocol.ItemCategory a, ProtoBuf.ProtoReader b) {
    int value = b.ReadInt32();
    switch (value) {
      case 0:
        return Protocol.ItemCategory.ITEM_CATEGORY_NONE;

      case 1:
        return Protocol.ItemCategory.ITEM_CATEGORY_KNIFE;

      case 2:
        return Protocol.ItemCategory.ITEM_CATEGORY_SWORD;

      case 3:
        return Protocol.ItemCategory.ITEM_CATEGORY_HAMMER;

      case 4:
        return Protocol.ItemCategory.ITEM_CATEGORY_AXE;

      case 5:
        return Protocol.ItemCategory.ITEM_CATEGORY_LANCE;

      case 6:
        return Protocol.ItemCategory.ITEM_CATEGORY_CLAW;

      case 7:
        return Protocol.ItemCategory.ITEM_CATEGORY_WAND;

      case 8:
        return Protocol.ItemCategory.ITEM_CATEGORY_SHIELD;

      case 9:
        return Protocol.ItemCategory.ITEM_CATEGORY_ACCESSORY;

      default:
        b.ThrowEnumException(typeof(global::Protocol.ItemCategory), value);
        break;
    }
    return default(global::Protocol.ItemCategory);
  }
  /// <summary>
  /// Fields 1 to 11. unique_item_id is the only 64-bit field, the two flags are booleans, and every
  /// other field is a 32-bit varint. As with ItemBoxInfo, defaults are skipped and a derived
  /// instance is rejected up front.
  /// </summary>
  private static void Write(global::Protocol.ItemInfo a, ProtoBuf.ProtoWriter b) {
    if (a.GetType() != (object) typeof(global::Protocol.ItemInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.ItemInfo), a.GetType());
    if (a.unique_item_id != 0L) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(a.unique_item_id, b);
    }
    if (a.item_id != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.item_id, b);
    }
    if (a.item_level != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.item_level, b);
    }
    if (a.count != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.count, b);
    }
    if (a.skill1 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.skill1, b);
    }
    if (a.skill2 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.skill2, b);
    }
    if (a.skill3 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.skill3, b);
    }
    if (a.skill4 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.skill4, b);
    }
    if (a.skill5 != 0) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(a.skill5, b);
    }
    // A false flag is omitted, so a reader leaves it at its current value, which is false on a new
    // instance.
    if (a.is_equip != false) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(a.is_equip, b);
    }
    if (a.in_bag_flg != false) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(a.in_bag_flg, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// Same merge-or-create loop as the ItemBoxInfo reader. There are no nested messages or enums
  /// here, so each known field is a direct assignment, with the last occurrence winning.
  /// </summary>
  private static global::Protocol.ItemInfo Read(global::Protocol.ItemInfo a, ProtoBuf.ProtoReader b) {
    int fieldNumber; while ((fieldNumber = b.ReadFieldHeader()) > 0) switch (fieldNumber) {
      case 1:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.unique_item_id = b.ReadInt64();
        break;
      case 2:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.item_id = b.ReadInt32();
        break;
      case 3:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.item_level = b.ReadInt32();
        break;
      case 4:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.count = b.ReadInt32();
        break;
      case 5:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.skill1 = b.ReadInt32();
        break;
      case 6:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.skill2 = b.ReadInt32();
        break;
      case 7:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.skill3 = b.ReadInt32();
        break;
      case 8:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.skill4 = b.ReadInt32();
        break;
      case 9:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.skill5 = b.ReadInt32();
        break;
      case 10:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.is_equip = b.ReadBoolean();
        break;
      case 11:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        a.in_bag_flg = b.ReadBoolean();
        break;
      // Field numbers beyond 11 are kept as extension data, so the writer above re-emits them.
      default:
        if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
        b.AppendExtensionData(a);
        break;
    } if (a == null) ProtoBuf.ProtoReader.NoteObject(a = new global::Protocol.ItemInfo(), b);
    return a;
  }
  /// <summary>
  /// Five members are mapped to wire values 0 to 4. The field-1 header is written before the
  /// switch, so an unmapped value throws after the header has already gone out.
  /// </summary>
  private static void Write(global::Protocol.ItemType a, ProtoBuf.ProtoWriter b) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
    switch (a) {
      case global::Protocol.ItemType.ITEM_TYPE_NONE:
        ProtoBuf.ProtoWriter.WriteInt32(0, b);
        break;
      case global::Protocol.ItemType.ITEM_TYPE_NORMAL:
        ProtoBuf.ProtoWriter.WriteInt32(1, b);
        break;
      case global::Protocol.ItemType.ITEM_TYPE_EQUIP:
        ProtoBuf.ProtoWriter.WriteInt32(2, b);
        break;
      case global::Protocol.ItemType.ITEM_TYPE_SKILL:
        ProtoBuf.ProtoWriter.WriteInt32(3, b);
        break;
      case global::Protocol.ItemType.ITEM_TYPE_KEY:
        ProtoBuf.ProtoWriter.WriteInt32(4, b);
        break;
      default:
        global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
        break;
    }
  }
  /// <summary>
  /// Accepts 0 to 4, for example 3 gives ITEM_TYPE_SKILL. Any other number throws, and a is
  /// ignored.
  /// </summary>
  private static global::Protocol.ItemType Read(global::Protocol.ItemType a, ProtoBuf.ProtoReader b) {
    int value = b.ReadInt32();
    switch (value) {
      case 0:
        return Protocol.ItemType.ITEM_TYPE_NONE;

      case 1:
        return Protocol.ItemType.ITEM_TYPE_NORMAL;

      case 2:
        return Protocol.ItemType.ITEM_TYPE_EQUIP;

      case 3:
        return Protocol.ItemType.ITEM_TYPE_SKILL;

      case 4:
        return Protocol.ItemType.ITEM_TYPE_KEY;

      default:
        b.ThrowEnumException(typeof(global::Protocol.ItemType), value);
        break;
    }
    return default(global::Protocol.ItemType);
  }
}
