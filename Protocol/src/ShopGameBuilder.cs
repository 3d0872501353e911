/*
 * Defines protobuf-net message contracts for spell shop and user spell lists, spell and gold
 * purchases, star lists, chapter changes, dungeon continuation, help and message flags, equipment
 * synthesis and information paging. Classes come in name pairs, one C2S_ and one S2C_ type per
 * operation, and share no state. A caller fills one instance, protobuf-net writes it by the
 * ProtoMember tag numbers, and the other side reads it into a fresh instance. Scalar fields equal
 * to their DefaultValue are left off the wire and read back as that value. Lists are get-only and
 * filled in place. Each class keeps unknown fields in its own extension object, so they survive a
 * read and a re-write.
 */
namespace Protocol
{
  [global::ProtoBuf.ProtoContract(Name=@"S2C_BuyUserSpell")]
  [global::System.Serializable]
  public partial class S2C_BuyUserSpell : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net needs this parameterless constructor to create the instance before assigning
    /// fields read from the stream. Each field keeps its initializer value until a tag for it
    /// arrives.
    /// </summary>
    public S2C_BuyUserSpell() {}
    
    /// <summary>
    /// The initializer and the DefaultValue attribute must agree. protobuf-net skips writing gem
    /// when it equals 0, so a reader that never sees tag 1 relies on this initializer to restore 0.
    /// </summary>
    private int _gem = default(int);
    /// <summary>
    /// TwosComplement writes a plain varint. For example, gem = 150 goes out as key byte 0x08 (tag
    /// 1, wire type 0) followed by 0x96 0x01. A negative value such as -1 takes ten bytes because
    /// it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    /// <summary>
    /// Starting at BUY_SPELL_TYPE_NONE matches the DefaultValue below. A message whose
    /// buy_spell_type is NONE therefore carries no tag 2 and still reads back as NONE.
    /// </summary>
    private BuySpellType _buy_spell_type = BuySpellType.BUY_SPELL_TYPE_NONE;
    /// <summary>
    /// The enum travels as the varint of its underlying number, so reordering or renumbering
    /// BuySpellType members changes what an existing reader decodes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_spell_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(BuySpellType.BUY_SPELL_TYPE_NONE)]
    public BuySpellType buy_spell_type
    {
      get { return _buy_spell_type; }
      set { _buy_spell_type = value; }
    }
    private int _have_spell_count = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"have_spell_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_spell_count
    {
      get { return _have_spell_count; }
      set { _have_spell_count = value; }
    }
    /// <summary>
    /// Tag 4. As with the other scalars, a reader that finds no tag 4 leaves gem_art at 0, so an
    /// explicit 0 and an absent field cannot be told apart.
    /// </summary>
    private int _gem_art = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    /// <summary>
    /// Starts null. protobuf-net fills it only when the stream holds a field number this class does
    /// not map, such as 5 here. Those bytes are then written back out when the object is serialized
    /// again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit IExtensible member. Extensible.GetExtensionObject creates the backing
    /// store only when createIfMissing is true; otherwise it returns the stored one, which may be
    /// null. Reading a message with no unknown fields therefore allocates nothing extra.
    /// </summary>
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetSpellShopList")]
  [global::System.Serializable]
  public partial class C2S_GetSpellShopList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries only user_id. With user_id left at 0 and no unknown fields kept, serialization
    /// produces zero bytes.
    /// </summary>
    public C2S_GetSpellShopList() {}
    
    private long _user_id = default(long);
    /// <summary>
    /// The long is written as a 64-bit varint. For example, user_id = 300 becomes key 0x08 then
    /// 0xAC 0x02, while a negative id takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetSpellShopList")]
  [global::System.Serializable]
  public partial class S2C_GetSpellShopList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Carries only a repeated spell_data list under tag 1 and no scalar fields.
    /// </summary>
    public S2C_GetSpellShopList() {}
    
    /// <summary>
    /// This readonly list is created once and never replaced. protobuf-net appends each decoded
    /// SpellData to it, so deserializing into an instance that already holds items adds to them
    /// rather than replacing them. An absent field yields an empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.SpellData> _spell_data = new global::System.Collections.Generic.List<Protocol.SpellData>();
    /// <summary>
    /// Each element goes out as its own entry under tag 1, in list order. An empty list writes
    /// nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"spell_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.SpellData> spell_data
    {
      // The property is get-only, so callers change the contents through the returned list with
      // Add or Clear instead of assigning a new one.
      get { return _spell_data; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserSpellList")]
  [global::System.Serializable]
  public partial class C2S_GetUserSpellList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same single long field under tag 1 as C2S_GetSpellShopList, so the two produce identical
    /// bytes for the same user_id. Only the contract the reader picks tells them apart.
    /// </summary>
    public C2S_GetUserSpellList() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserSpellList")]
  [global::System.Serializable]
  public partial class S2C_GetUserSpellList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same layout as S2C_GetSpellShopList, a repeated SpellData under tag 1, so a payload from one
    /// decodes unchanged as the other.
    /// </summary>
    public S2C_GetUserSpellList() {}
    
    private readonly global::System.Collections.Generic.List<Protocol.SpellData> _spell_data = new global::System.Collections.Generic.List<Protocol.SpellData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"spell_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.SpellData> spell_data
    {
      get { return _spell_data; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetExcellentUserInfo")]
  [global::System.Serializable]
  public partial class C2S_GetExcellentUserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two scalars: user_id under tag 1 and map_id under tag 2, both varints.
    /// </summary>
    public C2S_GetExcellentUserInfo() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _map_id = default(int);
    /// <summary>
    /// A map_id of 0 is not written and reads back as 0, the same as a request that never set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetExcellentUserInfo")]
  [global::System.Serializable]
  public partial class S2C_GetExcellentUserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Pairs a nested UserSimpleInfo under tag 1 with an int under tag 2.
    /// </summary>
    public S2C_GetExcellentUserInfo() {}
    
    /// <summary>
    /// Starts null. protobuf-net skips a null member on write, so a reader sees null whenever tag 1
    /// is absent and must check before dereferencing.
    /// </summary>
    private Protocol.UserSimpleInfo _user_simple_info = default(Protocol.UserSimpleInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Protocol.UserSimpleInfo))]
    public Protocol.UserSimpleInfo user_simple_info
    {
      get { return _user_simple_info; }
      set { _user_simple_info = value; }
    }
    /// <summary>
    /// Backing store for the property named value, tag 2, default 0.
    /// </summary>
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      // Inside this setter the contextual keyword value is the incoming argument, not the property
      // of the same name. The assignment therefore stores the new number instead of reading the
      // property back.
      set { _value = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserCurrentChapter")]
  [global::System.Serializable]
  public partial class C2S_ChangeUserCurrentChapter : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same tags and types as C2S_GetExcellentUserInfo (long under 1, int under 2), so equal field
    /// values yield byte-identical messages.
    /// </summary>
    public C2S_ChangeUserCurrentChapter() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserCurrentChapter")]
  [global::System.Serializable]
  public partial class S2C_ChangeUserCurrentChapter : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Declares no fields. Unless unknown fields were kept, it serializes to zero bytes, and every
    /// tag read from a stream goes into the extension object.
    /// </summary>
    public S2C_ChangeUserCurrentChapter() {}
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_BuyUserGold")]
  [global::System.Serializable]
  public partial class C2S_BuyUserGold : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four fields: user_id under tag 1, a string under tag 2, and two ints under tags 3 and 4.
    /// </summary>
    public C2S_BuyUserGold() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// The string is written as a length prefix followed by UTF-8 bytes under tag 2. protobuf-net
    /// omits it when it equals the DefaultValue, and also when it is null, so a reader gets the
    /// initializer value back rather than null in both cases.
    /// </summary>
    private string _shop_key_name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shop_key_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string shop_key_name
    {
      get { return _shop_key_name; }
      set { _shop_key_name = value; }
    }
    /// <summary>
    /// current_gem and current_gold below are plain varints. Zero is omitted, and negatives take
    /// ten bytes as with the other ints.
    /// </summary>
    private int _current_gem = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    private int _current_gold = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gold
    {
      get { return _current_gold; }
      set { _current_gold = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_BuyUserGold")]
  [global::System.Serializable]
  public partial class S2C_BuyUserGold : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Four ints under tags 1 to 4. Any that are 0 are omitted, so a reply with all four at 0 is
    /// empty on the wire.
    /// </summary>
    public S2C_BuyUserGold() {}
    
    private int _gem = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _gem_art = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    private int _gold = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _gold_art = default(int);
    /// <summary>
    /// Tag 4 key byte is 0x20 (4 shifted left 3, wire type 0). For example, gold_art = 5 is written
    /// as 0x20 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_art
    {
      get { return _gold_art; }
      set { _gold_art = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserStarList")]
  [global::System.Serializable]
  public partial class C2S_GetUserStarList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same long-plus-int layout under tags 1 and 2 as the other map-scoped requests.
    /// </summary>
    public C2S_GetUserStarList() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserStarList")]
  [global::System.Serializable]
  public partial class S2C_GetUserStarList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single repeated StarData under tag 1, filled in place in the same way as the spell lists.
    /// </summary>
    public S2C_GetUserStarList() {}
    
    private readonly global::System.Collections.Generic.List<Protocol.StarData> _star_data = new global::System.Collections.Generic.List<Protocol.StarData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"star_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.StarData> star_data
    {
      get { return _star_data; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_ContinueUserDungeon")]
  [global::System.Serializable]
  public partial class C2S_ContinueUserDungeon : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Uses tags 1 to 4 and then 7, with nothing declared at 5 or 6.
    /// </summary>
    public C2S_ContinueUserDungeon() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _map_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id
    {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private int _stage_id = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id
    {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    private int _continue_floor_id = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"continue_floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int continue_floor_id
    {
      get { return _continue_floor_id; }
      set { _continue_floor_id = value; }
    }
    private int _level = default(int);
    /// <summary>
    /// Tag 7, whose varint key byte is 0x38. A stream holding tag 5 or 6 for this class has no
    /// matching member, so those fields land in the extension object instead of any property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_ContinueUserDungeon")]
  [global::System.Serializable]
  public partial class S2C_ContinueUserDungeon : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Two ints under tags 1 and 2, with the same layout as the first two fields of
    /// S2C_BuyUserGold.
    /// </summary>
    public S2C_ContinueUserDungeon() {}
    
    private int _gem = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _gem_art = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserHelp")]
  [global::System.Serializable]
  public partial class C2S_ChangeUserHelp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A long plus two repeated int lists. Both lists are get-only and filled in place.
    /// </summary>
    public C2S_ChangeUserHelp() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// Not marked IsPacked, so each id is written with its own key. For example, help_ids {3, 5}
    /// becomes 0x10 0x03 0x10 0x05.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _help_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"help_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> help_ids
    {
      get { return _help_ids; }
    }
  
    /// <summary>
    /// Tag 3 uses key byte 0x18 per element. Nothing in this class stops an id from appearing in
    /// both lists or twice in one; they are written exactly as given.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _remove_help_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"remove_help_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remove_help_ids
    {
      get { return _remove_help_ids; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserHelp")]
  [global::System.Serializable]
  public partial class S2C_ChangeUserHelp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One repeated int list under tag 1. An empty list produces an empty message.
    /// </summary>
    public S2C_ChangeUserHelp() {}
    
    private readonly global::System.Collections.Generic.List<int> _read_help_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"read_help_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> read_help_ids
    {
      get { return _read_help_ids; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserMessageFlg")]
  [global::System.Serializable]
  public partial class C2S_ChangeUserMessageFlg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same tags and types as C2S_ChangeUserHelp (long at 1, int lists at 2 and 3), so the two are
    /// byte-compatible.
    /// </summary>
    public C2S_ChangeUserMessageFlg() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _message_flg_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"message_flg_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> message_flg_ids
    {
      get { return _message_flg_ids; }
    }
  
    /// <summary>
    /// Elements are written in list order with one key per element. A reader appends them in that
    /// same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _remove_message_flg_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"remove_message_flg_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> remove_message_flg_ids
    {
      get { return _remove_message_flg_ids; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserMessageFlg")]
  [global::System.Serializable]
  public partial class S2C_ChangeUserMessageFlg : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One repeated int list under tag 1, laid out exactly like S2C_ChangeUserHelp.
    /// </summary>
    public S2C_ChangeUserMessageFlg() {}
    
    private readonly global::System.Collections.Generic.List<int> _used_message_flg_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"used_message_flg_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> used_message_flg_ids
    {
      get { return _used_message_flg_ids; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_SynthesisUserEquip")]
  [global::System.Serializable]
  public partial class C2S_SynthesisUserEquip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A long, one nested ItemInfo under tag 2, a repeated ItemInfo under tag 3, and an int under
    /// tag 4.
    /// </summary>
    public C2S_SynthesisUserEquip() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// Starts null. If it is left null, tag 2 is not written and the reader also gets null.
    /// </summary>
    private Protocol.ItemInfo _create_item_info = default(Protocol.ItemInfo);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"create_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Protocol.ItemInfo))]
    public Protocol.ItemInfo create_item_info
    {
      get { return _create_item_info; }
      set { _create_item_info = value; }
    }
    /// <summary>
    /// Material entries go out one per key under tag 3 in list order. An empty list adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.ItemInfo> _material_item_info = new global::System.Collections.Generic.List<Protocol.ItemInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"material_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.ItemInfo> material_item_info
    {
      get { return _material_item_info; }
    }
  
    private int _current_gem = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_gem
    {
      get { return _current_gem; }
      set { _current_gem = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_SynthesisUserEquip")]
  [global::System.Serializable]
  public partial class S2C_SynthesisUserEquip : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Reply with a nested ItemInfo, a bool, two ints and a repeated DailyMissionInfo.
    /// </summary>
    public S2C_SynthesisUserEquip() {}
    
    private Protocol.ItemInfo _item_info = default(Protocol.ItemInfo);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Protocol.ItemInfo))]
    public Protocol.ItemInfo item_info
    {
      get { return _item_info; }
      set { _item_info = value; }
    }
    /// <summary>
    /// false is the default and is not written. true goes out as key 0x10 followed by 0x01.
    /// </summary>
    private bool _great_success = default(bool);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"great_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool great_success
    {
      get { return _great_success; }
      set { _great_success = value; }
    }
    private int _gem = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private int _gem_art = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }
    /// <summary>
    /// Tag 5 with length-delimited entries, so each element starts with key byte 0x2A. It is
    /// appended to the existing list on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<Protocol.DailyMissionInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.DailyMissionInfo> update_daily_mission
    {
      get { return _update_daily_mission; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetInfomation")]
  [global::System.Serializable]
  public partial class C2S_GetInfomation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A long, an InfomationType enum, two paging ints, and a repeated DailyMissionInfo under tag
    /// 5.
    /// </summary>
    public C2S_GetInfomation() {}
    
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }
    /// <summary>
    /// Starting at INFOMATION_TYPE_NONE matches the DefaultValue, so that value is never written
    /// and reads back unchanged when absent.
    /// </summary>
    private InfomationType _infomation_type = InfomationType.INFOMATION_TYPE_NONE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"infomation_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(InfomationType.INFOMATION_TYPE_NONE)]
    public InfomationType infomation_type
    {
      get { return _infomation_type; }
      set { _infomation_type = value; }
    }
    private int _offset = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }
    /// <summary>
    /// A limit of 0 is not written and reads back as 0, the same as never setting it. offset
    /// behaves the same way under tag 3.
    /// </summary>
    private int _limit = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }
    /// <summary>
    /// Same tag number and element type as update_daily_mission in S2C_SynthesisUserEquip, so list
    /// bytes carried in either decode the same way.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.DailyMissionInfo> _update_daily_mission = new global::System.Collections.Generic.List<Protocol.DailyMissionInfo>();
    [global::ProtoBuf.ProtoMember(5, Name=@"update_daily_mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.DailyMissionInfo> update_daily_mission
    {
      get { return _update_daily_mission; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetInfomation")]
  [global::System.Serializable]
  public partial class S2C_GetInfomation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A single repeated InfomationData under tag 1. Absent or empty both read back as an empty
    /// list.
    /// </summary>
    public S2C_GetInfomation() {}
    
    private readonly global::System.Collections.Generic.List<Protocol.InfomationData> _infomation_data = new global::System.Collections.Generic.List<Protocol.InfomationData>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infomation_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.InfomationData> infomation_data
    {
      get { return _infomation_data; }
    }
  
    /// <summary>
    /// Like every class here, unknown tags read into this instance are kept so that re-serializing
    /// it reproduces them.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
