/*
 * Wraps a SessionInfo, a msg_id value and optional nested payloads in one protobuf-net contract:
 * session_info at tag 1 and msg_id at tag 2 are required, and each payload has a tag from 101 to
 * 444. Writing emits both required members and every non-null payload, each payload as a
 * length-prefixed sub-message keyed by its tag; reading into a new instance fills the properties
 * whose tags appear and leaves the rest null. Payloads come in C2S_/S2C_ pairs sharing a suffix,
 * odd tag then the next even one. Fields with tags unknown here are held in the extension store,
 * so a read-then-write keeps them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Protocol {
  #region Messages
  /// <summary>
  /// [Serializable] opts the type into the runtime's field-based serializers, which work from the
  /// private backing fields and ignore the ProtoContract. protobuf-net looks only at the
  /// ProtoMember attributes. The contract Name and each member Name only label things in schema
  /// output, so renaming leaves the wire bytes unchanged. Changing a member's tag number does
  /// change the bytes, and a peer still using the old number would no longer find that member.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name=@"PrpgMessage")]
  public class PrpgMessage : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds fields read from the wire whose tags match no member of this class, for example a
    /// field with tag 205 or 206, which the numbering skips. The store is created lazily, so it
    /// stays null until such a field arrives or a caller asks for it with createIfMissing set; on a
    /// later write its contents go out again alongside the known members.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net builds instances through this public parameterless constructor when reading. It
    /// assigns nothing, so every payload and session_info start null and msg_id holds the default
    /// value of its type until a setter or the deserializer changes them.
    /// </summary>
    public PrpgMessage() {}
    
    /// <summary>
    /// Explicit IExtensible implementation, reachable only through an IExtensible reference. It
    /// passes the extensionObject field by ref to Extensible.GetExtensionObject, which can create
    /// the store and write it back into that field, so later calls get the same store instead of a
    /// fresh one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Backing field for tag 1. The setter stores the given reference without copying, so later
    /// changes to that SessionInfo object are what the next serialization writes, and one
    /// SessionInfo assigned to several envelopes is shared by all of them.
    /// </summary>
    private SessionInfo _session_info;
    /// <summary>
    /// Tag 1 fits a one-byte key: (1 &lt;&lt; 3) | 2 = 10, written as 0x0A, then a varint length
    /// and the SessionInfo body. A 300-byte body gets the length bytes 0xAC 0x02, because 300 = 2 ×
    /// 128 + 44 and 44 | 0x80 = 0xAC.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"session_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public SessionInfo session_info
    {
      // Returns the stored instance itself, so edits made through the returned object change this
      // envelope as well.
      get { return _session_info; }
      set { _session_info = value; }
    }

    /// <summary>
    /// Backing field for tag 2. Unlike the payload fields it carries no DefaultValue attribute; the
    /// required flag below alone decides that it is always written.
    /// </summary>
    private PrpgMessageID _msg_id;
    /// <summary>
    /// IsRequired = true makes protobuf-net write msg_id even when it equals its default.
    /// TwosComplement writes it as a plain varint with key (2 &lt;&lt; 3) | 0 = 0x10, so a value of
    /// 0 still costs the two bytes 0x10 0x00, 5 goes out as 0x10 0x05, and 300 as 0x10 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"msg_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PrpgMessageID msg_id
    {
      get { return _msg_id; }
      set { _msg_id = value; }
    }

    /// <summary>
    /// First payload slot and start of the pairing rule: ReqSample at 101 and ResSample at 102,
    /// then every C2S_ type on an odd tag with its S2C_ partner on the next even tag. The tag, not
    /// the property or type name, identifies this member on the wire.
    /// </summary>
    private ReqSample _msg_101;
    /// <summary>
    /// Every payload tag lies between 16 and 2047, so each key takes two varint bytes. The key is
    /// (tag &lt;&lt; 3) | 2, wire type 2 being the length-prefixed form that DataFormat.Default
    /// picks for nested messages. For 101 the key is 810, written 0xAA 0x06; in general the first
    /// byte is 0x82 + 8 × (tag mod 16) and the second is tag div 16.
    /// </summary>
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"msg_101", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ReqSample msg_101
    {
      // A null result means tag 101 was absent when this instance was read, or nothing has been
      // assigned since construction.
      get { return _msg_101; }
      // Assigning null drops tag 101 from the next write. No other property is touched, so
      // clearing one payload never clears another.
      set { _msg_101 = value; }
    }

    /// <summary>
    /// ResSample at 102, key 818 = 0xB2 0x06. DefaultValue(null) makes null the value that is
    /// skipped, so only a non-null instance is written. An instance with no fields set still goes
    /// out as the key plus a zero length byte, three bytes in all, and the reader gets a non-null,
    /// empty ResSample back, so null and empty stay distinguishable.
    /// </summary>
    private ResSample _msg_102;
    [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"msg_102", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ResSample msg_102
    {
      get { return _msg_102; }
      set { _msg_102 = value; }
    }

    /// <summary>
    /// C2S_Echo at 103 and S2C_Echo at 104 keep the odd/even pairing; their keys are 0xBA 0x06 and
    /// 0xC2 0x06, the bytes to look for when reading a raw dump of an envelope.
    /// </summary>
    private C2S_Echo _msg_103;
    [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"msg_103", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_Echo msg_103
    {
      get { return _msg_103; }
      set { _msg_103 = value; }
    }

    /// <summary>
    /// If tag 104 appears twice in one buffer, protobuf-net reads the second occurrence into the
    /// S2C_Echo built from the first instead of replacing it, following protobuf's merge rule for
    /// singular embedded messages.
    /// </summary>
    private S2C_Echo _msg_104;
    [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"msg_104", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_Echo msg_104
    {
      get { return _msg_104; }
      set { _msg_104 = value; }
    }

    /// <summary>
    /// Tag 105, key 0xCA 0x06. Setting this payload does not clear msg_101 through msg_104 or any
    /// other payload; an envelope can carry several payloads at once, and each non-null one is
    /// written.
    /// </summary>
    private C2S_CreateChara _msg_105;
    [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"msg_105", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CreateChara msg_105
    {
      get { return _msg_105; }
      set { _msg_105 = value; }
    }

    /// <summary>
    /// Tag 106, key 0xD2 0x06, partner of 105. Merging bytes into an envelope that already holds an
    /// S2C_CreateChara here reads the incoming tag 106 data into that same object rather than
    /// allocating a new one.
    /// </summary>
    private S2C_CreateChara _msg_106;
    [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"msg_106", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CreateChara msg_106
    {
      get { return _msg_106; }
      set { _msg_106 = value; }
    }

    /// <summary>
    /// C2S_Login at 107: the key is (107 &lt;&lt; 3) | 2 = 858, and 858 = 6 × 128 + 90, so the
    /// bytes are 90 | 0x80 = 0xDA followed by 0x06.
    /// </summary>
    private C2S_Login _msg_107;
    [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"msg_107", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_Login msg_107
    {
      get { return _msg_107; }
      set { _msg_107 = value; }
    }

    /// <summary>
    /// S2C_Login at 108, key 0xE2 0x06. Each payload is written after a varint length, so a
    /// 200-byte S2C_Login body costs 2 + 2 + 200 = 204 bytes inside the envelope, the length 200
    /// taking the two bytes 0xC8 0x01.
    /// </summary>
    private S2C_Login _msg_108;
    [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"msg_108", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_Login msg_108
    {
      get { return _msg_108; }
      set { _msg_108 = value; }
    }

    /// <summary>
    /// Tag 109, key 0xEA 0x06; S2C_Logout follows at 110 with 0xF2 0x06.
    /// </summary>
    private C2S_Logout _msg_109;
    [global::ProtoBuf.ProtoMember(109, IsRequired = false, Name=@"msg_109", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_Logout msg_109
    {
      get { return _msg_109; }
      set { _msg_109 = value; }
    }

    /// <summary>
    /// A body under 128 bytes needs a single length byte, so a 20-byte S2C_Logout at tag 110 costs
    /// 2 + 1 + 20 = 23 bytes.
    /// </summary>
    private S2C_Logout _msg_110;
    [global::ProtoBuf.ProtoMember(110, IsRequired = false, Name=@"msg_110", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_Logout msg_110
    {
      get { return _msg_110; }
      set { _msg_110 = value; }
    }

    /// <summary>
    /// Tag 111, key 0xFA 0x06, the last payload key whose second byte is 0x06. At tag 112 the first
    /// byte wraps back to 0x82 and the second becomes 0x07, because tag div 16 rises by one.
    /// </summary>
    private C2S_GetUserInfo _msg_111;
    [global::ProtoBuf.ProtoMember(111, IsRequired = false, Name=@"msg_111", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserInfo msg_111
    {
      get { return _msg_111; }
      set { _msg_111 = value; }
    }

    /// <summary>
    /// S2C_GetUserInfo at 112: key 898 = 7 × 128 + 2, so the bytes are 0x82 0x07.
    /// </summary>
    private S2C_GetUserInfo _msg_112;
    [global::ProtoBuf.ProtoMember(112, IsRequired = false, Name=@"msg_112", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserInfo msg_112
    {
      get { return _msg_112; }
      set { _msg_112 = value; }
    }

    /// <summary>
    /// C2S_GetUserItemInfo at 113 has key 0x8A 0x07 and its partner at 114 has 0x92 0x07; the first
    /// byte grows by 8 for each step of one in the tag.
    /// </summary>
    private C2S_GetUserItemInfo _msg_113;
    [global::ProtoBuf.ProtoMember(113, IsRequired = false, Name=@"msg_113", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserItemInfo msg_113
    {
      get { return _msg_113; }
      set { _msg_113 = value; }
    }

    /// <summary>
    /// The getter hands back the object the setter stored, so changing a field of msg_114 after
    /// reading it alters what this envelope writes the next time it is serialized.
    /// </summary>
    private S2C_GetUserItemInfo _msg_114;
    [global::ProtoBuf.ProtoMember(114, IsRequired = false, Name=@"msg_114", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserItemInfo msg_114
    {
      get { return _msg_114; }
      set { _msg_114 = value; }
    }

    /// <summary>
    /// Tag 115, key 0x9A 0x07; S2C_GetUserStageScore at 116 uses 0xA2 0x07.
    /// </summary>
    private C2S_GetUserStageScore _msg_115;
    [global::ProtoBuf.ProtoMember(115, IsRequired = false, Name=@"msg_115", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserStageScore msg_115
    {
      get { return _msg_115; }
      set { _msg_115 = value; }
    }

    private S2C_GetUserStageScore _msg_116;
    [global::ProtoBuf.ProtoMember(116, IsRequired = false, Name=@"msg_116", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserStageScore msg_116
    {
      get { return _msg_116; }
      set { _msg_116 = value; }
    }

    /// <summary>
    /// Tag 117, key 0xAA 0x07; the partner at 118 uses 0xB2 0x07.
    /// </summary>
    private C2S_GetUserRanking _msg_117;
    [global::ProtoBuf.ProtoMember(117, IsRequired = false, Name=@"msg_117", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserRanking msg_117
    {
      get { return _msg_117; }
      set { _msg_117 = value; }
    }

    private S2C_GetUserRanking _msg_118;
    [global::ProtoBuf.ProtoMember(118, IsRequired = false, Name=@"msg_118", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserRanking msg_118
    {
      get { return _msg_118; }
      set { _msg_118 = value; }
    }

    /// <summary>
    /// C2S_StartStage at 119, key 0xBA 0x07; S2C_StartStage at 120 uses 0xC2 0x07.
    /// </summary>
    private C2S_StartStage _msg_119;
    [global::ProtoBuf.ProtoMember(119, IsRequired = false, Name=@"msg_119", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_StartStage msg_119
    {
      get { return _msg_119; }
      set { _msg_119 = value; }
    }

    /// <summary>
    /// When tag 120 is absent from the bytes read into a new envelope, this field keeps its null
    /// default; nothing fills in an empty S2C_StartStage.
    /// </summary>
    private S2C_StartStage _msg_120;
    [global::ProtoBuf.ProtoMember(120, IsRequired = false, Name=@"msg_120", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_StartStage msg_120
    {
      get { return _msg_120; }
      set { _msg_120 = value; }
    }

    /// <summary>
    /// Tag 121, key 0xCA 0x07; S2C_SetStageResult at 122 uses 0xD2 0x07.
    /// </summary>
    private C2S_SetStageResult _msg_121;
    [global::ProtoBuf.ProtoMember(121, IsRequired = false, Name=@"msg_121", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SetStageResult msg_121
    {
      get { return _msg_121; }
      set { _msg_121 = value; }
    }

    private S2C_SetStageResult _msg_122;
    [global::ProtoBuf.ProtoMember(122, IsRequired = false, Name=@"msg_122", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SetStageResult msg_122
    {
      get { return _msg_122; }
      set { _msg_122 = value; }
    }

    /// <summary>
    /// Tag 123, key 0xDA 0x07; the partner at 124 uses 0xE2 0x07.
    /// </summary>
    private C2S_GetUserCoffinData _msg_123;
    [global::ProtoBuf.ProtoMember(123, IsRequired = false, Name=@"msg_123", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserCoffinData msg_123
    {
      get { return _msg_123; }
      set { _msg_123 = value; }
    }

    private S2C_GetUserCoffinData _msg_124;
    [global::ProtoBuf.ProtoMember(124, IsRequired = false, Name=@"msg_124", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserCoffinData msg_124
    {
      get { return _msg_124; }
      set { _msg_124 = value; }
    }

    /// <summary>
    /// Tag 125, key 0xEA 0x07; S2C_GetUserFellowshipRecord at 126 uses 0xF2 0x07.
    /// </summary>
    private C2S_GetUserFellowshipRecord _msg_125;
    [global::ProtoBuf.ProtoMember(125, IsRequired = false, Name=@"msg_125", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFellowshipRecord msg_125
    {
      get { return _msg_125; }
      set { _msg_125 = value; }
    }

    private S2C_GetUserFellowshipRecord _msg_126;
    [global::ProtoBuf.ProtoMember(126, IsRequired = false, Name=@"msg_126", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFellowshipRecord msg_126
    {
      get { return _msg_126; }
      set { _msg_126 = value; }
    }

    /// <summary>
    /// Tag 127, key 0xFA 0x07. Its partner at 128 is the first tag whose key ends in 0x08: 128 × 8
    /// + 2 = 1026 = 8 × 128 + 2, written 0x82 0x08.
    /// </summary>
    private C2S_CreateUserNpc _msg_127;
    [global::ProtoBuf.ProtoMember(127, IsRequired = false, Name=@"msg_127", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CreateUserNpc msg_127
    {
      get { return _msg_127; }
      set { _msg_127 = value; }
    }

    private S2C_CreateUserNpc _msg_128;
    [global::ProtoBuf.ProtoMember(128, IsRequired = false, Name=@"msg_128", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CreateUserNpc msg_128
    {
      get { return _msg_128; }
      set { _msg_128 = value; }
    }

    /// <summary>
    /// Tag 129, key 0x8A 0x08; S2C_GetUserNpcData at 130 uses 0x92 0x08.
    /// </summary>
    private C2S_GetUserNpcData _msg_129;
    [global::ProtoBuf.ProtoMember(129, IsRequired = false, Name=@"msg_129", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserNpcData msg_129
    {
      get { return _msg_129; }
      set { _msg_129 = value; }
    }

    private S2C_GetUserNpcData _msg_130;
    [global::ProtoBuf.ProtoMember(130, IsRequired = false, Name=@"msg_130", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserNpcData msg_130
    {
      get { return _msg_130; }
      set { _msg_130 = value; }
    }

    /// <summary>
    /// C2S_CancelUserNpc at 131, key 0x9A 0x08; S2C_CancelUserNpc at 132 uses 0xA2 0x08.
    /// </summary>
    private C2S_CancelUserNpc _msg_131;
    [global::ProtoBuf.ProtoMember(131, IsRequired = false, Name=@"msg_131", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelUserNpc msg_131
    {
      get { return _msg_131; }
      set { _msg_131 = value; }
    }

    private S2C_CancelUserNpc _msg_132;
    [global::ProtoBuf.ProtoMember(132, IsRequired = false, Name=@"msg_132", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelUserNpc msg_132
    {
      get { return _msg_132; }
      set { _msg_132 = value; }
    }

    /// <summary>
    /// Tag 133, key 0xAA 0x08; the partner at 134 uses 0xB2 0x08.
    /// </summary>
    private C2S_GetUserPartnershipData _msg_133;
    [global::ProtoBuf.ProtoMember(133, IsRequired = false, Name=@"msg_133", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserPartnershipData msg_133
    {
      get { return _msg_133; }
      set { _msg_133 = value; }
    }

    private S2C_GetUserPartnershipData _msg_134;
    [global::ProtoBuf.ProtoMember(134, IsRequired = false, Name=@"msg_134", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserPartnershipData msg_134
    {
      get { return _msg_134; }
      set { _msg_134 = value; }
    }

    /// <summary>
    /// Tag 135, key 0xBA 0x08; S2C_CreateUserPartnership at 136 uses 0xC2 0x08.
    /// </summary>
    private C2S_CreateUserPartnership _msg_135;
    [global::ProtoBuf.ProtoMember(135, IsRequired = false, Name=@"msg_135", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CreateUserPartnership msg_135
    {
      get { return _msg_135; }
      set { _msg_135 = value; }
    }

    private S2C_CreateUserPartnership _msg_136;
    [global::ProtoBuf.ProtoMember(136, IsRequired = false, Name=@"msg_136", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CreateUserPartnership msg_136
    {
      get { return _msg_136; }
      set { _msg_136 = value; }
    }

    /// <summary>
    /// Tag 137, key 0xCA 0x08; the partner at 138 uses 0xD2 0x08.
    /// </summary>
    private C2S_CancelUserPartnership _msg_137;
    [global::ProtoBuf.ProtoMember(137, IsRequired = false, Name=@"msg_137", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelUserPartnership msg_137
    {
      get { return _msg_137; }
      set { _msg_137 = value; }
    }

    private S2C_CancelUserPartnership _msg_138;
    [global::ProtoBuf.ProtoMember(138, IsRequired = false, Name=@"msg_138", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelUserPartnership msg_138
    {
      get { return _msg_138; }
      set { _msg_138 = value; }
    }

    /// <summary>
    /// Tag 139, key 0xDA 0x08; S2C_GetUserSimpleData at 140 uses 0xE2 0x08.
    /// </summary>
    private C2S_GetUserSimpleData _msg_139;
    [global::ProtoBuf.ProtoMember(139, IsRequired = false, Name=@"msg_139", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserSimpleData msg_139
    {
      get { return _msg_139; }
      set { _msg_139 = value; }
    }

    private S2C_GetUserSimpleData _msg_140;
    [global::ProtoBuf.ProtoMember(140, IsRequired = false, Name=@"msg_140", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserSimpleData msg_140
    {
      get { return _msg_140; }
      set { _msg_140 = value; }
    }

    /// <summary>
    /// Tag 141, key 0xEA 0x08; S2C_GetUserSequenceList at 142 uses 0xF2 0x08.
    /// </summary>
    private C2S_GetUserSequenceList _msg_141;
    [global::ProtoBuf.ProtoMember(141, IsRequired = false, Name=@"msg_141", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserSequenceList msg_141
    {
      get { return _msg_141; }
      set { _msg_141 = value; }
    }

    private S2C_GetUserSequenceList _msg_142;
    [global::ProtoBuf.ProtoMember(142, IsRequired = false, Name=@"msg_142", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserSequenceList msg_142
    {
      get { return _msg_142; }
      set { _msg_142 = value; }
    }

    /// <summary>
    /// Tag 143, key 0xFA 0x08; its partner at 144 moves the second key byte to 0x09, written 0x82
    /// 0x09.
    /// </summary>
    private C2S_ChangeUserSequenceStatus _msg_143;
    [global::ProtoBuf.ProtoMember(143, IsRequired = false, Name=@"msg_143", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserSequenceStatus msg_143
    {
      get { return _msg_143; }
      set { _msg_143 = value; }
    }

    private S2C_ChangeUserSequenceStatus _msg_144;
    [global::ProtoBuf.ProtoMember(144, IsRequired = false, Name=@"msg_144", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserSequenceStatus msg_144
    {
      get { return _msg_144; }
      set { _msg_144 = value; }
    }

    /// <summary>
    /// Tag 145, key 0x8A 0x09; S2C_ChangeUserItemBag at 146 uses 0x92 0x09.
    /// </summary>
    private C2S_ChangeUserItemBag _msg_145;
    [global::ProtoBuf.ProtoMember(145, IsRequired = false, Name=@"msg_145", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserItemBag msg_145
    {
      get { return _msg_145; }
      set { _msg_145 = value; }
    }

    /// <summary>
    /// Assigning the same S2C_ChangeUserItemBag object to two envelopes shares it, because the
    /// setter stores the reference; a change through one envelope shows up in the other's next
    /// write.
    /// </summary>
    private S2C_ChangeUserItemBag _msg_146;
    [global::ProtoBuf.ProtoMember(146, IsRequired = false, Name=@"msg_146", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserItemBag msg_146
    {
      get { return _msg_146; }
      set { _msg_146 = value; }
    }

    /// <summary>
    /// Tag 147, key 0x9A 0x09; the partner at 148 uses 0xA2 0x09.
    /// </summary>
    private C2S_ChangeUserWarehouse _msg_147;
    [global::ProtoBuf.ProtoMember(147, IsRequired = false, Name=@"msg_147", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserWarehouse msg_147
    {
      get { return _msg_147; }
      set { _msg_147 = value; }
    }

    private S2C_ChangeUserWarehouse _msg_148;
    [global::ProtoBuf.ProtoMember(148, IsRequired = false, Name=@"msg_148", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserWarehouse msg_148
    {
      get { return _msg_148; }
      set { _msg_148 = value; }
    }

    /// <summary>
    /// Tag 149, key 0xAA 0x09; S2C_GetUserItemBox at 150 uses 0xB2 0x09.
    /// </summary>
    private C2S_GetUserItemBox _msg_149;
    [global::ProtoBuf.ProtoMember(149, IsRequired = false, Name=@"msg_149", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserItemBox msg_149
    {
      get { return _msg_149; }
      set { _msg_149 = value; }
    }

    private S2C_GetUserItemBox _msg_150;
    [global::ProtoBuf.ProtoMember(150, IsRequired = false, Name=@"msg_150", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserItemBox msg_150
    {
      get { return _msg_150; }
      set { _msg_150 = value; }
    }

    /// <summary>
    /// Tag 151, key 0xBA 0x09; S2C_OpenUserItemBox at 152 uses 0xC2 0x09.
    /// </summary>
    private C2S_OpenUserItemBox _msg_151;
    [global::ProtoBuf.ProtoMember(151, IsRequired = false, Name=@"msg_151", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_OpenUserItemBox msg_151
    {
      get { return _msg_151; }
      set { _msg_151 = value; }
    }

    private S2C_OpenUserItemBox _msg_152;
    [global::ProtoBuf.ProtoMember(152, IsRequired = false, Name=@"msg_152", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_OpenUserItemBox msg_152
    {
      get { return _msg_152; }
      set { _msg_152 = value; }
    }

    /// <summary>
    /// C2S_SetUserStageData at 153, key 0xCA 0x09; its partner at 154 uses 0xD2 0x09.
    /// </summary>
    private C2S_SetUserStageData _msg_153;
    [global::ProtoBuf.ProtoMember(153, IsRequired = false, Name=@"msg_153", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SetUserStageData msg_153
    {
      get { return _msg_153; }
      set { _msg_153 = value; }
    }

    private S2C_SetUserStageData _msg_154;
    [global::ProtoBuf.ProtoMember(154, IsRequired = false, Name=@"msg_154", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SetUserStageData msg_154
    {
      get { return _msg_154; }
      set { _msg_154 = value; }
    }

    /// <summary>
    /// C2S_GetUserStageData at 155, key 0xDA 0x09; its partner at 156 uses 0xE2 0x09. The Set and
    /// Get stage-data pairs are separate members, and one envelope may hold both.
    /// </summary>
    private C2S_GetUserStageData _msg_155;
    [global::ProtoBuf.ProtoMember(155, IsRequired = false, Name=@"msg_155", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserStageData msg_155
    {
      get { return _msg_155; }
      set { _msg_155 = value; }
    }

    private S2C_GetUserStageData _msg_156;
    [global::ProtoBuf.ProtoMember(156, IsRequired = false, Name=@"msg_156", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserStageData msg_156
    {
      get { return _msg_156; }
      set { _msg_156 = value; }
    }

    /// <summary>
    /// Tag 157, key 0xEA 0x09; S2C_SetUserChapterData at 158 uses 0xF2 0x09.
    /// </summary>
    private C2S_SetUserChapterData _msg_157;
    [global::ProtoBuf.ProtoMember(157, IsRequired = false, Name=@"msg_157", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SetUserChapterData msg_157
    {
      get { return _msg_157; }
      set { _msg_157 = value; }
    }

    private S2C_SetUserChapterData _msg_158;
    [global::ProtoBuf.ProtoMember(158, IsRequired = false, Name=@"msg_158", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SetUserChapterData msg_158
    {
      get { return _msg_158; }
      set { _msg_158 = value; }
    }

    /// <summary>
    /// Tag 159, key 0xFA 0x09. Its partner at 160 has key 1282 = 10 × 128 + 2, written 0x82 0x0A.
    /// </summary>
    private C2S_GetUserChapterData _msg_159;
    [global::ProtoBuf.ProtoMember(159, IsRequired = false, Name=@"msg_159", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserChapterData msg_159
    {
      get { return _msg_159; }
      set { _msg_159 = value; }
    }

    private S2C_GetUserChapterData _msg_160;
    [global::ProtoBuf.ProtoMember(160, IsRequired = false, Name=@"msg_160", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserChapterData msg_160
    {
      get { return _msg_160; }
      set { _msg_160 = value; }
    }

    /// <summary>
    /// Tag 161, key 0x8A 0x0A; S2C_ChangeUserEquip at 162 uses 0x92 0x0A.
    /// </summary>
    private C2S_ChangeUserEquip _msg_161;
    [global::ProtoBuf.ProtoMember(161, IsRequired = false, Name=@"msg_161", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserEquip msg_161
    {
      get { return _msg_161; }
      set { _msg_161 = value; }
    }

    private S2C_ChangeUserEquip _msg_162;
    [global::ProtoBuf.ProtoMember(162, IsRequired = false, Name=@"msg_162", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserEquip msg_162
    {
      get { return _msg_162; }
      set { _msg_162 = value; }
    }

    /// <summary>
    /// Tag 163, key 0x9A 0x0A; the partner at 164 uses 0xA2 0x0A.
    /// </summary>
    private C2S_ChangeUserFavorite _msg_163;
    [global::ProtoBuf.ProtoMember(163, IsRequired = false, Name=@"msg_163", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserFavorite msg_163
    {
      get { return _msg_163; }
      set { _msg_163 = value; }
    }

    private S2C_ChangeUserFavorite _msg_164;
    [global::ProtoBuf.ProtoMember(164, IsRequired = false, Name=@"msg_164", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserFavorite msg_164
    {
      get { return _msg_164; }
      set { _msg_164 = value; }
    }

    /// <summary>
    /// Tag 165, key 0xAA 0x0A; S2C_UseUserGem at 166 uses 0xB2 0x0A.
    /// </summary>
    private C2S_UseUserGem _msg_165;
    [global::ProtoBuf.ProtoMember(165, IsRequired = false, Name=@"msg_165", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_UseUserGem msg_165
    {
      get { return _msg_165; }
      set { _msg_165 = value; }
    }

    private S2C_UseUserGem _msg_166;
    [global::ProtoBuf.ProtoMember(166, IsRequired = false, Name=@"msg_166", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_UseUserGem msg_166
    {
      get { return _msg_166; }
      set { _msg_166 = value; }
    }

    /// <summary>
    /// Tag 167, key 0xBA 0x0A; S2C_GetUserShopItemList at 168 uses 0xC2 0x0A.
    /// </summary>
    private C2S_GetUserShopItemList _msg_167;
    [global::ProtoBuf.ProtoMember(167, IsRequired = false, Name=@"msg_167", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserShopItemList msg_167
    {
      get { return _msg_167; }
      set { _msg_167 = value; }
    }

    private S2C_GetUserShopItemList _msg_168;
    [global::ProtoBuf.ProtoMember(168, IsRequired = false, Name=@"msg_168", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserShopItemList msg_168
    {
      get { return _msg_168; }
      set { _msg_168 = value; }
    }

    /// <summary>
    /// C2S_BuyUserItem at 169, key 0xCA 0x0A; S2C_BuyUserItem at 170 uses 0xD2 0x0A.
    /// </summary>
    private C2S_BuyUserItem _msg_169;
    [global::ProtoBuf.ProtoMember(169, IsRequired = false, Name=@"msg_169", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_BuyUserItem msg_169
    {
      get { return _msg_169; }
      set { _msg_169 = value; }
    }

    private S2C_BuyUserItem _msg_170;
    [global::ProtoBuf.ProtoMember(170, IsRequired = false, Name=@"msg_170", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_BuyUserItem msg_170
    {
      get { return _msg_170; }
      set { _msg_170 = value; }
    }

    /// <summary>
    /// C2S_SaleUserItem at 171, key 0xDA 0x0A; its partner at 172 uses 0xE2 0x0A.
    /// </summary>
    private C2S_SaleUserItem _msg_171;
    [global::ProtoBuf.ProtoMember(171, IsRequired = false, Name=@"msg_171", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SaleUserItem msg_171
    {
      get { return _msg_171; }
      set { _msg_171 = value; }
    }

    private S2C_SaleUserItem _msg_172;
    [global::ProtoBuf.ProtoMember(172, IsRequired = false, Name=@"msg_172", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SaleUserItem msg_172
    {
      get { return _msg_172; }
      set { _msg_172 = value; }
    }

    /// <summary>
    /// Tag 173, key 0xEA 0x0A; the partner at 174 uses 0xF2 0x0A.
    /// </summary>
    private C2S_GetOpenSequenceInfoList _msg_173;
    [global::ProtoBuf.ProtoMember(173, IsRequired = false, Name=@"msg_173", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetOpenSequenceInfoList msg_173
    {
      get { return _msg_173; }
      set { _msg_173 = value; }
    }

    private S2C_GetOpenSequenceInfoList _msg_174;
    [global::ProtoBuf.ProtoMember(174, IsRequired = false, Name=@"msg_174", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetOpenSequenceInfoList msg_174
    {
      get { return _msg_174; }
      set { _msg_174 = value; }
    }

    /// <summary>
    /// Tag 175, key 0xFA 0x0A; its partner at 176 starts the 0x0B group with key 0x82 0x0B.
    /// </summary>
    private C2S_EntryFacebookId _msg_175;
    [global::ProtoBuf.ProtoMember(175, IsRequired = false, Name=@"msg_175", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_EntryFacebookId msg_175
    {
      get { return _msg_175; }
      set { _msg_175 = value; }
    }

    private S2C_EntryFacebookId _msg_176;
    [global::ProtoBuf.ProtoMember(176, IsRequired = false, Name=@"msg_176", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_EntryFacebookId msg_176
    {
      get { return _msg_176; }
      set { _msg_176 = value; }
    }

    /// <summary>
    /// Tag 177, key 0x8A 0x0B; the partner at 178 uses 0x92 0x0B.
    /// </summary>
    private C2S_UpdateUserFacebookFriend _msg_177;
    [global::ProtoBuf.ProtoMember(177, IsRequired = false, Name=@"msg_177", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_UpdateUserFacebookFriend msg_177
    {
      get { return _msg_177; }
      set { _msg_177 = value; }
    }

    private S2C_UpdateUserFacebookFriend _msg_178;
    [global::ProtoBuf.ProtoMember(178, IsRequired = false, Name=@"msg_178", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_UpdateUserFacebookFriend msg_178
    {
      get { return _msg_178; }
      set { _msg_178 = value; }
    }

    /// <summary>
    /// Tag 179, key 0x9A 0x0B; S2C_GetUserFriendList at 180 uses 0xA2 0x0B.
    /// </summary>
    private C2S_GetUserFriendList _msg_179;
    [global::ProtoBuf.ProtoMember(179, IsRequired = false, Name=@"msg_179", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFriendList msg_179
    {
      get { return _msg_179; }
      set { _msg_179 = value; }
    }

    private S2C_GetUserFriendList _msg_180;
    [global::ProtoBuf.ProtoMember(180, IsRequired = false, Name=@"msg_180", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFriendList msg_180
    {
      get { return _msg_180; }
      set { _msg_180 = value; }
    }

    /// <summary>
    /// Tag 181, key 0xAA 0x0B; the partner at 182 uses 0xB2 0x0B.
    /// </summary>
    private C2S_RemoveUserFriendList _msg_181;
    [global::ProtoBuf.ProtoMember(181, IsRequired = false, Name=@"msg_181", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_RemoveUserFriendList msg_181
    {
      get { return _msg_181; }
      set { _msg_181 = value; }
    }

    private S2C_RemoveUserFriendList _msg_182;
    [global::ProtoBuf.ProtoMember(182, IsRequired = false, Name=@"msg_182", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_RemoveUserFriendList msg_182
    {
      get { return _msg_182; }
      set { _msg_182 = value; }
    }

    /// <summary>
    /// C2S_ApplyFriend at 183, key 0xBA 0x0B; S2C_ApplyFriend at 184 uses 0xC2 0x0B.
    /// </summary>
    private C2S_ApplyFriend _msg_183;
    [global::ProtoBuf.ProtoMember(183, IsRequired = false, Name=@"msg_183", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ApplyFriend msg_183
    {
      get { return _msg_183; }
      set { _msg_183 = value; }
    }

    private S2C_ApplyFriend _msg_184;
    [global::ProtoBuf.ProtoMember(184, IsRequired = false, Name=@"msg_184", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ApplyFriend msg_184
    {
      get { return _msg_184; }
      set { _msg_184 = value; }
    }

    /// <summary>
    /// Tag 185, key 0xCA 0x0B; S2C_GetFriendApplicationList at 186 uses 0xD2 0x0B.
    /// </summary>
    private C2S_GetFriendApplicationList _msg_185;
    [global::ProtoBuf.ProtoMember(185, IsRequired = false, Name=@"msg_185", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetFriendApplicationList msg_185
    {
      get { return _msg_185; }
      set { _msg_185 = value; }
    }

    private S2C_GetFriendApplicationList _msg_186;
    [global::ProtoBuf.ProtoMember(186, IsRequired = false, Name=@"msg_186", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetFriendApplicationList msg_186
    {
      get { return _msg_186; }
      set { _msg_186 = value; }
    }

    /// <summary>
    /// C2S_AgreeFriend at 187, key 0xDA 0x0B; its partner at 188 uses 0xE2 0x0B.
    /// </summary>
    private C2S_AgreeFriend _msg_187;
    [global::ProtoBuf.ProtoMember(187, IsRequired = false, Name=@"msg_187", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_AgreeFriend msg_187
    {
      get { return _msg_187; }
      set { _msg_187 = value; }
    }

    private S2C_AgreeFriend _msg_188;
    [global::ProtoBuf.ProtoMember(188, IsRequired = false, Name=@"msg_188", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_AgreeFriend msg_188
    {
      get { return _msg_188; }
      set { _msg_188 = value; }
    }

    /// <summary>
    /// Tag 189, key 0xEA 0x0B; the partner at 190 uses 0xF2 0x0B.
    /// </summary>
    private C2S_GetInterestsStageStatus _msg_189;
    [global::ProtoBuf.ProtoMember(189, IsRequired = false, Name=@"msg_189", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetInterestsStageStatus msg_189
    {
      get { return _msg_189; }
      set { _msg_189 = value; }
    }

    private S2C_GetInterestsStageStatus _msg_190;
    [global::ProtoBuf.ProtoMember(190, IsRequired = false, Name=@"msg_190", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetInterestsStageStatus msg_190
    {
      get { return _msg_190; }
      set { _msg_190 = value; }
    }

    /// <summary>
    /// Tag 191, key 0xFA 0x0B; its partner at 192 uses 0x82 0x0C.
    /// </summary>
    private C2S_RemoveFacebookId _msg_191;
    [global::ProtoBuf.ProtoMember(191, IsRequired = false, Name=@"msg_191", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_RemoveFacebookId msg_191
    {
      get { return _msg_191; }
      set { _msg_191 = value; }
    }

    private S2C_RemoveFacebookId _msg_192;
    [global::ProtoBuf.ProtoMember(192, IsRequired = false, Name=@"msg_192", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_RemoveFacebookId msg_192
    {
      get { return _msg_192; }
      set { _msg_192 = value; }
    }

    /// <summary>
    /// Tag 193, key 0x8A 0x0C; S2C_GetPartnershipCandidateList at 194 uses 0x92 0x0C.
    /// </summary>
    private C2S_GetPartnershipCandidateList _msg_193;
    [global::ProtoBuf.ProtoMember(193, IsRequired = false, Name=@"msg_193", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetPartnershipCandidateList msg_193
    {
      get { return _msg_193; }
      set { _msg_193 = value; }
    }

    private S2C_GetPartnershipCandidateList _msg_194;
    [global::ProtoBuf.ProtoMember(194, IsRequired = false, Name=@"msg_194", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetPartnershipCandidateList msg_194
    {
      get { return _msg_194; }
      set { _msg_194 = value; }
    }

    /// <summary>
    /// C2S_SearchUserData at 195, key 0x9A 0x0C; its partner at 196 uses 0xA2 0x0C.
    /// </summary>
    private C2S_SearchUserData _msg_195;
    [global::ProtoBuf.ProtoMember(195, IsRequired = false, Name=@"msg_195", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SearchUserData msg_195
    {
      get { return _msg_195; }
      set { _msg_195 = value; }
    }

    private S2C_SearchUserData _msg_196;
    [global::ProtoBuf.ProtoMember(196, IsRequired = false, Name=@"msg_196", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SearchUserData msg_196
    {
      get { return _msg_196; }
      set { _msg_196 = value; }
    }

    /// <summary>
    /// Tag 197, key 0xAA 0x0C; S2C_GetUserBlockList at 198 uses 0xB2 0x0C.
    /// </summary>
    private C2S_GetUserBlockList _msg_197;
    [global::ProtoBuf.ProtoMember(197, IsRequired = false, Name=@"msg_197", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserBlockList msg_197
    {
      get { return _msg_197; }
      set { _msg_197 = value; }
    }

    private S2C_GetUserBlockList _msg_198;
    [global::ProtoBuf.ProtoMember(198, IsRequired = false, Name=@"msg_198", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserBlockList msg_198
    {
      get { return _msg_198; }
      set { _msg_198 = value; }
    }

    /// <summary>
    /// Tag 199, key 0xBA 0x0C; the partner at 200 uses 0xC2 0x0C.
    /// </summary>
    private C2S_CreateUserBlockList _msg_199;
    [global::ProtoBuf.ProtoMember(199, IsRequired = false, Name=@"msg_199", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CreateUserBlockList msg_199
    {
      get { return _msg_199; }
      set { _msg_199 = value; }
    }

    private S2C_CreateUserBlockList _msg_200;
    [global::ProtoBuf.ProtoMember(200, IsRequired = false, Name=@"msg_200", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CreateUserBlockList msg_200
    {
      get { return _msg_200; }
      set { _msg_200 = value; }
    }

    /// <summary>
    /// Tag 201, key 0xCA 0x0C; S2C_CancelUserBlockList at 202 uses 0xD2 0x0C.
    /// </summary>
    private C2S_CancelUserBlockList _msg_201;
    [global::ProtoBuf.ProtoMember(201, IsRequired = false, Name=@"msg_201", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelUserBlockList msg_201
    {
      get { return _msg_201; }
      set { _msg_201 = value; }
    }

    private S2C_CancelUserBlockList _msg_202;
    [global::ProtoBuf.ProtoMember(202, IsRequired = false, Name=@"msg_202", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelUserBlockList msg_202
    {
      get { return _msg_202; }
      set { _msg_202 = value; }
    }

    /// <summary>
    /// C2S_CheckNewArrivals at 203, key 0xDA 0x0C; S2C_CheckNewArrivals at 204 uses 0xE2 0x0C. The
    /// next member is at 207, so 205 and 206 have no property here.
    /// </summary>
    private C2S_CheckNewArrivals _msg_203;
    [global::ProtoBuf.ProtoMember(203, IsRequired = false, Name=@"msg_203", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckNewArrivals msg_203
    {
      get { return _msg_203; }
      set { _msg_203 = value; }
    }

    private S2C_CheckNewArrivals _msg_204;
    [global::ProtoBuf.ProtoMember(204, IsRequired = false, Name=@"msg_204", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckNewArrivals msg_204
    {
      get { return _msg_204; }
      set { _msg_204 = value; }
    }

    /// <summary>
    /// Tags 205 and 206, keys 0xEA 0x0C and 0xF2 0x0C, belong to no member, so a field with either
    /// tag is read into the extension store instead. A new member must not take a tag already used
    /// in this class; C2S_RecoverUserStamina at 207 uses key 0xFA 0x0C.
    /// </summary>
    private C2S_RecoverUserStamina _msg_207;
    [global::ProtoBuf.ProtoMember(207, IsRequired = false, Name=@"msg_207", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_RecoverUserStamina msg_207
    {
      get { return _msg_207; }
      set { _msg_207 = value; }
    }

    /// <summary>
    /// Tag 208 restarts the first key byte at 0x82 and raises the second to 0x0D.
    /// </summary>
    private S2C_RecoverUserStamina _msg_208;
    [global::ProtoBuf.ProtoMember(208, IsRequired = false, Name=@"msg_208", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_RecoverUserStamina msg_208
    {
      get { return _msg_208; }
      set { _msg_208 = value; }
    }

    /// <summary>
    /// Tag 209, key 0x8A 0x0D; S2C_ExpandUserStamina at 210 uses 0x92 0x0D.
    /// </summary>
    private C2S_ExpandUserStamina _msg_209;
    [global::ProtoBuf.ProtoMember(209, IsRequired = false, Name=@"msg_209", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ExpandUserStamina msg_209
    {
      get { return _msg_209; }
      set { _msg_209 = value; }
    }

    private S2C_ExpandUserStamina _msg_210;
    [global::ProtoBuf.ProtoMember(210, IsRequired = false, Name=@"msg_210", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ExpandUserStamina msg_210
    {
      get { return _msg_210; }
      set { _msg_210 = value; }
    }

    /// <summary>
    /// C2S_CheckStartStage at 211, key 0x9A 0x0D; its partner at 212 uses 0xA2 0x0D. This pair is
    /// independent of the StartStage pair at 119 and 120; setting one leaves the other untouched.
    /// </summary>
    private C2S_CheckStartStage _msg_211;
    [global::ProtoBuf.ProtoMember(211, IsRequired = false, Name=@"msg_211", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckStartStage msg_211
    {
      get { return _msg_211; }
      set { _msg_211 = value; }
    }

    private S2C_CheckStartStage _msg_212;
    [global::ProtoBuf.ProtoMember(212, IsRequired = false, Name=@"msg_212", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckStartStage msg_212
    {
      get { return _msg_212; }
      set { _msg_212 = value; }
    }

    /// <summary>
    /// Tag 213, key 0xAA 0x0D; S2C_GetUserFriendCode at 214 uses 0xB2 0x0D.
    /// </summary>
    private C2S_GetUserFriendCode _msg_213;
    [global::ProtoBuf.ProtoMember(213, IsRequired = false, Name=@"msg_213", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFriendCode msg_213
    {
      get { return _msg_213; }
      set { _msg_213 = value; }
    }

    private S2C_GetUserFriendCode _msg_214;
    [global::ProtoBuf.ProtoMember(214, IsRequired = false, Name=@"msg_214", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFriendCode msg_214
    {
      get { return _msg_214; }
      set { _msg_214 = value; }
    }

    /// <summary>
    /// Tag 215, key 0xBA 0x0D; S2C_SynthesisUserItem at 216 uses 0xC2 0x0D.
    /// </summary>
    private C2S_SynthesisUserItem _msg_215;
    [global::ProtoBuf.ProtoMember(215, IsRequired = false, Name=@"msg_215", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SynthesisUserItem msg_215
    {
      get { return _msg_215; }
      set { _msg_215 = value; }
    }

    private S2C_SynthesisUserItem _msg_216;
    [global::ProtoBuf.ProtoMember(216, IsRequired = false, Name=@"msg_216", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SynthesisUserItem msg_216
    {
      get { return _msg_216; }
      set { _msg_216 = value; }
    }

    /// <summary>
    /// C2S_UpdateUserItem at 217, key 0xCA 0x0D; its partner at 218 uses 0xD2 0x0D.
    /// </summary>
    private C2S_UpdateUserItem _msg_217;
    [global::ProtoBuf.ProtoMember(217, IsRequired = false, Name=@"msg_217", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_UpdateUserItem msg_217
    {
      get { return _msg_217; }
      set { _msg_217 = value; }
    }

    private S2C_UpdateUserItem _msg_218;
    [global::ProtoBuf.ProtoMember(218, IsRequired = false, Name=@"msg_218", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_UpdateUserItem msg_218
    {
      get { return _msg_218; }
      set { _msg_218 = value; }
    }

    /// <summary>
    /// Tag 219, key 0xDA 0x0D; S2C_GetUserStageStar at 220 uses 0xE2 0x0D.
    /// </summary>
    private C2S_GetUserStageStar _msg_219;
    [global::ProtoBuf.ProtoMember(219, IsRequired = false, Name=@"msg_219", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserStageStar msg_219
    {
      get { return _msg_219; }
      set { _msg_219 = value; }
    }

    private S2C_GetUserStageStar _msg_220;
    [global::ProtoBuf.ProtoMember(220, IsRequired = false, Name=@"msg_220", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserStageStar msg_220
    {
      get { return _msg_220; }
      set { _msg_220 = value; }
    }

    /// <summary>
    /// Tag 221, key 0xEA 0x0D; S2C_ChangeUserAvatar at 222 uses 0xF2 0x0D.
    /// </summary>
    private C2S_ChangeUserAvatar _msg_221;
    [global::ProtoBuf.ProtoMember(221, IsRequired = false, Name=@"msg_221", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserAvatar msg_221
    {
      get { return _msg_221; }
      set { _msg_221 = value; }
    }

    private S2C_ChangeUserAvatar _msg_222;
    [global::ProtoBuf.ProtoMember(222, IsRequired = false, Name=@"msg_222", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserAvatar msg_222
    {
      get { return _msg_222; }
      set { _msg_222 = value; }
    }

    /// <summary>
    /// Tag 223, key 0xFA 0x0D; its partner at 224 uses 0x82 0x0E.
    /// </summary>
    private C2S_ChangeUserFacilitiesLevel _msg_223;
    [global::ProtoBuf.ProtoMember(223, IsRequired = false, Name=@"msg_223", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserFacilitiesLevel msg_223
    {
      get { return _msg_223; }
      set { _msg_223 = value; }
    }

    private S2C_ChangeUserFacilitiesLevel _msg_224;
    [global::ProtoBuf.ProtoMember(224, IsRequired = false, Name=@"msg_224", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserFacilitiesLevel msg_224
    {
      get { return _msg_224; }
      set { _msg_224 = value; }
    }

    /// <summary>
    /// Tag 225, key 0x8A 0x0E; S2C_GetFickleForgingList at 226 uses 0x92 0x0E.
    /// </summary>
    private C2S_GetFickleForgingList _msg_225;
    [global::ProtoBuf.ProtoMember(225, IsRequired = false, Name=@"msg_225", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetFickleForgingList msg_225
    {
      get { return _msg_225; }
      set { _msg_225 = value; }
    }

    private S2C_GetFickleForgingList _msg_226;
    [global::ProtoBuf.ProtoMember(226, IsRequired = false, Name=@"msg_226", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetFickleForgingList msg_226
    {
      get { return _msg_226; }
      set { _msg_226 = value; }
    }

    /// <summary>
    /// C2S_ForgeFickleItem at 227, key 0x9A 0x0E; its partner at 228 uses 0xA2 0x0E.
    /// </summary>
    private C2S_ForgeFickleItem _msg_227;
    [global::ProtoBuf.ProtoMember(227, IsRequired = false, Name=@"msg_227", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ForgeFickleItem msg_227
    {
      get { return _msg_227; }
      set { _msg_227 = value; }
    }

    private S2C_ForgeFickleItem _msg_228;
    [global::ProtoBuf.ProtoMember(228, IsRequired = false, Name=@"msg_228", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ForgeFickleItem msg_228
    {
      get { return _msg_228; }
      set { _msg_228 = value; }
    }

    /// <summary>
    /// Tag 229, key 0xAA 0x0E; S2C_BuyUserSpell at 230 uses 0xB2 0x0E.
    /// </summary>
    private C2S_BuyUserSpell _msg_229;
    [global::ProtoBuf.ProtoMember(229, IsRequired = false, Name=@"msg_229", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_BuyUserSpell msg_229
    {
      get { return _msg_229; }
      set { _msg_229 = value; }
    }

    private S2C_BuyUserSpell _msg_230;
    [global::ProtoBuf.ProtoMember(230, IsRequired = false, Name=@"msg_230", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_BuyUserSpell msg_230
    {
      get { return _msg_230; }
      set { _msg_230 = value; }
    }

    /// <summary>
    /// Tag 231, key 0xBA 0x0E; S2C_GetSpellShopList at 232 uses 0xC2 0x0E.
    /// </summary>
    private C2S_GetSpellShopList _msg_231;
    [global::ProtoBuf.ProtoMember(231, IsRequired = false, Name=@"msg_231", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetSpellShopList msg_231
    {
      get { return _msg_231; }
      set { _msg_231 = value; }
    }

    private S2C_GetSpellShopList _msg_232;
    [global::ProtoBuf.ProtoMember(232, IsRequired = false, Name=@"msg_232", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetSpellShopList msg_232
    {
      get { return _msg_232; }
      set { _msg_232 = value; }
    }

    /// <summary>
    /// Tag 233, key 0xCA 0x0E; S2C_GetUserSpellList at 234 uses 0xD2 0x0E.
    /// </summary>
    private C2S_GetUserSpellList _msg_233;
    [global::ProtoBuf.ProtoMember(233, IsRequired = false, Name=@"msg_233", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserSpellList msg_233
    {
      get { return _msg_233; }
      set { _msg_233 = value; }
    }

    private S2C_GetUserSpellList _msg_234;
    [global::ProtoBuf.ProtoMember(234, IsRequired = false, Name=@"msg_234", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserSpellList msg_234
    {
      get { return _msg_234; }
      set { _msg_234 = value; }
    }

    /// <summary>
    /// Tag 235, key 0xDA 0x0E; the partner at 236 uses 0xE2 0x0E.
    /// </summary>
    private C2S_GetUserEndSequenceList _msg_235;
    [global::ProtoBuf.ProtoMember(235, IsRequired = false, Name=@"msg_235", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserEndSequenceList msg_235
    {
      get { return _msg_235; }
      set { _msg_235 = value; }
    }

    private S2C_GetUserEndSequenceList _msg_236;
    [global::ProtoBuf.ProtoMember(236, IsRequired = false, Name=@"msg_236", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserEndSequenceList msg_236
    {
      get { return _msg_236; }
      set { _msg_236 = value; }
    }

    /// <summary>
    /// Tag 237, key 0xEA 0x0E; S2C_GetExcellentUserInfo at 238 uses 0xF2 0x0E.
    /// </summary>
    private C2S_GetExcellentUserInfo _msg_237;
    [global::ProtoBuf.ProtoMember(237, IsRequired = false, Name=@"msg_237", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetExcellentUserInfo msg_237
    {
      get { return _msg_237; }
      set { _msg_237 = value; }
    }

    private S2C_GetExcellentUserInfo _msg_238;
    [global::ProtoBuf.ProtoMember(238, IsRequired = false, Name=@"msg_238", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetExcellentUserInfo msg_238
    {
      get { return _msg_238; }
      set { _msg_238 = value; }
    }

    /// <summary>
    /// C2S_SendCoffinItem at 239, key 0xFA 0x0E; its partner at 240 uses 0x82 0x0F.
    /// </summary>
    private C2S_SendCoffinItem _msg_239;
    [global::ProtoBuf.ProtoMember(239, IsRequired = false, Name=@"msg_239", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SendCoffinItem msg_239
    {
      get { return _msg_239; }
      set { _msg_239 = value; }
    }

    private S2C_SendCoffinItem _msg_240;
    [global::ProtoBuf.ProtoMember(240, IsRequired = false, Name=@"msg_240", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SendCoffinItem msg_240
    {
      get { return _msg_240; }
      set { _msg_240 = value; }
    }

    /// <summary>
    /// Tag 241, key 0x8A 0x0F; S2C_ResetUserSequenceList at 242 uses 0x92 0x0F.
    /// </summary>
    private C2S_ResetUserSequenceList _msg_241;
    [global::ProtoBuf.ProtoMember(241, IsRequired = false, Name=@"msg_241", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ResetUserSequenceList msg_241
    {
      get { return _msg_241; }
      set { _msg_241 = value; }
    }

    private S2C_ResetUserSequenceList _msg_242;
    [global::ProtoBuf.ProtoMember(242, IsRequired = false, Name=@"msg_242", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ResetUserSequenceList msg_242
    {
      get { return _msg_242; }
      set { _msg_242 = value; }
    }

    /// <summary>
    /// Tag 243, key 0x9A 0x0F; S2C_ChangeUserCurrentChapter at 244 uses 0xA2 0x0F.
    /// </summary>
    private C2S_ChangeUserCurrentChapter _msg_243;
    [global::ProtoBuf.ProtoMember(243, IsRequired = false, Name=@"msg_243", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserCurrentChapter msg_243
    {
      get { return _msg_243; }
      set { _msg_243 = value; }
    }

    private S2C_ChangeUserCurrentChapter _msg_244;
    [global::ProtoBuf.ProtoMember(244, IsRequired = false, Name=@"msg_244", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserCurrentChapter msg_244
    {
      get { return _msg_244; }
      set { _msg_244 = value; }
    }

    /// <summary>
    /// C2S_BuyUserGold at 245, key 0xAA 0x0F; its partner at 246 uses 0xB2 0x0F.
    /// </summary>
    private C2S_BuyUserGold _msg_245;
    [global::ProtoBuf.ProtoMember(245, IsRequired = false, Name=@"msg_245", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_BuyUserGold msg_245
    {
      get { return _msg_245; }
      set { _msg_245 = value; }
    }

    private S2C_BuyUserGold _msg_246;
    [global::ProtoBuf.ProtoMember(246, IsRequired = false, Name=@"msg_246", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_BuyUserGold msg_246
    {
      get { return _msg_246; }
      set { _msg_246 = value; }
    }

    /// <summary>
    /// Tag 247, key 0xBA 0x0F; S2C_GetUserStarList at 248 uses 0xC2 0x0F.
    /// </summary>
    private C2S_GetUserStarList _msg_247;
    [global::ProtoBuf.ProtoMember(247, IsRequired = false, Name=@"msg_247", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserStarList msg_247
    {
      get { return _msg_247; }
      set { _msg_247 = value; }
    }

    private S2C_GetUserStarList _msg_248;
    [global::ProtoBuf.ProtoMember(248, IsRequired = false, Name=@"msg_248", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserStarList msg_248
    {
      get { return _msg_248; }
      set { _msg_248 = value; }
    }

    /// <summary>
    /// Tag 249, key 0xCA 0x0F; S2C_ContinueUserDungeon at 250 uses 0xD2 0x0F.
    /// </summary>
    private C2S_ContinueUserDungeon _msg_249;
    [global::ProtoBuf.ProtoMember(249, IsRequired = false, Name=@"msg_249", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ContinueUserDungeon msg_249
    {
      get { return _msg_249; }
      set { _msg_249 = value; }
    }

    private S2C_ContinueUserDungeon _msg_250;
    [global::ProtoBuf.ProtoMember(250, IsRequired = false, Name=@"msg_250", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ContinueUserDungeon msg_250
    {
      get { return _msg_250; }
      set { _msg_250 = value; }
    }

    /// <summary>
    /// C2S_ChangeUserHelp at 251, key 0xDA 0x0F; its partner at 252 uses 0xE2 0x0F.
    /// </summary>
    private C2S_ChangeUserHelp _msg_251;
    [global::ProtoBuf.ProtoMember(251, IsRequired = false, Name=@"msg_251", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserHelp msg_251
    {
      get { return _msg_251; }
      set { _msg_251 = value; }
    }

    private S2C_ChangeUserHelp _msg_252;
    [global::ProtoBuf.ProtoMember(252, IsRequired = false, Name=@"msg_252", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserHelp msg_252
    {
      get { return _msg_252; }
      set { _msg_252 = value; }
    }

    /// <summary>
    /// Tag 253, key 0xEA 0x0F; S2C_ChangeUserMessageFlg at 254 uses 0xF2 0x0F. After this pair the
    /// numbering jumps to 259.
    /// </summary>
    private C2S_ChangeUserMessageFlg _msg_253;
    [global::ProtoBuf.ProtoMember(253, IsRequired = false, Name=@"msg_253", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserMessageFlg msg_253
    {
      get { return _msg_253; }
      set { _msg_253 = value; }
    }

    private S2C_ChangeUserMessageFlg _msg_254;
    [global::ProtoBuf.ProtoMember(254, IsRequired = false, Name=@"msg_254", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserMessageFlg msg_254
    {
      get { return _msg_254; }
      set { _msg_254 = value; }
    }

    /// <summary>
    /// Tags 255 to 258 have no property here, so fields carrying them end up in the extension
    /// store. C2S_SynthesisUserEquip at 259 has key 0x9A 0x10, the second byte now 259 div 16 = 16.
    /// </summary>
    private C2S_SynthesisUserEquip _msg_259;
    [global::ProtoBuf.ProtoMember(259, IsRequired = false, Name=@"msg_259", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SynthesisUserEquip msg_259
    {
      get { return _msg_259; }
      set { _msg_259 = value; }
    }

    /// <summary>
    /// Tag 260, key 0xA2 0x10, partner of 259.
    /// </summary>
    private S2C_SynthesisUserEquip _msg_260;
    [global::ProtoBuf.ProtoMember(260, IsRequired = false, Name=@"msg_260", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SynthesisUserEquip msg_260
    {
      get { return _msg_260; }
      set { _msg_260 = value; }
    }

    /// <summary>
    /// Tag 261, key 0xAA 0x10; S2C_GetInfomation at 262 uses 0xB2 0x10.
    /// </summary>
    private C2S_GetInfomation _msg_261;
    [global::ProtoBuf.ProtoMember(261, IsRequired = false, Name=@"msg_261", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetInfomation msg_261
    {
      get { return _msg_261; }
      set { _msg_261 = value; }
    }

    private S2C_GetInfomation _msg_262;
    [global::ProtoBuf.ProtoMember(262, IsRequired = false, Name=@"msg_262", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetInfomation msg_262
    {
      get { return _msg_262; }
      set { _msg_262 = value; }
    }

    /// <summary>
    /// Tag 263, key 0xBA 0x10; S2C_GetAssetServerInfo at 264 uses 0xC2 0x10.
    /// </summary>
    private C2S_GetAssetServerInfo _msg_263;
    [global::ProtoBuf.ProtoMember(263, IsRequired = false, Name=@"msg_263", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetAssetServerInfo msg_263
    {
      get { return _msg_263; }
      set { _msg_263 = value; }
    }

    private S2C_GetAssetServerInfo _msg_264;
    [global::ProtoBuf.ProtoMember(264, IsRequired = false, Name=@"msg_264", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetAssetServerInfo msg_264
    {
      get { return _msg_264; }
      set { _msg_264 = value; }
    }

    /// <summary>
    /// C2S_ExtendItemBag at 265, key 0xCA 0x10; its partner at 266 uses 0xD2 0x10.
    /// </summary>
    private C2S_ExtendItemBag _msg_265;
    [global::ProtoBuf.ProtoMember(265, IsRequired = false, Name=@"msg_265", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ExtendItemBag msg_265
    {
      get { return _msg_265; }
      set { _msg_265 = value; }
    }

    private S2C_ExtendItemBag _msg_266;
    [global::ProtoBuf.ProtoMember(266, IsRequired = false, Name=@"msg_266", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ExtendItemBag msg_266
    {
      get { return _msg_266; }
      set { _msg_266 = value; }
    }

    /// <summary>
    /// Tag 267, key 0xDA 0x10; S2C_PlayJobGacha at 268 uses 0xE2 0x10.
    /// </summary>
    private C2S_PlayJobGacha _msg_267;
    [global::ProtoBuf.ProtoMember(267, IsRequired = false, Name=@"msg_267", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_PlayJobGacha msg_267
    {
      get { return _msg_267; }
      set { _msg_267 = value; }
    }

    private S2C_PlayJobGacha _msg_268;
    [global::ProtoBuf.ProtoMember(268, IsRequired = false, Name=@"msg_268", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_PlayJobGacha msg_268
    {
      get { return _msg_268; }
      set { _msg_268 = value; }
    }

    /// <summary>
    /// C2S_ChangeJob at 269, key 0xEA 0x10; S2C_ChangeJob at 270 uses 0xF2 0x10.
    /// </summary>
    private C2S_ChangeJob _msg_269;
    [global::ProtoBuf.ProtoMember(269, IsRequired = false, Name=@"msg_269", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeJob msg_269
    {
      get { return _msg_269; }
      set { _msg_269 = value; }
    }

    private S2C_ChangeJob _msg_270;
    [global::ProtoBuf.ProtoMember(270, IsRequired = false, Name=@"msg_270", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeJob msg_270
    {
      get { return _msg_270; }
      set { _msg_270 = value; }
    }

    /// <summary>
    /// Tag 271, key 0xFA 0x10; its partner at 272 uses 0x82 0x11.
    /// </summary>
    private C2S_GetUserJobList _msg_271;
    [global::ProtoBuf.ProtoMember(271, IsRequired = false, Name=@"msg_271", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserJobList msg_271
    {
      get { return _msg_271; }
      set { _msg_271 = value; }
    }

    private S2C_GetUserJobList _msg_272;
    [global::ProtoBuf.ProtoMember(272, IsRequired = false, Name=@"msg_272", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserJobList msg_272
    {
      get { return _msg_272; }
      set { _msg_272 = value; }
    }

    /// <summary>
    /// C2S_AddFriend at 273, key 0x8A 0x11; its partner at 274 uses 0x92 0x11. This pair is
    /// separate from the ApplyFriend pair at 183 and 184, each with its own tags.
    /// </summary>
    private C2S_AddFriend _msg_273;
    [global::ProtoBuf.ProtoMember(273, IsRequired = false, Name=@"msg_273", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_AddFriend msg_273
    {
      get { return _msg_273; }
      set { _msg_273 = value; }
    }

    private S2C_AddFriend _msg_274;
    [global::ProtoBuf.ProtoMember(274, IsRequired = false, Name=@"msg_274", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_AddFriend msg_274
    {
      get { return _msg_274; }
      set { _msg_274 = value; }
    }

    /// <summary>
    /// Tag 275, key 0x9A 0x11; S2C_GetUserFollowerList at 276 uses 0xA2 0x11.
    /// </summary>
    private C2S_GetUserFollowerList _msg_275;
    [global::ProtoBuf.ProtoMember(275, IsRequired = false, Name=@"msg_275", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFollowerList msg_275
    {
      get { return _msg_275; }
      set { _msg_275 = value; }
    }

    private S2C_GetUserFollowerList _msg_276;
    [global::ProtoBuf.ProtoMember(276, IsRequired = false, Name=@"msg_276", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFollowerList msg_276
    {
      get { return _msg_276; }
      set { _msg_276 = value; }
    }

    /// <summary>
    /// Tag 277, key 0xAA 0x11; the partner at 278 uses 0xB2 0x11.
    /// </summary>
    private C2S_GetUserFacebookNotFriend _msg_277;
    [global::ProtoBuf.ProtoMember(277, IsRequired = false, Name=@"msg_277", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFacebookNotFriend msg_277
    {
      get { return _msg_277; }
      set { _msg_277 = value; }
    }

    private S2C_GetUserFacebookNotFriend _msg_278;
    [global::ProtoBuf.ProtoMember(278, IsRequired = false, Name=@"msg_278", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFacebookNotFriend msg_278
    {
      get { return _msg_278; }
      set { _msg_278 = value; }
    }

    /// <summary>
    /// C2S_ChangeGender at 279, key 0xBA 0x11; its partner at 280 uses 0xC2 0x11.
    /// </summary>
    private C2S_ChangeGender _msg_279;
    [global::ProtoBuf.ProtoMember(279, IsRequired = false, Name=@"msg_279", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeGender msg_279
    {
      get { return _msg_279; }
      set { _msg_279 = value; }
    }

    private S2C_ChangeGender _msg_280;
    [global::ProtoBuf.ProtoMember(280, IsRequired = false, Name=@"msg_280", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeGender msg_280
    {
      get { return _msg_280; }
      set { _msg_280 = value; }
    }

    /// <summary>
    /// Tag 281, key 0xCA 0x11; S2C_SendUserStamina at 282 uses 0xD2 0x11.
    /// </summary>
    private C2S_SendUserStamina _msg_281;
    [global::ProtoBuf.ProtoMember(281, IsRequired = false, Name=@"msg_281", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SendUserStamina msg_281
    {
      get { return _msg_281; }
      set { _msg_281 = value; }
    }

    private S2C_SendUserStamina _msg_282;
    [global::ProtoBuf.ProtoMember(282, IsRequired = false, Name=@"msg_282", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SendUserStamina msg_282
    {
      get { return _msg_282; }
      set { _msg_282 = value; }
    }

    /// <summary>
    /// Tag 283, key 0xDA 0x11; S2C_EntrySerialCode at 284 uses 0xE2 0x11.
    /// </summary>
    private C2S_EntrySerialCode _msg_283;
    [global::ProtoBuf.ProtoMember(283, IsRequired = false, Name=@"msg_283", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_EntrySerialCode msg_283
    {
      get { return _msg_283; }
      set { _msg_283 = value; }
    }

    private S2C_EntrySerialCode _msg_284;
    [global::ProtoBuf.ProtoMember(284, IsRequired = false, Name=@"msg_284", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_EntrySerialCode msg_284
    {
      get { return _msg_284; }
      set { _msg_284 = value; }
    }

    /// <summary>
    /// Tag 285, key 0xEA 0x11; S2C_GetEventRanking at 286 uses 0xF2 0x11.
    /// </summary>
    private C2S_GetEventRanking _msg_285;
    [global::ProtoBuf.ProtoMember(285, IsRequired = false, Name=@"msg_285", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetEventRanking msg_285
    {
      get { return _msg_285; }
      set { _msg_285 = value; }
    }

    private S2C_GetEventRanking _msg_286;
    [global::ProtoBuf.ProtoMember(286, IsRequired = false, Name=@"msg_286", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetEventRanking msg_286
    {
      get { return _msg_286; }
      set { _msg_286 = value; }
    }

    /// <summary>
    /// Tag 287, key 0xFA 0x11; its partner at 288 uses 0x82 0x12.
    /// </summary>
    private C2S_GetEventRankingList _msg_287;
    [global::ProtoBuf.ProtoMember(287, IsRequired = false, Name=@"msg_287", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetEventRankingList msg_287
    {
      get { return _msg_287; }
      set { _msg_287 = value; }
    }

    private S2C_GetEventRankingList _msg_288;
    [global::ProtoBuf.ProtoMember(288, IsRequired = false, Name=@"msg_288", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetEventRankingList msg_288
    {
      get { return _msg_288; }
      set { _msg_288 = value; }
    }

    /// <summary>
    /// Tag 289, key 0x8A 0x12; S2C_GetAcquaintanceList at 290 uses 0x92 0x12.
    /// </summary>
    private C2S_GetAcquaintanceList _msg_289;
    [global::ProtoBuf.ProtoMember(289, IsRequired = false, Name=@"msg_289", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetAcquaintanceList msg_289
    {
      get { return _msg_289; }
      set { _msg_289 = value; }
    }

    private S2C_GetAcquaintanceList _msg_290;
    [global::ProtoBuf.ProtoMember(290, IsRequired = false, Name=@"msg_290", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetAcquaintanceList msg_290
    {
      get { return _msg_290; }
      set { _msg_290 = value; }
    }

    /// <summary>
    /// Tag 291, key 0x9A 0x12; S2C_GetUserQuestList at 292 uses 0xA2 0x12.
    /// </summary>
    private C2S_GetUserQuestList _msg_291;
    [global::ProtoBuf.ProtoMember(291, IsRequired = false, Name=@"msg_291", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserQuestList msg_291
    {
      get { return _msg_291; }
      set { _msg_291 = value; }
    }

    private S2C_GetUserQuestList _msg_292;
    [global::ProtoBuf.ProtoMember(292, IsRequired = false, Name=@"msg_292", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserQuestList msg_292
    {
      get { return _msg_292; }
      set { _msg_292 = value; }
    }

    /// <summary>
    /// Tag 293, key 0xAA 0x12; S2C_ChangeUserQuestStatus at 294 uses 0xB2 0x12.
    /// </summary>
    private C2S_ChangeUserQuestStatus _msg_293;
    [global::ProtoBuf.ProtoMember(293, IsRequired = false, Name=@"msg_293", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserQuestStatus msg_293
    {
      get { return _msg_293; }
      set { _msg_293 = value; }
    }

    private S2C_ChangeUserQuestStatus _msg_294;
    [global::ProtoBuf.ProtoMember(294, IsRequired = false, Name=@"msg_294", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserQuestStatus msg_294
    {
      get { return _msg_294; }
      set { _msg_294 = value; }
    }

    /// <summary>
    /// C2S_BuyGem at 295, key 0xBA 0x12; S2C_BuyGem at 296 uses 0xC2 0x12. The CheckBuyGem pair at
    /// 437 and 438 is a different member with different tags.
    /// </summary>
    private C2S_BuyGem _msg_295;
    [global::ProtoBuf.ProtoMember(295, IsRequired = false, Name=@"msg_295", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_BuyGem msg_295
    {
      get { return _msg_295; }
      set { _msg_295 = value; }
    }

    private S2C_BuyGem _msg_296;
    [global::ProtoBuf.ProtoMember(296, IsRequired = false, Name=@"msg_296", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_BuyGem msg_296
    {
      get { return _msg_296; }
      set { _msg_296 = value; }
    }

    /// <summary>
    /// C2S_DestroyPot at 297, key 0xCA 0x12; its partner at 298 uses 0xD2 0x12.
    /// </summary>
    private C2S_DestroyPot _msg_297;
    [global::ProtoBuf.ProtoMember(297, IsRequired = false, Name=@"msg_297", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_DestroyPot msg_297
    {
      get { return _msg_297; }
      set { _msg_297 = value; }
    }

    private S2C_DestroyPot _msg_298;
    [global::ProtoBuf.ProtoMember(298, IsRequired = false, Name=@"msg_298", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_DestroyPot msg_298
    {
      get { return _msg_298; }
      set { _msg_298 = value; }
    }

    /// <summary>
    /// Tag 299, key 0xDA 0x12; S2C_GetInvitationStatus at 300 uses 0xE2 0x12.
    /// </summary>
    private C2S_GetInvitationStatus _msg_299;
    [global::ProtoBuf.ProtoMember(299, IsRequired = false, Name=@"msg_299", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetInvitationStatus msg_299
    {
      get { return _msg_299; }
      set { _msg_299 = value; }
    }

    private S2C_GetInvitationStatus _msg_300;
    [global::ProtoBuf.ProtoMember(300, IsRequired = false, Name=@"msg_300", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetInvitationStatus msg_300
    {
      get { return _msg_300; }
      set { _msg_300 = value; }
    }

    /// <summary>
    /// Tag 301, key 0xEA 0x12; S2C_SendInvitationReward at 302 uses 0xF2 0x12.
    /// </summary>
    private C2S_SendInvitationReward _msg_301;
    [global::ProtoBuf.ProtoMember(301, IsRequired = false, Name=@"msg_301", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SendInvitationReward msg_301
    {
      get { return _msg_301; }
      set { _msg_301 = value; }
    }

    private S2C_SendInvitationReward _msg_302;
    [global::ProtoBuf.ProtoMember(302, IsRequired = false, Name=@"msg_302", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SendInvitationReward msg_302
    {
      get { return _msg_302; }
      set { _msg_302 = value; }
    }

    /// <summary>
    /// Tag 303, key 0xFA 0x12; its partner at 304 uses 0x82 0x13.
    /// </summary>
    private C2S_PlayAbilityGacha _msg_303;
    [global::ProtoBuf.ProtoMember(303, IsRequired = false, Name=@"msg_303", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_PlayAbilityGacha msg_303
    {
      get { return _msg_303; }
      set { _msg_303 = value; }
    }

    private S2C_PlayAbilityGacha _msg_304;
    [global::ProtoBuf.ProtoMember(304, IsRequired = false, Name=@"msg_304", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_PlayAbilityGacha msg_304
    {
      get { return _msg_304; }
      set { _msg_304 = value; }
    }

    /// <summary>
    /// Tag 305, key 0x8A 0x13; S2C_GetUserAbility at 306 uses 0x92 0x13.
    /// </summary>
    private C2S_GetUserAbility _msg_305;
    [global::ProtoBuf.ProtoMember(305, IsRequired = false, Name=@"msg_305", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserAbility msg_305
    {
      get { return _msg_305; }
      set { _msg_305 = value; }
    }

    private S2C_GetUserAbility _msg_306;
    [global::ProtoBuf.ProtoMember(306, IsRequired = false, Name=@"msg_306", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserAbility msg_306
    {
      get { return _msg_306; }
      set { _msg_306 = value; }
    }

    /// <summary>
    /// Tag 307, key 0x9A 0x13; S2C_SetUserAbility at 308 uses 0xA2 0x13.
    /// </summary>
    private C2S_SetUserAbility _msg_307;
    [global::ProtoBuf.ProtoMember(307, IsRequired = false, Name=@"msg_307", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SetUserAbility msg_307
    {
      get { return _msg_307; }
      set { _msg_307 = value; }
    }

    private S2C_SetUserAbility _msg_308;
    [global::ProtoBuf.ProtoMember(308, IsRequired = false, Name=@"msg_308", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SetUserAbility msg_308
    {
      get { return _msg_308; }
      set { _msg_308 = value; }
    }

    /// <summary>
    /// C2S_GetServerData at 309, key 0xAA 0x13; its partner at 310 uses 0xB2 0x13.
    /// </summary>
    private C2S_GetServerData _msg_309;
    [global::ProtoBuf.ProtoMember(309, IsRequired = false, Name=@"msg_309", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetServerData msg_309
    {
      get { return _msg_309; }
      set { _msg_309 = value; }
    }

    private S2C_GetServerData _msg_310;
    [global::ProtoBuf.ProtoMember(310, IsRequired = false, Name=@"msg_310", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetServerData msg_310
    {
      get { return _msg_310; }
      set { _msg_310 = value; }
    }

    /// <summary>
    /// Tag 311, key 0xBA 0x13; S2C_ChangeUserProfile at 312 uses 0xC2 0x13.
    /// </summary>
    private C2S_ChangeUserProfile _msg_311;
    [global::ProtoBuf.ProtoMember(311, IsRequired = false, Name=@"msg_311", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserProfile msg_311
    {
      get { return _msg_311; }
      set { _msg_311 = value; }
    }

    private S2C_ChangeUserProfile _msg_312;
    [global::ProtoBuf.ProtoMember(312, IsRequired = false, Name=@"msg_312", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserProfile msg_312
    {
      get { return _msg_312; }
      set { _msg_312 = value; }
    }

    /// <summary>
    /// Tag 313, key 0xCA 0x13; S2C_ChangeUserRandomMsg at 314 uses 0xD2 0x13.
    /// </summary>
    private C2S_ChangeUserRandomMsg _msg_313;
    [global::ProtoBuf.ProtoMember(313, IsRequired = false, Name=@"msg_313", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserRandomMsg msg_313
    {
      get { return _msg_313; }
      set { _msg_313 = value; }
    }

    private S2C_ChangeUserRandomMsg _msg_314;
    [global::ProtoBuf.ProtoMember(314, IsRequired = false, Name=@"msg_314", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserRandomMsg msg_314
    {
      get { return _msg_314; }
      set { _msg_314 = value; }
    }

    /// <summary>
    /// Tag 315, key 0xDA 0x13; S2C_ChangeUserOption at 316 uses 0xE2 0x13.
    /// </summary>
    private C2S_ChangeUserOption _msg_315;
    [global::ProtoBuf.ProtoMember(315, IsRequired = false, Name=@"msg_315", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserOption msg_315
    {
      get { return _msg_315; }
      set { _msg_315 = value; }
    }

    private S2C_ChangeUserOption _msg_316;
    [global::ProtoBuf.ProtoMember(316, IsRequired = false, Name=@"msg_316", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserOption msg_316
    {
      get { return _msg_316; }
      set { _msg_316 = value; }
    }

    /// <summary>
    /// Tag 317, key 0xEA 0x13; S2C_CheckUserLoginReward at 318 uses 0xF2 0x13.
    /// </summary>
    private C2S_CheckUserLoginReward _msg_317;
    [global::ProtoBuf.ProtoMember(317, IsRequired = false, Name=@"msg_317", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckUserLoginReward msg_317
    {
      get { return _msg_317; }
      set { _msg_317 = value; }
    }

    private S2C_CheckUserLoginReward _msg_318;
    [global::ProtoBuf.ProtoMember(318, IsRequired = false, Name=@"msg_318", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckUserLoginReward msg_318
    {
      get { return _msg_318; }
      set { _msg_318 = value; }
    }

    /// <summary>
    /// Tag 319, key 0xFA 0x13; its partner at 320 uses 0x82 0x14.
    /// </summary>
    private C2S_CheckAuthTicket _msg_319;
    [global::ProtoBuf.ProtoMember(319, IsRequired = false, Name=@"msg_319", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckAuthTicket msg_319
    {
      get { return _msg_319; }
      set { _msg_319 = value; }
    }

    private S2C_CheckAuthTicket _msg_320;
    [global::ProtoBuf.ProtoMember(320, IsRequired = false, Name=@"msg_320", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckAuthTicket msg_320
    {
      get { return _msg_320; }
      set { _msg_320 = value; }
    }

    /// <summary>
    /// Tag 321, key 0x8A 0x14; S2C_ExtendWarehouse at 322 uses 0x92 0x14.
    /// </summary>
    private C2S_ExtendWarehouse _msg_321;
    [global::ProtoBuf.ProtoMember(321, IsRequired = false, Name=@"msg_321", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ExtendWarehouse msg_321
    {
      get { return _msg_321; }
      set { _msg_321 = value; }
    }

    private S2C_ExtendWarehouse _msg_322;
    [global::ProtoBuf.ProtoMember(322, IsRequired = false, Name=@"msg_322", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ExtendWarehouse msg_322
    {
      get { return _msg_322; }
      set { _msg_322 = value; }
    }

    /// <summary>
    /// Tag 323, key 0x9A 0x14; the partner at 324 uses 0xA2 0x14.
    /// </summary>
    private C2S_UseSatori _msg_323;
    [global::ProtoBuf.ProtoMember(323, IsRequired = false, Name=@"msg_323", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_UseSatori msg_323
    {
      get { return _msg_323; }
      set { _msg_323 = value; }
    }

    private S2C_UseSatori _msg_324;
    [global::ProtoBuf.ProtoMember(324, IsRequired = false, Name=@"msg_324", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_UseSatori msg_324
    {
      get { return _msg_324; }
      set { _msg_324 = value; }
    }

    /// <summary>
    /// C2S_ChangeJobColor at 325, key 0xAA 0x14; its partner at 326 uses 0xB2 0x14.
    /// </summary>
    private C2S_ChangeJobColor _msg_325;
    [global::ProtoBuf.ProtoMember(325, IsRequired = false, Name=@"msg_325", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeJobColor msg_325
    {
      get { return _msg_325; }
      set { _msg_325 = value; }
    }

    private S2C_ChangeJobColor _msg_326;
    [global::ProtoBuf.ProtoMember(326, IsRequired = false, Name=@"msg_326", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeJobColor msg_326
    {
      get { return _msg_326; }
      set { _msg_326 = value; }
    }

    /// <summary>
    /// Tag 327, key 0xBA 0x14; S2C_GetFlowingMessage at 328 uses 0xC2 0x14.
    /// </summary>
    private C2S_GetFlowingMessage _msg_327;
    [global::ProtoBuf.ProtoMember(327, IsRequired = false, Name=@"msg_327", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetFlowingMessage msg_327
    {
      get { return _msg_327; }
      set { _msg_327 = value; }
    }

    private S2C_GetFlowingMessage _msg_328;
    [global::ProtoBuf.ProtoMember(328, IsRequired = false, Name=@"msg_328", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetFlowingMessage msg_328
    {
      get { return _msg_328; }
      set { _msg_328 = value; }
    }

    /// <summary>
    /// Tag 329, key 0xCA 0x14; S2C_GetDestroyPotCount at 330 uses 0xD2 0x14.
    /// </summary>
    private C2S_GetDestroyPotCount _msg_329;
    [global::ProtoBuf.ProtoMember(329, IsRequired = false, Name=@"msg_329", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetDestroyPotCount msg_329
    {
      get { return _msg_329; }
      set { _msg_329 = value; }
    }

    private S2C_GetDestroyPotCount _msg_330;
    [global::ProtoBuf.ProtoMember(330, IsRequired = false, Name=@"msg_330", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetDestroyPotCount msg_330
    {
      get { return _msg_330; }
      set { _msg_330 = value; }
    }

    /// <summary>
    /// C2S_CheckFollower at 331, key 0xDA 0x14; its partner at 332 uses 0xE2 0x14.
    /// </summary>
    private C2S_CheckFollower _msg_331;
    [global::ProtoBuf.ProtoMember(331, IsRequired = false, Name=@"msg_331", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckFollower msg_331
    {
      get { return _msg_331; }
      set { _msg_331 = value; }
    }

    private S2C_CheckFollower _msg_332;
    [global::ProtoBuf.ProtoMember(332, IsRequired = false, Name=@"msg_332", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckFollower msg_332
    {
      get { return _msg_332; }
      set { _msg_332 = value; }
    }

    /// <summary>
    /// Tag 333, key 0xEA 0x14; S2C_GetDailyMissionList at 334 uses 0xF2 0x14.
    /// </summary>
    private C2S_GetDailyMissionList _msg_333;
    [global::ProtoBuf.ProtoMember(333, IsRequired = false, Name=@"msg_333", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetDailyMissionList msg_333
    {
      get { return _msg_333; }
      set { _msg_333 = value; }
    }

    private S2C_GetDailyMissionList _msg_334;
    [global::ProtoBuf.ProtoMember(334, IsRequired = false, Name=@"msg_334", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetDailyMissionList msg_334
    {
      get { return _msg_334; }
      set { _msg_334 = value; }
    }

    /// <summary>
    /// Tag 335, key 0xFA 0x14; its partner at 336 uses 0x82 0x15. After this pair the numbering
    /// jumps to 351.
    /// </summary>
    private C2S_GetCoopMissionList _msg_335;
    [global::ProtoBuf.ProtoMember(335, IsRequired = false, Name=@"msg_335", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetCoopMissionList msg_335
    {
      get { return _msg_335; }
      set { _msg_335 = value; }
    }

    private S2C_GetCoopMissionList _msg_336;
    [global::ProtoBuf.ProtoMember(336, IsRequired = false, Name=@"msg_336", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetCoopMissionList msg_336
    {
      get { return _msg_336; }
      set { _msg_336 = value; }
    }

    /// <summary>
    /// Tags 337 to 350 have no property here, so fields with those tags are kept in the extension
    /// store. C2S_GetUserMonsterList at 351 has key 0xFA 0x15, and its partner at 352 starts the
    /// 0x16 group with 0x82 0x16.
    /// </summary>
    private C2S_GetUserMonsterList _msg_351;
    [global::ProtoBuf.ProtoMember(351, IsRequired = false, Name=@"msg_351", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserMonsterList msg_351
    {
      get { return _msg_351; }
      set { _msg_351 = value; }
    }

    private S2C_GetUserMonsterList _msg_352;
    [global::ProtoBuf.ProtoMember(352, IsRequired = false, Name=@"msg_352", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserMonsterList msg_352
    {
      get { return _msg_352; }
      set { _msg_352 = value; }
    }

    /// <summary>
    /// Tag 353, key 0x8A 0x16; S2C_GetUserMonsterInfoList at 354 uses 0x92 0x16.
    /// </summary>
    private C2S_GetUserMonsterInfoList _msg_353;
    [global::ProtoBuf.ProtoMember(353, IsRequired = false, Name=@"msg_353", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserMonsterInfoList msg_353
    {
      get { return _msg_353; }
      set { _msg_353 = value; }
    }

    private S2C_GetUserMonsterInfoList _msg_354;
    [global::ProtoBuf.ProtoMember(354, IsRequired = false, Name=@"msg_354", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserMonsterInfoList msg_354
    {
      get { return _msg_354; }
      set { _msg_354 = value; }
    }

    /// <summary>
    /// Tag 355, key 0x9A 0x16; the partner at 356 uses 0xA2 0x16.
    /// </summary>
    private C2S_GetUserMonsterCollectionList _msg_355;
    [global::ProtoBuf.ProtoMember(355, IsRequired = false, Name=@"msg_355", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserMonsterCollectionList msg_355
    {
      get { return _msg_355; }
      set { _msg_355 = value; }
    }

    private S2C_GetUserMonsterCollectionList _msg_356;
    [global::ProtoBuf.ProtoMember(356, IsRequired = false, Name=@"msg_356", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserMonsterCollectionList msg_356
    {
      get { return _msg_356; }
      set { _msg_356 = value; }
    }

    /// <summary>
    /// C2S_SaleUserMonster at 357, key 0xAA 0x16; its partner at 358 uses 0xB2 0x16.
    /// </summary>
    private C2S_SaleUserMonster _msg_357;
    [global::ProtoBuf.ProtoMember(357, IsRequired = false, Name=@"msg_357", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SaleUserMonster msg_357
    {
      get { return _msg_357; }
      set { _msg_357 = value; }
    }

    private S2C_SaleUserMonster _msg_358;
    [global::ProtoBuf.ProtoMember(358, IsRequired = false, Name=@"msg_358", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SaleUserMonster msg_358
    {
      get { return _msg_358; }
      set { _msg_358 = value; }
    }

    /// <summary>
    /// Tag 359, key 0xBA 0x16; S2C_SynthesisUserMonster at 360 uses 0xC2 0x16.
    /// </summary>
    private C2S_SynthesisUserMonster _msg_359;
    [global::ProtoBuf.ProtoMember(359, IsRequired = false, Name=@"msg_359", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SynthesisUserMonster msg_359
    {
      get { return _msg_359; }
      set { _msg_359 = value; }
    }

    private S2C_SynthesisUserMonster _msg_360;
    [global::ProtoBuf.ProtoMember(360, IsRequired = false, Name=@"msg_360", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SynthesisUserMonster msg_360
    {
      get { return _msg_360; }
      set { _msg_360 = value; }
    }

    /// <summary>
    /// Tag 361, key 0xCA 0x16; S2C_SynthesisUserMonsterSkill at 362 uses 0xD2 0x16.
    /// </summary>
    private C2S_SynthesisUserMonsterSkill _msg_361;
    [global::ProtoBuf.ProtoMember(361, IsRequired = false, Name=@"msg_361", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SynthesisUserMonsterSkill msg_361
    {
      get { return _msg_361; }
      set { _msg_361 = value; }
    }

    private S2C_SynthesisUserMonsterSkill _msg_362;
    [global::ProtoBuf.ProtoMember(362, IsRequired = false, Name=@"msg_362", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SynthesisUserMonsterSkill msg_362
    {
      get { return _msg_362; }
      set { _msg_362 = value; }
    }

    /// <summary>
    /// Tag 363, key 0xDA 0x16; the partner at 364 uses 0xE2 0x16.
    /// </summary>
    private C2S_SynthesisUserMonsterEvolution _msg_363;
    [global::ProtoBuf.ProtoMember(363, IsRequired = false, Name=@"msg_363", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SynthesisUserMonsterEvolution msg_363
    {
      get { return _msg_363; }
      set { _msg_363 = value; }
    }

    private S2C_SynthesisUserMonsterEvolution _msg_364;
    [global::ProtoBuf.ProtoMember(364, IsRequired = false, Name=@"msg_364", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SynthesisUserMonsterEvolution msg_364
    {
      get { return _msg_364; }
      set { _msg_364 = value; }
    }

    /// <summary>
    /// Tag 365, key 0xEA 0x16; S2C_GetUserDeckList at 366 uses 0xF2 0x16.
    /// </summary>
    private C2S_GetUserDeckList _msg_365;
    [global::ProtoBuf.ProtoMember(365, IsRequired = false, Name=@"msg_365", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserDeckList msg_365
    {
      get { return _msg_365; }
      set { _msg_365 = value; }
    }

    private S2C_GetUserDeckList _msg_366;
    [global::ProtoBuf.ProtoMember(366, IsRequired = false, Name=@"msg_366", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserDeckList msg_366
    {
      get { return _msg_366; }
      set { _msg_366 = value; }
    }

    /// <summary>
    /// C2S_ChangeUserDeck at 367, key 0xFA 0x16; its partner at 368 uses 0x82 0x17.
    /// </summary>
    private C2S_ChangeUserDeck _msg_367;
    [global::ProtoBuf.ProtoMember(367, IsRequired = false, Name=@"msg_367", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserDeck msg_367
    {
      get { return _msg_367; }
      set { _msg_367 = value; }
    }

    private S2C_ChangeUserDeck _msg_368;
    
    [global::ProtoBuf.ProtoMember(368, IsRequired = false, Name=@"msg_368", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserDeck msg_368
    {
      get { return _msg_368; }
      set { _msg_368 = value; }
    }

    /// <summary>
    /// Tag 369, key 0x8A 0x17; S2C_ChangeUserMainDeckIdx at 370 uses 0x92 0x17.
    /// </summary>
    private C2S_ChangeUserMainDeckIdx _msg_369;
    [global::ProtoBuf.ProtoMember(369, IsRequired = false, Name=@"msg_369", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserMainDeckIdx msg_369
    {
      get { return _msg_369; }
      set { _msg_369 = value; }
    }

    private S2C_ChangeUserMainDeckIdx _msg_370;
    [global::ProtoBuf.ProtoMember(370, IsRequired = false, Name=@"msg_370", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserMainDeckIdx msg_370
    {
      get { return _msg_370; }
      set { _msg_370 = value; }
    }

    /// <summary>
    /// Tag 371, key 0x9A 0x17; S2C_GetGachaList at 372 uses 0xA2 0x17.
    /// </summary>
    private C2S_GetGachaList _msg_371;
    [global::ProtoBuf.ProtoMember(371, IsRequired = false, Name=@"msg_371", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetGachaList msg_371
    {
      get { return _msg_371; }
      set { _msg_371 = value; }
    }

    private S2C_GetGachaList _msg_372;
    [global::ProtoBuf.ProtoMember(372, IsRequired = false, Name=@"msg_372", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetGachaList msg_372
    {
      get { return _msg_372; }
      set { _msg_372 = value; }
    }

    /// <summary>
    /// C2S_PlayGacha at 373, key 0xAA 0x17; its partner at 374 uses 0xB2 0x17. The other gacha
    /// pairs at 267, 303, 379 and 397 each have their own tags and can sit in the same envelope.
    /// </summary>
    private C2S_PlayGacha _msg_373;
    [global::ProtoBuf.ProtoMember(373, IsRequired = false, Name=@"msg_373", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_PlayGacha msg_373
    {
      get { return _msg_373; }
      set { _msg_373 = value; }
    }

    private S2C_PlayGacha _msg_374;
    [global::ProtoBuf.ProtoMember(374, IsRequired = false, Name=@"msg_374", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_PlayGacha msg_374
    {
      get { return _msg_374; }
      set { _msg_374 = value; }
    }

    /// <summary>
    /// Tag 375, key 0xBA 0x17; S2C_GetHelperUserList at 376 uses 0xC2 0x17.
    /// </summary>
    private C2S_GetHelperUserList _msg_375;
    [global::ProtoBuf.ProtoMember(375, IsRequired = false, Name=@"msg_375", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetHelperUserList msg_375
    {
      get { return _msg_375; }
      set { _msg_375 = value; }
    }

    private S2C_GetHelperUserList _msg_376;
    [global::ProtoBuf.ProtoMember(376, IsRequired = false, Name=@"msg_376", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetHelperUserList msg_376
    {
      get { return _msg_376; }
      set { _msg_376 = value; }
    }

    /// <summary>
    /// Tag 377, key 0xCA 0x17; S2C_ChangeUserDataDebug at 378 uses 0xD2 0x17. Like every payload it
    /// is written whenever it is non-null; the contract has no per-member switch beyond that.
    /// </summary>
    private C2S_ChangeUserDataDebug _msg_377;
    [global::ProtoBuf.ProtoMember(377, IsRequired = false, Name=@"msg_377", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserDataDebug msg_377
    {
      get { return _msg_377; }
      set { _msg_377 = value; }
    }

    private S2C_ChangeUserDataDebug _msg_378;
    [global::ProtoBuf.ProtoMember(378, IsRequired = false, Name=@"msg_378", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserDataDebug msg_378
    {
      get { return _msg_378; }
      set { _msg_378 = value; }
    }

    /// <summary>
    /// Tag 379, key 0xDA 0x17; S2C_PlayLocationGacha at 380 uses 0xE2 0x17.
    /// </summary>
    private C2S_PlayLocationGacha _msg_379;
    [global::ProtoBuf.ProtoMember(379, IsRequired = false, Name=@"msg_379", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_PlayLocationGacha msg_379
    {
      get { return _msg_379; }
      set { _msg_379 = value; }
    }

    private S2C_PlayLocationGacha _msg_380;
    [global::ProtoBuf.ProtoMember(380, IsRequired = false, Name=@"msg_380", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_PlayLocationGacha msg_380
    {
      get { return _msg_380; }
      set { _msg_380 = value; }
    }

    /// <summary>
    /// Tag 381, key 0xEA 0x17; the partner at 382 uses 0xF2 0x17.
    /// </summary>
    private C2S_NotifyPlayLocationGacha _msg_381;
    [global::ProtoBuf.ProtoMember(381, IsRequired = false, Name=@"msg_381", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_NotifyPlayLocationGacha msg_381
    {
      get { return _msg_381; }
      set { _msg_381 = value; }
    }

    private S2C_NotifyPlayLocationGacha _msg_382;
    [global::ProtoBuf.ProtoMember(382, IsRequired = false, Name=@"msg_382", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_NotifyPlayLocationGacha msg_382
    {
      get { return _msg_382; }
      set { _msg_382 = value; }
    }

    /// <summary>
    /// Tag 383, key 0xFA 0x17; its partner at 384 uses 0x82 0x18.
    /// </summary>
    private C2S_CancelLocationGacha _msg_383;
    [global::ProtoBuf.ProtoMember(383, IsRequired = false, Name=@"msg_383", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelLocationGacha msg_383
    {
      get { return _msg_383; }
      set { _msg_383 = value; }
    }

    private S2C_CancelLocationGacha _msg_384;
    [global::ProtoBuf.ProtoMember(384, IsRequired = false, Name=@"msg_384", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelLocationGacha msg_384
    {
      get { return _msg_384; }
      set { _msg_384 = value; }
    }

    /// <summary>
    /// C2S_CheckUserStock at 385, key 0x8A 0x18; its partner at 386 uses 0x92 0x18.
    /// </summary>
    private C2S_CheckUserStock _msg_385;
    [global::ProtoBuf.ProtoMember(385, IsRequired = false, Name=@"msg_385", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckUserStock msg_385
    {
      get { return _msg_385; }
      set { _msg_385 = value; }
    }

    private S2C_CheckUserStock _msg_386;
    [global::ProtoBuf.ProtoMember(386, IsRequired = false, Name=@"msg_386", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckUserStock msg_386
    {
      get { return _msg_386; }
      set { _msg_386 = value; }
    }

    /// <summary>
    /// Tag 387, key 0x9A 0x18; S2C_ExtendUserMonsterHoldMax at 388 uses 0xA2 0x18.
    /// </summary>
    private C2S_ExtendUserMonsterHoldMax _msg_387;
    [global::ProtoBuf.ProtoMember(387, IsRequired = false, Name=@"msg_387", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ExtendUserMonsterHoldMax msg_387
    {
      get { return _msg_387; }
      set { _msg_387 = value; }
    }

    private S2C_ExtendUserMonsterHoldMax _msg_388;
    [global::ProtoBuf.ProtoMember(388, IsRequired = false, Name=@"msg_388", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ExtendUserMonsterHoldMax msg_388
    {
      get { return _msg_388; }
      set { _msg_388 = value; }
    }

    /// <summary>
    /// Tag 389, key 0xAA 0x18; S2C_CancelApplyFriend at 390 uses 0xB2 0x18.
    /// </summary>
    private C2S_CancelApplyFriend _msg_389;
    [global::ProtoBuf.ProtoMember(389, IsRequired = false, Name=@"msg_389", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelApplyFriend msg_389
    {
      get { return _msg_389; }
      set { _msg_389 = value; }
    }

    private S2C_CancelApplyFriend _msg_390;
    [global::ProtoBuf.ProtoMember(390, IsRequired = false, Name=@"msg_390", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelApplyFriend msg_390
    {
      get { return _msg_390; }
      set { _msg_390 = value; }
    }

    /// <summary>
    /// C2S_ContinueStage at 391, key 0xBA 0x18; its partner at 392 uses 0xC2 0x18. The
    /// ContinueUserDungeon pair at 249 and 250 is a separate member.
    /// </summary>
    private C2S_ContinueStage _msg_391;
    [global::ProtoBuf.ProtoMember(391, IsRequired = false, Name=@"msg_391", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ContinueStage msg_391
    {
      get { return _msg_391; }
      set { _msg_391 = value; }
    }

    private S2C_ContinueStage _msg_392;
    [global::ProtoBuf.ProtoMember(392, IsRequired = false, Name=@"msg_392", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ContinueStage msg_392
    {
      get { return _msg_392; }
      set { _msg_392 = value; }
    }

    /// <summary>
    /// Tag 393, key 0xCA 0x18; S2C_ChangeUserName at 394 uses 0xD2 0x18.
    /// </summary>
    private C2S_ChangeUserName _msg_393;
    [global::ProtoBuf.ProtoMember(393, IsRequired = false, Name=@"msg_393", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeUserName msg_393
    {
      get { return _msg_393; }
      set { _msg_393 = value; }
    }

    private S2C_ChangeUserName _msg_394;
    [global::ProtoBuf.ProtoMember(394, IsRequired = false, Name=@"msg_394", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeUserName msg_394
    {
      get { return _msg_394; }
      set { _msg_394 = value; }
    }

    /// <summary>
    /// Tag 395, key 0xDA 0x18; S2C_EntryLocationGachaMulti at 396 uses 0xE2 0x18.
    /// </summary>
    private C2S_EntryLocationGachaMulti _msg_395;
    [global::ProtoBuf.ProtoMember(395, IsRequired = false, Name=@"msg_395", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_EntryLocationGachaMulti msg_395
    {
      get { return _msg_395; }
      set { _msg_395 = value; }
    }

    private S2C_EntryLocationGachaMulti _msg_396;
    [global::ProtoBuf.ProtoMember(396, IsRequired = false, Name=@"msg_396", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_EntryLocationGachaMulti msg_396
    {
      get { return _msg_396; }
      set { _msg_396 = value; }
    }

    /// <summary>
    /// Tag 397, key 0xEA 0x18; S2C_PlayLocationGachaMulti at 398 uses 0xF2 0x18.
    /// </summary>
    private C2S_PlayLocationGachaMulti _msg_397;
    [global::ProtoBuf.ProtoMember(397, IsRequired = false, Name=@"msg_397", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_PlayLocationGachaMulti msg_397
    {
      get { return _msg_397; }
      set { _msg_397 = value; }
    }

    private S2C_PlayLocationGachaMulti _msg_398;
    [global::ProtoBuf.ProtoMember(398, IsRequired = false, Name=@"msg_398", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_PlayLocationGachaMulti msg_398
    {
      get { return _msg_398; }
      set { _msg_398 = value; }
    }

    /// <summary>
    /// Tag 399, key 0xFA 0x18; its partner at 400 uses 0x82 0x19.
    /// </summary>
    private C2S_CancelLocationGachaMulti _msg_399;
    [global::ProtoBuf.ProtoMember(399, IsRequired = false, Name=@"msg_399", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CancelLocationGachaMulti msg_399
    {
      get { return _msg_399; }
      set { _msg_399 = value; }
    }

    private S2C_CancelLocationGachaMulti _msg_400;
    [global::ProtoBuf.ProtoMember(400, IsRequired = false, Name=@"msg_400", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CancelLocationGachaMulti msg_400
    {
      get { return _msg_400; }
      set { _msg_400 = value; }
    }

    /// <summary>
    /// Tag 401, key 0x8A 0x19; S2C_NotifyLocationGachaMultiResult at 402 uses 0x92 0x19.
    /// </summary>
    private C2S_NotifyLocationGachaMultiResult _msg_401;
    [global::ProtoBuf.ProtoMember(401, IsRequired = false, Name=@"msg_401", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_NotifyLocationGachaMultiResult msg_401
    {
      get { return _msg_401; }
      set { _msg_401 = value; }
    }

    private S2C_NotifyLocationGachaMultiResult _msg_402;
    [global::ProtoBuf.ProtoMember(402, IsRequired = false, Name=@"msg_402", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_NotifyLocationGachaMultiResult msg_402
    {
      get { return _msg_402; }
      set { _msg_402 = value; }
    }

    /// <summary>
    /// Tag 403, key 0x9A 0x19; the partner at 404 uses 0xA2 0x19.
    /// </summary>
    private C2S_NotifyLocationGachaMultiStatus _msg_403;
    [global::ProtoBuf.ProtoMember(403, IsRequired = false, Name=@"msg_403", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_NotifyLocationGachaMultiStatus msg_403
    {
      get { return _msg_403; }
      set { _msg_403 = value; }
    }

    private S2C_NotifyLocationGachaMultiStatus _msg_404;
    [global::ProtoBuf.ProtoMember(404, IsRequired = false, Name=@"msg_404", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_NotifyLocationGachaMultiStatus msg_404
    {
      get { return _msg_404; }
      set { _msg_404 = value; }
    }

    /// <summary>
    /// C2S_GetMissionList at 405, key 0xAA 0x19; its partner at 406 uses 0xB2 0x19.
    /// </summary>
    private C2S_GetMissionList _msg_405;
    [global::ProtoBuf.ProtoMember(405, IsRequired = false, Name=@"msg_405", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetMissionList msg_405
    {
      get { return _msg_405; }
      set { _msg_405 = value; }
    }

    private S2C_GetMissionList _msg_406;
    [global::ProtoBuf.ProtoMember(406, IsRequired = false, Name=@"msg_406", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetMissionList msg_406
    {
      get { return _msg_406; }
      set { _msg_406 = value; }
    }

    /// <summary>
    /// Tag 407, key 0xBA 0x19; S2C_GetMissionSetList at 408 uses 0xC2 0x19.
    /// </summary>
    private C2S_GetMissionSetList _msg_407;
    [global::ProtoBuf.ProtoMember(407, IsRequired = false, Name=@"msg_407", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetMissionSetList msg_407
    {
      get { return _msg_407; }
      set { _msg_407 = value; }
    }

    private S2C_GetMissionSetList _msg_408;
    [global::ProtoBuf.ProtoMember(408, IsRequired = false, Name=@"msg_408", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetMissionSetList msg_408
    {
      get { return _msg_408; }
      set { _msg_408 = value; }
    }

    /// <summary>
    /// Tag 409, key 0xCA 0x19; S2C_GetMissionReward at 410 uses 0xD2 0x19.
    /// </summary>
    private C2S_GetMissionReward _msg_409;
    [global::ProtoBuf.ProtoMember(409, IsRequired = false, Name=@"msg_409", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetMissionReward msg_409
    {
      get { return _msg_409; }
      set { _msg_409 = value; }
    }

    private S2C_GetMissionReward _msg_410;
    [global::ProtoBuf.ProtoMember(410, IsRequired = false, Name=@"msg_410", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetMissionReward msg_410
    {
      get { return _msg_410; }
      set { _msg_410 = value; }
    }

    /// <summary>
    /// Tag 411, key 0xDA 0x19; S2C_GetEventMapInfo at 412 uses 0xE2 0x19.
    /// </summary>
    private C2S_GetEventMapInfo _msg_411;
    [global::ProtoBuf.ProtoMember(411, IsRequired = false, Name=@"msg_411", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetEventMapInfo msg_411
    {
      get { return _msg_411; }
      set { _msg_411 = value; }
    }

    private S2C_GetEventMapInfo _msg_412;
    [global::ProtoBuf.ProtoMember(412, IsRequired = false, Name=@"msg_412", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetEventMapInfo msg_412
    {
      get { return _msg_412; }
      set { _msg_412 = value; }
    }

    /// <summary>
    /// Tag 413, key 0xEA 0x19; S2C_GetEventStageInfo at 414 uses 0xF2 0x19.
    /// </summary>
    private C2S_GetEventStageInfo _msg_413;
    [global::ProtoBuf.ProtoMember(413, IsRequired = false, Name=@"msg_413", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetEventStageInfo msg_413
    {
      get { return _msg_413; }
      set { _msg_413 = value; }
    }

    private S2C_GetEventStageInfo _msg_414;
    [global::ProtoBuf.ProtoMember(414, IsRequired = false, Name=@"msg_414", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetEventStageInfo msg_414
    {
      get { return _msg_414; }
      set { _msg_414 = value; }
    }

    /// <summary>
    /// C2S_GetRaidList at 415, key 0xFA 0x19; its partner at 416 uses 0x82 0x1A.
    /// </summary>
    private C2S_GetRaidList _msg_415;
    [global::ProtoBuf.ProtoMember(415, IsRequired = false, Name=@"msg_415", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidList msg_415
    {
      get { return _msg_415; }
      set { _msg_415 = value; }
    }

    private S2C_GetRaidList _msg_416;
    [global::ProtoBuf.ProtoMember(416, IsRequired = false, Name=@"msg_416", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidList msg_416
    {
      get { return _msg_416; }
      set { _msg_416 = value; }
    }

    /// <summary>
    /// Tag 417, key 0x8A 0x1A; S2C_GetRaidInfo at 418 uses 0x92 0x1A.
    /// </summary>
    private C2S_GetRaidInfo _msg_417;
    [global::ProtoBuf.ProtoMember(417, IsRequired = false, Name=@"msg_417", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidInfo msg_417
    {
      get { return _msg_417; }
      set { _msg_417 = value; }
    }

    private S2C_GetRaidInfo _msg_418;
    [global::ProtoBuf.ProtoMember(418, IsRequired = false, Name=@"msg_418", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidInfo msg_418
    {
      get { return _msg_418; }
      set { _msg_418 = value; }
    }

    /// <summary>
    /// Tag 419, key 0x9A 0x1A; S2C_GetRaidEndList at 420 uses 0xA2 0x1A.
    /// </summary>
    private C2S_GetRaidEndList _msg_419;
    [global::ProtoBuf.ProtoMember(419, IsRequired = false, Name=@"msg_419", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidEndList msg_419
    {
      get { return _msg_419; }
      set { _msg_419 = value; }
    }

    private S2C_GetRaidEndList _msg_420;
    [global::ProtoBuf.ProtoMember(420, IsRequired = false, Name=@"msg_420", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidEndList msg_420
    {
      get { return _msg_420; }
      set { _msg_420 = value; }
    }

    /// <summary>
    /// Tag 421, key 0xAA 0x1A; S2C_GetRaidEndInfo at 422 uses 0xB2 0x1A.
    /// </summary>
    private C2S_GetRaidEndInfo _msg_421;
    [global::ProtoBuf.ProtoMember(421, IsRequired = false, Name=@"msg_421", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidEndInfo msg_421
    {
      get { return _msg_421; }
      set { _msg_421 = value; }
    }

    private S2C_GetRaidEndInfo _msg_422;
    [global::ProtoBuf.ProtoMember(422, IsRequired = false, Name=@"msg_422", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidEndInfo msg_422
    {
      get { return _msg_422; }
      set { _msg_422 = value; }
    }

    /// <summary>
    /// Tag 423, key 0xBA 0x1A; S2C_GetRaidSummonList at 424 uses 0xC2 0x1A.
    /// </summary>
    private C2S_GetRaidSummonList _msg_423;
    [global::ProtoBuf.ProtoMember(423, IsRequired = false, Name=@"msg_423", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidSummonList msg_423
    {
      get { return _msg_423; }
      set { _msg_423 = value; }
    }

    private S2C_GetRaidSummonList _msg_424;
    [global::ProtoBuf.ProtoMember(424, IsRequired = false, Name=@"msg_424", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidSummonList msg_424
    {
      get { return _msg_424; }
      set { _msg_424 = value; }
    }

    /// <summary>
    /// Tag 425, key 0xCA 0x1A; S2C_GetRaidHelperCandidate at 426 uses 0xD2 0x1A.
    /// </summary>
    private C2S_GetRaidHelperCandidate _msg_425;
    [global::ProtoBuf.ProtoMember(425, IsRequired = false, Name=@"msg_425", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetRaidHelperCandidate msg_425
    {
      get { return _msg_425; }
      set { _msg_425 = value; }
    }

    private S2C_GetRaidHelperCandidate _msg_426;
    
    [global::ProtoBuf.ProtoMember(426, IsRequired = false, Name=@"msg_426", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetRaidHelperCandidate msg_426
    {
      get { return _msg_426; }
      set { _msg_426 = value; }
    }

    /// <summary>
    /// C2S_CallRaidHelper at 427, key 0xDA 0x1A; its partner at 428 uses 0xE2 0x1A.
    /// </summary>
    private C2S_CallRaidHelper _msg_427;
    [global::ProtoBuf.ProtoMember(427, IsRequired = false, Name=@"msg_427", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CallRaidHelper msg_427
    {
      get { return _msg_427; }
      set { _msg_427 = value; }
    }

    private S2C_CallRaidHelper _msg_428;
    [global::ProtoBuf.ProtoMember(428, IsRequired = false, Name=@"msg_428", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CallRaidHelper msg_428
    {
      get { return _msg_428; }
      set { _msg_428 = value; }
    }

    /// <summary>
    /// Tag 429, key 0xEA 0x1A; S2C_GetMonsterEvolutionInfo at 430 uses 0xF2 0x1A.
    /// </summary>
    private C2S_GetMonsterEvolutionInfo _msg_429;
    [global::ProtoBuf.ProtoMember(429, IsRequired = false, Name=@"msg_429", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetMonsterEvolutionInfo msg_429
    {
      get { return _msg_429; }
      set { _msg_429 = value; }
    }

    private S2C_GetMonsterEvolutionInfo _msg_430;
    [global::ProtoBuf.ProtoMember(430, IsRequired = false, Name=@"msg_430", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetMonsterEvolutionInfo msg_430
    {
      get { return _msg_430; }
      set { _msg_430 = value; }
    }

    /// <summary>
    /// C2S_CreateRaid at 431, key 0xFA 0x1A; its partner at 432 uses 0x82 0x1B.
    /// </summary>
    private C2S_CreateRaid _msg_431;
    [global::ProtoBuf.ProtoMember(431, IsRequired = false, Name=@"msg_431", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CreateRaid msg_431
    {
      get { return _msg_431; }
      set { _msg_431 = value; }
    }

    private S2C_CreateRaid _msg_432;
    [global::ProtoBuf.ProtoMember(432, IsRequired = false, Name=@"msg_432", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CreateRaid msg_432
    {
      get { return _msg_432; }
      set { _msg_432 = value; }
    }

    /// <summary>
    /// Tag 433, key 0x8A 0x1B; S2C_ReceiveRaidReward at 434 uses 0x92 0x1B.
    /// </summary>
    private C2S_ReceiveRaidReward _msg_433;
    [global::ProtoBuf.ProtoMember(433, IsRequired = false, Name=@"msg_433", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ReceiveRaidReward msg_433
    {
      get { return _msg_433; }
      set { _msg_433 = value; }
    }

    private S2C_ReceiveRaidReward _msg_434;
    [global::ProtoBuf.ProtoMember(434, IsRequired = false, Name=@"msg_434", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ReceiveRaidReward msg_434
    {
      get { return _msg_434; }
      set { _msg_434 = value; }
    }

    /// <summary>
    /// Tag 435, key 0x9A 0x1B; S2C_SetRaidStageResult at 436 uses 0xA2 0x1B. It is independent of
    /// the SetStageResult pair at 121 and 122.
    /// </summary>
    private C2S_SetRaidStageResult _msg_435;
    [global::ProtoBuf.ProtoMember(435, IsRequired = false, Name=@"msg_435", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_SetRaidStageResult msg_435
    {
      get { return _msg_435; }
      set { _msg_435 = value; }
    }

    private S2C_SetRaidStageResult _msg_436;
    [global::ProtoBuf.ProtoMember(436, IsRequired = false, Name=@"msg_436", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_SetRaidStageResult msg_436
    {
      get { return _msg_436; }
      set { _msg_436 = value; }
    }

    /// <summary>
    /// C2S_CheckBuyGem at 437, key 0xAA 0x1B; its partner at 438 uses 0xB2 0x1B.
    /// </summary>
    private C2S_CheckBuyGem _msg_437;
    [global::ProtoBuf.ProtoMember(437, IsRequired = false, Name=@"msg_437", DataFormat = global::ProtoBuf.DataFormat.Default)]
    
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_CheckBuyGem msg_437
    {
      get { return _msg_437; }
      set { _msg_437 = value; }
    }

    private S2C_CheckBuyGem _msg_438;
    [global::ProtoBuf.ProtoMember(438, IsRequired = false, Name=@"msg_438", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_CheckBuyGem msg_438
    {
      get { return _msg_438; }
      set { _msg_438 = value; }
    }

    /// <summary>
    /// Tag 439, key 0xBA 0x1B; S2C_GetUserFriendListForRaid at 440 uses 0xC2 0x1B. The plain
    /// GetUserFriendList pair stays at 179 and 180.
    /// </summary>
    private C2S_GetUserFriendListForRaid _msg_439;
    [global::ProtoBuf.ProtoMember(439, IsRequired = false, Name=@"msg_439", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_GetUserFriendListForRaid msg_439
    {
      get { return _msg_439; }
      set { _msg_439 = value; }
    }

    private S2C_GetUserFriendListForRaid _msg_440;
    [global::ProtoBuf.ProtoMember(440, IsRequired = false, Name=@"msg_440", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_GetUserFriendListForRaid msg_440
    {
      get { return _msg_440; }
      set { _msg_440 = value; }
    }

    /// <summary>
    /// Tag 441, key 0xCA 0x1B; S2C_ChangeMissionStatus at 442 uses 0xD2 0x1B.
    /// </summary>
    private C2S_ChangeMissionStatus _msg_441;
    [global::ProtoBuf.ProtoMember(441, IsRequired = false, Name=@"msg_441", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_ChangeMissionStatus msg_441
    {
      get { return _msg_441; }
      set { _msg_441 = value; }
    }

    private S2C_ChangeMissionStatus _msg_442;
    [global::ProtoBuf.ProtoMember(442, IsRequired = false, Name=@"msg_442", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_ChangeMissionStatus msg_442
    {
      get { return _msg_442; }
      set { _msg_442 = value; }
    }

    /// <summary>
    /// C2S_AddDirectUserData at 443, key 0xDA 0x1B, the highest odd tag in the class.
    /// </summary>
    private C2S_AddDirectUserData _msg_443;
    [global::ProtoBuf.ProtoMember(443, IsRequired = false, Name=@"msg_443", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public C2S_AddDirectUserData msg_443
    {
      get { return _msg_443; }
      set { _msg_443 = value; }
    }

    /// <summary>
    /// Tag 444, key 0xE2 0x1B, is the highest tag used. A pair added at 445 and 446 would get keys
    /// 0xEA 0x1B and 0xF2 0x1B, and keys stay at two bytes for every tag up to 2047; tag 2048 would
    /// be the first to need three.
    /// </summary>
    private S2C_AddDirectUserData _msg_444;
    [global::ProtoBuf.ProtoMember(444, IsRequired = false, Name=@"msg_444", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public S2C_AddDirectUserData msg_444
    {
      // Like every payload getter, this returns null unless tag 444 was read or a value was
      // assigned; callers reading the envelope have to check for null before use.
      get { return _msg_444; }
      // Setting this does not change msg_id; keeping msg_id consistent with the payloads that are
      // set is left to whoever fills the envelope.
      set { _msg_444 = value; }
    }
  }

  #endregion
  
}

#endregion Designer generated code
