/*
 * Declares the protobuf-net message classes for gacha draws, the helper list, debug edits to user
 * data, location gacha and multi-entry location gacha. Classes come in pairs by prefix, one C2S_
 * and one S2C_ for each exchange. Each class only holds fields: protobuf-net reads the
 * ProtoContract and ProtoMember attributes and maps every property to a numbered tag. There is no
 * logic, no shared state and no required call order here. The tag numbers, not the property names,
 * identify a field on the wire, so a number can only change if the peer's schema changes with it.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace Protocol
{
  #region Messages
  /// <summary>
  /// Request for a normal gacha draw: the gacha id, a play count and the sender's current gem,
  /// friend point and gold balances, carried as five varint fields with tags 1 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_PlayGacha")]
  public class C2S_PlayGacha : global::ProtoBuf.IExtensible
  {
    public C2S_PlayGacha() {}
    
    private int _gacha_id;
    /// <summary>
    /// With IsRequired false and DefaultValue 0, protobuf-net skips the field when it is 0. A
    /// reader that finds no tag 1 keeps the field's initial 0, so 0 and "absent" cannot be told
    /// apart. TwosComplement writes a plain varint, so gacha_id 7 goes out as key byte 0x08 then
    /// 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_id
    {
      get { return _gacha_id; }
      set { _gacha_id = value; }
    }
    private int _gacha_play_count;
    /// <summary>
    /// Tag 2 varint. For example, a count of 10 is written as key 0x10 then value 0x0A, and a count
    /// of 0 is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gacha_play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_play_count
    {
      get { return _gacha_play_count; }
      set { _gacha_play_count = value; }
    }
    /// <summary>
    /// current_gem, current_friend_point and current_gold hold the balances as the sender has them.
    /// Any check against stored balances has to happen wherever the message is handled.
    /// </summary>
    private int _current_gem;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    private int _current_friend_point;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_friend_point
    {
      get { return _current_friend_point; }
      set { _current_friend_point = value; }
    }
    private int _current_gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. Keeping them means a
    /// message from a peer with a newer schema can be written back out without losing those fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The helper creates the extension store through the ref parameter only when createIfMissing
    /// is true. Until then the field stays null, so messages without unknown fields carry no extra
    /// object.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply to a draw: the monsters obtained, an optional bonus monster or item, the gem, gold and
  /// friend point figures, and the ids listed in new_monser_id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlayGacha")]
  public class S2C_PlayGacha : global::ProtoBuf.IExtensible
  {
    public S2C_PlayGacha() {}
    
    /// <summary>
    /// The list has no setter, so protobuf-net adds each decoded tag-1 element to this existing
    /// instance. Deserializing into an object that already holds items appends to them instead of
    /// replacing them. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MonsterInfo> _monster_info = new global::System.Collections.Generic.List<MonsterInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }
  
    /// <summary>
    /// Starts as null and DefaultValue(null) matches, so a reply without tag 2 leaves
    /// bonus_monster_info null. Readers must null-check it and bonus_item_info before use.
    /// </summary>
    private MonsterInfo _bonus_monster_info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bonus_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(MonsterInfo))]
    public MonsterInfo bonus_monster_info
    {
      get { return _bonus_monster_info; }
      set { _bonus_monster_info = value; }
    }
    private ItemInfo _bonus_item_info;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ItemInfo))]
    public ItemInfo bonus_item_info
    {
      get { return _bonus_item_info; }
      set { _bonus_item_info = value; }
    }
    /// <summary>
    /// gem and gem_art are separate tags 4 and 5, and likewise gold and gold_art at 6 and 7. Each
    /// is skipped when 0, so a reader sees 0 for any figure the sender left unset.
    /// </summary>
    private int _gem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _gem_art;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _gold_art;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_art
    {
      get { return _gold_art; }
      set { _gold_art = value; }
    }
    private int _friend_point;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point
    {
      get { return _friend_point; }
      set { _friend_point = value; }
    }
    /// <summary>
    /// Repeated varint field with no IsPacked option, so each id is written as its own tag-9 entry.
    /// Ids 3 and 5 become 0x48 0x03 0x48 0x05.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(9, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Declares no members, so an instance serializes to zero bytes. Its only state is the extension
  /// store for unknown fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetHelperUserList")]
  public class C2S_GetHelperUserList : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetHelperUserList")]
  public class S2C_GetHelperUserList : global::ProtoBuf.IExtensible
  {
    public S2C_GetHelperUserList() {}
    
    /// <summary>
    /// Read-only list filled element by element from repeated tag 1. A reply with no helpers
    /// arrives as an empty list, never null, because the field is initialised at construction.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HelperInfo> _helper_info = new global::System.Collections.Generic.List<HelperInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"helper_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HelperInfo> helper_info
    {
      get { return _helper_info; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Debug request carrying adjustments to user data. It has four add_ amounts, two flags for the
  /// best stage id, a stage number and a monster id, all optional and all dropped from the wire
  /// when 0 or false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserDataDebug")]
  public class C2S_ChangeUserDataDebug : global::ProtoBuf.IExtensible
  {
    public C2S_ChangeUserDataDebug() {}
    
    /// <summary>
    /// TwosComplement does not ZigZag-encode. A negative value such as add_gold -100 is
    /// sign-extended and takes ten varint bytes, while 100 takes one (0x64).
    /// </summary>
    private int _add_gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"add_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_gold
    {
      get { return _add_gold; }
      set { _add_gold = value; }
    }
    private int _add_gem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"add_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_gem
    {
      get { return _add_gem; }
      set { _add_gem = value; }
    }
    private int _add_friend_point;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"add_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_friend_point
    {
      get { return _add_friend_point; }
      set { _add_friend_point = value; }
    }
    private int _add_stamina;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"add_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int add_stamina
    {
      get { return _add_stamina; }
      set { _add_stamina = value; }
    }
    /// <summary>
    /// A bool is written as a varint only when true. reset_best_stage_id true becomes 0x28 0x01 for
    /// tag 5, and false sends nothing, so the reader keeps false.
    /// </summary>
    private bool _reset_best_stage_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reset_best_stage_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool reset_best_stage_id
    {
      get { return _reset_best_stage_id; }
      set { _reset_best_stage_id = value; }
    }
    /// <summary>
    /// Tag 6 is an independent flag. The message format does not stop a sender from setting it
    /// together with reset_best_stage_id or set_stage_id_number, so the handler decides what to do
    /// when they conflict.
    /// </summary>
    private bool _set_best_stage_id_max;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"set_best_stage_id_max", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool set_best_stage_id_max
    {
      get { return _set_best_stage_id_max; }
      set { _set_best_stage_id_max = value; }
    }
    /// <summary>
    /// Tag 7, omitted when 0, which leaves a reader unable to tell a request for stage 0 from no
    /// request.
    /// </summary>
    private int _set_stage_id_number;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"set_stage_id_number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int set_stage_id_number
    {
      get { return _set_stage_id_number; }
      set { _set_stage_id_number = value; }
    }
    /// <summary>
    /// Tag 8, with 0 meaning "not sent" on the wire just like the add_ fields above.
    /// </summary>
    private int _send_monster_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"send_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int send_monster_id
    {
      get { return _send_monster_id; }
      set { _send_monster_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply to the debug request, reporting the resulting totals: gold and gem with their _art
  /// counterparts, friend point, stamina with a seconds value, and best stage fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserDataDebug")]
  public class S2C_ChangeUserDataDebug : global::ProtoBuf.IExtensible
  {
    public S2C_ChangeUserDataDebug() {}
    
    /// <summary>
    /// The have_ fields are absolute values, unlike the add_ deltas in the request. A total of 0 is
    /// omitted and reads back as 0 through the field's initial value.
    /// </summary>
    private int _have_gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"have_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold
    {
      get { return _have_gold; }
      set { _have_gold = value; }
    }
    private int _have_gold_art;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"have_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold_art
    {
      get { return _have_gold_art; }
      set { _have_gold_art = value; }
    }
    private int _have_gem;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"have_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem
    {
      get { return _have_gem; }
      set { _have_gem = value; }
    }
    private int _have_gem_art;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"have_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem_art
    {
      get { return _have_gem_art; }
      set { _have_gem_art = value; }
    }
    private int _have_friend_point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"have_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_friend_point
    {
      get { return _have_friend_point; }
      set { _have_friend_point = value; }
    }
    private int _have_stamina;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina
    {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }
    /// <summary>
    /// Tag 7 is an int count of seconds, so the largest value it can hold is int.MaxValue. A value
    /// of 0 is not transmitted.
    /// </summary>
    private int _recover_stamina_sec;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }
    private int _best_stage_id;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"best_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_stage_id
    {
      get { return _best_stage_id; }
      set { _best_stage_id = value; }
    }
    /// <summary>
    /// Enum field written as the varint of its underlying number. STAGE_STATUS_TYPE_NONE is treated
    /// as the default and skipped. A reader missing tag 9 keeps default(StageStatusType), the
    /// enum's zero value.
    /// </summary>
    private StageStatusType _best_stage_status_type;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"best_stage_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(StageStatusType.STAGE_STATUS_TYPE_NONE)]
    public StageStatusType best_stage_status_type
    {
      get { return _best_stage_status_type; }
      set { _best_stage_status_type = value; }
    }
    /// <summary>
    /// Tag 10 is the first tag above 15, so its key no longer fits in one byte. It is written as
    /// 0x50 and stays one byte, since 10 &lt;&lt; 3 is 80.
    /// </summary>
    private int _best_stage_cleared_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"best_stage_cleared_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_stage_cleared_id
    {
      get { return _best_stage_cleared_id; }
      set { _best_stage_cleared_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Location gacha request: a gacha id, the sender's latitude and longitude as doubles, and the
  /// same three current balances as C2S_PlayGacha. The balances sit at tags 4 to 6 here instead of
  /// 3 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_PlayLocationGacha")]
  public class C2S_PlayLocationGacha : global::ProtoBuf.IExtensible
  {
    public C2S_PlayLocationGacha() {}
    
    private int _gacha_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_id
    {
      get { return _gacha_id; }
      set { _gacha_id = value; }
    }
    /// <summary>
    /// latitude and longitude default to 0.0 and are skipped at that value. A position of exactly
    /// 0.0 on either axis therefore arrives as if it was never set.
    /// </summary>
    private double _latitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private double _longitude;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    private int _current_gem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    private int _current_friend_point;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"current_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_friend_point
    {
      get { return _current_friend_point; }
      set { _current_friend_point = value; }
    }
    private int _current_gold;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply to a location gacha: the same monster and bonus fields as S2C_PlayGacha, with
  /// new_monser_id moved to tag 4. It also carries the partner's id and name and a match status,
  /// and it has no currency totals.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlayLocationGacha")]
  public class S2C_PlayLocationGacha : global::ProtoBuf.IExtensible
  {
    public S2C_PlayLocationGacha() {}
    
    private readonly global::System.Collections.Generic.List<MonsterInfo> _monster_info = new global::System.Collections.Generic.List<MonsterInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }
  
    private MonsterInfo _bonus_monster_info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bonus_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(MonsterInfo))]
    public MonsterInfo bonus_monster_info
    {
      get { return _bonus_monster_info; }
      set { _bonus_monster_info = value; }
    }
    private ItemInfo _bonus_item_info;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ItemInfo))]
    public ItemInfo bonus_item_info
    {
      get { return _bonus_item_info; }
      set { _bonus_item_info = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    /// <summary>
    /// 64-bit varint. For example, id 300 is written as key 0x28 followed by 0xAC 0x02, and id 0 is
    /// omitted.
    /// </summary>
    private long _partner_user_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"partner_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long partner_user_id
    {
      get { return _partner_user_id; }
      set { _partner_user_id = value; }
    }
    /// <summary>
    /// Initialised to string.Empty and matched by DefaultValue(""), so an empty name is not sent. A
    /// reply without tag 6 reads back as string.Empty rather than null.
    /// </summary>
    private string _partner_user_name = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"partner_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string partner_user_name
    {
      get { return _partner_user_name; }
      set { _partner_user_name = value; }
    }
    /// <summary>
    /// Status enum at tag 7. LOCATION_MATCH_STATUS_TYPE_NONE is skipped on write. A reader that
    /// gets no tag keeps default(LocationMatchStatusType), the enum's zero value.
    /// </summary>
    private LocationMatchStatusType _locationMatchStatusType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)]
    public LocationMatchStatusType locationMatchStatusType
    {
      get { return _locationMatchStatusType; }
      set { _locationMatchStatusType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Request with no declared members, serializing to zero bytes. Only the extension store carries
  /// state.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_NotifyPlayLocationGacha")]
  public class C2S_NotifyPlayLocationGacha : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Has exactly the tags, types and names of S2C_PlayLocationGacha, tags 1 to 7. Bytes written
  /// from either class decode into the other with every field intact.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_NotifyPlayLocationGacha")]
  public class S2C_NotifyPlayLocationGacha : global::ProtoBuf.IExtensible
  {
    public S2C_NotifyPlayLocationGacha() {}
    
    /// <summary>
    /// Read-only repeated list. Decoded elements are appended, and an absent tag leaves it empty
    /// rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MonsterInfo> _monster_info = new global::System.Collections.Generic.List<MonsterInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }
  
    private MonsterInfo _bonus_monster_info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bonus_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(MonsterInfo))]
    public MonsterInfo bonus_monster_info
    {
      get { return _bonus_monster_info; }
      set { _bonus_monster_info = value; }
    }
    private ItemInfo _bonus_item_info;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bonus_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(ItemInfo))]
    public ItemInfo bonus_item_info
    {
      get { return _bonus_item_info; }
      set { _bonus_item_info = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    private long _partner_user_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"partner_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long partner_user_id
    {
      get { return _partner_user_id; }
      set { _partner_user_id = value; }
    }
    /// <summary>
    /// Same string default rule as in S2C_PlayLocationGacha: empty is not sent and reads back as
    /// string.Empty.
    /// </summary>
    private string _partner_user_name = string.Empty;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"partner_user_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string partner_user_name
    {
      get { return _partner_user_name; }
      set { _partner_user_name = value; }
    }
    private LocationMatchStatusType _locationMatchStatusType;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)]
    public LocationMatchStatusType locationMatchStatusType
    {
      get { return _locationMatchStatusType; }
      set { _locationMatchStatusType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Request with no declared members. Any cancel target has to be inferred from state outside this
  /// message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CancelLocationGacha")]
  public class C2S_CancelLocationGacha : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply whose single field is the match status at tag 1. A status of
  /// LOCATION_MATCH_STATUS_TYPE_NONE produces an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CancelLocationGacha")]
  public class S2C_CancelLocationGacha : global::ProtoBuf.IExtensible
  {
    public S2C_CancelLocationGacha() {}
    
    /// <summary>
    /// Written as the enum's integer varint when it is not NONE. A receiver that gets zero bytes
    /// keeps the field's initial default(LocationMatchStatusType).
    /// </summary>
    private LocationMatchStatusType _locationMatchStatusType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)]
    public LocationMatchStatusType locationMatchStatusType
    {
      get { return _locationMatchStatusType; }
      set { _locationMatchStatusType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Multi-entry location gacha request: only the gacha id and coordinates, with tags 1 to 3
  /// matching C2S_PlayLocationGacha. It has no balance fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_EntryLocationGachaMulti")]
  public class C2S_EntryLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    public C2S_EntryLocationGachaMulti() {}
    
    private int _gacha_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_id
    {
      get { return _gacha_id; }
      set { _gacha_id = value; }
    }
    /// <summary>
    /// Same rule as the single-player request: 0.0 on either coordinate is omitted and reads back
    /// as 0.0.
    /// </summary>
    private double _latitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"latitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private double _longitude;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"longitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(double))]
    public double longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply to a multi entry: the host's user id, the host's entry date, the value in
  /// enry_rest_second and the list of partner users. All of these are optional and omitted at zero
  /// or empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EntryLocationGachaMulti")]
  public class S2C_EntryLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    public S2C_EntryLocationGachaMulti() {}
    
    private long _host_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long host_user_id
    {
      get { return _host_user_id; }
      set { _host_user_id = value; }
    }
    /// <summary>
    /// Stored as a 32-bit int, so it is not a 64-bit timestamp. The scale of the value depends on
    /// whichever side sets it, and 0 is not transmitted.
    /// </summary>
    private int _host_entry_date;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"host_entry_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int host_entry_date
    {
      get { return _host_entry_date; }
      set { _host_entry_date = value; }
    }
    /// <summary>
    /// Tag 3, a count of seconds as an int, skipped when 0.
    /// </summary>
    private int _enry_rest_second;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enry_rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int enry_rest_second
    {
      get { return _enry_rest_second; }
      set { _enry_rest_second = value; }
    }
    /// <summary>
    /// Repeated PartnerUser messages at tag 4, each written as a length-delimited entry. The
    /// getter-only list is filled by appending during deserialization, and it is empty, not null,
    /// when the host has no partners.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PartnerUser> _partner_user = new global::System.Collections.Generic.List<PartnerUser>();
    [global::ProtoBuf.ProtoMember(4, Name=@"partner_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PartnerUser> partner_user
    {
      get { return _partner_user; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  #endregion
}

#pragma warning restore CS1591, CS0612, CS3021
