/*
 * Defines protobuf-net message contracts for a game's client–server protocol. Classes prefixed C2S
 * are requests and classes prefixed S2C are responses. UserInfo is a nested record that in turn
 * embeds UserChara and ItemInfo. Each property is bound to a numeric wire tag by ProtoMember, and
 * that tag, not the property name, is what goes on the wire. Scalar fields carrying a DefaultValue
 * are left off the wire when they equal it, and repeated fields are get-only lists that the
 * deserializer fills in place. Every class keeps an IExtension slot, so tags it does not declare
 * survive a read–write round trip instead of being dropped.
 */
namespace Protocol {
  /// <summary>
  /// The contract Name is the message name protobuf-net uses when it reports or generates the
  /// schema, so renaming the C# class alone does not change it; tag numbers, not names, decide what
  /// each byte means.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetMissionSetList")]
  [global::System.Serializable]
  public class S2C_GetMissionSetList : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created here, so it is never null. protobuf-net adds decoded
    /// entries to this existing instance rather than assigning a new one, which is why the property
    /// has no setter. An empty list writes nothing at all for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.MissionSetInfo> _mission_set_info = new global::System.Collections.Generic.List<Protocol.MissionSetInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mission_set_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MissionSetInfo> mission_set_info
    {
      get { return _mission_set_info; }
    }

    /// <summary>
    /// This field stores any fields whose tags this contract does not declare. It stays null until
    /// the library asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The explicit interface implementation keeps the method off the public surface.
    /// Extensible.GetExtensionObject fills extensionObject on demand when createIfMissing is true
    /// and otherwise hands back whatever is already there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// This request's only field is a repeated field, so an instance with an empty list serializes to
  /// zero bytes. The receiver then decodes it as a request with an empty list.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetMissionReward")]
  [global::System.Serializable]
  public class C2S_GetMissionReward : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each MissionIdAndEvent is written as its own length-delimited entry under tag 1, in list
    /// order, and is read back in that same order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.MissionIdAndEvent> _missionIdAndEvent = new global::System.Collections.Generic.List<Protocol.MissionIdAndEvent>();
    [global::ProtoBuf.ProtoMember(1, Name=@"missionIdAndEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MissionIdAndEvent> missionIdAndEvent
    {
      get { return _missionIdAndEvent; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The response groups reward entries under tag 1, mission pairs under tag 2, seven integer
  /// balances under tags 3–9, and monster data under tags 10–11. Reordering the properties in the
  /// class changes nothing on the wire, but renumbering a tag does.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetMissionReward")]
  [global::System.Serializable]
  public class S2C_GetMissionReward : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<Protocol.MissionReward> _missonReward = new global::System.Collections.Generic.List<Protocol.MissionReward>();
    [global::ProtoBuf.ProtoMember(1, Name=@"missonReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MissionReward> missonReward
    {
      get { return _missonReward; }
    }

    /// <summary>
    /// The element type is the same MissionIdAndEvent that the request uses, so entries received
    /// here can be copied straight into a C2S_GetMissionReward list without conversion.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.MissionIdAndEvent> _open_missionIdAndEvent = new global::System.Collections.Generic.List<Protocol.MissionIdAndEvent>();
    [global::ProtoBuf.ProtoMember(2, Name=@"open_missionIdAndEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MissionIdAndEvent> open_missionIdAndEvent
    {
      get { return _open_missionIdAndEvent; }
    }

    /// <summary>
    /// A value of 0 equals the DefaultValue, so it is not written. The receiver therefore cannot
    /// tell an explicit 0 from an absent field, and both read back as 0. Example: have_gold = 5 is
    /// encoded as key 0x18 (tag 3, varint) followed by 0x05, while have_gold = 0 adds no bytes.
    /// </summary>
    private int _have_gold = default(int);
    /// <summary>
    /// TwosComplement is the plain varint encoding, so small positive values are compact but any
    /// negative int takes ten bytes. For example, -1 becomes nine 0xFF bytes followed by 0x01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"have_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold
    {
      get { return _have_gold; }
      set { _have_gold = value; }
    }

    private int _have_gold_art = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"have_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold_art
    {
      get { return _have_gold_art; }
      set { _have_gold_art = value; }
    }

    private int _have_gem = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"have_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem
    {
      get { return _have_gem; }
      set { _have_gem = value; }
    }

    private int _have_gem_art = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"have_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem_art
    {
      get { return _have_gem_art; }
      set { _have_gem_art = value; }
    }

    private int _have_friend_point = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"have_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_friend_point
    {
      get { return _have_friend_point; }
      set { _have_friend_point = value; }
    }

    private int _have_stamina = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina
    {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }

    /// <summary>
    /// The value travels as a raw integer. Nothing in this class converts, clamps or validates it,
    /// so negative values pass through unchanged.
    /// </summary>
    private int _recover_stamina_sec = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }

    private readonly global::System.Collections.Generic.List<Protocol.MonsterInfo> _monster_info = new global::System.Collections.Generic.List<Protocol.MonsterInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }

    /// <summary>
    /// This list is not marked packed, so each id carries its own key byte 0x58 (tag 11, varint).
    /// For example, [7, 300] encodes as 58 07 58 AC 02, because 300 splits into the 7-bit groups
    /// 0x2C (sent with the continuation bit as 0xAC) and 0x02.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(11, Name=@"new_monser_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_id
    {
      get { return _new_monser_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// This is a paging request. Both fields lack initializers, but an int already starts at 0, which
  /// matches the DefaultValue, so a freshly built request serializes to nothing and decodes with
  /// limit 0 and offset 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserFriendListForRaid")]
  [global::System.Serializable]
  public class C2S_GetUserFriendListForRaid : global::ProtoBuf.IExtensible
  {
    private int _limit;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit
    {
      get { return _limit; }
      set { _limit = value; }
    }

    /// <summary>
    /// Example: limit = 20 and offset = 40 encode as 08 14 10 28, meaning key 0x08 for tag 1 then
    /// 20, and key 0x10 for tag 2 then 40.
    /// </summary>
    private int _offset;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset
    {
      get { return _offset; }
      set { _offset = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// friend_count is sent independently of user_simple_info.Count. Nothing in this class ties the
  /// two together, so a page of entries can be shorter than the total the count reports.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserFriendListForRaid")]
  [global::System.Serializable]
  public class S2C_GetUserFriendListForRaid : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<Protocol.UserSimpleInfo> _user_simple_info = new global::System.Collections.Generic.List<Protocol.UserSimpleInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"user_simple_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.UserSimpleInfo> user_simple_info
    {
      get { return _user_simple_info; }
    }

    private int _friend_count = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_count
    {
      get { return _friend_count; }
      set { _friend_count = value; }
    }

    /// <summary>
    /// Each 64-bit id is written under its own key 0x18 (tag 3, varint). A large positive id can
    /// need up to ten bytes, and order is preserved on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _can_invite_user_id = new global::System.Collections.Generic.List<long>();
    [global::ProtoBuf.ProtoMember(3, Name=@"can_invite_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> can_invite_user_id
    {
      get { return _can_invite_user_id; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The request carries one enum value. When it equals ADD_DIRECT_TYPE_NONE nothing is written,
  /// and the message decodes back to that member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"C2S_AddDirectUserData")]
  [global::System.Serializable]
  public class C2S_AddDirectUserData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The backing field has no initializer, so it starts at the enum's zero value. It is skipped
    /// on write only when it equals ADD_DIRECT_TYPE_NONE, and otherwise its integer value is sent
    /// as a varint.
    /// </summary>
    private Protocol.AddDirectType _add_direct_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"add_direct_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.AddDirectType.ADD_DIRECT_TYPE_NONE)]
    public Protocol.AddDirectType add_direct_type
    {
      get { return _add_direct_type; }
      set { _add_direct_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Tags 3–10 here carry the same names and types as tags 3–10 of S2C_GetMissionReward, so bytes
  /// written by either class decode into the matching properties of the other. This class declares
  /// no tag 1, 2 or 11; if those tags appear in the input, they are kept in the extension slot
  /// rather than lost.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"S2C_AddDirectUserData")]
  [global::System.Serializable]
  public class S2C_AddDirectUserData : global::ProtoBuf.IExtensible
  {
    private int _have_gold = default(int);
    /// <summary>
    /// Numbering starts at 3 and tags 1 and 2 are left unused here. A field added later under
    /// either of those numbers would receive the same-numbered data that S2C_GetMissionReward
    /// writes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"have_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold
    {
      get { return _have_gold; }
      set { _have_gold = value; }
    }

    private int _have_gold_art = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"have_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gold_art
    {
      get { return _have_gold_art; }
      set { _have_gold_art = value; }
    }

    private int _have_gem = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"have_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem
    {
      get { return _have_gem; }
      set { _have_gem = value; }
    }

    private int _have_gem_art = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"have_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_gem_art
    {
      get { return _have_gem_art; }
      set { _have_gem_art = value; }
    }

    private int _have_friend_point = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"have_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_friend_point
    {
      get { return _have_friend_point; }
      set { _have_friend_point = value; }
    }

    private int _have_stamina = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina
    {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }

    private int _recover_stamina_sec = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }

    /// <summary>
    /// This list is filled in place just like the other repeated fields. Each MonsterInfo becomes
    /// one length-delimited entry under tag 10, with key 0x52.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.MonsterInfo> _monster_info = new global::System.Collections.Generic.List<Protocol.MonsterInfo>();
    [global::ProtoBuf.ProtoMember(10, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.MonsterInfo> monster_info
    {
      get { return _monster_info; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Both result_code and result_message are marked IsRequired, so they are written on every
  /// serialize even when they hold default values. The remaining three fields are optional and are
  /// dropped when they match their DefaultValue.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"S2C_Header")]
  [global::System.Serializable]
  public class S2C_Header : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The enum is sent as its integer value in varint form, and the backing field starts at the
    /// enum's zero value until it is set.
    /// </summary>
    private Protocol.ResultCode _result_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Protocol.ResultCode result_code
    {
      get { return _result_code; }
      set { _result_code = value; }
    }

    /// <summary>
    /// Unlike stack_trace, this string has no initializer, so a new header holds null here until a
    /// value is assigned.
    /// </summary>
    private string _result_message;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result_message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string result_message
    {
      get { return _result_message; }
      set { _result_message = value; }
    }

    /// <summary>
    /// This field is omitted when it equals RESULT_CODE_SUCCESS. A header that does not carry tag 3
    /// decodes to that member.
    /// </summary>
    private Protocol.CriticalCode _critical_code;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"critical_code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.CriticalCode.RESULT_CODE_SUCCESS)]
    public Protocol.CriticalCode critical_code
    {
      get { return _critical_code; }
      set { _critical_code = value; }
    }

    /// <summary>
    /// The field starts as string.Empty to match DefaultValue(""). As a result an empty trace is
    /// never written, and a header without tag 4 reads back as "" rather than null.
    /// </summary>
    private string _stack_trace = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stack_trace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string stack_trace
    {
      get { return _stack_trace; }
      set { _stack_trace = value; }
    }

    /// <summary>
    /// false matches the default and is omitted. true is encoded as key 0x28 (tag 5, varint)
    /// followed by 0x01.
    /// </summary>
    private bool _is_switching_date = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_switching_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_switching_date
    {
      get { return _is_switching_date; }
      set { _is_switching_date = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The record has 27 optional fields numbered 1 through 27 with no gaps. Tags 1–15 take a
  /// one-byte key and tags 16–27 take a two-byte key. Scalars at 0, strings at "", and nested
  /// records at null are all left off the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UserInfo")]
  [global::System.Serializable]
  public class UserInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// This is a 64-bit varint, so it keeps values beyond the int range that the other numeric
    /// fields are limited to.
    /// </summary>
    private long _user_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id
    {
      get { return _user_id; }
      set { _user_id = value; }
    }

    /// <summary>
    /// The field starts as string.Empty, matching its default. An empty name is therefore not
    /// written and decodes back to "" rather than null.
    /// </summary>
    private string _name = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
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
    /// The gold and gem balances come in pairs of separate tagged ints (5–6 and 7–8). Each int
    /// travels independently, and nothing here combines the members of a pair.
    /// </summary>
    private int _gold_normal = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_normal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_normal
    {
      get { return _gold_normal; }
      set { _gold_normal = value; }
    }

    private int _gold_art = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold_art
    {
      get { return _gold_art; }
      set { _gold_art = value; }
    }

    private int _gem_normal = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gem_normal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_normal
    {
      get { return _gem_normal; }
      set { _gem_normal = value; }
    }

    private int _gem_art = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gem_art
    {
      get { return _gem_art; }
      set { _gem_art = value; }
    }

    private int _stamina = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stamina
    {
      get { return _stamina; }
      set { _stamina = value; }
    }

    /// <summary>
    /// This value, stamina at tag 9 and recover_stamina_sec at tag 11 are three unrelated ints on
    /// the wire. No ordering or bound between them is enforced by this class.
    /// </summary>
    private int _free_stamina_max = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"free_stamina_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int free_stamina_max
    {
      get { return _free_stamina_max; }
      set { _free_stamina_max = value; }
    }

    private int _recover_stamina_sec = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec
    {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }

    private int _friend_point = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_point
    {
      get { return _friend_point; }
      set { _friend_point = value; }
    }

    /// <summary>
    /// When user_chara is null nothing is written. A non-null value is written as a nested
    /// length-delimited message even if all its fields are default, so an empty UserChara produces
    /// key 0x6A followed by length 0x00, and on read it decodes to a non-null instance.
    /// </summary>
    private Protocol.UserChara _user_chara = null;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"user_chara", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protocol.UserChara user_chara
    {
      get { return _user_chara; }
      set { _user_chara = value; }
    }

    /// <summary>
    /// Each ItemInfo becomes its own tag-14 entry, using key 0x72 followed by a length. The list
    /// keeps its order and is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Protocol.ItemInfo> _item_info_list = new global::System.Collections.Generic.List<Protocol.ItemInfo>();
    [global::ProtoBuf.ProtoMember(14, Name=@"item_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Protocol.ItemInfo> item_info_list
    {
      get { return _item_info_list; }
    }

    private int _best_stage_id = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"best_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_stage_id
    {
      get { return _best_stage_id; }
      set { _best_stage_id = value; }
    }

    /// <summary>
    /// From tag 16 onward the key needs two varint bytes. For this field, 16 &lt;&lt; 3 | 0 = 128
    /// is encoded as 0x80 0x01.
    /// </summary>
    private int _current_stage_id = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"current_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int current_stage_id
    {
      get { return _current_stage_id; }
      set { _current_stage_id = value; }
    }

    private int _monster_extend_level = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"monster_extend_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_extend_level
    {
      get { return _monster_extend_level; }
      set { _monster_extend_level = value; }
    }

    private int _monster_hold_max = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"monster_hold_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int monster_hold_max
    {
      get { return _monster_hold_max; }
      set { _monster_hold_max = value; }
    }

    /// <summary>
    /// This follows the same null-means-absent rule as user_chara. A non-null comment is nested
    /// under tag 19 with the two-byte key 0x9A 0x01.
    /// </summary>
    private Protocol.UserComment _user_comment = null;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"user_comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Protocol.UserComment user_comment
    {
      get { return _user_comment; }
      set { _user_comment = value; }
    }

    private int _main_deck_index = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"main_deck_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int main_deck_index
    {
      get { return _main_deck_index; }
      set { _main_deck_index = value; }
    }

    private int _deck_cost_max = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"deck_cost_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int deck_cost_max
    {
      get { return _deck_cost_max; }
      set { _deck_cost_max = value; }
    }

    private int _friend_count_max = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"friend_count_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friend_count_max
    {
      get { return _friend_count_max; }
      set { _friend_count_max = value; }
    }

    private int _base_atk = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"base_atk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int base_atk
    {
      get { return _base_atk; }
      set { _base_atk = value; }
    }

    private int _base_hp = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"base_hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int base_hp
    {
      get { return _base_hp; }
      set { _base_hp = value; }
    }

    private int _total_play_count = default(int);
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"total_play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int total_play_count
    {
      get { return _total_play_count; }
      set { _total_play_count = value; }
    }

    /// <summary>
    /// The backing field starts at the enum's zero value. It is omitted on write only when it
    /// equals STAGE_STATUS_TYPE_NONE and is otherwise sent as an integer varint.
    /// </summary>
    private Protocol.StageStatusType _best_stage_status_type;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"best_stage_status_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Protocol.StageStatusType.STAGE_STATUS_TYPE_NONE)]
    public Protocol.StageStatusType best_stage_status_type
    {
      get { return _best_stage_status_type; }
      set { _best_stage_status_type = value; }
    }

    private int _best_stage_cleared_id = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"best_stage_cleared_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int best_stage_cleared_id
    {
      get { return _best_stage_cleared_id; }
      set { _best_stage_cleared_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// The message's only field is chara_id. With chara_id 0 the message body is zero bytes, which is
  /// why a default user_chara still costs only the two bytes of key and length inside UserInfo.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"UserChara")]
  [global::System.Serializable]
  public class UserChara : global::ProtoBuf.IExtensible
  {
    private int _chara_id = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chara_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chara_id
    {
      get { return _chara_id; }
      set { _chara_id = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// ItemInfo carries a 64-bit identifier at tag 1 and a 32-bit item_id at tag 2 as separate
  /// values. Nothing in this class requires either of them to be unique within a list.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
  [global::System.Serializable]
  public class ItemInfo : global::ProtoBuf.IExtensible
  {
    private long _unique_item_id = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unique_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long unique_item_id
    {
      get { return _unique_item_id; }
      set { _unique_item_id = value; }
    }

    private int _item_id = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }

    private int _item_level = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int item_level
    {
      get { return _item_level; }
      set { _item_level = value; }
    }

    /// <summary>
    /// A count of 0 is not written and decodes back as 0. Negative counts are accepted by the type
    /// and cost ten bytes on the wire.
    /// </summary>
    private int _count = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }

    /// <summary>
    /// The five skill slots are fixed, separate fields at tags 5–9 rather than a repeated list. An
    /// empty slot holds 0 and adds no bytes, so an item with no skills sends none of these tags.
    /// </summary>
    private int _skill1 = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill1
    {
      get { return _skill1; }
      set { _skill1 = value; }
    }

    private int _skill2 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill2
    {
      get { return _skill2; }
      set { _skill2 = value; }
    }

    private int _skill3 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill3
    {
      get { return _skill3; }
      set { _skill3 = value; }
    }

    private int _skill4 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"skill4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill4
    {
      get { return _skill4; }
      set { _skill4 = value; }
    }

    private int _skill5 = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"skill5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skill5
    {
      get { return _skill5; }
      set { _skill5 = value; }
    }

    /// <summary>
    /// The two flags are independent bools with tags 10 and 11. Each is written as a key plus 0x01
    /// only when it is true, and nothing in this class prevents both from being true at once.
    /// </summary>
    private bool _is_equip = default(bool);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_equip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_equip
    {
      get { return _is_equip; }
      set { _is_equip = value; }
    }

    private bool _in_bag_flg = default(bool);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"in_bag_flg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool in_bag_flg
    {
      get { return _in_bag_flg; }
      set { _in_bag_flg = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
