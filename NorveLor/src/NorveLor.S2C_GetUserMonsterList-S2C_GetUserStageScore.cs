/*
 * Converts a group of server-to-client protocol messages to and from the protobuf wire format as
 * part of the NorveLor TypeModel, using static Write and Read overloads that overload resolution
 * picks by message type. Each Write refuses subclasses and emits the set fields in ascending
 * field-number order. It hands nested messages to the matching overload inside a length-prefixed
 * sub-item and finishes with any stored unknown fields. Each Read loops over field headers until
 * the reader reports 0, creates the target lazily on the first field, registers it with the
 * reader, and returns an empty instance rather than null when no fields arrive. Unrecognised field
 * numbers are kept as extension data so a later Write sends them back out. The two disabled
 * warnings cover unreachable code and variables that are assigned but never read, such as the int
 * value locals filled while passing scalars to WriteInt32.
 */
#pragma warning disable 162
#pragma warning disable 219
using ProtoBuf;
using System.Collections.Generic;

public sealed partial class NorveLor : ProtoBuf.Meta.TypeModel {

  #region Messages

    /// <summary>
    /// Decodes an S2C_GetUserMonsterList, filling the instance passed in or creating one when it is
    /// null. Field 1 sets have_monster_count from a varint and field 2 carries one MonsterInfo per
    /// occurrence; any other number is kept as extension data. Reading stops when ReadFieldHeader
    /// yields 0, which marks the end of the message or of an enclosing sub-item, so the same method
    /// works at top level and nested.
    /// </summary>
    private static global::Protocol.S2C_GetUserMonsterList Read(global::Protocol.S2C_GetUserMonsterList a, ProtoBuf.ProtoReader b) {
      int field;
      // ReadFieldHeader returns the next field number, or 0 once the input is exhausted. Fields
      // may arrive in any order and may repeat, so the switch handles each header as it comes, and
      // a repeated scalar overwrites the earlier value.
      while ((field = b.ReadFieldHeader()) > 0)
            {
                int value;
                switch (field)
                {
                    // Field 1 is a plain int32: a varint 12 read here leaves have_monster_count at
                    // 12, and a later second field-1 entry would replace it.
                    case 1:
                    {
            // The message is created only when the first field arrives, so a null target with no
            // fields still reaches the fallback at the end. NoteObject records the new instance
            // with the reader for its reference tracking before any nested reads run.
            if(a == null) {
                a = new global::Protocol.S2C_GetUserMonsterList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                        value = b.ReadInt32();
                        a.have_monster_count = value;
                        break;
                    }
                    case 2:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserMonsterList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            // The list already on the message is reused when present, so a second run of field-2
            // entries extends the earlier items rather than starting over.
            System.Collections.Generic.List<global::Protocol.MonsterInfo> monster_info = a.monster_info;
            if(monster_info==null)
                monster_info = new System.Collections.Generic.List<global::Protocol.MonsterInfo>();

                        // The current field number is captured so the do-while below keeps
                        // consuming entries only while the next header carries the same number.
                        value = b.FieldNumber;
                        // Repeated message fields are not packed: each MonsterInfo arrives under
                        // its own field-2 header. The outer loop has already read the first
                        // element's header, so the body runs once before TryReadFieldHeader checks
                        // the next one. With three consecutive entries the body runs three times,
                        // and a following header with a different number is left for the outer
                        // switch.
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.MonsterInfo> list = monster_info;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // one element, so the nested Read stops at the element's end.
                            // EndSubItem must follow with the same token to restore the outer
                            // limit.
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Passing a null target makes the nested Read create a fresh object
                            // for every element instead of merging all entries into one.
                            global::Protocol.MonsterInfo item = Read((global::Protocol.MonsterInfo)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(value));
                        break;
                    }
                    // Any field number other than 1 or 2, for example a field 3, is copied into
                    // the instance's extension data instead of being dropped, which is why an
                    // instance must exist first.
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserMonsterList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        // Reached when null was passed in and no fields were read. An empty message with default
        // values is returned, so callers never receive null from this method.
        if(a==null) {
            a = new global::Protocol.S2C_GetUserMonsterList();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserNpcData: the single nested user_simple_info goes out as field 1 when
    /// set, followed by any stored extension fields.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserNpcData a, ProtoBuf.ProtoWriter b) {
      // Only the exact message type is accepted; for a subclass instance, ThrowUnexpectedSubtype
      // throws instead of writing just the base fields.
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserNpcData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserNpcData), a.GetType());}
            // A null nested message writes nothing at all, so on the reading side the field stays
            // at whatever the target already held.
            if(a.user_simple_info != null) {

                // WireType.String is the length-delimited wire type used for nested messages; for
                // field 1 the header byte is (1 << 3) | 2 = 0x0A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);

                // StartSubItem and EndSubItem bracket the nested Write so the UserSimpleInfo bytes
                // are framed with their length. The token ties the two calls together, so they
                // must stay paired.
                ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(a.user_simple_info, b);
                Write(a.user_simple_info, b);
                ProtoBuf.ProtoWriter.EndSubItem(token_, b);

            }
      // Writes back fields that a Read stored through its default branch, after all known fields,
      // so unknown data received earlier is not lost when the message is sent on.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserNpcData whose only known field is the nested user_simple_info under
    /// number 1.
    /// </summary>
    private static global::Protocol.S2C_GetUserNpcData Read(global::Protocol.S2C_GetUserNpcData a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserNpcData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            // The current nested object, possibly null, is handed to the nested Read as its
            // target.
            global::Protocol.UserSimpleInfo local_user_simple_info = a.user_simple_info;
            global::Protocol.UserSimpleInfo sub_user_simple_info = null;
            {
                ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                sub_user_simple_info = Read(local_user_simple_info, b);
                ProtoBuf.ProtoReader.EndSubItem(token_, b);
                // The result is stored only when non-null, so a null return cannot clear a value
                // that was already set.
                if(sub_user_simple_info != null)
                        a.user_simple_info = sub_user_simple_info;
            }
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserNpcData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserNpcData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserPartnershipData as a run of field-1 entries, one length-prefixed
    /// LinkUserInfo per list element, in list order.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserPartnershipData a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserPartnershipData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserPartnershipData), a.GetType());}
            // A null list and an empty list produce the same output: no field-1 entries at all.
            if(a.link_user_info != null) {

                    System.Collections.Generic.List<global::Protocol.LinkUserInfo> listValue = a.link_user_info;
                    // Count is read once before the loop. Each iteration emits its own header
                    // because repeated message fields cannot be packed, so a list of four entries
                    // yields four field-1 headers.
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.LinkUserInfo currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserPartnershipData. Consecutive field-1 entries are gathered in one pass
    /// of the inner loop, and anything else goes to extension data.
    /// </summary>
    private static global::Protocol.S2C_GetUserPartnershipData Read(global::Protocol.S2C_GetUserPartnershipData a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserPartnershipData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.LinkUserInfo> link_user_info = a.link_user_info;
            if(link_user_info==null)
                link_user_info = new System.Collections.Generic.List<global::Protocol.LinkUserInfo>();

                        // TryReadFieldHeader(fieldNumber) consumes the next header only if it
                        // equals this number; otherwise it leaves the header in place for the
                        // outer ReadFieldHeader.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.LinkUserInfo> list = link_user_info;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.LinkUserInfo item = Read((global::Protocol.LinkUserInfo)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserPartnershipData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserPartnershipData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserQuestList: each QuestData in quest_data becomes one length-delimited
    /// field-1 entry, and a null list writes nothing.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserQuestList a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserQuestList)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserQuestList), a.GetType());}
            if(a.quest_data != null) {

                    System.Collections.Generic.List<global::Protocol.QuestData> listValue = a.quest_data;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.QuestData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserQuestList with the same pattern as the other list messages here. The
    /// instance is created lazily, each field-1 entry becomes one nested QuestData, unknown fields
    /// become extension data, and the result is never null.
    /// </summary>
    private static global::Protocol.S2C_GetUserQuestList Read(global::Protocol.S2C_GetUserQuestList a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserQuestList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.QuestData> quest_data = a.quest_data;
            if(quest_data==null)
                quest_data = new System.Collections.Generic.List<global::Protocol.QuestData>();

                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.QuestData> list = quest_data;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.QuestData item = Read((global::Protocol.QuestData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserQuestList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserQuestList();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserRanking with two int32 scalars under fields 1 and 3 and the
    /// stageRanking list under field 4. This method never writes field number 2.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserRanking a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserRanking)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserRanking), a.GetType());}
            // value only receives each number as it is passed to WriteInt32 and is not read
            // afterwards.
            int value;
      // Zero is the default and is omitted. A map_id of 0 writes no bytes, while a map_id of 5
      // writes header 0x08, which is (1 << 3) | 0 for a varint, then 0x05. A reader that sees no
      // field 1 leaves the value at its default, so both cases decode alike.
      if(a.map_id != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(value = (a.map_id), b);

      }

      if(a.stage_id != 0) {
                // stage_id uses field 3, giving header (3 << 3) | 0 = 0x18. A negative value is
                // written as a ten-byte varint because int32 is sign-extended on the wire.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(value = (a.stage_id), b);

      }
            if(a.stageRanking != null) {

                    System.Collections.Generic.List<global::Protocol.StageRanking> listValue = a.stageRanking;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.StageRanking currentItem = listValue[i];

                        // Each StageRanking entry is written under field 4, header (4 << 3) | 2 =
                        // 0x22, with its own length prefix.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserRanking. Cases 1, 3 and 4 mirror the Write method above, so the
    /// numbers must be kept in step with it.
    /// </summary>
    private static global::Protocol.S2C_GetUserRanking Read(global::Protocol.S2C_GetUserRanking a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                int value;
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserRanking();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                        value = b.ReadInt32();
                        a.map_id = value;
                        break;
                    }
                    // Field 3, not 2, holds stage_id; an incoming field 2 falls through to the
                    // default branch.
                    case 3:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserRanking();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                        value = b.ReadInt32();
                        a.stage_id = value;
                        break;
                    }
                    case 4:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserRanking();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.StageRanking> stage_ranking = a.stageRanking;
            if(stage_ranking==null)
                stage_ranking = new System.Collections.Generic.List<global::Protocol.StageRanking>();

                        // value is reused here to hold the field number for the repeat check
                        // below. Its use for scalar reads in other cases does not interfere,
                        // because each case assigns it before reading it.
                        value = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.StageRanking> list = stage_ranking;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.StageRanking item = Read((global::Protocol.StageRanking)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(value));
                        break;
                    }
                    // Covers every other number, including 2, by storing the raw field as
                    // extension data on the message.
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserRanking();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserRanking();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserSequenceList, whose only list uses field 2. Field 1 is neither written
    /// here nor recognised by the matching Read.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserSequenceList a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserSequenceList)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserSequenceList), a.GetType());}
            if(a.sequence_data != null) {

                    System.Collections.Generic.List<global::Protocol.SequenceData> listValue = a.sequence_data;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.SequenceData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserSequenceList. A field-1 entry, like any number other than 2, is kept
    /// as extension data.
    /// </summary>
    private static global::Protocol.S2C_GetUserSequenceList Read(global::Protocol.S2C_GetUserSequenceList a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 2:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSequenceList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.SequenceData> sequence_data = a.sequence_data;
            if(sequence_data==null)
                sequence_data = new System.Collections.Generic.List<global::Protocol.SequenceData>();

                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.SequenceData> list = sequence_data;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.SequenceData item = Read((global::Protocol.SequenceData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSequenceList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserSequenceList();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserShopItemList: two lists of ShopItemData under fields 1 and 2, then
    /// next_update_date as a varint under field 3. Both lists share an element type, so only the
    /// field number tells a reader which list an entry belongs to.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserShopItemList a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserShopItemList)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserShopItemList), a.GetType());}
            if(a.normal_item_info != null) {

                    System.Collections.Generic.List<global::Protocol.ShopItemData> listValue = a.normal_item_info;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.ShopItemData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
            // The second list is written after the first is complete. The reader does not depend
            // on this order, because each entry carries its own field number.
            if(a.option_item_info != null) {

                    System.Collections.Generic.List<global::Protocol.ShopItemData> listValue = a.option_item_info;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.ShopItemData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
            int value;
      // Omitted when 0, like the other int32 fields here. With next_update_date 300 the bytes are
      // 0x18 then 0xAC 0x02, since 300 needs two 7-bit varint groups.
      if(a.next_update_date != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(value = (a.next_update_date), b);

      }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserShopItemList, sending field-1 and field-2 entries through separate
    /// cases so each run is collected apart from the other, both through the same ShopItemData
    /// reader.
    /// </summary>
    private static global::Protocol.S2C_GetUserShopItemList Read(global::Protocol.S2C_GetUserShopItemList a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserShopItemList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.ShopItemData> normal_item_info = a.normal_item_info;
            if(normal_item_info==null)
                normal_item_info = new System.Collections.Generic.List<global::Protocol.ShopItemData>();

                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.ShopItemData> list = normal_item_info;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.ShopItemData item = Read((global::Protocol.ShopItemData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    // If field-1 and field-2 entries alternate, each entry into this case handles
                    // just the current run of consecutive field-2 headers before control returns
                    // to the outer loop.
                    case 2:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserShopItemList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.ShopItemData> option_item_info = a.option_item_info;
            if(option_item_info==null)
                option_item_info = new System.Collections.Generic.List<global::Protocol.ShopItemData>();

                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.ShopItemData> list = option_item_info;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.ShopItemData item = Read((global::Protocol.ShopItemData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    case 3:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserShopItemList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                        // Read directly without a zero check: an explicit 0 on the wire sets the
                        // field to 0, the same result as an absent field on a new instance.
                        a.next_update_date = b.ReadInt32();
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserShopItemList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserShopItemList();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserSimpleData, which has the same layout as S2C_GetUserNpcData: one
    /// optional nested UserSimpleInfo under field 1.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserSimpleData a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserSimpleData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserSimpleData), a.GetType());}
            if(a.user_simple_info != null) {

                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);

                ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(a.user_simple_info, b);
                Write(a.user_simple_info, b);
                ProtoBuf.ProtoWriter.EndSubItem(token_, b);

            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserSimpleData in the same way as S2C_GetUserNpcData, through the shared
    /// UserSimpleInfo reader.
    /// </summary>
    private static global::Protocol.S2C_GetUserSimpleData Read(global::Protocol.S2C_GetUserSimpleData a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSimpleData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            global::Protocol.UserSimpleInfo local_user_simple_info = a.user_simple_info;
            global::Protocol.UserSimpleInfo sub_user_simple_info = null;
            {
                ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                sub_user_simple_info = Read(local_user_simple_info, b);
                ProtoBuf.ProtoReader.EndSubItem(token_, b);
                // As with the NPC message, a null result from the nested reader leaves any
                // previous user_simple_info untouched.
                if(sub_user_simple_info != null)
                        a.user_simple_info = sub_user_simple_info;
            }
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSimpleData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserSimpleData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserSpellList as field-1 SpellData entries followed by extension data.
    /// There are no scalar fields, so a null or empty list yields only the extension bytes, if any.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserSpellList a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserSpellList)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserSpellList), a.GetType());}
            if(a.spell_data != null) {

                    System.Collections.Generic.List<global::Protocol.SpellData> listValue = a.spell_data;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.SpellData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }

      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserSpellList, with field 1 as its only known number.
    /// </summary>
    private static global::Protocol.S2C_GetUserSpellList Read(global::Protocol.S2C_GetUserSpellList a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSpellList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.SpellData> spell_data = a.spell_data;
            if(spell_data==null)
                spell_data = new System.Collections.Generic.List<global::Protocol.SpellData>();

                        // Two back-to-back field-1 entries are both read in this loop. A third
                        // entry that follows an unknown field is read on a later pass through case
                        // 1.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.SpellData> list = spell_data;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.SpellData item = Read((global::Protocol.SpellData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserSpellList();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserSpellList();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserStageData, writing each StageData under field 2; field 1 is never
    /// produced.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserStageData a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserStageData)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserStageData), a.GetType());}
            if(a.stage_data_list != null) {

                    System.Collections.Generic.List<global::Protocol.StageData> listValue = a.stage_data_list;
                    for(int i = 0, count = listValue.Count; i < count; i++) {
                    global::Protocol.StageData currentItem = listValue[i];

                        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(currentItem, b);
                        Write(currentItem, b);
                        ProtoBuf.ProtoWriter.EndSubItem(token_, b);

                    }
            }
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Decodes an S2C_GetUserStageData. Only field 2 is known, so a field 1 from the sender ends up
    /// in extension data and is written back by the Write above.
    /// </summary>
    private static global::Protocol.S2C_GetUserStageData Read(global::Protocol.S2C_GetUserStageData a, ProtoBuf.ProtoReader b) {
      int field;
      while ((field = b.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 2:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserStageData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

            System.Collections.Generic.List<global::Protocol.StageData> stage_data_list = a.stage_data_list;
            if(stage_data_list==null)
                stage_data_list = new System.Collections.Generic.List<global::Protocol.StageData>();

                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::Protocol.StageData> list = stage_data_list;
                            ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoReader.StartSubItem(b);
                            global::Protocol.StageData item = Read((global::Protocol.StageData)null, b);
                            ProtoBuf.ProtoReader.EndSubItem(token_, b);
                            list.Add(item);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                    default:
                    {
            if(a == null) {
                a = new global::Protocol.S2C_GetUserStageData();
                ProtoBuf.ProtoReader.NoteObject(a, b);
            }

                          b.AppendExtensionData(a);
                          break;
                    }
                }
            }

        if(a==null) {
            a = new global::Protocol.S2C_GetUserStageData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
        }

      return a;
    }

    /// <summary>
    /// Encodes an S2C_GetUserStageScore with the same field numbers as S2C_GetUserRanking for
    /// map_id and stage_id, but field 4 carries a single nested stageScore message instead of a
    /// list.
    /// </summary>
    private static void Write(global::Protocol.S2C_GetUserStageScore a, ProtoBuf.ProtoWriter b) {
      if ((object)(a.GetType()) != typeof(global::Protocol.S2C_GetUserStageScore)) {ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Protocol.S2C_GetUserStageScore), a.GetType());}
            int value;
      if(a.map_id != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(value = (a.map_id), b);

      }

      if(a.stage_id != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(value = (a.stage_id), b);

      }
            // A null stageScore omits field 4 entirely; otherwise exactly one length-prefixed
            // entry with header 0x22 is written.
            if(a.stageScore != null) {

                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);

                ProtoBuf.SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(a.stageScore, b);
                Write(a.stageScore, b);
                ProtoBuf.ProtoWriter.EndSubItem(token_, b);

            }
      // Extension data goes last, after field 4, as in the other Write methods here.
      ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }

  #endregion

}

#pragma warning restore 162
#pragma warning restore 219
