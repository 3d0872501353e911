/*
 * Declares protobuf-net message contracts: each class maps its properties to numbered protobuf
 * fields through ProtoContract and ProtoMember attributes, so a serializer can turn an instance
 * into bytes and back without hand-written code. The classes come in C2S_ and S2C_ pairs that
 * share a suffix. A request carries ids, paging values or choices, and its counterpart carries
 * nested messages such as RaidInfo and RaidUserInfo. No class holds logic or shared state, and
 * every one implements IExtensible, keeping its own extension object so that fields it does not
 * declare survive a read and rewrite.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using scg = global::System.Collections.Generic;
#region Messages

namespace Protocol {

  /// <summary>
  /// Declares no fields, so an instance serializes to zero bytes unless its extension object holds
  /// data. Any field that arrives on the wire is kept there instead of being lost.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserName")]
  public class S2C_ChangeUserName : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Lazily holds wire fields that this class has no ProtoMember for. It stays null until
    /// protobuf-net asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reached only through an IExtensible reference, which is how
    /// protobuf-net calls it. With createIfMissing false it returns the current object, possibly
    /// null; with true it first creates one and stores it through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Paging request made of two optional ints. Both start at zero, and a zero value is left off the
  /// wire entirely.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidList")]
  public class C2S_GetRaidList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Leaves offset and limit at zero, which equals their DefaultValue, so serializing a fresh
    /// instance writes no bytes.
    /// </summary>
    public C2S_GetRaidList() {}
    
    private int _offset;
    /// <summary>
    /// Field 1 is a plain varint. Because IsRequired is false and the DefaultValue is 0,
    /// protobuf-net skips it when it is 0, and a reader that finds it missing sees 0, so an absent
    /// field and an explicit zero cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset {
      get { return _offset; }
      set { _offset = value; }
    }
    private int _limit;
    /// <summary>
    /// TwosComplement writes the int as an ordinary varint. For example, limit = 20 costs two
    /// bytes: tag byte 16, which is field 2 shifted left by 3 with wire type 0, then the value byte
    /// 20. A negative limit such as -1 is sign-extended to 64 bits and takes ten value bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit {
      get { return _limit; }
      set { _limit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Response whose list and count are separate fields. The list may be empty on the wire, in which
  /// case it simply stays empty after reading.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidList")]
  public class S2C_GetRaidList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly and created with the object, so the list is never null and callers fill it with
    /// Add. On deserialization protobuf-net appends to this existing list, so reading into an
    /// instance that already holds items adds to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidInfo> _raid_info = new global::System.Collections.Generic.List<RaidInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidInfo> raid_info {
      get { return _raid_info; }
    }
  
    private int _raid_count;
    /// <summary>
    /// Stored independently of raid_info.Count. Nothing in this class ties the two together, so the
    /// sender must set it explicitly, and it is omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_count {
      get { return _raid_count; }
      set { _raid_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Identifies its target by three optional keys. Any of them left at zero is not written, and the
  /// receiver reads it back as zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidInfo")]
  public class C2S_GetRaidInfo : global::ProtoBuf.IExtensible {
    public C2S_GetRaidInfo() {}
    
    private long _raid_user_id;
    /// <summary>
    /// A long carried as a varint. Small positive ids stay short, for example 1,000,000 needs 3
    /// bytes because it is below 2^21. Large values, and any negative value, take up to 10 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long raid_user_id {
      get { return _raid_user_id; }
      set { _raid_user_id = value; }
    }
    private int _raid_id;
    /// <summary>
    /// Field 2 uses int with the same omit-when-zero rule as raid_user_id above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _raid_index;
    /// <summary>
    /// Field 3; it follows the same rule as the other two keys.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_index {
      get { return _raid_index; }
      set { _raid_index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Pairs a single nested RaidInfo with a list of RaidUserInfo. The two travel under tags 1 and 2
  /// as length-prefixed sub-messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidInfo")]
  public class S2C_GetRaidInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Starts as null, and DefaultValue(null) means nothing is written while it is null. A reader
    /// gets null whenever the sender left it unset, so consumers must check before dereferencing.
    /// </summary>
    private RaidInfo _raid_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RaidInfo raid_info {
      get { return _raid_info; }
      set { _raid_info = value; }
    }
  
    /// <summary>
    /// Each element is written as its own field-2 entry, so the order of the entries on the wire is
    /// the order of the list. Like every list here, it is never null and gets appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidUserInfo> _raid_user_info = new global::System.Collections.Generic.List<RaidUserInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"raid_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUserInfo> raid_user_info {
      get { return _raid_user_info; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Same tags, types and defaults as C2S_GetRaidList. The same values produce identical bytes, and
  /// because the wire carries no type name, the receiver must already know which of the two classes
  /// to deserialize into.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidEndList")]
  public class C2S_GetRaidEndList : global::ProtoBuf.IExtensible {
    public C2S_GetRaidEndList() {}
    
    private int _offset;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int offset {
      get { return _offset; }
      set { _offset = value; }
    }
    private int _limit;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limit {
      get { return _limit; }
      set { _limit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Mirrors S2C_GetRaidList but with RaidEndInfo elements and its own count field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidEndList")]
  public class S2C_GetRaidEndList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Getter-only readonly list. Elements are written as repeated tag-1 sub-messages and appended
    /// on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidEndInfo> _raid_end_info = new global::System.Collections.Generic.List<RaidEndInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_end_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidEndInfo> raid_end_info {
      get { return _raid_end_info; }
    }
  
    private int _end_raid_count;
    /// <summary>
    /// Independent of raid_end_info.Count, exactly as raid_count is in S2C_GetRaidList. It is
    /// omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"end_raid_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int end_raid_count {
      get { return _end_raid_count; }
      set { _end_raid_count = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Field layout is byte-for-byte the same as C2S_GetRaidInfo: a long at tag 1 and ints at tags 2
  /// and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidEndInfo")]
  public class C2S_GetRaidEndInfo : global::ProtoBuf.IExtensible {
    public C2S_GetRaidEndInfo() {}
    
    private long _raid_user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long raid_user_id {
      get { return _raid_user_id; }
      set { _raid_user_id = value; }
    }
    private int _raid_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _raid_index;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_index {
      get { return _raid_index; }
      set { _raid_index = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Extends the shape of S2C_GetRaidInfo with a third, repeated field of RaidReward entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidEndInfo")]
  public class S2C_GetRaidEndInfo : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null by default and then not serialized, so a missing value shows up as null on the reading
    /// side.
    /// </summary>
    private RaidEndInfo _raid_end_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_end_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RaidEndInfo raid_end_info {
      get { return _raid_end_info; }
      set { _raid_end_info = value; }
    }
  
    /// <summary>
    /// Tag 2, which matches the position of raid_user_info in S2C_GetRaidInfo; only the element
    /// type at tag 1 differs between the two messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidUserInfo> _raid_user_info = new global::System.Collections.Generic.List<RaidUserInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"raid_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUserInfo> raid_user_info {
      get { return _raid_user_info; }
    }
  
    /// <summary>
    /// Tag 3 list. Like the others, it starts empty, is never null, and is appended to when data is
    /// read into an existing instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidReward> _raid_reward = new global::System.Collections.Generic.List<RaidReward>();
    [global::ProtoBuf.ProtoMember(3, Name=@"raid_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidReward> raid_reward {
      get { return _raid_reward; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Carries no declared fields. An instance normally serializes to an empty payload, and any
  /// incoming fields land in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidSummonList")]
  public class C2S_GetRaidSummonList : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// One repeated RaidInfo field with no count beside it, so the only count available is
  /// raid_info.Count.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidSummonList")]
  public class S2C_GetRaidSummonList : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Filled through Add, since the property has no setter. Deserialization appends entries in
    /// wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidInfo> _raid_info = new global::System.Collections.Generic.List<RaidInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidInfo> raid_info {
      get { return _raid_info; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Three optional scalars. Two ints are omitted at zero, and an enum is omitted at its declared
  /// default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetRaidHelperCandidate")]
  public class C2S_GetRaidHelperCandidate : global::ProtoBuf.IExtensible {
    public C2S_GetRaidHelperCandidate() {}
    
    private int _raid_id;
    /// <summary>
    /// Tag 1 here, whereas the request classes above put raid_id at tag 2, so tag numbers do not
    /// carry across messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _raid_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_index {
      get { return _raid_index; }
      set { _raid_index = value; }
    }
    private RaidHelperCallType _call_helper_type;
    /// <summary>
    /// An enum written as a varint of its underlying value. When the property equals
    /// RAID_HELPER_CALL_TYPE_NONE it is left off the wire, and a reader that finds no tag 3 gets
    /// that same member back.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"call_helper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE)]
    public RaidHelperCallType call_helper_type {
      get { return _call_helper_type; }
      set { _call_helper_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// One repeated HelperInfo field. An empty list serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetRaidHelperCandidate")]
  public class S2C_GetRaidHelperCandidate : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Readonly, non-null list. Every HelperInfo is written as its own length-prefixed tag-1 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HelperInfo> _raid_helper_info = new global::System.Collections.Generic.List<HelperInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_helper_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HelperInfo> raid_helper_info {
      get { return _raid_helper_info; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Reuses the three fields of C2S_GetRaidHelperCandidate at the same tags and adds a list of user
  /// ids at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CallRaidHelper")]
  public class C2S_CallRaidHelper : global::ProtoBuf.IExtensible {
    public C2S_CallRaidHelper() {}
    
    private int _raid_id;
    /// <summary>
    /// Same tag, type and default as raid_id in C2S_GetRaidHelperCandidate, so those bytes decode
    /// the same in either class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _raid_index;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raid_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_index {
      get { return _raid_index; }
      set { _raid_index = value; }
    }
    private RaidHelperCallType _call_helper_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"call_helper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE)]
    public RaidHelperCallType call_helper_type {
      get { return _call_helper_type; }
      set { _call_helper_type = value; }
    }
    private readonly global::System.Collections.Generic.List<long> _user_id_list = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// A repeated long with no IsPacked setting, so each id is written with its own tag-4 key
    /// rather than in one packed block. For example, three ids cost three key bytes plus their
    /// varints, and duplicates are kept as separate entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"user_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> user_id_list {
      get { return _user_id_list; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Same tags and types as S2C_GetRaidInfo: an optional RaidInfo at tag 1 and a repeated
  /// RaidUserInfo at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CallRaidHelper")]
  public class S2C_CallRaidHelper : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null unless set, and then omitted on write, so a reader must be ready for null.
    /// </summary>
    private RaidInfo _raid_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RaidInfo raid_info {
      get { return _raid_info; }
      set { _raid_info = value; }
    }
  
    private readonly global::System.Collections.Generic.List<RaidUserInfo> _raid_user_info = new global::System.Collections.Generic.List<RaidUserInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"raid_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUserInfo> raid_user_info {
      get { return _raid_user_info; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// The widest request in this group, with six fields. The helper choice and the user list sit at
  /// tags 4 and 5 rather than the tags 3 and 4 they use in C2S_CallRaidHelper.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CreateRaid")]
  public class C2S_CreateRaid : global::ProtoBuf.IExtensible {
    public C2S_CreateRaid() {}
    
    private int _raid_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int raid_id {
      get { return _raid_id; }
      set { _raid_id = value; }
    }
    private int _use_unique_item_id;
    /// <summary>
    /// Optional int at tag 2, omitted at 0, so a sender that leaves it unset and one that sends 0
    /// look the same to the receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"use_unique_item_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_unique_item_id {
      get { return _use_unique_item_id; }
      set { _use_unique_item_id = value; }
    }
    private int _use_stamina;
    /// <summary>
    /// Optional int at tag 3, governed by the same zero-means-absent rule.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int use_stamina {
      get { return _use_stamina; }
      set { _use_stamina = value; }
    }
    private RaidHelperCallType _call_helper_type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"call_helper_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(RaidHelperCallType.RAID_HELPER_CALL_TYPE_NONE)]
    public RaidHelperCallType call_helper_type {
      get { return _call_helper_type; }
      set { _call_helper_type = value; }
    }
    private readonly global::System.Collections.Generic.List<long> _user_id_list = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// An unpacked repeated long at tag 5. Ids are written one entry each, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"user_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> user_id_list {
      get { return _user_id_list; }
    }
  
    private int _line_send;
    /// <summary>
    /// An int rather than a bool. Any value can be sent, and only 0 is dropped from the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"line_send", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int line_send {
      get { return _line_send; }
      set { _line_send = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Returns a nested RaidInfo alongside two scalar ints, a user list and a string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CreateRaid")]
  public class S2C_CreateRaid : global::ProtoBuf.IExtensible {
    private RaidInfo _raid_info = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"raid_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public RaidInfo raid_info {
      get { return _raid_info; }
      set { _raid_info = value; }
    }
    private int _have_stamina;
    /// <summary>
    /// Omitted when 0, so a reader cannot tell a zero value from a missing one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"have_stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int have_stamina {
      get { return _have_stamina; }
      set { _have_stamina = value; }
    }
    private int _recover_stamina_sec;
    /// <summary>
    /// Sent as a plain int varint under tag 3. Whatever unit the name implies, the code does no
    /// conversion.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int recover_stamina_sec {
      get { return _recover_stamina_sec; }
      set { _recover_stamina_sec = value; }
    }
    /// <summary>
    /// Tag 4 list of RaidUserInfo, built the same way as the other user lists: readonly, never
    /// null, appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidUserInfo> _raid_user_info = new global::System.Collections.Generic.List<RaidUserInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"raid_user_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUserInfo> raid_user_info {
      get { return _raid_user_info; }
    }
  
    /// <summary>
    /// Initialized to "" rather than null and omitted while it equals "", so a reader always gets a
    /// non-null string even when tag 5 is absent. Assigning null directly would bypass that
    /// starting value.
    /// </summary>
    private string _line_temp_pass = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"line_temp_pass", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string line_temp_pass {
      get { return _line_temp_pass; }
      set { _line_temp_pass = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Holds only a repeated RaidUnique list, and the response class below reuses the same element
  /// type at the same tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ReceiveRaidReward")]
  public class C2S_ReceiveRaidReward : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Repeated sub-messages at tag 1, added through the getter because no setter exists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RaidUnique> _raid_unque = new global::System.Collections.Generic.List<RaidUnique>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_unque", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUnique> raid_unque {
      get { return _raid_unque; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Echoes the RaidUnique list at tag 1 and adds a repeated int list at tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ReceiveRaidReward")]
  public class S2C_ReceiveRaidReward : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<RaidUnique> _raid_unque = new global::System.Collections.Generic.List<RaidUnique>();
    [global::ProtoBuf.ProtoMember(1, Name=@"raid_unque", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RaidUnique> raid_unque {
      get { return _raid_unque; }
    }
  
    /// <summary>
    /// An unpacked repeated int. Each value gets its own tag-2 key, so an empty list costs nothing
    /// and each entry costs at least two bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _new_monser_ids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"new_monser_ids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> new_monser_ids {
      get { return _new_monser_ids; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Carries location ids, a bool, a gold amount and a repeated CoffinGetData list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SendCoffinItem")]
  public class C2S_SendCoffinItem : global::ProtoBuf.IExtensible {
    public C2S_SendCoffinItem() {}
    
    private long _user_id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long user_id {
      get { return _user_id; }
      set { _user_id = value; }
    }
    private int _map_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int map_id {
      get { return _map_id; }
      set { _map_id = value; }
    }
    private int _stage_id;
    /// <summary>
    /// The tags jump from 2 to 4, so no member of this class uses tag 3. A tag-3 field that arrives
    /// is kept in the extension object rather than mapped to a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int stage_id {
      get { return _stage_id; }
      set { _stage_id = value; }
    }
    private int _dungeon_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int dungeon_id {
      get { return _dungeon_id; }
      set { _dungeon_id = value; }
    }
    private int _floor_id;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int floor_id {
      get { return _floor_id; }
      set { _floor_id = value; }
    }
    private bool _clear_flg;
    /// <summary>
    /// A bool is written as a varint of 0 or 1. Since false is the default, only true produces
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"clear_flg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool clear_flg {
      get { return _clear_flg; }
      set { _clear_flg = value; }
    }
    private int _gold;
    /// <summary>
    /// Omitted at 0. Any negative amount would take ten value bytes, like the other negative ints
    /// in this file.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold {
      get { return _gold; }
      set { _gold = value; }
    }
    /// <summary>
    /// Repeated CoffinGetData sub-messages at tag 9, the highest tag in this file. The list is
    /// never null and is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CoffinGetData> _coffin_get_data = new global::System.Collections.Generic.List<CoffinGetData>();
    [global::ProtoBuf.ProtoMember(9, Name=@"coffin_get_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CoffinGetData> coffin_get_data {
      get { return _coffin_get_data; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// Declares no fields, so a response of this type carries at most extension data. The class
  /// serves only to give the exchange a typed reply.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SendCoffinItem")]
  public class S2C_SendCoffinItem : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}

#endregion
#endregion
