/*
 * Converts a set of client request messages to and from the protobuf wire format using
 * protobuf-net's ProtoWriter and ProtoReader, with one Write and one Read overload per message
 * type (C2S_ChangeGender has only a Write here). Each Write first rejects objects whose runtime
 * type is not exactly the message type. It then writes every field that differs from its type's
 * default, in ascending field-number order, and finishes by appending any retained extension data.
 * Each Read loops over field headers, creates the target object lazily, assigns the fields it
 * recognizes, and keeps unrecognized fields as extension data. If the input holds no fields at
 * all, Read returns a new empty instance rather than null. Nested messages and enums go through
 * the same Write/Read overloads or explicit value checks.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable PossibleNullReferenceException
// ReSharper disable MemberCanBePrivate.Local
// ReSharper disable UnassignedField.Local
// ReSharper disable RedundantNameQualifier

public sealed partial class NorveLor : TypeModel
{
  /// <summary>
  /// Writes a C2S_BuyUserItem as up to ten numbered fields. Scalars use varint encoding and
  /// item_info is a nested length-delimited message. A field holding its default value (0, false or
  /// null) is left out of the output.
  /// </summary>
  private static void Write(Protocol.C2S_BuyUserItem obj, ProtoBuf.ProtoWriter writer)
  {
    // The check compares exact runtime types, so an instance of a derived class is passed to
    // ThrowUnexpectedSubtype instead of being written with only the base fields.
    if (obj.GetType() != typeof(Protocol.C2S_BuyUserItem)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_BuyUserItem), obj.GetType());
    {
      var val = obj.user_id;
      // Skipping defaults means a user_id of 0 produces no bytes. A reader that starts from a
      // fresh object still ends up with 0, but a reader merging into an existing object keeps that
      // object's previous value.
      if (val != default(long))
      {
        // The header combines field number 1 with the varint wire type, so the reader can tell how
        // many bytes to consume even if it does not know the field.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.seller_user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.shop_list_normal_index;
      // Int32 fields are written with WriteInt32; under the protobuf standard, a negative int32
      // such as -1 takes a ten-byte varint rather than one byte.
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.shop_list_option_index;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.item_info;
      // A null item_info writes nothing, so on reading the target's item_info is left as it was.
      if (val != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        // StartSubItem returns a token that EndSubItem uses to close the length-delimited block.
        // The two calls must stay paired around the nested Write, or the length prefix will not
        // match the nested content.
        var token = ProtoBuf.ProtoWriter.StartSubItem(val, writer);
        // This calls the Write overload chosen by item_info's static type, so the nested message
        // goes through its own type check and field loop.
        Write(val, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    {
      var val = obj.shop_type;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.base_shop_flg;
      // A false flag is never written; only true reaches the wire as field 7.
      if (val != default(bool))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
      }
    }
    {
      var val = obj.money_type;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.current_gem;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.current_gold;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    // Extension data is appended after the known fields, so unknown fields captured by an earlier
    // Read are carried back out unchanged.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_BuyUserItem. obj may be null, in which case an instance is created, or an existing
  /// object, in which case only the fields present in the input overwrite its values.
  /// </summary>
  private static Protocol.C2S_BuyUserItem Read(Protocol.C2S_BuyUserItem obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop.
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          // The object is created on the first header, whatever its field number, and registered
          // with the reader through NoteObject before any value is read into it.
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            // If field 1 appears twice, the later value overwrites the earlier one.
            obj.user_id = reader.ReadInt64();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.seller_user_id = reader.ReadInt64();
          }
          break;
        case 3:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.shop_list_normal_index = reader.ReadInt32();
          }
          break;
        case 4:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.shop_list_option_index = reader.ReadInt32();
          }
          break;
        case 5:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            // The nested item_info is length-delimited. StartSubItem limits reading to its bytes,
            // and EndSubItem checks the boundary before the outer loop continues.
            var token = ProtoBuf.ProtoReader.StartSubItem(reader);
            var __t = obj.item_info;
            // The current item_info is passed in, so a nested message merges into the existing
            // object instead of replacing it. If item_info is null, the nested Read creates a new
            // one.
            var __v = Read(__t, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            var val = __v;
            // item_info is replaced only when the nested Read produced an object; a null result
            // leaves the previous reference in place.
            if (val != null) obj.item_info = val;
          }
          break;
        case 6:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.shop_type = reader.ReadInt32();
          }
          break;
        case 7:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.base_shop_flg = reader.ReadBoolean();
          }
          break;
        case 8:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.money_type = reader.ReadInt32();
          }
          break;
        case 9:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.current_gem = reader.ReadInt32();
          }
          break;
        case 10:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.current_gold = reader.ReadInt32();
          }
          break;
        // Any field number outside 1–10 is stored in the object's extension data instead of being
        // dropped, so a later Write can emit it again.
        default:
          if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    // An input with no fields never enters the switch, so this line guarantees the caller gets an
    // empty instance rather than null.
    if (obj == null) { obj = new Protocol.C2S_BuyUserItem(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_BuySpell message: a user id plus a BuySpellType enum sent as its integer value.
  /// </summary>
  private static void Write(Protocol.C2S_BuyUserSpell obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_BuyUserSpell)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_BuyUserSpell), obj.GetType());
    {
      var val = obj.user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.buy_spell_type;
      // The enum's default (the member with value 0) is skipped like any other default, so only
      // non-zero values reach the switch below.
      if (val != default(Protocol.BuySpellType))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        var __enumIdentity = (int)(val);
        // Only the integer values 0 to 3 are accepted. For example, (Protocol.BuySpellType)4 goes
        // to ThrowEnumException, so no enum value is written for it.
        switch (__enumIdentity)
        {
          case 0:
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
          case 1:
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
          case 2:
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
          case 3:
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
          default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_BuyUserSpell message. The object is created lazily and only user_id and
  /// buy_spell_type are recognized; other fields go to extension data.
  /// </summary>
  private static Protocol.C2S_BuyUserSpell Read(Protocol.C2S_BuyUserSpell obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_BuyUserSpell(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.user_id = reader.ReadInt64();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_BuyUserSpell(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            var _enumIdentity1 = reader.ReadInt32();
            var _enumIdentity = _enumIdentity1;
            // The varint is mapped back to the enum only for 0 to 3. An input value such as 5
            // raises ThrowEnumException instead of being stored as an undefined enum value.
            switch (_enumIdentity)
            {
              case 0:
                obj.buy_spell_type = 0;
                break;
              case 1:
                obj.buy_spell_type = (Protocol.BuySpellType)1;
                break;
              case 2:
                obj.buy_spell_type = (Protocol.BuySpellType)2;
                break;
              case 3:
                obj.buy_spell_type = (Protocol.BuySpellType)3;
                break;
              default:
                reader.ThrowEnumException(typeof(Protocol.BuySpellType), _enumIdentity);
                break;
            }
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_BuyUserSpell(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_BuyUserSpell(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_CallRaidHelper message: two int fields, a RaidHelperCallType enum restricted to
  /// 0–2, and a repeated list of user ids.
  /// </summary>
  private static void Write(Protocol.C2S_CallRaidHelper obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CallRaidHelper)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CallRaidHelper), obj.GetType());
    {
      var val = obj.raid_id;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.raid_index;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.call_helper_type;
      if (val != default(Protocol.RaidHelperCallType))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        var __enumIdentity = (int)(val);
        // The enum switch accepts 0 to 2. A value of 3 or more throws through ThrowEnumException.
        switch (__enumIdentity)
        {
          case 0:
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
          case 1:
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
          case 2:
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
          default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
    }
    {
      var val = obj.user_id_list;
      if (val != null)
      {
        var __seq = val;
        // Each id is written with its own field-4 header, which is the unpacked form. For example,
        // the list {7, 9} produces two separate field-4 entries. An empty list and a null list
        // both write nothing.
        foreach (long __item in __seq)
        {
          ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
          ProtoBuf.ProtoWriter.WriteInt64(__item, writer);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CallRaidHelper message. The repeated field 4 is accepted in both the unpacked form
  /// (one header per value) and the packed form (one length-delimited block).
  /// </summary>
  private static Protocol.C2S_CallRaidHelper Read(Protocol.C2S_CallRaidHelper obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.raid_id = reader.ReadInt32();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.raid_index = reader.ReadInt32();
          }
          break;
        case 3:
          if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            var _enumIdentity1 = reader.ReadInt32();
            var _enumIdentity = _enumIdentity1;
            switch (_enumIdentity)
            {
              case 0:
                obj.call_helper_type = 0;
                break;
              case 1:
                obj.call_helper_type = (Protocol.RaidHelperCallType)1;
                break;
              case 2:
                obj.call_helper_type = (Protocol.RaidHelperCallType)2;
                break;
              default:
                reader.ThrowEnumException(typeof(Protocol.RaidHelperCallType), _enumIdentity);
                break;
            }
          }
          break;
        case 4:
          if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            // The list is read from the object, or a new List<long> is created if it is null.
            // Values from several field-4 occurrences are added to the list rather than replacing
            // it.
            var val = obj.user_id_list;
            if (val == null)
            {
              val = new System.Collections.Generic.List<long>();
            }
            // A wire type other than String means the values were written unpacked, one varint per
            // header, as the Write above does.
            if (reader.WireType != ProtoBuf.WireType.String)
            {
              var __i = fieldNumber;
              // The first value is already positioned after its header. TryReadFieldHeader(__i)
              // then consumes the next header only if it is field 4 again, so a run of three
              // consecutive field-4 entries is read in one pass of this loop.
              do
              {
                val.Add(reader.ReadInt64());
              } while (reader.TryReadFieldHeader(__i));
            }
            else
            {
              // Packed form: one length prefix followed by back-to-back varints, read inside a
              // sub-item so reading stops at the block's end.
              var token = ProtoBuf.ProtoReader.StartSubItem(reader);
              // HasSubValue returns true while bytes remain in the packed block, so each iteration
              // reads one int64.
              while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
              {
                val.Add(reader.ReadInt64());
              }
              ProtoBuf.ProtoReader.EndSubItem(token, reader);
            }
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CallRaidHelper(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_CancelApplyFriend message with a single int64 field, target_user_id, as field 1;
  /// a value of 0 is omitted.
  /// </summary>
  private static void Write(Protocol.C2S_CancelApplyFriend obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelApplyFriend)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelApplyFriend), obj.GetType());
    {
      var val = obj.target_user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CancelApplyFriend message. Field 1 sets target_user_id and any other field goes to
  /// extension data.
  /// </summary>
  private static Protocol.C2S_CancelApplyFriend Read(Protocol.C2S_CancelApplyFriend obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_CancelApplyFriend(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.target_user_id = reader.ReadInt64();
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelApplyFriend(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CancelApplyFriend(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// C2S_CancelLocationGacha has no known fields, so after the type check the output holds only
  /// extension data, which may be empty.
  /// </summary>
  private static void Write(Protocol.C2S_CancelLocationGacha obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelLocationGacha)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelLocationGacha), obj.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Every header goes to the default branch because this message declares no fields. Each field
  /// read is kept as extension data.
  /// </summary>
  private static Protocol.C2S_CancelLocationGacha Read(Protocol.C2S_CancelLocationGacha obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    // An empty input still produces an instance, so callers always get a non-null request object.
    if (obj == null) { obj = new Protocol.C2S_CancelLocationGacha(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Same shape as C2S_CancelLocationGacha: no known fields, so only extension data is written.
  /// </summary>
  private static void Write(Protocol.C2S_CancelLocationGachaMulti obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelLocationGachaMulti)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelLocationGachaMulti), obj.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CancelLocationGachaMulti message. All input fields become extension data.
  /// </summary>
  private static Protocol.C2S_CancelLocationGachaMulti Read(Protocol.C2S_CancelLocationGachaMulti obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CancelLocationGachaMulti(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_CancelUserBlockList message: user_id as field 1 and target_user_id as field 2,
  /// both int64 varints, each left out when 0.
  /// </summary>
  private static void Write(Protocol.C2S_CancelUserBlockList obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelUserBlockList)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelUserBlockList), obj.GetType());
    {
      var val = obj.user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.target_user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CancelUserBlockList message. Fields 1 and 2 map to the two ids and anything else
  /// goes to extension data.
  /// </summary>
  private static Protocol.C2S_CancelUserBlockList Read(Protocol.C2S_CancelUserBlockList obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_CancelUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.user_id = reader.ReadInt64();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_CancelUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.target_user_id = reader.ReadInt64();
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CancelUserBlockList(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_CancelUserNpc message: an int64 user_id as field 1 and an int32 npc_id as field
  /// 2, each skipped when 0.
  /// </summary>
  private static void Write(Protocol.C2S_CancelUserNpc obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelUserNpc)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelUserNpc), obj.GetType());
    {
      var val = obj.user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.npc_id;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CancelUserNpc message, merging into obj when one is supplied.
  /// </summary>
  private static Protocol.C2S_CancelUserNpc Read(Protocol.C2S_CancelUserNpc obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_CancelUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.user_id = reader.ReadInt64();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_CancelUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.npc_id = reader.ReadInt32();
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CancelUserNpc(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_CancelUserPartnership message. It has the same two-id layout as
  /// C2S_CancelUserBlockList: user_id as field 1 and target_user_id as field 2.
  /// </summary>
  private static void Write(Protocol.C2S_CancelUserPartnership obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_CancelUserPartnership)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_CancelUserPartnership), obj.GetType());
    {
      var val = obj.user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    {
      var val = obj.target_user_id;
      if (val != default(long))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(val, writer);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads a C2S_CancelUserPartnership message. Missing fields leave the target's existing values
  /// unchanged.
  /// </summary>
  private static Protocol.C2S_CancelUserPartnership Read(Protocol.C2S_CancelUserPartnership obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while((fieldNumber = reader.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (obj == null) { obj = new Protocol.C2S_CancelUserPartnership(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.user_id = reader.ReadInt64();
          }
          break;
        case 2:
          if (obj == null) { obj = new Protocol.C2S_CancelUserPartnership(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          {
            obj.target_user_id = reader.ReadInt64();
          }
          break;
        default:
          if (obj == null) { obj = new Protocol.C2S_CancelUserPartnership(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
          reader.AppendExtensionData(obj);
          break;
      }
    if (obj == null) { obj = new Protocol.C2S_CancelUserPartnership(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes a C2S_ChangeGender message: job_id as field 1 and a GenderType enum as field 2, each
  /// left out when it holds its default.
  /// </summary>
  private static void Write(Protocol.C2S_ChangeGender obj, ProtoBuf.ProtoWriter writer)
  {
    if (obj.GetType() != typeof(Protocol.C2S_ChangeGender)) ThrowUnexpectedSubtype(typeof(Protocol.C2S_ChangeGender), obj.GetType());
    {
      var val = obj.job_id;
      if (val != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    {
      var val = obj.gender_type;
      if (val != default(Protocol.GenderType))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        var __enumIdentity = (int)(val);
        // GenderType values 0 to 2 are written as plain int32 varints. Any other underlying value,
        // such as 3, raises ThrowEnumException.
        switch (__enumIdentity)
        {
          case 0:
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
          case 1:
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
          case 2:
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
          default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
            break;
        }
      }
    }
    // As in every Write here, extension data comes last, after all known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
