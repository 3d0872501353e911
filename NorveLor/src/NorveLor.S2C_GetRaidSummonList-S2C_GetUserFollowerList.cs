/*
 * Hand-written protobuf-net serializers for a run of server-to-client messages, each type getting
 * a Write that emits its fields in field-number order and a Read that rebuilds the object from a
 * ProtoReader. Reads loop over field headers until the reader returns zero. They create the target
 * object on the first field they see, or at the end if none came. Each created object is
 * registered through NoteObject. Repeated message fields are read as runs of same-numbered
 * sub-items, and any field number a type does not know is kept as extension data so it can be
 * written back out. Nested messages go through the other Read and Write overloads of this partial
 * class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class NorveLor : TypeModel
{
  /// <summary>
  /// Rebuilds an S2C_GetRaidSummonList, reusing the passed instance when it is non-null and
  /// otherwise creating one. Field 1 holds repeated RaidInfo sub-messages. Every other field number
  /// goes to extension data.
  /// </summary>
  private static Protocol.S2C_GetRaidSummonList Read(Protocol.S2C_GetRaidSummonList instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    // ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the
    // loop; a positive value is the field number just read.
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        // The object is created lazily and registered with NoteObject before any nested read, so
        // the reader knows about it while its children are being read.
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetRaidSummonList(), source);
        List<Protocol.RaidInfo> list = instance.raid_info;
        // When raid_info is null, a fresh list is made here to collect this run of entries.
        if (list == null)
          list = new List<Protocol.RaidInfo>();
        // The field number is captured so the inner loop keeps consuming entries only while the
        // next header repeats the same number.
        int fieldNumber = source.FieldNumber;
        // Each pass reads one length-delimited RaidInfo; for example three consecutive field-1
        // entries give three passes, while a different field in between sends control back to the
        // outer loop, which re-enters here on the next field 1.
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Passing null asks the RaidInfo reader to build a new element instead of merging into
          // an existing one.
          Protocol.RaidInfo raidInfo = Read((Protocol.RaidInfo) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(raidInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetRaidSummonList(), source);
        // Unknown fields are stored on the instance so a later Write can emit them unchanged.
        source.AppendExtensionData(instance);
      }
    }
    // An empty payload still yields a registered, default-valued object rather than null.
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetRaidSummonList(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetServerData as at most one varint field plus any preserved extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetServerData instance, ProtoBuf.ProtoWriter dest)
  {
    // Only the exact type is accepted; a derived instance throws, because this writer knows only
    // the base type's fields.
    if (instance.GetType() != typeof (Protocol.S2C_GetServerData))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetServerData), instance.GetType());
    int serverUnixTime = instance.server_unix_time;
    // Zero is the default and is omitted; a value of 1 would be written as tag byte 0x08 (field 1,
    // varint) followed by 0x01.
    if (serverUnixTime != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(serverUnixTime, dest);
    }
    // Extension data captured by Read is appended after the known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetServerData; if field 1 appears more than once, the last value read is kept.
  /// </summary>
  private static Protocol.S2C_GetServerData Read(Protocol.S2C_GetServerData instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetServerData(), source);
        instance.server_unix_time = source.ReadInt32();
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetServerData(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetServerData(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetSpellShopList by writing each spell_data element as its own field-1
  /// length-delimited sub-message; a null or empty list writes nothing for field 1.
  /// </summary>
  private static void Write(Protocol.S2C_GetSpellShopList instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetSpellShopList))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetSpellShopList), instance.GetType());
    List<Protocol.SpellData> list = instance.spell_data;
    if (list != null)
    {
      // The explicit enumerator with try/finally disposes the enumerator even when a nested Write
      // throws partway through the list.
      IEnumerator<Protocol.SpellData> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.SpellData spellData = enumerator.Current;
          // WireType.String marks a length-delimited field, which is how protobuf carries nested
          // messages; for field 1 the tag byte is 0x0A.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem opens the length-prefixed region that EndSubItem closes once the nested
          // Write finishes, so the element's length is known to the writer before the region is
          // closed.
          SubItemToken token = ProtoWriter.StartSubItem(spellData, dest);
          NorveLor.Write(spellData, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        // The null check guards the finally block.
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetSpellShopList: consecutive field-1 entries are each read as a new SpellData, and
  /// other fields are kept as extension data.
  /// </summary>
  private static Protocol.S2C_GetSpellShopList Read(Protocol.S2C_GetSpellShopList instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetSpellShopList(), source);
        // When spell_data is null a new list is made here to collect this run.
        List<Protocol.SpellData> list = instance.spell_data;
        if (list == null)
          list = new List<Protocol.SpellData>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Each element starts from null, so no earlier element is reused.
          Protocol.SpellData spellData = NorveLor.Read((Protocol.SpellData) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(spellData);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetSpellShopList(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetSpellShopList(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserAbility, whose single field 1 is an optional nested UserAbilityInfo.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserAbility instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserAbility))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserAbility), instance.GetType());
    Protocol.UserAbilityInfo info = instance.info;
    // A null info writes no field at all, so a reader sees the field as absent.
    if (info != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(info, dest);
      NorveLor.Write(info, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserAbility; unlike the list readers, field 1 merges into any info already
  /// present.
  /// </summary>
  private static Protocol.S2C_GetUserAbility Read(Protocol.S2C_GetUserAbility instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserAbility(), source);
        // The existing info is handed to the nested Read, so a second field-1 occurrence updates
        // the same object instead of replacing it, matching protobuf's merge rule for singular
        // message fields.
        Protocol.UserAbilityInfo existingInfo = instance.info;
        SubItemToken token = ProtoReader.StartSubItem(source);
        Protocol.UserAbilityInfo readInfo = NorveLor.Read(existingInfo, source);
        ProtoReader.EndSubItem(token, source);
        Protocol.UserAbilityInfo info = readInfo;
        // The result is assigned only when non-null, so an existing info is never cleared by this
        // step.
        if (info != null)
          instance.info = info;
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserAbility(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserAbility(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserBlockList as repeated field-1 UserSimpleInfo sub-messages, followed by
  /// extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserBlockList instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserBlockList))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserBlockList), instance.GetType());
    List<Protocol.UserSimpleInfo> list = instance.simple_user_info;
    if (list != null)
    {
      IEnumerator<Protocol.UserSimpleInfo> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.UserSimpleInfo userSimpleInfo = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(userSimpleInfo, dest);
          NorveLor.Write(userSimpleInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserBlockList with the same run-of-field-1 pattern, building each UserSimpleInfo
  /// from null.
  /// </summary>
  private static Protocol.S2C_GetUserBlockList Read(Protocol.S2C_GetUserBlockList instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserBlockList(), source);
        // When simple_user_info is null a new list is made here to collect this run.
        List<Protocol.UserSimpleInfo> list = instance.simple_user_info;
        if (list == null)
          list = new List<Protocol.UserSimpleInfo>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.UserSimpleInfo userSimpleInfo = NorveLor.Read((Protocol.UserSimpleInfo) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(userSimpleInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserBlockList(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserBlockList(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserChapterData: the scalar map_id as field 1 first, then each ChapterData
  /// as field 2, so output stays in field-number order.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserChapterData instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserChapterData))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserChapterData), instance.GetType());
    int mapId = instance.map_id;
    // A map_id of zero is skipped as the default value.
    if (mapId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(mapId, dest);
    }
    List<Protocol.ChapterData> list = instance.chapter_data_list;
    if (list != null)
    {
      IEnumerator<Protocol.ChapterData> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.ChapterData chapterData = enumerator.Current;
          // Field 2 length-delimited gives tag byte 0x12, (2 << 3) | 2.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(chapterData, dest);
          NorveLor.Write(chapterData, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserChapterData through a switch on field number: 1 is map_id, 2 is a run of
  /// ChapterData entries, and anything else becomes extension data.
  /// </summary>
  private static Protocol.S2C_GetUserChapterData Read(Protocol.S2C_GetUserChapterData instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      // One local holds the map_id value in case 1 and the captured field number in case 2; the
      // two uses never overlap.
      int value;
      switch (field)
      {
        case 1:
          if (instance == null)
            ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserChapterData(), source);
          value = source.ReadInt32();
          instance.map_id = value;
          break;
        case 2:
          if (instance == null)
            ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserChapterData(), source);
          List<Protocol.ChapterData> list = instance.chapter_data_list;
          // When chapter_data_list is null a new list is made here to collect this run.
          if (list == null)
            list = new List<Protocol.ChapterData>();
          // Here the same local holds the field number, so TryReadFieldHeader only continues while
          // the next header is field 2 again.
          value = source.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(source);
            Protocol.ChapterData chapterData = NorveLor.Read((Protocol.ChapterData) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(chapterData);
          }
          while (source.TryReadFieldHeader(value));
          break;
        default:
          if (instance == null)
            ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserChapterData(), source);
          source.AppendExtensionData(instance);
          break;
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserChapterData(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserCoffinData as repeated field-1 CoffinData sub-messages, followed by
  /// extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserCoffinData instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserCoffinData))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserCoffinData), instance.GetType());
    List<Protocol.CoffinData> list = instance.coffin_data;
    if (list != null)
    {
      IEnumerator<Protocol.CoffinData> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.CoffinData coffinData = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(coffinData, dest);
          NorveLor.Write(coffinData, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserCoffinData: each consecutive field-1 entry becomes a new CoffinData, and
  /// other fields are kept as extension data.
  /// </summary>
  private static Protocol.S2C_GetUserCoffinData Read(Protocol.S2C_GetUserCoffinData instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserCoffinData(), source);
        List<Protocol.CoffinData> list = instance.coffin_data;
        if (list == null)
          list = new List<Protocol.CoffinData>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.CoffinData coffinData = NorveLor.Read((Protocol.CoffinData) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(coffinData);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserCoffinData(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserCoffinData(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserDeckList as repeated field-1 DeckInfo sub-messages, followed by
  /// extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserDeckList instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserDeckList))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserDeckList), instance.GetType());
    List<Protocol.DeckInfo> list = instance.deck_info;
    if (list != null)
    {
      IEnumerator<Protocol.DeckInfo> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.DeckInfo deckInfo = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(deckInfo, dest);
          NorveLor.Write(deckInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserDeckList: each consecutive field-1 entry becomes a new DeckInfo, and other
  /// field numbers are preserved for round-tripping.
  /// </summary>
  private static Protocol.S2C_GetUserDeckList Read(Protocol.S2C_GetUserDeckList instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserDeckList(), source);
        List<Protocol.DeckInfo> list = instance.deck_info;
        if (list == null)
          list = new List<Protocol.DeckInfo>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.DeckInfo deckInfo = NorveLor.Read((Protocol.DeckInfo) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(deckInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserDeckList(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserDeckList(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserEndSequenceList as repeated field-1 SequenceData sub-messages, followed
  /// by extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserEndSequenceList instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserEndSequenceList))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserEndSequenceList), instance.GetType());
    List<Protocol.SequenceData> list = instance.sequence_data;
    if (list != null)
    {
      IEnumerator<Protocol.SequenceData> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.SequenceData sequenceData = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(sequenceData, dest);
          NorveLor.Write(sequenceData, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserEndSequenceList: each consecutive field-1 entry becomes a new SequenceData,
  /// and other fields go to extension data.
  /// </summary>
  private static Protocol.S2C_GetUserEndSequenceList Read(Protocol.S2C_GetUserEndSequenceList instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserEndSequenceList(), source);
        List<Protocol.SequenceData> list = instance.sequence_data;
        if (list == null)
          list = new List<Protocol.SequenceData>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.SequenceData sequenceData = NorveLor.Read((Protocol.SequenceData) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(sequenceData);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserEndSequenceList(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserEndSequenceList(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserFacebookNotFriend from user_simple_info as repeated field-1
  /// UserSimpleInfo sub-messages.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserFacebookNotFriend instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserFacebookNotFriend))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserFacebookNotFriend), instance.GetType());
    List<Protocol.UserSimpleInfo> list = instance.user_simple_info;
    if (list != null)
    {
      IEnumerator<Protocol.UserSimpleInfo> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.UserSimpleInfo userSimpleInfo = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(userSimpleInfo, dest);
          NorveLor.Write(userSimpleInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserFacebookNotFriend with the same run-of-field-1 pattern as the block list,
  /// sharing the UserSimpleInfo reader.
  /// </summary>
  private static Protocol.S2C_GetUserFacebookNotFriend Read(Protocol.S2C_GetUserFacebookNotFriend instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFacebookNotFriend(), source);
        List<Protocol.UserSimpleInfo> list = instance.user_simple_info;
        if (list == null)
          list = new List<Protocol.UserSimpleInfo>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.UserSimpleInfo userSimpleInfo = NorveLor.Read((Protocol.UserSimpleInfo) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(userSimpleInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFacebookNotFriend(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFacebookNotFriend(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserFellowshipRecord as repeated field-1 LinkUserInfo sub-messages, followed
  /// by extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserFellowshipRecord instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserFellowshipRecord))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserFellowshipRecord), instance.GetType());
    List<Protocol.LinkUserInfo> list = instance.link_user_info;
    if (list != null)
    {
      IEnumerator<Protocol.LinkUserInfo> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.LinkUserInfo linkUserInfo = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(linkUserInfo, dest);
          NorveLor.Write(linkUserInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    ProtoWriter.AppendExtensionData(instance, dest);
  }

  /// <summary>
  /// Reads S2C_GetUserFellowshipRecord: each consecutive field-1 entry becomes a new LinkUserInfo,
  /// and other fields are kept as extension data.
  /// </summary>
  private static Protocol.S2C_GetUserFellowshipRecord Read(Protocol.S2C_GetUserFellowshipRecord instance, ProtoBuf.ProtoReader source)
  {
    int field = 0;
    while ((field = source.ReadFieldHeader()) > 0)
    {
      if (field == 1)
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFellowshipRecord(), source);
        List<Protocol.LinkUserInfo> list = instance.link_user_info;
        if (list == null)
          list = new List<Protocol.LinkUserInfo>();
        int fieldNumber = source.FieldNumber;
        do
        {
          SubItemToken token = ProtoReader.StartSubItem(source);
          Protocol.LinkUserInfo linkUserInfo = NorveLor.Read((Protocol.LinkUserInfo) null, source);
          ProtoReader.EndSubItem(token, source);
          list.Add(linkUserInfo);
        }
        while (source.TryReadFieldHeader(fieldNumber));
      }
      else
      {
        if (instance == null)
          ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFellowshipRecord(), source);
        source.AppendExtensionData(instance);
      }
    }
    if (instance == null)
      ProtoReader.NoteObject(instance = new Protocol.S2C_GetUserFellowshipRecord(), source);
    return instance;
  }

  /// <summary>
  /// Serializes S2C_GetUserFollowerList: the varint count as field 1, then each info_list element
  /// as a field-2 sub-message, then extension data.
  /// </summary>
  private static void Write(Protocol.S2C_GetUserFollowerList instance, ProtoBuf.ProtoWriter dest)
  {
    if (instance.GetType() != typeof (Protocol.S2C_GetUserFollowerList))
      TypeModel.ThrowUnexpectedSubtype(typeof (Protocol.S2C_GetUserFollowerList), instance.GetType());
    int count = instance.count;
    // count is written from its own field and is not derived from info_list; a zero count is
    // omitted as the default even when the list has entries.
    if (count != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt32(count, dest);
    }
    List<Protocol.UserSimpleInfo> list = instance.info_list;
    if (list != null)
    {
      IEnumerator<Protocol.UserSimpleInfo> enumerator = list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Protocol.UserSimpleInfo userSimpleInfo = enumerator.Current;
          // Each follower entry uses tag byte 0x12, field 2 length-delimited, and is written
          // through the shared UserSimpleInfo writer.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(userSimpleInfo, dest);
          NorveLor.Write(userSimpleInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        // The enumerator is disposed in the finally block even if a nested write fails.
        if (enumerator != null)
          enumerator.Dispose();
      }
    }
    // Preserved unknown fields are appended after both known fields.
    ProtoWriter.AppendExtensionData(instance, dest);
  }
}
