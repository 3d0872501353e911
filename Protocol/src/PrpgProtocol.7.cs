/*
 * Holds protobuf-net message contracts for floor results, per-monster and per-block counters,
 * events, deck monster results, raid stage data, partner users, material and bonus monster info,
 * and a sample request/response pair. Each class is a mutable holder with no logic of its own.
 * Scalars outside the sample pair start at zero, empty string or a NONE enum member, and are left
 * off the wire while they equal that default. Repeated members are read-only lists that
 * deserialization fills in place, and nested messages start null. FloorResult is the widest
 * message and nests FloorMonsterData, FloorBlockData and EventData alongside ItemInfo, MonsterInfo
 * and HandlingLog members. Every class keeps an extension buffer, so fields under tags it does not
 * declare survive a read-then-write round trip.
 */
namespace Protocol {

  /// <summary>
  /// Element type of FloorResult.floor_monster_data. Its four int counters carry no cross-checks,
  /// so a kill_count above appear_count is stored and sent as given.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorMonsterData")]
  public class FloorMonsterData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The zero initializer matches the DefaultValue attribute below, so protobuf-net skips the
    /// field on write while it holds zero. A reader therefore cannot tell an explicit zero from a
    /// field that was never sent.
    /// </summary>
    private int _monster_id = default(int);
    /// <summary>
    /// Tag 1, not the name, identifies the field on the wire, so renumbering breaks compatibility
    /// with peers using the current numbers. TwosComplement writes a plain varint: 5 takes one byte
    /// and 300 takes two (0xAC 0x02), but -1 is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_id
    {
      get { return _monster_id; }
      set { _monster_id = value; }
    }
    private int _appear_count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"appear_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int appear_count
    {
      get { return _appear_count; }
      set { _appear_count = value; }
    }
    private int _kill_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kill_count
    {
      get { return _kill_count; }
      set { _kill_count = value; }
    }
    private int _use_skill_count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"use_skill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_skill_count
    {
      get { return _use_skill_count; }
      set { _use_skill_count = value; }
    }
    /// <summary>
    /// Buffer for fields read under tags this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject creates the buffer lazily in the ref field, and
    /// returns null when the buffer is absent and createIfMissing is false.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of FloorResult.event_data; repeated message elements are read back in the order
  /// they were written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventData")]
  public class EventData : global::ProtoBuf.IExtensible
  {
    private int _killed_monster_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"killed_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int killed_monster_id
    {
      get { return _killed_monster_id; }
      set { _killed_monster_id = value; }
    }
    private int _killed_gimmic_id = default(int);
    /// <summary>
    /// Set independently of killed_monster_id, so one record may carry both ids at once; nothing
    /// here makes them exclusive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killed_gimmic_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int killed_gimmic_id
    {
      get { return _killed_gimmic_id; }
      set { _killed_gimmic_id = value; }
    }
    private bool _is_continue = default(bool);
    /// <summary>
    /// With DataFormat.Default a bool goes out as a varint 0 or 1. Because false is the default and
    /// is skipped, only true ever reaches the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_continue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_continue
    {
      get { return _is_continue; }
      set { _is_continue = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds two int lists whose lengths are not tied together, so an index valid in one need not
  /// exist in the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorBlockData")]
  public class FloorBlockData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The field is readonly and the property has no setter, so protobuf-net adds decoded values to
    /// this same list. Deserializing into an instance that already holds values appends to them
    /// rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _block_appear_count = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// IsPacked is not set, so each element is written with its own key followed by its varint. An
    /// empty list writes nothing, and reads back as an empty list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"block_appear_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> block_appear_count
    {
      get { return _block_appear_count; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _block_destroy_count = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"block_destroy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> block_destroy_count
    {
      get { return _block_destroy_count; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Mixes int, long and float members under tags 1 to 14. Each tag is fixed to one member, so
  /// swapping unique_monster_id and monster_id numbers would silently swap their values with any
  /// peer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DeckMonsterResultData")]
  public class DeckMonsterResultData : global::ProtoBuf.IExtensible
  {
    private int _unique_monster_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unique_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unique_monster_id
    {
      get { return _unique_monster_id; }
      set { _unique_monster_id = value; }
    }
    private int _monster_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_id
    {
      get { return _monster_id; }
      set { _monster_id = value; }
    }
    private int _skill_full_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_full_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill_full_count
    {
      get { return _skill_full_count; }
      set { _skill_full_count = value; }
    }
    private int _skill_use_count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"skill_use_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill_use_count
    {
      get { return _skill_use_count; }
      set { _skill_use_count = value; }
    }
    private int _reliability = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reliability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reliability
    {
      get { return _reliability; }
      set { _reliability = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _atk = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int atk
    {
      get { return _atk; }
      set { _atk = value; }
    }
    private int _hp = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hp
    {
      get { return _hp; }
      set { _hp = value; }
    }
    private int _def = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int def
    {
      get { return _def; }
      set { _def = value; }
    }
    private float _agi = default(float);
    /// <summary>
    /// agi is a float sent as FixedSize (wire type 5), so a non-zero value always costs four bytes,
    /// unlike the varint ints around it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"agi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float agi
    {
      get { return _agi; }
      set { _agi = value; }
    }
    private int _attack_damege = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"attack_damege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attack_damege
    {
      get { return _attack_damege; }
      set { _attack_damege = value; }
    }
    private long _user_id = default(long);
    /// <summary>
    /// user_id is a long, so ids beyond int range fit. As a varint, a positive value takes one to
    /// nine bytes and a negative one takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _sp = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sp
    {
      get { return _sp; }
      set { _sp = value; }
    }
    private int _luck = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"luck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int luck
    {
      get { return _luck; }
      set { _luck = value; }
    }
    /// <summary>
    /// Same lazy extension buffer as the other classes; unknown tags read into a
    /// DeckMonsterResultData are kept here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// The widest message here, with tags 1 to 26 used once each. It mixes plain counters, item and
  /// monster lists, nested FloorBlockData and HandlingLog messages, and a list of EventData
  /// records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FloorResult")]
  public class FloorResult : global::ProtoBuf.IExtensible
  {
    private int _floor_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int floor_id
    {
      get { return _floor_id; }
      set { _floor_id = value; }
    }
    private int _play_second = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"play_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int play_second
    {
      get { return _play_second; }
      set { _play_second = value; }
    }
    private int _billing_value = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"billing_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int billing_value
    {
      get { return _billing_value; }
      set { _billing_value = value; }
    }
    private int _floor_type = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"floor_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int floor_type
    {
      get { return _floor_type; }
      set { _floor_type = value; }
    }
    /// <summary>
    /// Message lists use DataFormat.Default, so each ItemInfo is written as a length-delimited
    /// sub-message under tag 5, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.ItemInfo> _appear_item_info = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"appear_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.ItemInfo> appear_item_info
    {
      get { return _appear_item_info; }
    }
  
    /// <summary>
    /// Kept apart from appear_item_info only by its tag. Serialization does not de-duplicate, so
    /// one ItemInfo instance added to both lists is encoded twice and read back as two separate
    /// objects.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.ItemInfo> _get_item_info = new global::System.Collections.Generic.List<global::Protocol.ItemInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"get_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.ItemInfo> get_item_info
    {
      get { return _get_item_info; }
    }
  
    private readonly global::System.Collections.Generic.List<global::Protocol.MonsterInfo> _get_monster_info = new global::System.Collections.Generic.List<global::Protocol.MonsterInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"get_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.MonsterInfo> get_monster_info
    {
      get { return _get_monster_info; }
    }
  
    /// <summary>
    /// FloorMonsterData entries sharing a monster_id are kept as separate elements; nothing here
    /// merges or sums them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.FloorMonsterData> _floor_monster_data = new global::System.Collections.Generic.List<global::Protocol.FloorMonsterData>();
    [global::ProtoBuf.ProtoMember(8, Name=@"floor_monster_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.FloorMonsterData> floor_monster_data
    {
      get { return _floor_monster_data; }
    }
  
    /// <summary>
    /// This nested message starts null and is omitted on write while null. On read, a
    /// FloorBlockData is created only when tag 9 is present, so callers must null-check it before
    /// touching its lists.
    /// </summary>
    private global::Protocol.FloorBlockData _floor_block_data = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"floor_block_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protocol.FloorBlockData floor_block_data
    {
      get { return _floor_block_data; }
      set { _floor_block_data = value; }
    }
    private int _fever_count = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"fever_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fever_count
    {
      get { return _fever_count; }
      set { _fever_count = value; }
    }
    /// <summary>
    /// Event records accumulate in the order they are added; like the other lists, deserializing
    /// into a reused FloorResult appends to the existing entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.EventData> _event_data = new global::System.Collections.Generic.List<global::Protocol.EventData>();
    [global::ProtoBuf.ProtoMember(11, Name=@"event_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.EventData> event_data
    {
      get { return _event_data; }
    }
  
    private int _user_level = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"user_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_level
    {
      get { return _user_level; }
      set { _user_level = value; }
    }
    private int _user_atk = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"user_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_atk
    {
      get { return _user_atk; }
      set { _user_atk = value; }
    }
    private int _user_hp = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"user_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_hp
    {
      get { return _user_hp; }
      set { _user_hp = value; }
    }
    private int _user_def = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"user_def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int user_def
    {
      get { return _user_def; }
      set { _user_def = value; }
    }
    private float _user_agi = default(float);
    /// <summary>
    /// user_agi, at tag 16, is the first member whose key no longer fits one byte. The key is (16
    /// &lt;&lt; 3) | 5 = 133, which is above 127, so it takes two bytes, plus four for the float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"user_agi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float user_agi
    {
      get { return _user_agi; }
      set { _user_agi = value; }
    }
    private int _turn_count = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"turn_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int turn_count
    {
      get { return _turn_count; }
      set { _turn_count = value; }
    }
    private int _damage_value = default(int);
    /// <summary>
    /// damage_value is a 32-bit int, so it cannot exceed 2147483647; no widening happens here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"damage_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int damage_value
    {
      get { return _damage_value; }
      set { _damage_value = value; }
    }
    /// <summary>
    /// Optional nested HandlingLog that starts null, is skipped on write while null, and is created
    /// on read only when tag 19 arrives.
    /// </summary>
    private global::Protocol.HandlingLog _handling_log = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"handling_log", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protocol.HandlingLog handling_log
    {
      get { return _handling_log; }
      set { _handling_log = value; }
    }
    private int _appear_treasure_box_count = default(int);
    /// <summary>
    /// The appeared and opened treasure box counts are separate fields with no check keeping the
    /// opened count at or below the appeared count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"appear_treasure_box_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int appear_treasure_box_count
    {
      get { return _appear_treasure_box_count; }
      set { _appear_treasure_box_count = value; }
    }
    private int _open_treasure_box_count = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"open_treasure_box_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int open_treasure_box_count
    {
      get { return _open_treasure_box_count; }
      set { _open_treasure_box_count = value; }
    }
    private int _get_treasure_gem = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"get_treasure_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_treasure_gem
    {
      get { return _get_treasure_gem; }
      set { _get_treasure_gem = value; }
    }
    private int _get_treasure_gold = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"get_treasure_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_treasure_gold
    {
      get { return _get_treasure_gold; }
      set { _get_treasure_gold = value; }
    }
    /// <summary>
    /// This unpacked list at tag 24 pays a two-byte key per element, since (24 &lt;&lt; 3) | 0 =
    /// 192. Three small values therefore cost 3 × (2 + 1) = 9 bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _open_treasure_box_appear_counter = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(24, Name=@"open_treasure_box_appear_counter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> open_treasure_box_appear_counter
    {
      get { return _open_treasure_box_appear_counter; }
    }
  
    private int _rush_turn = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"rush_turn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rush_turn
    {
      get { return _rush_turn; }
      set { _rush_turn = value; }
    }
    private int _rush_count = default(int);
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"rush_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rush_count
    {
      get { return _rush_count; }
      set { _rush_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Five int fields with zero defaults. A zero raid_index and an absent one decode alike, so
  /// readers cannot use zero to detect an unset index.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RaidStageData")]
  public class RaidStageData : global::ProtoBuf.IExtensible
  {
    private int _raid_host_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_host_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_host_id
    {
      get { return _raid_host_id; }
      set { _raid_host_id = value; }
    }
    private int _raid_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id
    {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _raid_index = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_index
    {
      get { return _raid_index; }
      set { _raid_index = value; }
    }
    private int _total_damage = default(int);
    /// <summary>
    /// total_damage is a 32-bit int, so its range tops out at 2147483647.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_damage
    {
      get { return _total_damage; }
      set { _total_damage = value; }
    }
    private int _kill_count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"kill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int kill_count
    {
      get { return _kill_count; }
      set { _kill_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// PartnerUser and PartnerUserResult use the same names, types and tags for their first three
  /// fields, so bytes written from either decode into the other's user_id, user_name and
  /// gacha_count. When a PartnerUserResult is read as a PartnerUser, tags 4 to 6 land in the
  /// extension buffer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PartnerUser")]
  public class PartnerUser : global::ProtoBuf.IExtensible
  {
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// Defaults to empty, and DefaultValue("") matches, so an empty name is skipped on write and
    /// reads back as empty, not null. A null value is also not written.
    /// </summary>
    private string _user_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string user_name
    {
      get { return _user_name; }
      set { _user_name = value; }
    }
    private int _gacha_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gacha_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_count
    {
      get { return _gacha_count; }
      set { _gacha_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PartnerUserResult")]
  public class PartnerUserResult : global::ProtoBuf.IExtensible
  {
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private string _user_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string user_name
    {
      get { return _user_name; }
      set { _user_name = value; }
    }
    private int _gacha_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gacha_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_count
    {
      get { return _gacha_count; }
      set { _gacha_count = value; }
    }
    /// <summary>
    /// Holds full MonsterInfo sub-messages in tag 4 order, filled in place on read like the other
    /// list members.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.MonsterInfo> _monster_info = new global::System.Collections.Generic.List<global::Protocol.MonsterInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }
  
    /// <summary>
    /// Single optional ItemInfo, null until set or until tag 5 is read, so check for null before
    /// use.
    /// </summary>
    private global::Protocol.ItemInfo _bonus_item_info = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bonus_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protocol.ItemInfo bonus_item_info
    {
      get { return _bonus_item_info; }
      set { _bonus_item_info = value; }
    }
    /// <summary>
    /// Unpacked int list: each id is a separate tag-6 entry, duplicates are kept, and an empty list
    /// sends nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Pairs a monster_id and a luck_more count with a list of MonsterInfo choices; the list length
  /// is not tied to either int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterMaterialInfo")]
  public class MonsterMaterialInfo : global::ProtoBuf.IExtensible
  {
    private int _monster_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_id
    {
      get { return _monster_id; }
      set { _monster_id = value; }
    }
    private int _luck_more = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"luck_more", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int luck_more
    {
      get { return _luck_more; }
      set { _luck_more = value; }
    }
    /// <summary>
    /// Read-only list like the others, so reusing an instance for a second decode appends new
    /// choices after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::Protocol.MonsterInfo> _material_choices = new global::System.Collections.Generic.List<global::Protocol.MonsterInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"material_choices", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::Protocol.MonsterInfo> material_choices
    {
      get { return _material_choices; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BonusMonsterInfo")]
  public class BonusMonsterInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Nested MonsterInfo that starts null and is created on read only when tag 1 is present.
    /// </summary>
    private global::Protocol.MonsterInfo _monster_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public global::Protocol.MonsterInfo monster_info
    {
      get { return _monster_info; }
      set { _monster_info = value; }
    }
    /// <summary>
    /// The enum starts at STAGE_BONUS_TYPE_NONE and DefaultValue names the same member, so NONE is
    /// never written. Any other value goes out as its underlying number in a varint.
    /// </summary>
    private global::Protocol.StageBonusType _stage_bonus_type = global::Protocol.StageBonusType.STAGE_BONUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_bonus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::Protocol.StageBonusType.STAGE_BONUS_TYPE_NONE)]
    public global::Protocol.StageBonusType stage_bonus_type
    {
      get { return _stage_bonus_type; }
      set { _stage_bonus_type = value; }
    }
    /// <summary>
    /// Independent of stage_bonus_type, so both may be non-NONE in one message; nothing here makes
    /// them exclusive.
    /// </summary>
    private global::Protocol.RaidBonusType _raid_bonus_type = global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raid_bonus_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(global::Protocol.RaidBonusType.RAID_BONUS_TYPE_NONE)]
    public global::Protocol.RaidBonusType raid_bonus_type
    {
      get { return _raid_bonus_type; }
      set { _raid_bonus_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Unlike the classes above, both members are IsRequired and have no DefaultValue, so they are
    /// written even when they hold zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReqSample")]
  public class ReqSample : global::ProtoBuf.IExtensible
  {
    private int _int_value;
    /// <summary>
    /// Tag 101 needs a two-byte key: (101 &lt;&lt; 3) | 0 = 808, which is above 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = true, Name=@"int_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int int_value
    {
      get { return _int_value; }
      set { _int_value = value; }
    }
    /// <summary>
    /// With no initializer, stirng_value starts null, unlike the empty-string defaults in
    /// PartnerUser. Its tag 102 key, (102 &lt;&lt; 3) | 2 = 818, also takes two bytes.
    /// </summary>
    private string _stirng_value;
    [global::ProtoBuf.ProtoMember(102, IsRequired = true, Name=@"stirng_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stirng_value
    {
      get { return _stirng_value; }
      set { _stirng_value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same member names and types as ReqSample, but under tags 1 and 2 instead of 101 and 102. Bytes
  /// from one class do not fill the other's fields; they end up in its extension buffer instead.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ResSample")]
  public class ResSample : global::ProtoBuf.IExtensible
  {
    private int _int_value;
    /// <summary>
    /// Tag 1 with a varint gives a one-byte key, (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"int_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int int_value
    {
      get { return _int_value; }
      set { _int_value = value; }
    }
    private string _stirng_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stirng_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stirng_value
    {
      get { return _stirng_value; }
      set { _stirng_value = value; }
    }
    /// <summary>
    /// Lazy extension buffer as in the other classes; it receives any ReqSample tags read into a
    /// ResSample.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
  }
  
}
