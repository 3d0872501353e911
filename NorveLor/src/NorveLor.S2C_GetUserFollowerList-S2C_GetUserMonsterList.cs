/*
 * Hand-written protobuf wire-format serializers for a set of server-to-client user and monster
 * list messages, all held as static overloads inside a TypeModel subclass. Each Write overload
 * rejects derived types, writes the message's fields in ascending field-number order, skips zero,
 * null and empty values, and finishes by replaying any unknown fields kept from an earlier read.
 * Each Read overload loops over field headers until the reader reports the end of the current
 * message or sub-item. It creates the target object lazily, reads repeated fields in runs, and
 * stores unrecognised fields as extension data so they survive a later Write. Nested messages are
 * wrapped in StartSubItem/EndSubItem pairs and handled by the overload for the element type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Protocol;

public sealed partial class NorveLor : TypeModel
{
    /// <summary>
    /// Returns the passed instance with the stream's fields merged into it, or a fresh object when
    /// null is passed. Field 1 is a varint count and field 2 a repeated UserSimpleInfo list.
    /// </summary>
    private static S2C_GetUserFollowerList Read(S2C_GetUserFollowerList instance, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields 0 at the end of the message or of the enclosing length-delimited
        // sub-item, which is what ends the loop; any positive number is the field number of the
        // next value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is reused and filled in place; NoteObject registers
                    // the newly made object with the reader before any of its fields are read.
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFollowerList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // A later field 1 in the same stream overwrites an earlier one, so the last
                    // occurrence wins.
                    instance.count = reader.ReadInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFollowerList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // An existing list on the instance is reused, so reading into a populated
                    // object appends to what is already there rather than replacing it.
                    List<UserSimpleInfo> items = instance.info_list ?? new List<UserSimpleInfo>();
                    // The field number is captured so the loop below can keep consuming entries
                    // for as long as the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each element is a length-delimited sub-message; StartSubItem limits the
                        // reader to that element's bytes so the nested Read stops at its end, and
                        // EndSubItem moves the reader past it.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new UserSimpleInfo for every
                        // element, even when the element carries no fields.
                        UserSimpleInfo item = Read((UserSimpleInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Any field number this overload does not know, including ones from a newer
                // schema, lands here.
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFollowerList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The unknown field's raw bytes are kept on the instance so a later Write can
                    // emit them again through ProtoWriter.AppendExtensionData.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a non-null
        // object.
        if (instance == null)
        {
            instance = new S2C_GetUserFollowerList();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Emits the friend code as field 1; nothing is written for the field when the string is null
    /// or empty.
    /// </summary>
    private static void Write(S2C_GetUserFriendCode instance, ProtoWriter dest)
    {
        // The exact-type check makes a derived instance throw, since this method only knows the
        // fields declared on this one type.
        if (instance.GetType() != typeof(S2C_GetUserFriendCode))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserFriendCode), instance.GetType());
        }
        string friend_code;
        // Skipping both null and "" means the two cannot be told apart after a round trip; either
        // one produces no bytes for field 1.
        if ((friend_code = instance.friend_code) != null && friend_code.Length > 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(friend_code, dest);
        }
        // Unknown fields gathered by an earlier Read are appended last, after all known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as the friend code; unknown fields go to extension data and an empty stream
    /// still yields a new object.
    /// </summary>
    private static S2C_GetUserFriendCode Read(S2C_GetUserFriendCode instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendCode();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string friend_code = reader.ReadString();
                    // When ReadString returns null, the string already on the instance is left as
                    // it was rather than cleared.
                    if (friend_code != null)
                    {
                        instance.friend_code = friend_code;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendCode();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserFriendCode();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as repeated UserSimpleInfo sub-messages and field 2 as a varint friend count.
    /// </summary>
    private static void Write(S2C_GetUserFriendList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserFriendList))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserFriendList), instance.GetType());
        }
        List<UserSimpleInfo> user_simple_info = instance.user_simple_info;
        // A null list and an empty list both write nothing for field 1.
        if (user_simple_info != null)
        {
            foreach (UserSimpleInfo item in user_simple_info)
            {
                // Elements are written unpacked: each one gets its own field-1 header with the
                // length-delimited wire type, so two friends produce two separate field-1 entries.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem begins a length-prefixed block for the element; EndSubItem closes
                // it once the nested Write has emitted the element's fields, so the prefix matches
                // the element's encoded size.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                // Overload resolution picks the UserSimpleInfo writer, which applies the same
                // field and extension rules to the nested message.
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int friend_count = instance.friend_count;
        // A count of 0 emits no bytes. A negative count is still written as an int32 varint, which
        // under the protobuf encoding takes ten bytes.
        if (friend_count != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(friend_count, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirror of the writer above: field 1 is read in runs of UserSimpleInfo sub-messages and field
    /// 2 as an int32, with the same lazy creation and extension handling.
    /// </summary>
    private static S2C_GetUserFriendList Read(S2C_GetUserFriendList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // As in the follower list reader, an existing user_simple_info list on the
                    // instance is appended to rather than replaced.
                    List<UserSimpleInfo> items = instance.user_simple_info ?? new List<UserSimpleInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        UserSimpleInfo item = Read((UserSimpleInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Repeated field-2 values overwrite one another, so the last one in the stream is
                // the one kept.
                case 2:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.friend_count = reader.ReadInt32();
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserFriendList();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the plain friend list for fields 1 and 2, plus field 3 carrying user ids as
    /// 64-bit varints.
    /// </summary>
    private static void Write(S2C_GetUserFriendListForRaid instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserFriendListForRaid))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserFriendListForRaid), instance.GetType());
        }
        List<UserSimpleInfo> user_simple_info = instance.user_simple_info;
        if (user_simple_info != null)
        {
            foreach (UserSimpleInfo item in user_simple_info)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        int friend_count = instance.friend_count;
        if (friend_count != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(friend_count, dest);
        }
        List<long> can_invite_user_id = instance.can_invite_user_id;
        // The ids are written unpacked, one field-3 header per id; ids [5, 7] become two
        // header-and-varint pairs rather than one length-prefixed block.
        if (can_invite_user_id != null)
        {
            foreach (long userId in can_invite_user_id)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt64(userId, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the raid friend list; field 3 accepts user ids in either packed or unpacked form.
    /// </summary>
    private static S2C_GetUserFriendListForRaid Read(S2C_GetUserFriendListForRaid instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendListForRaid();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<UserSimpleInfo> items = instance.user_simple_info ?? new List<UserSimpleInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        UserSimpleInfo item = Read((UserSimpleInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendListForRaid();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.friend_count = reader.ReadInt32();
                    break;
                case 3:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendListForRaid();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Ids are added to any list the instance already holds, so a merge appends new
                    // ids after the existing ones.
                    List<long> userIds = instance.can_invite_user_id ?? new List<long>();
                    // The wire type picks the encoding: a length-delimited field 3 is a packed
                    // block, anything else is taken as individual varints like the ones the writer
                    // above produces.
                    if (reader.WireType != WireType.String)
                    {
                        int fieldNumber = reader.FieldNumber;
                        // Unpacked form: for ids [5, 7] sent as two field-3 entries, the first
                        // ReadInt64 gives 5 and TryReadFieldHeader then consumes the second
                        // header, so 7 is read in the same pass.
                        do
                        {
                            userIds.Add(reader.ReadInt64());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // Packed form: the block's length prefix bounds the sub-item, and
                        // HasSubValue returns false once all of its bytes are read, so ids [5, 7]
                        // in one block are read by two turns of the inner loop.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            userIds.Add(reader.ReadInt64());
                        }
                        // EndSubItem leaves the reader positioned after the packed block so the
                        // outer loop resumes at the next field header.
                        ProtoReader.EndSubItem(token, reader);
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserFriendListForRaid();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserFriendListForRaid();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single nested UserInfo as field 1; when it is null the field is left out
    /// entirely.
    /// </summary>
    private static void Write(S2C_GetUserInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserInfo))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserInfo), instance.GetType());
        }
        UserInfo user_info = instance.user_info;
        if (user_info != null)
        {
            // The nested message is written length-delimited: header first, then a sub-item whose
            // length prefix is closed by EndSubItem.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(user_info, dest);
            Write(user_info, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested UserInfo, merging it into any UserInfo the instance already holds.
    /// </summary>
    private static S2C_GetUserInfo Read(S2C_GetUserInfo instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserInfo();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The current user_info is handed to the nested Read, so a second field-1
                    // entry in the stream updates the same object instead of replacing it.
                    UserInfo existing = instance.user_info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    UserInfo user_info = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The nested Read returns an object even for an empty sub-message, so in
                    // practice this only keeps the field as it was if null ever comes back.
                    if (user_info != null)
                    {
                        instance.user_info = user_info;
                    }
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserInfo();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as the item box count, omitted when 0, then field 2 as repeated ItemBoxInfo
    /// sub-messages, each with its own header.
    /// </summary>
    private static void Write(S2C_GetUserItemBox instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserItemBox))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserItemBox), instance.GetType());
        }
        int item_box_count = instance.item_box_count;
        if (item_box_count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(item_box_count, dest);
        }
        List<ItemBoxInfo> info_list = instance.info_list;
        if (info_list != null)
        {
            foreach (ItemBoxInfo item in info_list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into item_box_count, last value wins, and field 2 as runs of ItemBoxInfo
    /// sub-messages; anything else is kept as extension data.
    /// </summary>
    private static S2C_GetUserItemBox Read(S2C_GetUserItemBox instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserItemBox();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.item_box_count = reader.ReadInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserItemBox();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The same list reuse and run-reading pattern as the other list readers, here
                    // for ItemBoxInfo elements, each one created fresh by passing null.
                    List<ItemBoxInfo> items = instance.info_list ?? new List<ItemBoxInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ItemBoxInfo item = Read((ItemBoxInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserItemBox();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserItemBox();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes only field 1, one length-delimited ItemInfo sub-message per list element; a null or
    /// empty list leaves the message body holding only extension data.
    /// </summary>
    private static void Write(S2C_GetUserItemInfo instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserItemInfo))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserItemInfo), instance.GetType());
        }
        List<ItemInfo> item_info = instance.item_info;
        if (item_info != null)
        {
            foreach (ItemInfo item in item_info)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as runs of ItemInfo sub-messages, reading consecutive entries in one pass and
    /// appending to any existing item_info list.
    /// </summary>
    private static S2C_GetUserItemInfo Read(S2C_GetUserItemInfo instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserItemInfo();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<ItemInfo> items = instance.item_info ?? new List<ItemInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ItemInfo item = Read((ItemInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserItemInfo();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserItemInfo();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as repeated JobInfo sub-messages, one header per element, followed by
    /// preserved extension data.
    /// </summary>
    private static void Write(S2C_GetUserJobList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserJobList))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserJobList), instance.GetType());
        }
        List<JobInfo> job_info_list = instance.job_info_list;
        if (job_info_list != null)
        {
            foreach (JobInfo element in job_info_list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 as runs of JobInfo sub-messages; the lazy creation, unknown-field and
    /// empty-message rules match the other readers.
    /// </summary>
    private static S2C_GetUserJobList Read(S2C_GetUserJobList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserJobList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<JobInfo> items = instance.job_info_list ?? new List<JobInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        JobInfo item = Read((JobInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserJobList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserJobList();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as the collection count, omitted when 0, then field 2 as repeated
    /// MonsterCollectionInfo sub-messages.
    /// </summary>
    private static void Write(S2C_GetUserMonsterCollectionList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserMonsterCollectionList))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserMonsterCollectionList), instance.GetType());
        }
        int collection_count = instance.collection_count;
        if (collection_count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(collection_count, dest);
        }
        List<MonsterCollectionInfo> monster_col_info = instance.monster_col_info;
        if (monster_col_info != null)
        {
            foreach (MonsterCollectionInfo item in monster_col_info)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into collection_count and field 2 as runs of MonsterCollectionInfo
    /// sub-messages appended to any existing list.
    /// </summary>
    private static S2C_GetUserMonsterCollectionList Read(S2C_GetUserMonsterCollectionList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserMonsterCollectionList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.collection_count = reader.ReadInt32();
                    break;
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserMonsterCollectionList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<MonsterCollectionInfo> items = instance.monster_col_info ?? new List<MonsterCollectionInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MonsterCollectionInfo item = Read((MonsterCollectionInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserMonsterCollectionList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserMonsterCollectionList();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes the monster list under field number 2; no field 1 is ever emitted by this method.
    /// </summary>
    private static void Write(S2C_GetUserMonsterInfoList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserMonsterInfoList))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserMonsterInfoList), instance.GetType());
        }
        List<MonsterInfo> monster_info = instance.monster_info;
        if (monster_info != null)
        {
            foreach (MonsterInfo item in monster_info)
            {
                // Field number 2 here must stay equal to the case label in the matching Read
                // below, or the reader would treat the entries as unknown extension data.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Recognises only field 2; a field 1 in the stream, for example one written for a message with
    /// a count in that slot, falls into the default branch and is kept as raw extension data.
    /// </summary>
    private static S2C_GetUserMonsterInfoList Read(S2C_GetUserMonsterInfoList instance, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                // Each MonsterInfo element is read fresh with a null target and added in stream
                // order.
                case 2:
                {
                    if (instance == null)
                    {
                        instance = new S2C_GetUserMonsterInfoList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<MonsterInfo> items = instance.monster_info ?? new List<MonsterInfo>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MonsterInfo item = Read((MonsterInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (instance == null)
                    {
                        instance = new S2C_GetUserMonsterInfoList();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new S2C_GetUserMonsterInfoList();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as the owned-monster count and field 2 as repeated MonsterInfo sub-messages,
    /// the same field-2 layout the monster info list uses.
    /// </summary>
    private static void Write(S2C_GetUserMonsterList instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(S2C_GetUserMonsterList))
        {
            ThrowUnexpectedSubtype(typeof(S2C_GetUserMonsterList), instance.GetType());
        }
        int have_monster_count = instance.have_monster_count;
        // A count of 0 is left out of the output, so a reader cannot tell zero from a missing
        // field.
        if (have_monster_count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(have_monster_count, dest);
        }
        List<MonsterInfo> monster_info = instance.monster_info;
        // Each monster is written as its own field-2 entry; a null or empty list writes no field-2
        // bytes.
        if (monster_info != null)
        {
            foreach (MonsterInfo element in monster_info)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data comes after both known fields, so unknown fields kept from an earlier
        // read are always written last.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
