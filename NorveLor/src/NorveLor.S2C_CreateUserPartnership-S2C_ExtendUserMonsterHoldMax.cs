#pragma warning disable 1591

using System;
using System.Collections.Generic;

using Protocol;
  public sealed partial class NorveLor : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Writes field 1 as a length-delimited nested UserSimpleInfo; when user_simple_info is null,
    /// no field 1 is emitted at all and only extension data can follow.
    /// </summary>
    private static void Write(global::Protocol.S2C_CreateUserPartnership obj, global::ProtoBuf.ProtoWriter writer)
    {
      // A runtime type other than exactly S2C_CreateUserPartnership, such as a subclass, is passed
      // to ThrowUnexpectedSubtype with the expected type before any field is written.
      if (obj.GetType() != typeof(global::Protocol.S2C_CreateUserPartnership))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_CreateUserPartnership), obj.GetType());
      global::Protocol.UserSimpleInfo user_simple_info = obj.user_simple_info;
      if (user_simple_info != null)
      {
        // WireType.String is protobuf's length-delimited wire type, used for nested messages as
        // well as text. StartSubItem opens the length-delimited scope and EndSubItem with the same
        // token closes it, so the two calls must pair up around the recursive Write.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(user_simple_info, writer);
        global::NorveLor.Write(user_simple_info, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
      }
      // Unknown fields that a Read stored on this object through AppendExtensionData are written
      // back after the known fields, so fields this code does not define pass through unchanged.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads an S2C_CreateUserPartnership, merging into obj when the caller passes one and building
    /// a new one otherwise; the loop ends when ReadFieldHeader returns zero at the end of the
    /// current message or sub-item.
    /// </summary>
    private static global::Protocol.S2C_CreateUserPartnership Read(
      global::Protocol.S2C_CreateUserPartnership obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          // The object is created only when the first field arrives, and NoteObject registers the
          // new instance with the reader right after construction, before any of its fields are
          // read.
          if (obj == null)
          {
            obj = new global::Protocol.S2C_CreateUserPartnership();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          // The current user_simple_info is passed into the nested Read, so a second field-1
          // record is merged into the same instance instead of replacing it. For example, a second
          // record carrying one sub-field updates that sub-field and keeps the others.
          global::Protocol.UserSimpleInfo userSimpleInfo1 = obj.user_simple_info;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Protocol.UserSimpleInfo userSimpleInfo2 = global::NorveLor.Read(userSimpleInfo1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Protocol.UserSimpleInfo userSimpleInfo3 = userSimpleInfo2;
          // A null result leaves the current user_simple_info in place rather than clearing it.
          if (userSimpleInfo3 != null)
            obj.user_simple_info = userSimpleInfo3;
        }
        else
        {
          if (obj == null)
          {
            obj = new global::Protocol.S2C_CreateUserPartnership();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          // Any other field number is kept as extension data on obj rather than dropped, which is
          // what lets the matching Write emit it again.
          source.AppendExtensionData(obj);
        }
      }
      // An empty payload never enters the loop, so this creates a default instance; the method
      // therefore returns a non-null object even for zero bytes of input.
      if (obj == null)
      {
        obj = new global::Protocol.S2C_CreateUserPartnership();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes S2C_DestroyPot as ten int32 varint fields numbered 1 to 10, followed by repeated
    /// nested DailyMissionInfo records under field 11.
    /// </summary>
    private static void Write(global::Protocol.S2C_DestroyPot obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_DestroyPot))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_DestroyPot), obj.GetType());
      // Each scalar is written only when non-zero. For example, get_gold 0 and get_gem 5 emit only
      // field 2, and a reader then leaves get_gold at whatever the target object already held.
      // Negative values are still written, as ten-byte varints under plain int32 encoding.
      int gold = obj.get_gold;
      if (gold != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
      }
      int gem = obj.get_gem;
      if (gem != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gem, writer);
      }
      int stamina = obj.get_stamina;
      if (stamina != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(stamina, writer);
      }
      int haveGold = obj.have_gold;
      if (haveGold != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(haveGold, writer);
      }
      int haveGoldArt = obj.have_gold_art;
      if (haveGoldArt != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(haveGoldArt, writer);
      }
      int haveGem = obj.have_gem;
      if (haveGem != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(haveGem, writer);
      }
      int haveGemArt = obj.have_gem_art;
      if (haveGemArt != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(haveGemArt, writer);
      }
      int haveStamina = obj.have_stamina;
      if (haveStamina != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(haveStamina, writer);
      }
      int recoverStaminaSec = obj.recover_stamina_sec;
      if (recoverStaminaSec != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(recoverStaminaSec, writer);
      }
      int todayDestroyCount = obj.today_destroy_count;
      if (todayDestroyCount != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(todayDestroyCount, writer);
      }
      // Each list element becomes its own field-11 record, because message fields cannot be
      // packed. A null list and an empty list both produce nothing, so a reader cannot tell them
      // apart.
      List<global::Protocol.DailyMissionInfo> updateDailyMission = obj.update_daily_mission;
      if (updateDailyMission != null)
      {
        foreach (global::Protocol.DailyMissionInfo current in updateDailyMission)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
          global::NorveLor.Write(current, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_DestroyPot. Cases 1 to 10 overwrite the matching scalar each time they occur, so
    /// if a field number appears twice, the last value wins.
    /// </summary>
    private static global::Protocol.S2C_DestroyPot Read(
      global::Protocol.S2C_DestroyPot obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        // Every case ends in continue, which returns to the header loop; a case that fell out of
        // the switch would skip the next ReadFieldHeader call.
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.get_gold = source.ReadInt32();
            continue;
          case 2:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.get_gem = source.ReadInt32();
            continue;
          case 3:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.get_stamina = source.ReadInt32();
            continue;
          case 4:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.have_gold = source.ReadInt32();
            continue;
          case 5:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.have_gold_art = source.ReadInt32();
            continue;
          case 6:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.have_gem = source.ReadInt32();
            continue;
          case 7:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.have_gem_art = source.ReadInt32();
            continue;
          case 8:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.have_stamina = source.ReadInt32();
            continue;
          case 9:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.recover_stamina_sec = source.ReadInt32();
            continue;
          case 10:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.today_destroy_count = source.ReadInt32();
            continue;
          case 11:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            // An existing update_daily_mission list is reused, so entries from separate runs of
            // field 11 are added after the earlier ones instead of replacing them.
            List<global::Protocol.DailyMissionInfo> updateDailyMission = obj.update_daily_mission;
            if (updateDailyMission == null)
              updateDailyMission = new List<global::Protocol.DailyMissionInfo>();
            // The field number is captured so the loop can keep taking consecutive field-11
            // headers through TryReadFieldHeader, which moves on only when the next header
            // matches. A run of three entries thus needs one pass through the switch instead of
            // three.
            int fieldNumber = source.FieldNumber;
            // The body runs at least once because ReadFieldHeader has already consumed the header
            // of the first entry.
            do
            {
              List<global::Protocol.DailyMissionInfo> infoList = updateDailyMission;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Each element is read into a fresh instance, since null is passed instead of an
              // existing element, so every record becomes a separate list entry and nothing is
              // merged.
              global::Protocol.DailyMissionInfo missionInfo = global::NorveLor.Read((global::Protocol.DailyMissionInfo) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              infoList.Add(missionInfo);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_DestroyPot();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
            continue;
        }
      }
      // This branch runs only when the payload had no fields at all; it guarantees a non-null
      // S2C_DestroyPot with every scalar at its default.
      if (obj == null)
      {
        obj = new global::Protocol.S2C_DestroyPot();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes S2C_Echo, whose only known field is the string message under field 1.
    /// </summary>
    private static void Write(global::Protocol.S2C_Echo obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_Echo))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_Echo), obj.GetType());
      string str = obj.message;
      // Both null and the empty string are left out. With message "", nothing is written, and
      // after a round trip message holds whatever the receiving object started with.
      if (str != null && !(str == ""))
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(str, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::Protocol.S2C_Echo Read(
      global::Protocol.S2C_Echo obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            obj = new global::Protocol.S2C_Echo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          // A null result from ReadString is ignored, so an existing message is never overwritten
          // with null.
          string str = source.ReadString();
          if (str != null)
            obj.message = str;
        }
        else
        {
          if (obj == null)
          {
            obj = new global::Protocol.S2C_Echo();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData(obj);
        }
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_Echo();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// S2C_EntryFacebookId declares no fields of its own, so the only output after the type check
    /// is whatever extension data the object carries.
    /// </summary>
    private static void Write(global::Protocol.S2C_EntryFacebookId obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_EntryFacebookId))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_EntryFacebookId), obj.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// With no known fields, every header read goes straight to extension data, and an empty
    /// payload still yields a new instance through the final null check.
    /// </summary>
    private static global::Protocol.S2C_EntryFacebookId Read(
      global::Protocol.S2C_EntryFacebookId obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        // The null check runs on every pass, but the object is created and noted only on the first
        // one.
        if (obj == null)
        {
          obj = new global::Protocol.S2C_EntryFacebookId();
          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        source.AppendExtensionData(obj);
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_EntryFacebookId();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes S2C_EntryLocationGachaMulti: a 64-bit host_user_id, the int32 values host_entry_date
    /// and enry_rest_second, and a repeated PartnerUser list under field 4.
    /// </summary>
    private static void Write(global::Protocol.S2C_EntryLocationGachaMulti obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_EntryLocationGachaMulti))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_EntryLocationGachaMulti), obj.GetType());
      // host_user_id goes through WriteInt64, so ids outside the int32 range keep their full
      // value; zero is treated as absent, like the other scalars.
      long hostUserId = obj.host_user_id;
      if (hostUserId != 0L)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(hostUserId, writer);
      }
      int hostEntryDate = obj.host_entry_date;
      if (hostEntryDate != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(hostEntryDate, writer);
      }
      int enryRestSecond = obj.enry_rest_second;
      if (enryRestSecond != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(enryRestSecond, writer);
      }
      // Same layout as the daily-mission list: one length-delimited record per PartnerUser, in
      // list order, with nothing written for a null or empty list.
      List<global::Protocol.PartnerUser> partnerUser = obj.partner_user;
      if (partnerUser != null)
      {
        foreach (global::Protocol.PartnerUser current in partnerUser)
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
          global::NorveLor.Write(current, writer);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads S2C_EntryLocationGachaMulti. Field 1 is read with ReadInt64 to match the 64-bit write,
    /// and fields 2 and 3 are read with ReadInt32.
    /// </summary>
    private static global::Protocol.S2C_EntryLocationGachaMulti Read(
      global::Protocol.S2C_EntryLocationGachaMulti obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_EntryLocationGachaMulti();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.host_user_id = source.ReadInt64();
            continue;
          case 2:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_EntryLocationGachaMulti();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.host_entry_date = source.ReadInt32();
            continue;
          case 3:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_EntryLocationGachaMulti();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.enry_rest_second = source.ReadInt32();
            continue;
          case 4:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_EntryLocationGachaMulti();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            List<global::Protocol.PartnerUser> partnerUser = obj.partner_user;
            if (partnerUser == null)
              partnerUser = new List<global::Protocol.PartnerUser>();
            // Consecutive field-4 headers are drained here, as in the field-11 loop above.
            // PartnerUser records interleaved with other fields are still collected, just over
            // several passes through the switch.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<global::Protocol.PartnerUser> partnerUserList = partnerUser;
              global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // A null seed means each PartnerUser record is read into its own new instance, even
              // if a list was already present.
              global::Protocol.PartnerUser partnerUser1 = global::NorveLor.Read((global::Protocol.PartnerUser) null, source);
              global::ProtoBuf.ProtoReader.EndSubItem(token, source);
              partnerUserList.Add(partnerUser1);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          default:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_EntryLocationGachaMulti();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_EntryLocationGachaMulti();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// S2C_EntrySerialCode has no fields of its own, so its writer only emits extension data after
    /// the exact-type check.
    /// </summary>
    private static void Write(global::Protocol.S2C_EntrySerialCode obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_EntrySerialCode))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_EntrySerialCode), obj.GetType());
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Every field of S2C_EntrySerialCode is unknown to this reader and is kept as extension data;
    /// a payload with no fields yields a default instance.
    /// </summary>
    private static global::Protocol.S2C_EntrySerialCode Read(
      global::Protocol.S2C_EntrySerialCode obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (obj == null)
        {
          obj = new global::Protocol.S2C_EntrySerialCode();
          global::ProtoBuf.ProtoReader.NoteObject(obj, source);
        }
        source.AppendExtensionData(obj);
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_EntrySerialCode();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes the nested UserInfo under field 1 with the same sub-item pairing used for
    /// user_simple_info, and writes nothing for field 1 when user_info is null.
    /// </summary>
    private static void Write(global::Protocol.S2C_ExpandUserStamina obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_ExpandUserStamina))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ExpandUserStamina), obj.GetType());
      global::Protocol.UserInfo user_info = obj.user_info;
      if (user_info != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(user_info, writer);
        global::NorveLor.Write(user_info, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static global::Protocol.S2C_ExpandUserStamina Read(
      global::Protocol.S2C_ExpandUserStamina obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (obj == null)
          {
            obj = new global::Protocol.S2C_ExpandUserStamina();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          // obj.user_info is passed into the nested Read, the same merge pattern used for
          // user_simple_info, so repeated field-1 records update one UserInfo.
          global::Protocol.UserInfo userInfo1 = obj.user_info;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::Protocol.UserInfo userInfo2 = global::NorveLor.Read(userInfo1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token, source);
          global::Protocol.UserInfo userInfo3 = userInfo2;
          if (userInfo3 != null)
            obj.user_info = userInfo3;
        }
        else
        {
          if (obj == null)
          {
            obj = new global::Protocol.S2C_ExpandUserStamina();
            global::ProtoBuf.ProtoReader.NoteObject(obj, source);
          }
          source.AppendExtensionData(obj);
        }
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_ExpandUserStamina();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes S2C_ExtendItemBag as four int32 varints: extension_level, item_bag_max, gem and
    /// gem_art as fields 1 to 4.
    /// </summary>
    private static void Write(global::Protocol.S2C_ExtendItemBag obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_ExtendItemBag))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ExtendItemBag), obj.GetType());
      // A zero extension_level or item_bag_max cannot be told apart on the wire from an unset one,
      // because both are skipped.
      int extensionLevel = obj.extension_level;
      if (extensionLevel != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(extensionLevel, writer);
      }
      int itemBagMax = obj.item_bag_max;
      if (itemBagMax != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(itemBagMax, writer);
      }
      int gem = obj.gem;
      if (gem != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gem, writer);
      }
      int gemArt = obj.gem_art;
      if (gemArt != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(gemArt, writer);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields 1 to 4 into the matching properties in whatever order they arrive; a field sent
    /// more than once keeps its last value.
    /// </summary>
    private static global::Protocol.S2C_ExtendItemBag Read(
      global::Protocol.S2C_ExtendItemBag obj,
      global::ProtoBuf.ProtoReader source)
    {
      int field;
      while ((field = source.ReadFieldHeader()) > 0)
      {
        // Unmatched field numbers reach the default case and are kept as extension data on obj.
        switch (field)
        {
          case 1:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_ExtendItemBag();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.extension_level = source.ReadInt32();
            continue;
          case 2:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_ExtendItemBag();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.item_bag_max = source.ReadInt32();
            continue;
          case 3:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_ExtendItemBag();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.gem = source.ReadInt32();
            continue;
          case 4:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_ExtendItemBag();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            obj.gem_art = source.ReadInt32();
            continue;
          default:
            if (obj == null)
            {
              obj = new global::Protocol.S2C_ExtendItemBag();
              global::ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            source.AppendExtensionData(obj);
            continue;
        }
      }
      if (obj == null)
      {
        obj = new global::Protocol.S2C_ExtendItemBag();
        global::ProtoBuf.ProtoReader.NoteObject(obj, source);
      }
      return obj;
    }

    /// <summary>
    /// Writes S2C_ExtendUserMonsterHoldMax as eight int32 fields numbered 1 to 8, from extend_level
    /// through after_gem_art, in that order.
    /// </summary>
    private static void Write(global::Protocol.S2C_ExtendUserMonsterHoldMax obj, global::ProtoBuf.ProtoWriter writer)
    {
      if (obj.GetType() != typeof(global::Protocol.S2C_ExtendUserMonsterHoldMax))
        ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_ExtendUserMonsterHoldMax), obj.GetType());
      // Zero values are skipped, as for the other scalars, so an object whose eight fields are all
      // zero writes no known fields and only its extension data, if it has any.
      int extendLevel = obj.extend_level;
      if (extendLevel != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(extendLevel, writer);
      }
      int monsterHoldMax = obj.monster_hold_max;
      if (monsterHoldMax != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(monsterHoldMax, writer);
      }
      int currentGem = obj.current_gem;
      if (currentGem != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentGem, writer);
      }
      int currentGold = obj.current_gold;
      if (currentGold != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(currentGold, writer);
      }
      // The after_ values take fields 5 to 8, after the current_ values at 3 and 4. A reader
      // matches on these numbers, not on the order in the code, so changing a number breaks
      // compatibility with the other side.
      int afterGold = obj.after_gold;
      if (afterGold != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(afterGold, writer);
      }
      int afterGoldArt = obj.after_gold_art;
      if (afterGoldArt != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(afterGoldArt, writer);
      }
      int afterGem = obj.after_gem;
      if (afterGem != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(afterGem, writer);
      }
      int afterGemArt = obj.after_gem_art;
      if (afterGemArt != 0)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(afterGemArt, writer);
      }
      // Extension data goes last here too, after field 8.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
  }
