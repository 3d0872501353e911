/*
 * Declares the protobuf-net message contracts for a set of request and response pairs, where the
 * C2S type of each operation is matched by an S2C type. The operations cover quests, the item bag,
 * the warehouse, item boxes, stage and chapter progress, equipment and favorites. Every class
 * follows one pattern: private backing fields, properties tagged with ProtoMember numbers, and an
 * extension slot that keeps unknown fields. The types share no state and need no order of calls.
 * The serializer reads and writes them through their getters and setters. Only the tag numbers and
 * data formats reach the wire, so they must match the peer exactly.
 */
namespace Protocol {
  /// <summary>
  /// Carries one repeated QuestData field at tag 1. Each element is written as its own
  /// length-delimited sub-message. An empty list writes nothing at all, so a reply with no quests
  /// and a reply that omits the field both decode to the same empty, non-null list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserQuestList")]
  public class S2C_GetUserQuestList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds any fields whose tags this class does not declare. It stays null until
    /// GetExtensionObject is called with createIfMissing true. This lets a message from a peer with
    /// a wider schema pass through a decode and re-encode without losing those fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is created once and exposed without a setter, so protobuf-net adds decoded elements
    /// into this instance. The property is never null. Decoding into an instance that already holds
    /// items appends to them, following the protobuf merge rule for repeated fields.
    /// </summary>
    private readonly global::System.Collections.Generic.List<QuestData> _quest_data = new global::System.Collections.Generic.List<QuestData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"quest_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<QuestData> quest_data {
      get { return _quest_data; }
    }

    /// <summary>
    /// Passes the backing field by reference so the library can create and store the extension on
    /// first need. With createIfMissing false it returns the current value, which may be null.
    /// Every class below repeats this same member.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps one optional QuestData sub-message at tag 1. Sending it without a quest produces an
  /// empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserQuestStatus")]
  public class C2S_ChangeUserQuestStatus : global::ProtoBuf.IExtensible {
    private QuestData _quest_data;
    /// <summary>
    /// With IsRequired false and a DefaultValue of null, a null quest is skipped when writing. A
    /// receiver that finds no tag 1 is left with null, so handlers must check for null before
    /// reading the quest.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public QuestData quest_data {
      get { return _quest_data; }
      set { _quest_data = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds only one bool. Because false equals the declared default, a reply with exist_reward
  /// false encodes to zero bytes. A reply with true encodes to two bytes: tag byte 0x08 followed by
  /// 0x01.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserQuestStatus")]
  public class S2C_ChangeUserQuestStatus : global::ProtoBuf.IExtensible {
    private bool _exist_reward;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"exist_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool exist_reward {
      get { return _exist_reward; }
      set { _exist_reward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries a user id at tag 1 and two repeated ItemInfo lists at tags 2 and 3. Items to add and
  /// items to remove travel under separate tags, so the receiver can tell them apart even when both
  /// lists are sent. Element order within each list is kept on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserItemBag")]
  public class C2S_ChangeUserItemBag : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private readonly global::System.Collections.Generic.List<ItemInfo> _add_item = new global::System.Collections.Generic.List<ItemInfo>();
    private readonly global::System.Collections.Generic.List<ItemInfo> _remove_item = new global::System.Collections.Generic.List<ItemInfo>();
    /// <summary>
    /// TwosComplement writes the long as a plain varint. A user_id of 0 matches the default and is
    /// omitted. A value of 150 takes two bytes after the tag, and any negative value takes ten,
    /// because its sign bits fill the varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// Unlike the scalar fields, the repeated fields carry no DefaultValue. An empty list simply
    /// contributes no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"add_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> add_item {
      get { return _add_item; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"remove_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> remove_item {
      get { return _remove_item; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns the item bag as one repeated ItemInfo field at tag 1. Whether this holds the whole bag
  /// or only changed entries is not fixed by this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserItemBag")]
  public class S2C_ChangeUserItemBag : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ItemInfo> _item_bag_data = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item_bag_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> item_bag_data {
      get { return _item_bag_data; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs a user id and one ItemInfo with the flag is_get. The three fields use tags 1, 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserWarehouse")]
  public class C2S_ChangeUserWarehouse : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private ItemInfo _item_info;
    /// <summary>
    /// The flag defaults to false, and false is never written. A receiver therefore cannot tell an
    /// explicit false from a sender that left the field out; both read as false.
    /// </summary>
    private bool _is_get = default(bool);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// A null item_info is omitted. An ItemInfo that is present but empty is still written as a
    /// zero-length sub-message and decodes to a non-null object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo item_info {
      get { return _item_info; }
      set { _item_info = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_get", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_get {
      get { return _is_get; }
      set { _is_get = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns a single optional ItemInfo at tag 1. When the sender leaves it null, the receiver gets
  /// null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserWarehouse")]
  public class S2C_ChangeUserWarehouse : global::ProtoBuf.IExtensible {
    private ItemInfo _item_info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo item_info {
      get { return _item_info; }
      set { _item_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pages through item boxes with limit at tag 1 and offset at tag 2, both varint ints. For
  /// example, limit 20 and offset 40 encode as 08 14 10 28, four bytes in all. Limit 0 and offset 0
  /// encode as an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserItemBox")]
  public class C2S_GetUserItemBox : global::ProtoBuf.IExtensible {
    private int _limit = default(int);
    private int _offset = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit {
      get { return _limit; }
      set { _limit = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset {
      get { return _offset; }
      set { _offset = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Sends a count at tag 1 apart from the list at tag 2. Nothing here ties item_box_count to
  /// info_list.Count, so the two may differ, for example when the count covers more entries than
  /// one page returns.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserItemBox")]
  public class S2C_GetUserItemBox : global::ProtoBuf.IExtensible {
    private int _item_box_count = default(int);
    private readonly global::System.Collections.Generic.List<ItemBoxInfo> _info_list = new global::System.Collections.Generic.List<ItemBoxInfo>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_box_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_box_count {
      get { return _item_box_count; }
      set { _item_box_count = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemBoxInfo> info_list {
      get { return _info_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Sends box ids as an unpacked repeated varint. Each id gets its own tag byte, so the ids 5 and
  /// 7 encode as 08 05 08 07. An empty list sends nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_OpenUserItemBox")]
  public class C2S_OpenUserItemBox : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<long> _item_box_id_list = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item_box_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> item_box_id_list {
      get { return _item_box_id_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Declares thirteen fields: a list of box ids at tag 1, eight int values at tags 2 through 9,
  /// and four more lists at tags 10 through 13. The tag numbers, not the order the fields are
  /// declared in, identify each value on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_OpenUserItemBox")]
  public class S2C_OpenUserItemBox : global::ProtoBuf.IExtensible {
    private int _gem = default(int);
    private int _gem_art = default(int);
    private int _gold = default(int);
    private int _gold_art = default(int);
    private int _stamina = default(int);
    private int _stamina_max = default(int);
    private int _recover_stamina_sec = default(int);
    private int _friend_point = default(int);
    /// <summary>
    /// Two id lists share the long type. Opened ids go under tag 1 and ids reported under not_exist
    /// go under tag 12, so a receiver can split the requested ids by outcome.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _opend_item_box_id_list = new global::System.Collections.Generic.List<long>();
    private readonly global::System.Collections.Generic.List<ItemInfo> _item_info = new global::System.Collections.Generic.List<ItemInfo>();
    private readonly global::System.Collections.Generic.List<MonsterInfo> _monster_info = new global::System.Collections.Generic.List<MonsterInfo>();
    private readonly global::System.Collections.Generic.List<long> _not_exist_item_box_id_list = new global::System.Collections.Generic.List<long>();
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"opend_item_box_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> opend_item_box_id_list {
      get { return _opend_item_box_id_list; }
    }


    /// <summary>
    /// Each int value that equals 0 is dropped. A reply with gem 0 and gold 500 writes only gold,
    /// as the tag byte 0x20 followed by F4 03. The receiver reads gem as 0 whether it was truly
    /// zero or simply not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem {
      get { return _gem; }
      set { _gem = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_art {
      get { return _gold_art; }
      set { _gold_art = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stamina_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina_max {
      get { return _stamina_max; }
      set { _stamina_max = value; }
    }
    /// <summary>
    /// As with the other int values here, a negative number would encode as ten bytes, while small
    /// positive values take one or two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point {
      get { return _friend_point; }
      set { _friend_point = value; }
    }
    /// <summary>
    /// Tag 10 with wire type 2 gives the single tag byte 0x52. Tags up to 15 fit in one byte, so
    /// every tag in this class costs one byte per field or per list element.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> item_info {
      get { return _item_info; }
    }
    /// <summary>
    /// Each MonsterInfo is its own length-delimited sub-message. An empty list adds no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonsterInfo> monster_info {
      get { return _monster_info; }
    }
    [global::ProtoBuf.ProtoMember(12, Name=@"not_exist_item_box_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> not_exist_item_box_id_list {
      get { return _not_exist_item_box_id_list; }
    }
    /// <summary>
    /// Holds ints rather than longs and is unpacked like the other id lists. Each element is
    /// written with its own tag byte 0x68.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id {
      get { return _new_monser_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Declares no fields, so the message type alone carries the request. It encodes to zero bytes
  /// unless extension data was captured during an earlier decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CheckNewArrivals")]
  public class C2S_CheckNewArrivals : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns one int count at tag 1. A count of 0 is omitted, so an empty payload decodes to
  /// item_box_count 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CheckNewArrivals")]
  public class S2C_CheckNewArrivals : global::ProtoBuf.IExtensible {
    private int _item_box_count = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_box_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_box_count {
      get { return _item_box_count; }
      set { _item_box_count = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Sends a user id at tag 1 and one StageData sub-message at tag 2. A null stage_data is skipped,
  /// leaving only the user id on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SetUserStageData")]
  public class C2S_SetUserStageData : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private StageData _stage_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StageData stage_data {
      get { return _stage_data; }
      set { _stage_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns a single StageData at tag 1. The receiver sees null when the sender left it unset.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SetUserStageData")]
  public class S2C_SetUserStageData : global::ProtoBuf.IExtensible {
    private StageData _stage_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StageData stage_data {
      get { return _stage_data; }
      set { _stage_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Asks by user id at tag 1 and map id at tag 3. No tag 2 is declared, so a peer sending tag 2
  /// has it stored in the extension object rather than dropped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserStageData")]
  public class C2S_GetUserStageData : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// The number 3, not the name map_id, goes on the wire. A peer that sends map_id under another
    /// tag would leave this property at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns a repeated StageData field at tag 2 with nothing declared at tag 1. The list is never
  /// null and is empty when the sender included no stages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserStageData")]
  public class S2C_GetUserStageData : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<StageData> _stage_data_list = new global::System.Collections.Generic.List<StageData>();
    [global::ProtoBuf.ProtoMember(2, Name=@"stage_data_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<StageData> stage_data_list {
      get { return _stage_data_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Sends a user id at tag 1 and one ChapterData sub-message at tag 2. This is the same layout as
  /// the stage update request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SetUserChapterData")]
  public class C2S_SetUserChapterData : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private ChapterData _chapter_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chapter_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChapterData chapter_data {
      get { return _chapter_data; }
      set { _chapter_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns one optional ChapterData at tag 1. Null is not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SetUserChapterData")]
  public class S2C_SetUserChapterData : global::ProtoBuf.IExtensible {
    private ChapterData _chapter_data;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chapter_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ChapterData chapter_data {
      get { return _chapter_data; }
      set { _chapter_data = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Unlike the stage request, map_id sits at tag 2 here. The two request types are not
  /// wire-compatible even though their properties match by name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserChapterData")]
  public class C2S_GetUserChapterData : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns map_id at tag 1 beside a repeated ChapterData field at tag 2. A map id of 0 is omitted
  /// and decodes as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserChapterData")]
  public class S2C_GetUserChapterData : global::ProtoBuf.IExtensible {
    private int _map_id = default(int);
    private readonly global::System.Collections.Generic.List<ChapterData> _chapter_data_list = new global::System.Collections.Generic.List<ChapterData>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"chapter_data_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChapterData> chapter_data_list {
      get { return _chapter_data_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Sends a user id and two independent optional ItemInfo values, weapon at tag 2 and shield at
  /// tag 3. Either can be null and is then left off the wire. A receiver cannot tell a deliberately
  /// empty slot from one the sender did not fill.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserEquip")]
  public class C2S_ChangeUserEquip : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private ItemInfo _weapon_item_info;
    private ItemInfo _shield_item_info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"weapon_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo weapon_item_info {
      get { return _weapon_item_info; }
      set { _weapon_item_info = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shield_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo shield_item_info {
      get { return _shield_item_info; }
      set { _shield_item_info = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns a repeated ItemInfo field at tag 1. This class does not say which entries correspond
  /// to which slot.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserEquip")]
  public class S2C_ChangeUserEquip : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<ItemInfo> _item_info = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> item_info {
      get { return _item_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries the acting user id, the target user id and the flag is_add at tags 1 to 3. When is_add
  /// is false, tag 3 is absent from the payload, so the false case is sent only as a missing field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserFavorite")]
  public class C2S_ChangeUserFavorite : global::ProtoBuf.IExtensible {
    private long _user_id = default(long);
    private long _target_user_id = default(long);
    private bool _is_add = default(bool);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long target_user_id {
      get { return _target_user_id; }
      set { _target_user_id = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_add", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_add {
      get { return _is_add; }
      set { _is_add = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Declares no fields, so a reply from this type encodes to zero bytes unless it holds extension
  /// data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserFavorite")]
  public class S2C_ChangeUserFavorite : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
