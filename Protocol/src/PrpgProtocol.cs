/*
 * Defines protobuf-net message contracts, each a class with private backing fields behind
 * properties whose ProtoMember numbers fix the wire layout, for a multi-user location gacha flow,
 * user stock, monster hold extension, the friend list and friend applications. Most operations
 * appear as a C2S_ and S2C_ class with the same suffix, and several C2S_ classes declare no fields
 * at all. protobuf-net reads the attributes at run time to encode and decode instances, so no call
 * order between members is needed. Each instance owns its own lists and extension store, and no
 * state is shared between classes.
 */
namespace Protocol
{
  /// <summary>
  /// Request for the multi location gacha, carrying the gacha id plus the sender's gem, friend
  /// point and gold amounts as four optional varint fields. The contract Name is used for schema
  /// naming only; on the wire each field is identified by its number, not by this name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_PlayLocationGachaMulti")]
  public class C2S_PlayLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates the instance through this parameterless constructor and then assigns
    /// fields one by one as it decodes them.
    /// </summary>
    public C2S_PlayLocationGachaMulti() {}
    
    /// <summary>
    /// Backing fields start at 0, which equals their DefaultValue, so a new instance and a decoded
    /// message with the field absent hold the same value.
    /// </summary>
    private int _gacha_id;
    private int _current_gem;
    private int _current_friend_point;
    private int _current_gold;
    /// <summary>
    /// Field number 1 is part of the wire contract, so renumbering it stops peers from reading the
    /// field. TwosComplement means a plain varint: 100 takes one byte and 300 takes two, but any
    /// negative int is sign-extended and always costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gacha_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gacha_id
    {
      get { return _gacha_id; }
      set { _gacha_id = value; }
    }
    /// <summary>
    /// Field 2 uses the same optional varint encoding. An amount of 0 is omitted, and the receiver
    /// reads it back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    /// <summary>
    /// Field 3. It behaves like the other amounts, and the field number, not the position in the
    /// class, determines where it goes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_friend_point
    {
      get { return _current_friend_point; }
      set { _current_friend_point = value; }
    }
    /// <summary>
    /// Field 4 is the last declared number. A number that this class does not declare ends up in
    /// the extension store instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    /// <summary>
    /// Stays null until protobuf-net needs somewhere to keep fields whose numbers this contract
    /// does not declare. Those fields are then carried along when the instance is encoded again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    
    /// <summary>
    /// Implements IExtensible by handing the field to the Extensible helper by reference. That
    /// helper allocates the store on first use when createIfMissing is true; otherwise it returns
    /// whatever the field holds, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Result of the multi location gacha: repeated PartnerUserResult entries, a repeated list of
  /// ints under the name new_monser_id, and a status enum. There are no scalar amounts, unlike the
  /// request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlayLocationGachaMulti")]
  public class S2C_PlayLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    public S2C_PlayLocationGachaMulti() {}
    
    /// <summary>
    /// Readonly and created up front, so the list is never null. Decoding appends elements to this
    /// same instance instead of replacing it, and code building a reply fills it through Add
    /// because no setter exists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PartnerUserResult> _partner_user = new global::System.Collections.Generic.List<PartnerUserResult>();
    /// <summary>
    /// The int list is not marked packed, so each element is written with its own tag. Three ids
    /// therefore produce three tag-value pairs, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Repeated nested messages in Default format. Each PartnerUserResult is written as a
    /// length-prefixed submessage under field 1, and element order is preserved.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"partner_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PartnerUserResult> partner_user
    {
      get { return _partner_user; }
    }
  
    [global::ProtoBuf.ProtoMember(2, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    /// <summary>
    /// Holds the status. The field starts at the enum's default value, and DefaultValue names
    /// LOCATION_MATCH_STATUS_TYPE_NONE for the omit-on-default check.
    /// </summary>
    private LocationMatchStatusType _locationMatchStatusType;
    /// <summary>
    /// The enum is written as its underlying integer. When the value equals
    /// LOCATION_MATCH_STATUS_TYPE_NONE the field is skipped, so a reply left at NONE carries no
    /// status bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Declares no fields, so an instance encodes to an empty body unless unknown fields were kept in
  /// its extension store. The bytes alone therefore cannot tell it apart from the other empty
  /// messages here, and the reader must already know which type to decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CancelLocationGachaMulti")]
  public class C2S_CancelLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    public C2S_CancelLocationGachaMulti() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Cancel result, carrying a status plus a cancel_host_id and cancel_host_entry_date pair. The
  /// same pair of names and types appears again in S2C_NotifyLocationGachaMultiStatus.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CancelLocationGachaMulti")]
  public class S2C_CancelLocationGachaMulti : global::ProtoBuf.IExtensible
  {
    public S2C_CancelLocationGachaMulti() {}
    
    private LocationMatchStatusType _locationMatchStatusType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(LocationMatchStatusType.LOCATION_MATCH_STATUS_TYPE_NONE)]
    public LocationMatchStatusType locationMatchStatusType
    {
      get { return _locationMatchStatusType; }
      set { _locationMatchStatusType = value; }
    }
    /// <summary>
    /// The id is a 64-bit long, while the entry date beside it is a 32-bit int. Values beyond the
    /// int range fit here but not in the date field.
    /// </summary>
    private long _cancel_host_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cancel_host_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cancel_host_id
    {
      get { return _cancel_host_id; }
      set { _cancel_host_id = value; }
    }
    /// <summary>
    /// int field 3. A 0 is omitted, as with every other scalar in these classes.
    /// </summary>
    private int _cancel_host_entry_date;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cancel_host_entry_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cancel_host_entry_date
    {
      get { return _cancel_host_entry_date; }
      set { _cancel_host_entry_date = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Empty-bodied message, identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_NotifyLocationGachaMultiResult")]
  public class C2S_NotifyLocationGachaMultiResult : global::ProtoBuf.IExtensible
  {
    public C2S_NotifyLocationGachaMultiResult() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries a host id and entry date followed by the same partner_user, new_monser_id and status
  /// content as S2C_PlayLocationGachaMulti. The numbers are shifted here, so partner_user is 3
  /// instead of 1 and the status is 5 instead of 3, and the bytes of one class do not decode as the
  /// other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_NotifyLocationGachaMultiResult")]
  public class S2C_NotifyLocationGachaMultiResult : global::ProtoBuf.IExtensible
  {
    public S2C_NotifyLocationGachaMultiResult() {}
    
    /// <summary>
    /// Field 1, a long. A host id of 0 is not written and reads back as 0.
    /// </summary>
    private long _host_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"host_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long host_user_id
    {
      get { return _host_user_id; }
      set { _host_user_id = value; }
    }
    private int _host_entry_date;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"host_entry_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int host_entry_date
    {
      get { return _host_entry_date; }
      set { _host_entry_date = value; }
    }
  
    /// <summary>
    /// Field 3 here. A decoder built from S2C_PlayLocationGachaMulti would read these bytes as an
    /// unknown field, not as its partner list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PartnerUserResult> _partner_user = new global::System.Collections.Generic.List<PartnerUserResult>();
    [global::ProtoBuf.ProtoMember(3, Name=@"partner_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PartnerUserResult> partner_user
    {
      get { return _partner_user; }
    }
  
    /// <summary>
    /// Field 4, unpacked ints, so each id is written with its own tag.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }
  
    /// <summary>
    /// Field 5. It is omitted at LOCATION_MATCH_STATUS_TYPE_NONE, as in the other replies.
    /// </summary>
    private LocationMatchStatusType _locationMatchStatusType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"locationMatchStatusType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
  /// Empty-bodied message, identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_NotifyLocationGachaMultiStatus")]
  public class C2S_NotifyLocationGachaMultiStatus : global::ProtoBuf.IExtensible
  {
    public C2S_NotifyLocationGachaMultiStatus() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Status notification. The list holds PartnerUser rather than PartnerUserResult, and there are
  /// two host id and entry date pairs: cancel_ at fields 2 and 3, and change_status_ at fields 4
  /// and 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_NotifyLocationGachaMultiStatus")]
  public class S2C_NotifyLocationGachaMultiStatus : global::ProtoBuf.IExtensible
  {
    public S2C_NotifyLocationGachaMultiStatus() {}
    
    /// <summary>
    /// Repeated PartnerUser submessages under field 1. The list is created up front and decoding
    /// appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PartnerUser> _change_partner_user = new global::System.Collections.Generic.List<PartnerUser>();
    [global::ProtoBuf.ProtoMember(1, Name=@"change_partner_user", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PartnerUser> change_partner_user
    {
      get { return _change_partner_user; }
    }
  
    /// <summary>
    /// Long field 2. When nothing is cancelled it can stay 0 and is then omitted from the output.
    /// </summary>
    private long _cancel_host_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cancel_host_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cancel_host_id
    {
      get { return _cancel_host_id; }
      set { _cancel_host_id = value; }
    }
    private int _cancel_host_entry_date;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cancel_host_entry_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cancel_host_entry_date
    {
      get { return _cancel_host_entry_date; }
      set { _cancel_host_entry_date = value; }
    }
    /// <summary>
    /// The second pair uses the same long id and int date layout as the cancel pair but different
    /// numbers, so the two pairs cannot be confused on the wire.
    /// </summary>
    private long _change_status_host_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"change_status_host_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long change_status_host_id
    {
      get { return _change_status_host_id; }
      set { _change_status_host_id = value; }
    }
    private int _change_status_host_entry_date;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"change_status_host_entry_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int change_status_host_entry_date
    {
      get { return _change_status_host_entry_date; }
      set { _change_status_host_entry_date = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Empty-bodied message, identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CheckUserStock")]
  public class C2S_CheckUserStock : global::ProtoBuf.IExtensible
  {
    public C2S_CheckUserStock() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries two friend point ints, get_friend_point and have_friend_point, as fields 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CheckUserStock")]
  public class S2C_CheckUserStock : global::ProtoBuf.IExtensible
  {
    public S2C_CheckUserStock() {}
    
    private int _get_friend_point;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"get_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int get_friend_point
    {
      get { return _get_friend_point; }
      set { _get_friend_point = value; }
    }
    private int _have_friend_point;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"have_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_friend_point
    {
      get { return _have_friend_point; }
      set { _have_friend_point = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries the sender's cl_gold and cl_gem as fields 1 and 2, both optional varints that are
  /// omitted at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ExtendUserMonsterHoldMax")]
  public class C2S_ExtendUserMonsterHoldMax : global::ProtoBuf.IExtensible
  {
    public C2S_ExtendUserMonsterHoldMax() {}
    
    /// <summary>
    /// A negative amount would encode as ten bytes because of the TwosComplement sign extension.
    /// </summary>
    private int _cl_gold;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cl_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cl_gold
    {
      get { return _cl_gold; }
      set { _cl_gold = value; }
    }
    private int _cl_gem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cl_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cl_gem
    {
      get { return _cl_gem; }
      set { _cl_gem = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply with eight int fields numbered 1 to 8: extend level, hold max, current gem and gold,
  /// then four after_ values. Each one is dropped from the output when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ExtendUserMonsterHoldMax")]
  public class S2C_ExtendUserMonsterHoldMax : global::ProtoBuf.IExtensible
  {
    public S2C_ExtendUserMonsterHoldMax() {}
    
    private int _extend_level;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"extend_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int extend_level
    {
      get { return _extend_level; }
      set { _extend_level = value; }
    }
    private int _monster_hold_max;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"monster_hold_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_hold_max
    {
      get { return _monster_hold_max; }
      set { _monster_hold_max = value; }
    }
    private int _current_gem;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    private int _current_gold;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    /// <summary>
    /// The after_ fields occupy numbers 5 to 8, ordered gold, gold_art, gem, gem_art. Adding a
    /// field needs a number that none of these uses.
    /// </summary>
    private int _after_gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int after_gold
    {
      get { return _after_gold; }
      set { _after_gold = value; }
    }
    private int _after_gold_art;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"after_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int after_gold_art
    {
      get { return _after_gold_art; }
      set { _after_gold_art = value; }
    }
    private int _after_gem;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"after_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int after_gem
    {
      get { return _after_gem; }
      set { _after_gem = value; }
    }
    private int _after_gem_art;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"after_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int after_gem_art
    {
      get { return _after_gem_art; }
      set { _after_gem_art = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// List request with limit and offset ints and an update_new_flg bool. Leaving limit and offset
  /// at 0 sends neither field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserFriendList")]
  public class C2S_GetUserFriendList : global::ProtoBuf.IExtensible
  {
    public C2S_GetUserFriendList() {}
    
    /// <summary>
    /// Field 1 here, whereas limit is field 2 in C2S_GetFriendApplicationList, so the two requests
    /// are not interchangeable on the wire.
    /// </summary>
    private int _limit;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    private int _offset;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    /// <summary>
    /// A bool in Default format is a one-byte varint, 0 or 1. False equals the default and is
    /// omitted, so only true is ever sent.
    /// </summary>
    private bool _update_new_flg;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"update_new_flg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool update_new_flg
    {
      get { return _update_new_flg; }
      set { _update_new_flg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply with a list of UserSimpleInfo and a separate friend_count. The count is its own field
  /// and is not derived from the list length.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserFriendList")]
  public class S2C_GetUserFriendList : global::ProtoBuf.IExtensible
  {
    public S2C_GetUserFriendList() {}
    
    /// <summary>
    /// Repeated submessages under field 1. The list is created up front, never null, and decoding
    /// adds to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserSimpleInfo> _user_simple_info = new global::System.Collections.Generic.List<UserSimpleInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"user_simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserSimpleInfo> user_simple_info
    {
      get { return _user_simple_info; }
    }
  
    private int _friend_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_count
    {
      get { return _friend_count; }
      set { _friend_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries only target_user_id. An id of 0 is omitted, so the body is then empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_RemoveUserFriendList")]
  public class C2S_RemoveUserFriendList : global::ProtoBuf.IExtensible
  {
    public C2S_RemoveUserFriendList() {}
    
    private long _target_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long target_user_id
    {
      get { return _target_user_id; }
      set { _target_user_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Empty-bodied reply, identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_RemoveUserFriendList")]
  public class S2C_RemoveUserFriendList : global::ProtoBuf.IExtensible
  {
    public S2C_RemoveUserFriendList() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries a target user id and a comment string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ApplyFriend")]
  public class C2S_ApplyFriend : global::ProtoBuf.IExtensible
  {
    public C2S_ApplyFriend() {}
    
    private long _target_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long target_user_id
    {
      get { return _target_user_id; }
      set { _target_user_id = value; }
    }
    /// <summary>
    /// Initialised to string.Empty to match DefaultValue(""), so an empty comment is not written
    /// and an absent one reads back as empty rather than null. The setter itself accepts null.
    /// </summary>
    private string _comment = string.Empty;
    /// <summary>
    /// A string in Default format is written as UTF-8 bytes with a length prefix.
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
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply with friend and apply counts, a have_application flag and an optional UserApplication
  /// submessage at field 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ApplyFriend")]
  public class S2C_ApplyFriend : global::ProtoBuf.IExtensible
  {
    public S2C_ApplyFriend() {}
    
    private int _friend_count;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_count
    {
      get { return _friend_count; }
      set { _friend_count = value; }
    }
    private int _apply_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apply_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int apply_count
    {
      get { return _apply_count; }
      set { _apply_count = value; }
    }
    private bool _have_application;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"have_application", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool have_application
    {
      get { return _have_application; }
      set { _have_application = value; }
    }
    /// <summary>
    /// Starts as null, and DefaultValue(null) matches, so no submessage is written while it is
    /// unset. A decoded reply without field 4 leaves it null, and readers must allow for that.
    /// </summary>
    private UserApplication _user_application = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"user_application", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public UserApplication user_application
    {
      get { return _user_application; }
      set { _user_application = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries only the target user id, in the same layout as C2S_RemoveUserFriendList, so the bytes
  /// of the two match and only the expected type separates them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CancelApplyFriend")]
  public class C2S_CancelApplyFriend : global::ProtoBuf.IExtensible
  {
    public C2S_CancelApplyFriend() {}
    
    private long _target_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long target_user_id
    {
      get { return _target_user_id; }
      set { _target_user_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Empty-bodied reply, identified only by its type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CancelApplyFriend")]
  public class S2C_CancelApplyFriend : global::ProtoBuf.IExtensible
  {
    public S2C_CancelApplyFriend() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Paged application list request. is_offered takes field 1, which pushes limit and offset to 2
  /// and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetFriendApplicationList")]
  public class C2S_GetFriendApplicationList : global::ProtoBuf.IExtensible
  {
    public C2S_GetFriendApplicationList() {}
    
    /// <summary>
    /// Bool field, written only when true.
    /// </summary>
    private bool _is_offered;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_offered", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_offered
    {
      get { return _is_offered; }
      set { _is_offered = value; }
    }
    private int _limit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    private int _offset;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply with UserApplication entries and an application_count that is carried separately from
  /// the list length.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetFriendApplicationList")]
  public class S2C_GetFriendApplicationList : global::ProtoBuf.IExtensible
  {
    public S2C_GetFriendApplicationList() {}
    
    /// <summary>
    /// Repeated UserApplication submessages under field 1. The list is created up front, never
    /// null, and decoding adds to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<UserApplication> _user_application = new global::System.Collections.Generic.List<UserApplication>();
    [global::ProtoBuf.ProtoMember(1, Name=@"user_application", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<UserApplication> user_application
    {
      get { return _user_application; }
    }
  
    private int _application_count;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"application_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int application_count
    {
      get { return _application_count; }
      set { _application_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Carries target_user_id and the is_agree bool. Because false is omitted, a refusal encodes as
  /// the target id alone, which is the same bytes as a message whose flag was never set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_AgreeFriend")]
  public class C2S_AgreeFriend : global::ProtoBuf.IExtensible
  {
    public C2S_AgreeFriend() {}
    
    private long _target_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"target_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long target_user_id
    {
      get { return _target_user_id; }
      set { _target_user_id = value; }
    }
    private bool _is_agree;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_agree", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_agree
    {
      get { return _is_agree; }
      set { _is_agree = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
