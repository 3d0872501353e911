/*
 * Defines the request and reply message pairs of a protobuf-net wire protocol: each C2S_ class is
 * what a client sends, and the S2C_ class with the same suffix is the matching reply. Every class
 * keeps each value in a private field behind a public property tagged with a ProtoMember number.
 * The serializer reads and writes through those properties, so the tag numbers, not the property
 * names or their order, fix the byte layout. Optional scalars skip writing when they equal their
 * DefaultValue, so a reader cannot tell a zero that was sent from a field that was absent. Each
 * class also holds an IExtension slot, so fields it does not declare survive a read-then-write
 * round trip.
 */
namespace Protocol
{
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetEventRanking")]
  [global::System.Serializable]
  public partial class C2S_GetEventRanking : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Written as a varint under tag 1. A value of 5 encodes as key byte 0x08 (field 1 shifted left
    /// three bits, wire type 0) followed by 0x05. A value of 0 equals the DefaultValue and is left
    /// off entirely. Under TwosComplement a negative id is sign-extended to 64 bits and costs ten
    /// bytes.
    /// </summary>
    private int _event_dungeon_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int event_dungeon_id
    {
      get { return _event_dungeon_id; }
      set { _event_dungeon_id = value; }
    }
    /// <summary>
    /// Stores fields read from the wire that match no ProtoMember in this class, so they are
    /// written back out on the next serialization. It stays null until GetExtensionObject is called
    /// with createIfMissing true, so messages carrying only known fields allocate nothing here.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the method is reachable only through an IExtensible
    /// reference and stays off the public surface. The field is passed by ref so the library helper
    /// can create the extension object and store it directly in this instance.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetEventRanking")]
  [global::System.Serializable]
  public partial class S2C_GetEventRanking : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A nested message sent length-delimited under tag 1 (key byte 0x0A). Nothing initializes it,
    /// so a new instance, or one read from bytes without tag 1, holds null and callers must check
    /// before use. A null value writes nothing.
    /// </summary>
    private RankingInfo _ranking_info;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ranking_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RankingInfo ranking_info
    {
      get { return _ranking_info; }
      set { _ranking_info = value; }
    }
    /// <summary>
    /// Same per-instance extension slot as in the request class; extension data is never shared
    /// between a request and its reply.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetEventRankingList")]
  [global::System.Serializable]
  public partial class C2S_GetEventRankingList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Uses the same tag, type and encoding as event_dungeon_id in C2S_GetEventRanking, so that
    /// field reads the same way in both requests.
    /// </summary>
    private int _event_dungeon_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"event_dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int event_dungeon_id
    {
      get { return _event_dungeon_id; }
      set { _event_dungeon_id = value; }
    }
    
    /// <summary>
    /// Default format for a bool is a varint of 0 or 1 under tag 2. False equals the DefaultValue
    /// and is not written, so a request with all set to false produces the same bytes as one that
    /// never touched it.
    /// </summary>
    private bool _all;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"all", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool all
    {
      get { return _all; }
      set { _all = value; }
    }
    
    /// <summary>
    /// Offset and limit are plain varints under tags 3 and 4, and each is omitted at zero. A
    /// request with only event_dungeon_id = 7 set encodes as the two bytes 0x08 0x07. This class
    /// attaches no special meaning to zero or negative values and passes them through as given.
    /// </summary>
    private int _offset;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    
    private int _limit;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetEventRankingList")]
  [global::System.Serializable]
  public partial class S2C_GetEventRankingList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Sent under tag 1 separately from the list at tag 2. Nothing in this class ties this value to
    /// ranking_info_list.Count, so whoever builds the reply sets the two independently.
    /// </summary>
    private int _ranking_info_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking_info_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ranking_info_count
    {
      get { return _ranking_info_count; }
      set { _ranking_info_count = value; }
    }
    
    /// <summary>
    /// Readonly and created up front, so the property is never null and has no setter. On read,
    /// protobuf-net adds each tag-2 element to this existing list, and callers building a reply add
    /// to it rather than replace it. There is no IsRequired or DefaultValue because a repeated
    /// field is written once per element, each as its own length-delimited entry with key byte
    /// 0x12. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RankingInfo> _ranking_info_list = new global::System.Collections.Generic.List<RankingInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"ranking_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RankingInfo> ranking_info_list
    {
      get { return _ranking_info_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetAcquaintanceList")]
  [global::System.Serializable]
  public partial class C2S_GetAcquaintanceList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no fields, so a fresh instance serializes to zero bytes; only extension data read
    /// earlier could make it non-empty.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetAcquaintanceList")]
  [global::System.Serializable]
  public partial class S2C_GetAcquaintanceList : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A repeated nested message under tag 1. Three entries produce three separate 0x0A-keyed,
    /// length-prefixed sub-messages, read back in the same order into this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserSimpleInfo> _info_list = new global::System.Collections.Generic.List<UserSimpleInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserSimpleInfo> info_list
    {
      get { return _info_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_BuyGem")]
  [global::System.Serializable]
  public partial class C2S_BuyGem : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A 64-bit varint under tag 1 and omitted at zero. A value near long.MaxValue takes nine
    /// bytes; a negative one takes ten.
    /// </summary>
    private long _delivery_tx_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"delivery_tx_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long delivery_tx_id
    {
      get { return _delivery_tx_id; }
      set { _delivery_tx_id = value; }
    }
    
    /// <summary>
    /// Starts as "" to match the DefaultValue. An empty string is therefore not written, and
    /// reading bytes without tag 2 yields "" rather than null. A non-empty value goes out as UTF-8
    /// with a length prefix under key byte 0x12.
    /// </summary>
    private string _delivery_receipt = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"delivery_receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string delivery_receipt
    {
      get { return _delivery_receipt; }
      set { _delivery_receipt = value; }
    }
    
    /// <summary>
    /// Repeated under tag 3 with key byte 0x1A per element. As with the other getter-only lists, it
    /// is filled by appending, never replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HspItemInfo> _item_list = new global::System.Collections.Generic.List<HspItemInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"item_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HspItemInfo> item_list
    {
      get { return _item_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_BuyGem")]
  [global::System.Serializable]
  public partial class S2C_BuyGem : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// gem and gem_art travel as two independent ints under tags 1 and 2, each omitted at zero. A
    /// reply where both are zero serializes to empty bytes.
    /// </summary>
    private int _gem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    
    private int _gem_art;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_CheckBuyGem")]
  [global::System.Serializable]
  public partial class C2S_CheckBuyGem : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// An enum is written as its underlying integer in varint form. The initializer and the
    /// DefaultValue both name NONE, so NONE is never written and a read without tag 1 still yields
    /// NONE. If the initializer differed from the DefaultValue, a sender holding NONE would write
    /// nothing and the receiver would see the initializer's value instead.
    /// </summary>
    private PlayerAgeType _player_age_type = PlayerAgeType.PLAYER_AGE_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_age_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(PlayerAgeType.PLAYER_AGE_TYPE_NONE)]
    public PlayerAgeType player_age_type
    {
      get { return _player_age_type; }
      set { _player_age_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_CheckBuyGem")]
  [global::System.Serializable]
  public partial class S2C_CheckBuyGem : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// monthly_charge_value and rest_charge_value are separate varints under tags 1 and 2. Each is
    /// dropped at zero, so a reader gets 0 both when the sender set 0 and when the sender never set
    /// it.
    /// </summary>
    private int _monthly_charge_value;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monthly_charge_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monthly_charge_value
    {
      get { return _monthly_charge_value; }
      set { _monthly_charge_value = value; }
    }
    
    private int _rest_charge_value;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rest_charge_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rest_charge_value
    {
      get { return _rest_charge_value; }
      set { _rest_charge_value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_DestroyPot")]
  [global::System.Serializable]
  public partial class C2S_DestroyPot : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty request: its only content on the wire is whatever extension data it carries.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_DestroyPot")]
  [global::System.Serializable]
  public partial class S2C_DestroyPot : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// This reply has the widest layout here: ten optional ints under tags 1 through 10 and a
    /// repeated list under tag 11. Each int is dropped at zero. Tags below 16 fit in a single key
    /// byte, so get_gold = 300 costs three bytes: 0x08, then 0xAC 0x02 (the low seven bits 0x2C
    /// with the continuation bit set, then 300 &gt;&gt; 7 = 2).
    /// </summary>
    private int _get_gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"get_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_gold
    {
      get { return _get_gold; }
      set { _get_gold = value; }
    }
    
    private int _get_gem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"get_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_gem
    {
      get { return _get_gem; }
      set { _get_gem = value; }
    }
    
    private int _get_stamina;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"get_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_stamina
    {
      get { return _get_stamina; }
      set { _get_stamina = value; }
    }
    
    /// <summary>
    /// have_gold and have_gold_art are distinct tags 4 and 5. Tag numbers are the contract:
    /// renumbering either makes bytes written under one numbering misread by code using the other.
    /// </summary>
    private int _have_gold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"have_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold
    {
      get { return _have_gold; }
      set { _have_gold = value; }
    }
    
    private int _have_gold_art;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"have_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold_art
    {
      get { return _have_gold_art; }
      set { _have_gold_art = value; }
    }
    
    /// <summary>
    /// Tag 6 here, while have_gem in S2C_SendInvitationReward is tag 3. Tags are scoped to each
    /// message, so the matching names do not share a number.
    /// </summary>
    private int _have_gem;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"have_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem
    {
      get { return _have_gem; }
      set { _have_gem = value; }
    }
    
    private int _have_gem_art;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"have_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem_art
    {
      get { return _have_gem_art; }
      set { _have_gem_art = value; }
    }
    
    private int _have_stamina;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina
    {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }
    
    /// <summary>
    /// A plain 32-bit varint under tag 9; this class applies no unit conversion or clamping to the
    /// number.
    /// </summary>
    private int _recover_stamina_sec;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }
    
    /// <summary>
    /// Tag 10, so its key byte is 0x50 (10 shifted left three, wire type 0). It is omitted when
    /// zero.
    /// </summary>
    private int _today_destroy_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"today_destroy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int today_destroy_count
    {
      get { return _today_destroy_count; }
      set { _today_destroy_count = value; }
    }
    
    /// <summary>
    /// Repeated under tag 11, with key byte 0x5A ((11 &lt;&lt; 3) | 2) per element. It is readonly
    /// and non-null like the other lists, so readers can iterate it without a null check even when
    /// the reply carried no entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<DailyMissionInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(11, Name=@"update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyMissionInfo> update_daily_mission
    {
      get { return _update_daily_mission; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetInvitationStatus")]
  [global::System.Serializable]
  public partial class C2S_GetInvitationStatus : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// No fields; a default instance is zero bytes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetInvitationStatus")]
  [global::System.Serializable]
  public partial class S2C_GetInvitationStatus : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A bool under tag 1, written as 1 when true and omitted when false.
    /// </summary>
    private bool _can_invitation;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"can_invitation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool can_invitation
    {
      get { return _can_invitation; }
      set { _can_invitation = value; }
    }
    
    /// <summary>
    /// Same initializer and DefaultValue pairing as player_age_type, so NONE is never sent and
    /// absence reads back as NONE.
    /// </summary>
    private InvitationStatusType _invitation_status_type = InvitationStatusType.INVITATION_STATUS_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"invitation_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InvitationStatusType.INVITATION_STATUS_TYPE_NONE)]
    public InvitationStatusType invitation_status_type
    {
      get { return _invitation_status_type; }
      set { _invitation_status_type = value; }
    }
    
    /// <summary>
    /// Tag 3 here but tag 7 in S2C_SendInvitationReward. Code copying between the two replies must
    /// go through the properties, not the raw bytes.
    /// </summary>
    private int _invited_count;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"invited_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int invited_count
    {
      get { return _invited_count; }
      set { _invited_count = value; }
    }
    
    /// <summary>
    /// The same list type as S2C_DestroyPot.update_daily_mission but under tag 4 (key 0x22) instead
    /// of 11. Each message's tags are independent, so the difference causes no conflict.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<DailyMissionInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DailyMissionInfo> update_daily_mission
    {
      get { return _update_daily_mission; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_SendInvitationReward")]
  [global::System.Serializable]
  public partial class C2S_SendInvitationReward : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A 64-bit varint under tag 1, omitted at zero, encoded like delivery_tx_id in C2S_BuyGem.
    /// </summary>
    private long _facebook_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"facebook_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long facebook_id
    {
      get { return _facebook_id; }
      set { _facebook_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_SendInvitationReward")]
  [global::System.Serializable]
  public partial class S2C_SendInvitationReward : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Reuses several names from S2C_DestroyPot under different numbers (get_gem is 1 here versus 2
    /// there; have_gem is 3 versus 6). The two replies cannot be parsed as each other even where
    /// their names line up.
    /// </summary>
    private int _get_gem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"get_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_gem
    {
      get { return _get_gem; }
      set { _get_gem = value; }
    }
    
    private int _get_stamina;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"get_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_stamina
    {
      get { return _get_stamina; }
      set { _get_stamina = value; }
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
    
    /// <summary>
    /// Tag 5, sent as a varint and skipped at zero, like every scalar in this reply.
    /// </summary>
    private int _have_stamina;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina
    {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }
    
    private int _recover_stamina_sec;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }
    
    private int _invited_count;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"invited_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int invited_count
    {
      get { return _invited_count; }
      set { _invited_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_PlayAbilityGacha")]
  [global::System.Serializable]
  public partial class C2S_PlayAbilityGacha : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// current_gem and current_gold are ints the client sends under tags 1 and 2. Zero for either
    /// is not written, so a reader of this request sees 0 both for an explicit zero and for an
    /// unset field.
    /// </summary>
    private int _current_gem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    
    private int _current_gold;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_PlayAbilityGacha")]
  [global::System.Serializable]
  public partial class S2C_PlayAbilityGacha : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// The first two fields mirror S2C_BuyGem's gem and gem_art (tags 1 and 2, same encoding), so
    /// code reading those two values can treat both replies alike.
    /// </summary>
    private int _gem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    
    private int _gem_art;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    
    /// <summary>
    /// A nested message at tag 3 (key 0x1A). It is null until set or read, and a null value is not
    /// written.
    /// </summary>
    private UserAbilityInfo _info;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserAbilityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserAbility")]
  [global::System.Serializable]
  public partial class C2S_GetUserAbility : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserAbility")]
  [global::System.Serializable]
  public partial class S2C_GetUserAbility : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A single UserAbilityInfo at tag 1. S2C_SetUserAbility has the identical layout, so the bytes
    /// of one reply parse cleanly as the other.
    /// </summary>
    private UserAbilityInfo _info;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserAbilityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_SetUserAbility")]
  [global::System.Serializable]
  public partial class C2S_SetUserAbility : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Tag 1 bool; false is omitted. A request with overwrite false therefore encodes as empty
    /// bytes, the same as C2S_GetUserAbility.
    /// </summary>
    private bool _overwrite;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"overwrite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool overwrite
    {
      get { return _overwrite; }
      set { _overwrite = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_SetUserAbility")]
  [global::System.Serializable]
  public partial class S2C_SetUserAbility : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Same tag, type and null-when-absent behaviour as info in S2C_GetUserAbility.
    /// </summary>
    private UserAbilityInfo _info;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserAbilityInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetServerData")]
  [global::System.Serializable]
  public partial class C2S_GetServerData : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetServerData")]
  [global::System.Serializable]
  public partial class S2C_GetServerData : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A signed 32-bit value sent as a varint under tag 1 and omitted at zero. The class stores the
    /// number exactly as received, with no conversion to a date type.
    /// </summary>
    private int _server_unix_time;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"server_unix_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int server_unix_time
    {
      get { return _server_unix_time; }
      set { _server_unix_time = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserProfile")]
  [global::System.Serializable]
  public partial class C2S_ChangeUserProfile : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// A nested message at tag 1 that is null until assigned. A request whose user_comment stays
    /// null serializes to nothing but extension data.
    /// </summary>
    private UserComment _user_comment;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"user_comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserComment user_comment
    {
      get { return _user_comment; }
      set { _user_comment = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserProfile")]
  [global::System.Serializable]
  public partial class S2C_ChangeUserProfile : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A reply with no fields; a zero-byte payload parses into a valid instance of it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
