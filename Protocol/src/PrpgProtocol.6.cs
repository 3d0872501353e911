/*
 * Defines protobuf-net message contracts for sequence and quest progress, item-box entries, event
 * maps, stages, chapters, shop items and a play-result summary. Each is a plain mutable class
 * whose properties map to numbered wire fields, read and written by the serializer through those
 * tags. Optional scalar fields carry a DefaultValue, so a value equal to it is left out of the
 * output, and on read the field initializer supplies it again. Every class keeps fields it does
 * not declare in a lazily created extension object. StageData and ChapterData add bit-flag helpers
 * over their int flag field, and build lock and hide operations on the shared FlagOn, FlagOff and
 * FlagCheck methods.
 */
namespace Protocol {

  /// <summary>
  /// Two optional int fields on tags 1 and 2. When both are zero nothing is written at all, and an
  /// empty message decodes back to an instance with both at zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SequenceData")]
  public class SequenceData : global::ProtoBuf.IExtensible {
    public SequenceData() {}
    
    private int _sequence_id;
    /// <summary>
    /// TwosComplement is a plain varint encoding. A value such as 300 takes two bytes, but any
    /// negative int is sign-extended to 64 bits and always takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sequence_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sequence_id {
      get { return _sequence_id; }
      set { _sequence_id = value; }
    }
    private int _phase_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"phase_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int phase_id {
      get { return _phase_id; }
      set { _phase_id = value; }
    }
    /// <summary>
    /// Holds fields this contract does not declare, so a message carrying extra tags round-trips
    /// without losing them. It stays null until protobuf-net asks for it with createIfMissing set
    /// to true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so only code holding an IExtensible reference reaches it.
    /// Extensible.GetExtensionObject creates the store in place through the ref argument when asked
    /// to.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Quest progress entry: a quest id on tag 1 and its status on tag 2, both optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestData")]
  public class QuestData : global::ProtoBuf.IExtensible {
    public QuestData() {}
    
    private int _quest_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"quest_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quest_id {
      get { return _quest_id; }
      set { _quest_id = value; }
    }
    /// <summary>
    /// The initializer and the DefaultValue name the same NONE member and must stay in step. A NONE
    /// value is not written, and a reader that finds no tag 2 relies on this initializer to restore
    /// it.
    /// </summary>
    private QuestStatusType _quest_status_type = QuestStatusType.QUEST_STATUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"quest_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(QuestStatusType.QUEST_STATUS_TYPE_NONE)]
    public QuestStatusType quest_status_type {
      get { return _quest_status_type; }
      set { _quest_status_type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One item-box entry, with optional fields on tags 1 to 17. It holds currency amounts, an
  /// optional nested item or monster message, and mail text. Any field left at its default is
  /// omitted on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemBoxInfo")]
  public class ItemBoxInfo : global::ProtoBuf.IExtensible {
    public ItemBoxInfo() {}
    
    /// <summary>
    /// The id is a 64-bit varint, so ids beyond the int range are carried intact.
    /// </summary>
    private long _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The default here is ITEM_BOX_TYPE_GAME rather than a NONE member. A box of that type is
    /// therefore sent with no type field at all, and a reader that sees none treats it as GAME.
    /// </summary>
    private ItemBoxType _type = ItemBoxType.ITEM_BOX_TYPE_GAME;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ItemBoxType.ITEM_BOX_TYPE_GAME)]
    public ItemBoxType type {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// send_time and limit_time are 32-bit ints, so any value stored in them must fit the int
    /// range.
    /// </summary>
    private int _send_time;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int send_time {
      get { return _send_time; }
      set { _send_time = value; }
    }
    private long _sender_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sender_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sender_id {
      get { return _sender_id; }
      set { _sender_id = value; }
    }
    /// <summary>
    /// Strings start as "", matching DefaultValue(""). An empty string is therefore not serialized,
    /// and an absent field decodes to "" rather than null.
    /// </summary>
    private string _sender_name = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sender_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sender_name {
      get { return _sender_name; }
      set { _sender_name = value; }
    }
    private int _limit_time;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"limit_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit_time {
      get { return _limit_time; }
      set { _limit_time = value; }
    }
    /// <summary>
    /// A false is the default and is not written. Only a true is carried on the wire, as a one-byte
    /// varint.
    /// </summary>
    private bool _is_new;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_new {
      get { return _is_new; }
      set { _is_new = value; }
    }
    private InventoryType _inventory_type = InventoryType.INVENTORY_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"inventory_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InventoryType.INVENTORY_TYPE_NONE)]
    public InventoryType inventory_type {
      get { return _inventory_type; }
      set { _inventory_type = value; }
    }
    /// <summary>
    /// gem, gold, stamina and friend_point are independent amounts. Each one that is zero is
    /// omitted, and it reads back as zero.
    /// </summary>
    private int _gem;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _stamina;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    /// <summary>
    /// Nested message with DefaultValue(null). While it is unset nothing is written, and a decode
    /// that finds no tag 12 leaves it null, so callers check it before use.
    /// </summary>
    private ItemInfo _item_info;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo item_info {
      get { return _item_info; }
      set { _item_info = value; }
    }
    private string _key_str = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"key_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string key_str {
      get { return _key_str; }
      set { _key_str = value; }
    }
    /// <summary>
    /// Same rule as item_info. Tag 14 is written only when a MonsterInfo is assigned, and it is
    /// otherwise null after decode.
    /// </summary>
    private MonsterInfo _monster_info;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MonsterInfo monster_info {
      get { return _monster_info; }
      set { _monster_info = value; }
    }
    private int _friend_point;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point {
      get { return _friend_point; }
      set { _friend_point = value; }
    }
    /// <summary>
    /// The mail title and body are optional strings on tags 16 and 17, omitted when empty.
    /// </summary>
    private string _mail_title = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"mail_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mail_title {
      get { return _mail_title; }
      set { _mail_title = value; }
    }
    private string _mail_contents = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"mail_contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mail_contents {
      get { return _mail_contents; }
      set { _mail_contents = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Display and status data for one event map. Tags 2, 3, 4 and 6 carry text keys, and the other
  /// tags carry ids, a status, a remaining-seconds count and a priority.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventMapInfo")]
  public class EventMapInfo : global::ProtoBuf.IExtensible {
    public EventMapInfo() {}
    
    private int _map_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private string _name_key = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name_key {
      get { return _name_key; }
      set { _name_key = value; }
    }
    private string _info_key = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string info_key {
      get { return _info_key; }
      set { _info_key = value; }
    }
    private string _level_key = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string level_key {
      get { return _level_key; }
      set { _level_key = value; }
    }
    private int _attribute_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attribute_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attribute_id {
      get { return _attribute_id; }
      set { _attribute_id = value; }
    }
    private string _bg = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bg {
      get { return _bg; }
      set { _bg = value; }
    }
    /// <summary>
    /// Uses StageStatusType, the same enum as StageInfo.stage_status_type, with NONE as both the
    /// initializer and the omitted default.
    /// </summary>
    private StageStatusType _map_status_type = StageStatusType.STAGE_STATUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"map_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(StageStatusType.STAGE_STATUS_TYPE_NONE)]
    public StageStatusType map_status_type {
      get { return _map_status_type; }
      set { _map_status_type = value; }
    }
    private int _event_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int event_id {
      get { return _event_id; }
      set { _event_id = value; }
    }
    /// <summary>
    /// rest_second is a signed int, and a negative value would cost ten bytes on the wire under
    /// TwosComplement.
    /// </summary>
    private int _rest_second;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rest_second {
      get { return _rest_second; }
      set { _rest_second = value; }
    }
    private int _boss_monster_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"boss_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_monster_id {
      get { return _boss_monster_id; }
      set { _boss_monster_id = value; }
    }
    private int _priority;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int priority {
      get { return _priority; }
      set { _priority = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Stage entry within a map, identified by map_id and stage_id. It also carries text keys, a
  /// stamina value, remaining seconds, a status and a repeated list of color rates.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageInfo")]
  public class StageInfo : global::ProtoBuf.IExtensible {
    public StageInfo() {}
    
    private int _map_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private int _stage_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    private int _event_key;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"event_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int event_key {
      get { return _event_key; }
      set { _event_key = value; }
    }
    private string _name_key = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name_key {
      get { return _name_key; }
      set { _name_key = value; }
    }
    private string _level_key = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string level_key {
      get { return _level_key; }
      set { _level_key = value; }
    }
    private int _stamina;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina {
      get { return _stamina; }
      set { _stamina = value; }
    }
    private int _rest_second;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rest_second {
      get { return _rest_second; }
      set { _rest_second = value; }
    }
    /// <summary>
    /// The initializer matches the DefaultValue, so STAGE_STATUS_TYPE_NONE is the value both for a
    /// new instance and for a decoded message without tag 8.
    /// </summary>
    private StageStatusType _stage_status_type = StageStatusType.STAGE_STATUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"stage_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(StageStatusType.STAGE_STATUS_TYPE_NONE)]
    public StageStatusType stage_status_type {
      get { return _stage_status_type; }
      set { _stage_status_type = value; }
    }
    /// <summary>
    /// Repeated field: a readonly list with only a getter, so protobuf-net adds decoded items to
    /// the existing list. Deserializing onto an already filled instance appends instead of
    /// replacing. With no IsPacked set, each entry gets its own tag, so three rates become three
    /// key/value pairs.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _color_rate = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"color_rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> color_rate {
      get { return _color_rate; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Per-stage state with a bit-flag field. The declared tags are 1, 3, 4 and 5, so a field 2
  /// arriving on the wire is kept in the extension object rather than in a property.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StageData")]
  public class StageData : global::ProtoBuf.IExtensible {
    public StageData() {}
    
    private int _map_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private int _stage_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    /// <summary>
    /// MAP_STATE_NONE is both the initializer and the omitted default, so a stage in that state
    /// sends no tag 4.
    /// </summary>
    private MapState _state = MapState.MAP_STATE_NONE;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MapState.MAP_STATE_NONE)]
    public MapState state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Bit set edited by the methods below, which all go through this property. A value of zero is
    /// the default and is not serialized.
    /// </summary>
    private int _flag;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flag {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// Unknown-field store, filled lazily as in the other contracts.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Clears every bit at once and leaves 0, which also keeps tag 5 out of the serialized output.
    /// </summary>
    public void FlagReset()
    {
     flag=0;
    }

    /// <summary>
    /// A bitwise OR sets each bit in aFlag and leaves the others alone, so calling it twice has the
    /// same effect as calling it once. For example, flag 0b0001 with aFlag 0b0100 becomes 0b0101.
    /// </summary>
    public void FlagOn(int aFlag)
    {
     flag |= aFlag;
    }

    /// <summary>
    /// Casts the enum to int and forwards, so the MapFlag and int overloads share one bit layout.
    /// </summary>
    public void FlagOn(MapFlag aFlag)
    {
     FlagOn((int)aFlag);
    }

    /// <summary>
    /// An AND with the complement clears only the bits in aFlag. For example, 0b0101 with aFlag
    /// 0b0100 becomes 0b0001, and clearing a bit that is already clear changes nothing.
    /// </summary>
    public void FlagOff(int aFlag)
    {
     flag &= ~aFlag;
    }

    /// <summary>
    /// Enum overload that forwards to the int version after the cast.
    /// </summary>
    public void FlagOff(MapFlag aFlag)
    {
     FlagOff((int)aFlag);
    }

    /// <summary>
    /// Returns true when any bit of aFlag is set, not only when all are. For example, flag 0b0101
    /// with aFlag 0b0110 gives true through the shared 0b0100 bit. An aFlag of 0 always gives
    /// false.
    /// </summary>
    public bool FlagCheck(int aFlag)
    {
     return (flag & aFlag)!=0;
    }

    /// <summary>
    /// Enum overload. A MapFlag value with several bits therefore follows the same any-bit rule.
    /// </summary>
    public bool FlagCheck(MapFlag aFlag)
    {
     return FlagCheck((int)aFlag);
    }

    /// <summary>
    /// The lock is just the MAP_FLAG_LOCK bit. Locking and unlocking touch only that bit and keep
    /// every other flag as it was.
    /// </summary>
    public void StageLock()
    {
     FlagOn(MapFlag.MAP_FLAG_LOCK);
    }

    public void StageUnlock()
    {
     FlagOff(MapFlag.MAP_FLAG_LOCK);
    }

    /// <summary>
    /// Reports the lock bit through FlagCheck, so it is true whenever MAP_FLAG_LOCK is set,
    /// whatever the other bits are.
    /// </summary>
    public bool IsStageLock()
    {
     return FlagCheck(MapFlag.MAP_FLAG_LOCK);
    }
  }
  
  /// <summary>
  /// Per-chapter state using the same flag scheme as StageData, but with no stage_id. It declares
  /// tags 1, 3 and 4, and tag 2 is not used by this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChapterData")]
  public class ChapterData : global::ProtoBuf.IExtensible {
    public ChapterData() {}
    
    private int _map_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private MapState _state = MapState.MAP_STATE_NONE;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(MapState.MAP_STATE_NONE)]
    public MapState state {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Bit set on tag 4, shared by the lock and hide helpers below, and omitted when zero.
    /// </summary>
    private int _flag;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int flag {
      get { return _flag; }
      set { _flag = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    /// <summary>
    /// Clears both the lock and hide bits along with any others.
    /// </summary>
    public void FlagReset()
    {
     flag=0;
    }

    /// <summary>
    /// Sets the bits in aFlag by OR, leaving the rest unchanged.
    /// </summary>
    public void FlagOn(int aFlag)
    {
     flag |= aFlag;
    }

    public void FlagOn(MapFlag aFlag)
    {
     FlagOn((int)aFlag);
    }

    /// <summary>
    /// Clears only the bits in aFlag, through an AND with their complement.
    /// </summary>
    public void FlagOff(int aFlag)
    {
     flag &= ~aFlag;
    }

    public void FlagOff(MapFlag aFlag)
    {
     FlagOff((int)aFlag);
    }

    /// <summary>
    /// True if any bit of aFlag is present in flag, and false for an aFlag of 0.
    /// </summary>
    public bool FlagCheck(int aFlag)
    {
     return (flag & aFlag)!=0;
    }

    public bool FlagCheck(MapFlag aFlag)
    {
     return FlagCheck((int)aFlag);
    }

    /// <summary>
    /// Sets MAP_FLAG_LOCK, leaving the hide bit as it is.
    /// </summary>
    public void ChapterLock()
    {
     FlagOn(MapFlag.MAP_FLAG_LOCK);
    }

    public void ChapterUnlock()
    {
     FlagOff(MapFlag.MAP_FLAG_LOCK);
    }

    /// <summary>
    /// Reads only the lock bit, so a hidden chapter can still report itself as unlocked.
    /// </summary>
    public bool IsChapterLock()
    {
     return FlagCheck(MapFlag.MAP_FLAG_LOCK);
    }

    /// <summary>
    /// Hiding uses a separate MAP_FLAG_HIDE bit and is independent of the lock. A chapter can be
    /// both locked and hidden, and ChapterShow clears only the hide bit while leaving the lock bit
    /// untouched.
    /// </summary>
    public void ChapterHide()
    {
     FlagOn(MapFlag.MAP_FLAG_HIDE);
    }

    public void ChapterShow()
    {
     FlagOff(MapFlag.MAP_FLAG_HIDE);
    }

    /// <summary>
    /// True while MAP_FLAG_HIDE is set, whatever the lock bit holds.
    /// </summary>
    public bool IsChapterHide()
    {
     return FlagCheck(MapFlag.MAP_FLAG_HIDE);
    }
  }
  
  /// <summary>
  /// One shop listing: the listing id, an optional nested item, separate gold and gem prices, a
  /// delivery count and a sale limit value, all optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItemData")]
  public class ShopItemData : global::ProtoBuf.IExtensible {
    public ShopItemData() {}
    
    private int _shop_list_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_list_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop_list_id {
      get { return _shop_list_id; }
      set { _shop_list_id = value; }
    }
    /// <summary>
    /// Stays null unless a nested ItemInfo is assigned or decoded from tag 2.
    /// </summary>
    private ItemInfo _item_info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ItemInfo item_info {
      get { return _item_info; }
      set { _item_info = value; }
    }
    /// <summary>
    /// Gold and gem prices are separate fields. A zero price is omitted on the wire and reads back
    /// as 0, so it cannot be told apart from a price that was never set.
    /// </summary>
    private int _gold_sale_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold_sale_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_sale_value {
      get { return _gold_sale_value; }
      set { _gold_sale_value = value; }
    }
    private int _gem_sale_value;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem_sale_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_sale_value {
      get { return _gem_sale_value; }
      set { _gem_sale_value = value; }
    }
    private int _delivery_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"delivery_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int delivery_count {
      get { return _delivery_count; }
      set { _delivery_count = value; }
    }
    /// <summary>
    /// sale_limit_date is a 32-bit int, and 0 is its omitted default.
    /// </summary>
    private int _sale_limit_date;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sale_limit_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sale_limit_date {
      get { return _sale_limit_date; }
      set { _sale_limit_date = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Summary of one play. Tags 1 to 5 are required, lists of used, gained and discarded items and
  /// of spells sit on tags 6 to 9, and optional counters and peak stats sit on tags 10 to 18.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScoreDetail")]
  public class ScoreDetail : global::ProtoBuf.IExtensible {
    public ScoreDetail() {}
    
    private int _play_second;
    /// <summary>
    /// IsRequired is true and no DefaultValue is given, so this field is always written, even when
    /// it is 0. The same holds for tags 2 to 5, so a receiver always gets all five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"play_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int play_second {
      get { return _play_second; }
      set { _play_second = value; }
    }
    /// <summary>
    /// The enum field has no initializer, so a new instance holds the enum's zero value. That value
    /// is written as it is, because the field is required.
    /// </summary>
    private GameProgressStatusType _game_status;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"game_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameProgressStatusType game_status {
      get { return _game_status; }
      set { _game_status = value; }
    }
    private int _billing_value;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"billing_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int billing_value {
      get { return _billing_value; }
      set { _billing_value = value; }
    }
    private int _floor_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"floor_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int floor_type {
      get { return _floor_type; }
      set { _floor_type = value; }
    }
    private int _warp_floor_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"warp_floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int warp_floor_id {
      get { return _warp_floor_id; }
      set { _warp_floor_id = value; }
    }
    /// <summary>
    /// The three ItemInfo lists and spell_data follow the repeated-field rule: each element is
    /// written as its own length-delimited nested message, and on decode the elements are appended
    /// to the existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _use_item_info = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(6, Name=@"use_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> use_item_info {
      get { return _use_item_info; }
    }
  
    private readonly global::System.Collections.Generic.List<ItemInfo> _get_item_info = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(7, Name=@"get_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> get_item_info {
      get { return _get_item_info; }
    }
  
    private readonly global::System.Collections.Generic.List<ItemInfo> _trash_item_info = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMember(8, Name=@"trash_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> trash_item_info {
      get { return _trash_item_info; }
    }
  
    /// <summary>
    /// The spell entries use the same append-on-decode list as the item lists above.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SpellData> _spell_data = new global::System.Collections.Generic.List<SpellData>();
    [global::ProtoBuf.ProtoMember(9, Name=@"spell_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SpellData> spell_data {
      get { return _spell_data; }
    }
  
    /// <summary>
    /// From tag 10 onward the fields are optional again, so counters left at zero are not written.
    /// </summary>
    private int _continue_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"continue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int continue_count {
      get { return _continue_count; }
      set { _continue_count = value; }
    }
    private int _death_count;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"death_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int death_count {
      get { return _death_count; }
      set { _death_count = value; }
    }
    private int _stage_count;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"stage_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_count {
      get { return _stage_count; }
      set { _stage_count = value; }
    }
    private int _gain_gold;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold {
      get { return _gain_gold; }
      set { _gain_gold = value; }
    }
    /// <summary>
    /// rescue_coffin_count, like the other counters here, is a signed int that is omitted when it
    /// is zero.
    /// </summary>
    private int _rescue_coffin_count;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rescue_coffin_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rescue_coffin_count {
      get { return _rescue_coffin_count; }
      set { _rescue_coffin_count = value; }
    }
    /// <summary>
    /// max_level, max_atk and max_hp are int varints, and max_agility below is the only float in
    /// these contracts.
    /// </summary>
    private int _max_level;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_level {
      get { return _max_level; }
      set { _max_level = value; }
    }
    private int _max_atk;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"max_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_atk {
      get { return _max_atk; }
      set { _max_atk = value; }
    }
    private int _max_hp;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_hp {
      get { return _max_hp; }
      set { _max_hp = value; }
    }
    /// <summary>
    /// FixedSize for a float means four bytes of IEEE single precision on the wire, with no varint.
    /// A value of exactly 0 is the default and is omitted.
    /// </summary>
    private float _max_agility;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"max_agility", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float max_agility {
      get { return _max_agility; }
      set { _max_agility = value; }
    }
    /// <summary>
    /// Unknown-field store for ScoreDetail, created only when the serializer requests it.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
