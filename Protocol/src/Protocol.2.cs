/*
 * Declares protobuf-net message contracts: per-run handling and play statistics, a user
 * application, a dungeon position, facility levels, forge items, spell purchases, stage stars,
 * information banners, job equipment and ranking entries. Each class is a bag of optional fields,
 * where a public property wraps a private field and carries a ProtoMember tag that fixes its slot
 * on the wire. A DefaultValue attribute on each field lets the serializer skip values equal to the
 * default. Classes that contain UserSimpleInfo or ItemInfo nest them as length-prefixed
 * submessages. Every class implements IExtensible, so fields with unknown tags survive a read and
 * write-back through a per-instance extension object.
 */
namespace Protocol {
  /// <summary>
  /// Counters and per-turn measures for one play session, keyed by tags 1 to 9. Ints are varints
  /// and floats are fixed four-byte values. A zero or false field is left off the wire, so a
  /// freshly built instance with nothing set serializes to an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HandlingLog")]
  public class  HandlingLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets protobuf-net create an instance before it fills the
    /// fields while reading. Every field starts at its declared initializer, not at anything read
    /// from the stream.
    /// </summary>
    public HandlingLog() {}
    
    /// <summary>
    /// Starts at zero, which matches the DefaultValue below. Zero is therefore never written, and a
    /// reader that sees no tag 1 cannot tell "set to zero" from "never set".
    /// </summary>
    private int _move_camera_count = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint. For example, 300 under tag 1 becomes key byte 0x08
    /// followed by 0xAC 0x02, three bytes in all. A negative int sign-extends to 64 bits and takes
    /// ten varint bytes, unlike the zigzag form.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"move_camera_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int move_camera_count
    {
      // The getter and setter do no range checking, so any int, including negatives, is stored and
      // serialized as given.
      get { return _move_camera_count; }
      set { _move_camera_count = value; }
    }
    private int _cancel_attack_count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cancel_attack_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cancel_attack_count
    {
      get { return _cancel_attack_count; }
      set { _cancel_attack_count = value; }
    }
    /// <summary>
    /// A float default of 0.0f is skipped on write just like the int zeros, so an unset turn value
    /// and an explicit 0.0f look the same to a reader.
    /// </summary>
    private float _recover_hungry_turn = default(float);
    /// <summary>
    /// FixedSize makes a float use wire type 5: key byte 0x1D for tag 3, then the four
    /// little-endian IEEE 754 bytes. That is five bytes whatever the value, unlike the varint ints
    /// around it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recover_hungry_turn", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float recover_hungry_turn
    {
      get { return _recover_hungry_turn; }
      set { _recover_hungry_turn = value; }
    }
    private float _recover_hp_turn = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"recover_hp_turn", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float recover_hp_turn
    {
      get { return _recover_hp_turn; }
      set { _recover_hp_turn = value; }
    }
    /// <summary>
    /// Tag 5 uses the same fixed four-byte float encoding as tags 3 and 4. Its key byte is 0x2D.
    /// </summary>
    private float _use_skill_turn = default(float);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"use_skill_turn", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float use_skill_turn
    {
      get { return _use_skill_turn; }
      set { _use_skill_turn = value; }
    }
    private int _floor_window_count = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"floor_window_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int floor_window_count
    {
      get { return _floor_window_count; }
      set { _floor_window_count = value; }
    }
    /// <summary>
    /// This count is held as a float and sent FixedSize, so it keeps fractional values. A client
    /// reading it as an integer would misparse the four-byte payload.
    /// </summary>
    private float _over_draw_line_count = default(float);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"over_draw_line_count", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float over_draw_line_count
    {
      get { return _over_draw_line_count; }
      set { _over_draw_line_count = value; }
    }
    /// <summary>
    /// Written as a TwosComplement varint under tag 8. Any sign or range check on the number of
    /// seconds must happen before it is assigned here.
    /// </summary>
    private int _non_operation_sec = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"non_operation_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int non_operation_sec
    {
      get { return _non_operation_sec; }
      set { _non_operation_sec = value; }
    }
    /// <summary>
    /// A bool is written as a one-byte varint. With tag 9 the key byte is 0x48, so true goes out as
    /// 0x48 0x01. False equals the default and is omitted.
    /// </summary>
    private bool _is_kill_all = default(bool);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_kill_all", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_kill_all
    {
      get { return _is_kill_all; }
      set { _is_kill_all = value; }
    }
    /// <summary>
    /// This field holds fields read under tags that this class does not declare. It stays null
    /// until protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The method is implemented explicitly, so it is reached only through an IExtensible
    /// reference. Extensible.GetExtensionObject takes the field by ref so it can create and store
    /// the holder on first use. Later calls reuse the same object, which lets the unknown fields be
    /// written back on the next serialize.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// Summary results of one run, keyed by tags 1 to 19: floor and level reached, gold and gems
  /// gained in total and by source, item, food and spell usage, continues, attack and HP peaks, and
  /// play time. All are ints encoded as varints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayLog")]
  public class  PlayLog : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required by protobuf-net to build a PlayLog before it assigns any field read from the
    /// stream.
    /// </summary>
    public PlayLog() {}
    
    /// <summary>
    /// Like every int field in this class, it starts at zero and is skipped on write while it stays
    /// zero.
    /// </summary>
    private int _max_floor = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"max_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_floor
    {
      get { return _max_floor; }
      set { _max_floor = value; }
    }
    private int _max_level = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_level
    {
      get { return _max_level; }
      set { _max_level = value; }
    }
    /// <summary>
    /// The class itself does not relate gain_gold to the per-source gold fields (tags 13, 14, 15
    /// and 17). No code here sums them or checks that they agree, so a sender must fill each one
    /// separately.
    /// </summary>
    private int _gain_gold = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold
    {
      get { return _gain_gold; }
      set { _gain_gold = value; }
    }
    private int _use_skill_count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"use_skill_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_skill_count
    {
      get { return _use_skill_count; }
      set { _use_skill_count = value; }
    }
    private int _use_recover_item_count = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"use_recover_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_recover_item_count
    {
      get { return _use_recover_item_count; }
      set { _use_recover_item_count = value; }
    }
    private int _use_food_count = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"use_food_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_food_count
    {
      get { return _use_food_count; }
      set { _use_food_count = value; }
    }
    private int _continue_count = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"continue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int continue_count
    {
      get { return _continue_count; }
      set { _continue_count = value; }
    }
    /// <summary>
    /// The three spell counters occupy tags 8, 9 and 10, one field per slot. Any further slot would
    /// need a new tag rather than reuse of these.
    /// </summary>
    private int _use_spell1_count = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"use_spell1_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_spell1_count
    {
      get { return _use_spell1_count; }
      set { _use_spell1_count = value; }
    }
    private int _use_spell2_count = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"use_spell2_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_spell2_count
    {
      get { return _use_spell2_count; }
      set { _use_spell2_count = value; }
    }
    private int _use_spell3_count = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"use_spell3_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_spell3_count
    {
      get { return _use_spell3_count; }
      set { _use_spell3_count = value; }
    }
    private int _max_attack_value = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"max_attack_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_attack_value
    {
      get { return _max_attack_value; }
      set { _max_attack_value = value; }
    }
    /// <summary>
    /// Tag 12 encodes like the other ints. Because the key byte is (12 &lt;&lt; 3) | 0 = 0x60, it
    /// still fits in one byte.
    /// </summary>
    private int _max_hp = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"max_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int max_hp
    {
      get { return _max_hp; }
      set { _max_hp = value; }
    }
    private int _gain_gold_from_monster = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gain_gold_from_monster", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold_from_monster
    {
      get { return _gain_gold_from_monster; }
      set { _gain_gold_from_monster = value; }
    }
    private int _gain_gold_from_gold_bag = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gain_gold_from_gold_bag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold_from_gold_bag
    {
      get { return _gain_gold_from_gold_bag; }
      set { _gain_gold_from_gold_bag = value; }
    }
    private int _gain_gold_from_floor_bonus = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"gain_gold_from_floor_bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold_from_floor_bonus
    {
      get { return _gain_gold_from_floor_bonus; }
      set { _gain_gold_from_floor_bonus = value; }
    }
    /// <summary>
    /// Tag 16 is the first tag in this class whose key no longer fits in one byte. (16 &lt;&lt; 3)
    /// | 0 = 128 is written as 0x80 0x01, so play_second costs one extra byte of key compared with
    /// tags 1 to 15.
    /// </summary>
    private int _play_second = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"play_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int play_second
    {
      get { return _play_second; }
      set { _play_second = value; }
    }
    private int _gain_gold_from_ability = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gain_gold_from_ability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gold_from_ability
    {
      get { return _gain_gold_from_ability; }
      set { _gain_gold_from_ability = value; }
    }
    /// <summary>
    /// gain_gem and gain_gem_from_treasure are independent fields. Neither setter updates the
    /// other.
    /// </summary>
    private int _gain_gem = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"gain_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gem
    {
      get { return _gain_gem; }
      set { _gain_gem = value; }
    }
    private int _gain_gem_from_treasure = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gain_gem_from_treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gain_gem_from_treasure
    {
      get { return _gain_gem_from_treasure; }
      set { _gain_gem_from_treasure = value; }
    }
    /// <summary>
    /// Keeps any PlayLog fields under tags other than 1 to 19 that were read from the stream, so
    /// they survive a read and write-back through this class.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }

  /// <summary>
  /// A user's application record: a nested user summary plus a free-text comment.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserApplication")]
  public class  UserApplication : global::ProtoBuf.IExtensible
  {
    public UserApplication() {}

    /// <summary>
    /// The nested message defaults to null, which is also its DefaultValue, so nothing is written
    /// for tag 1 until an instance is assigned. Once assigned, it is written as a length-prefixed
    /// submessage, and readers should expect null when the tag is absent.
    /// </summary>
    private Protocol.UserSimpleInfo _simple_info = default(Protocol.UserSimpleInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protocol.UserSimpleInfo simple_info
    {
      get { return _simple_info; }
      set { _simple_info = value; }
    }

    /// <summary>
    /// Starts as an empty string rather than null. An empty comment matches DefaultValue("") and is
    /// left off the wire, so a deserialized instance still holds "" when no comment was sent.
    /// </summary>
    private string _comment = "";
    /// <summary>
    /// Strings are written as length-prefixed UTF-8 under wire type 2. For tag 2 the key byte is
    /// 0x12, followed by the byte length and the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string comment
    {
      get { return _comment; }
      set { _comment = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Where a user currently is in the game: a status enum plus map, stage, dungeon and floor ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserDungeonStatus")]
  public class  UserDungeonStatus : global::ProtoBuf.IExtensible
  {
    public UserDungeonStatus() {}

    /// <summary>
    /// Both the initializer and the DefaultValue use USER_GAME_STATUS_TYPE_NONE, so that value is
    /// never sent. Every other enum member is written as its underlying integer in a varint.
    /// </summary>
    private Protocol.UserGameStatusType _user_game_status = Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_game_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.UserGameStatusType.USER_GAME_STATUS_TYPE_NONE)]
    public Protocol.UserGameStatusType user_game_status
    {
      get { return _user_game_status; }
      set { _user_game_status = value; }
    }

    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    /// <summary>
    /// The tags jump from 2 to 4, so tag 3 is not declared in this class. Anything a sender writes
    /// under tag 3 lands in the extension object instead of a property, and a new property here
    /// should not take tag 3 unless it matches that data.
    /// </summary>
    private int _stage_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id
    {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    /// <summary>
    /// The dungeon id uses tag 5. Like the other ids, zero is treated as unset and omitted.
    /// </summary>
    private int _dungeon_id = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dungeon_id
    {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private int _floor_id = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int floor_id
    {
      get { return _floor_id; }
      set { _floor_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Nine facility levels under tags 1 to 9, each an int varint. A level of zero is not serialized.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserFacilities")]
  public class  UserFacilities : global::ProtoBuf.IExtensible
  {
    public UserFacilities() {}

    /// <summary>
    /// No cap or ordering between the levels is enforced here. Each setter stores its value on its
    /// own.
    /// </summary>
    private int _shop_level = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shop_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shop_level
    {
      get { return _shop_level; }
      set { _shop_level = value; }
    }

    private int _church_level = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"church_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int church_level
    {
      get { return _church_level; }
      set { _church_level = value; }
    }

    private int _black_smith_level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"black_smith_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int black_smith_level
    {
      get { return _black_smith_level; }
      set { _black_smith_level = value; }
    }

    private int _gacha_level = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gacha_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_level
    {
      get { return _gacha_level; }
      set { _gacha_level = value; }
    }

    private int _pub_level = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pub_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pub_level
    {
      get { return _pub_level; }
      set { _pub_level = value; }
    }

    private int _park_level = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"park_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int park_level
    {
      get { return _park_level; }
      set { _park_level = value; }
    }
    /// <summary>
    /// Tags 7 to 9 follow directly after park_level. The field numbers stay contiguous, so a new
    /// facility would take tag 10 onward.
    /// </summary>
    private int _map_level = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"map_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_level
    {
      get { return _map_level; }
      set { _map_level = value; }
    }
    private int _event_d_level = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"event_d_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int event_d_level
    {
      get { return _event_d_level; }
      set { _event_d_level = value; }
    }
    private int _pot_level = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pot_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pot_level
    {
      get { return _pot_level; }
      set { _pot_level = value; }
    }
    /// <summary>
    /// Holds facility fields under tags other than 1 to 9, so they are kept through a read and
    /// write-back.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Pairs an item with a float rate for forging.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForgeItemInfo")]
  public class  ForgeItemInfo : global::ProtoBuf.IExtensible
  {
    public ForgeItemInfo() {}

    /// <summary>
    /// An ItemInfo nested as a submessage. It is null until set, and null is not written.
    /// </summary>
    private Protocol.ItemInfo _item_info = default(Protocol.ItemInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protocol.ItemInfo item_info
    {
      get { return _item_info; }
      set { _item_info = value; }
    }

    /// <summary>
    /// The rate is a FixedSize float under tag 2 (key byte 0x15), always four payload bytes. 0.0f
    /// is omitted, so a reader cannot tell a zero rate from a missing one.
    /// </summary>
    private float _rate = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float rate
    {
      get { return _rate; }
      set { _rate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One spell purchase option: which purchase type, how many, and the gem amount.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SpellData")]
  public class  SpellData : global::ProtoBuf.IExtensible
  {
    public SpellData() {}

    /// <summary>
    /// Defaults to BUY_SPELL_TYPE_NONE, which is omitted on write. Only the other enum members
    /// reach the wire.
    /// </summary>
    private Protocol.BuySpellType _buy_spell_type = Protocol.BuySpellType.BUY_SPELL_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy_spell_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.BuySpellType.BUY_SPELL_TYPE_NONE)]
    public Protocol.BuySpellType buy_spell_type
    {
      get { return _buy_spell_type; }
      set { _buy_spell_type = value; }
    }

    /// <summary>
    /// count and gem are separate varint fields, and neither setter reads the other. No per-unit or
    /// total relation between them is computed here.
    /// </summary>
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _gem = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Star result for one stage, keyed by stage_id, with its star value and best floor record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarData")]
  public class  StarData : global::ProtoBuf.IExtensible
  {
    public StarData() {}
    
    private int _stage_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id
    {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    /// <summary>
    /// The property named value shares its name with the setter's implicit parameter.
    /// </summary>
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      // Inside a set accessor the bare name value means the incoming argument, not this property,
      // so the line stores the new number in the backing field.
      set { _value = value; }
    }
    private int _best_floor = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"best_floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_floor
    {
      get { return _best_floor; }
      set { _best_floor = value; }
    }
    /// <summary>
    /// A cleared flag of false equals the default and is omitted. Only true is sent, as key 0x20
    /// followed by 0x01.
    /// </summary>
    private bool _best_floor_cleared = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"best_floor_cleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool best_floor_cleared
    {
      get { return _best_floor_cleared; }
      set { _best_floor_cleared = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One information or banner entry: id, banner URL, text, a limit flag, remaining seconds, a move
  /// target, start and end values, and two ordering keys.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfomationData")]
  public class  InfomationData : global::ProtoBuf.IExtensible
  {
    public InfomationData() {}
    
    private int _id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// banner_url and text both start as "" and are skipped when empty. A deserialized entry has ""
    /// rather than null for either string when it was not sent.
    /// </summary>
    private string _banner_url = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"banner_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string banner_url
    {
      get { return _banner_url; }
      set { _banner_url = value; }
    }

    private string _text = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }

    /// <summary>
    /// is_limit is only written when true. rest_second, start_date and end_date are independent
    /// fields, and nothing here derives one from another.
    /// </summary>
    private bool _is_limit = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_limit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_limit
    {
      get { return _is_limit; }
      set { _is_limit = value; }
    }
    private int _rest_second = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rest_second
    {
      get { return _rest_second; }
      set { _rest_second = value; }
    }
    private int _move_position = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"move_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int move_position
    {
      get { return _move_position; }
      set { _move_position = value; }
    }
    /// <summary>
    /// start_date and end_date are plain 32-bit ints in varint form. No conversion to a date type
    /// happens in this class.
    /// </summary>
    private int _start_date = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int start_date
    {
      get { return _start_date; }
      set { _start_date = value; }
    }
    private int _end_date = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"end_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int end_date
    {
      get { return _end_date; }
      set { _end_date = value; }
    }
    /// <summary>
    /// list_order and banner_rotation_order are separate sort keys under tags 9 and 10. Zero in
    /// either is omitted and reads back as zero.
    /// </summary>
    private int _list_order = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"list_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int list_order
    {
      get { return _list_order; }
      set { _list_order = value; }
    }
    private int _banner_rotation_order = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"banner_rotation_order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int banner_rotation_order
    {
      get { return _banner_rotation_order; }
      set { _banner_rotation_order = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One job entry for a user: job id, gender, level, experience, the unique ids of the equipped
  /// weapon and shield, and a color number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JobInfo")]
  public class  JobInfo : global::ProtoBuf.IExtensible
  {
    public JobInfo() {}
    
    private int _job_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int job_id
    {
      get { return _job_id; }
      set { _job_id = value; }
    }

    /// <summary>
    /// GENDER_TYPE_NONE is both the initial value and the DefaultValue, so it is never written. A
    /// reader that sees no tag 2 gets NONE.
    /// </summary>
    private Protocol.GenderType _gender_type = Protocol.GenderType.GENDER_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gender_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.GenderType.GENDER_TYPE_NONE)]
    public Protocol.GenderType gender_type
    {
      get { return _gender_type; }
      set { _gender_type = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _exp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// The long uses a TwosComplement varint, one to ten bytes depending on size. For example, 300
    /// still takes two bytes after the key 0x28. A zero id is skipped, so zero reads back the same
    /// as "nothing equipped" would.
    /// </summary>
    private long _weapon_unique_id = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"weapon_unique_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long weapon_unique_id
    {
      get { return _weapon_unique_id; }
      set { _weapon_unique_id = value; }
    }
    /// <summary>
    /// Same encoding as weapon_unique_id, under tag 6 with key byte 0x30.
    /// </summary>
    private long _shield_unique_id = default(long);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shield_unique_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long shield_unique_id
    {
      get { return _shield_unique_id; }
      set { _shield_unique_id = value; }
    }
    private int _color_no = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"color_no", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int color_no
    {
      get { return _color_no; }
      set { _color_no = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// One row of a ranking list: the ranked user, their rank and score, and whether they are a
  /// friend.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankingInfo")]
  public class  RankingInfo : global::ProtoBuf.IExtensible
  {
    public RankingInfo() {}
    
    /// <summary>
    /// The user summary is a nested message that stays null until assigned. A reader gets null when
    /// tag 1 is absent.
    /// </summary>
    private Protocol.UserSimpleInfo _user_info = default(Protocol.UserSimpleInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protocol.UserSimpleInfo user_info
    {
      get { return _user_info; }
      set { _user_info = value; }
    }
    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    /// <summary>
    /// rank and score are stored as given. No code here derives rank from score or checks their
    /// order.
    /// </summary>
    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Sent only when true. False is the default and is left off the wire.
    /// </summary>
    private bool _is_friend = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_friend
    {
      get { return _is_friend; }
      set { _is_friend = value; }
    }
    /// <summary>
    /// Keeps ranking fields under tags other than 1 to 4, so a reader that passes an instance on
    /// re-serializes them unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
