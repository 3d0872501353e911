/*
 * Defines paired message contracts for protobuf-net, where each C2S type has an S2C type with the
 * same suffix, covering friend counts, item lists, logout, stage scores, rankings, event maps and
 * stages, and stage start checks and starts. Each class maps public properties to numbered wire
 * fields through ProtoMember attributes. On the wire a field is identified by its tag number, not
 * its property name, so both ends must agree on every tag, and a tag must keep its type and
 * meaning. Scalar fields carry a DefaultValue equal to their initial value, so a field left at
 * that value is not written and reads back as the same value. Every class also keeps an extension
 * object, so fields it does not declare survive a read followed by a write.
 */
namespace Protocol
{

    /// <summary>
    /// Carries two counters. Both start at 0 and are skipped on the wire while they stay 0, so a
    /// message with both counters at 0 serializes to no field bytes at all.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_AgreeFriend")]
    public class S2C_AgreeFriend : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs a public parameterless constructor to create the instance before it
        /// fills fields from the stream, so removing or hiding it breaks deserialization.
        /// </summary>
        public S2C_AgreeFriend() {}
        
        /// <summary>
        /// Backing field for tag 1. An int starts at 0, which matches the DefaultValue below, so a
        /// receiver cannot tell an explicit 0 from a missing field.
        /// </summary>
        private int _friend_count;
        /// <summary>
        /// TwosComplement writes the value as a plain varint. Small positive counts such as 5 take
        /// one byte, but any negative value, for example -1, sign-extends to 64 bits and takes ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friend_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int friend_count
        {
            get { return _friend_count; }
            set { _friend_count = value; }
        }
        private int _apply_count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apply_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int apply_count
        {
            get { return _apply_count; }
            set { _apply_count = value; }
        }
        /// <summary>
        /// Starts as null. protobuf-net fills it when it reads a tag this class does not declare,
        /// or when GetExtensionObject is called with createIfMissing set. It holds those unknown
        /// fields so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it can only be reached through an IExtensible reference. It
        /// delegates to Extensible.GetExtensionObject, which can lazily create the store through
        /// the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a filter flag, an item type and two paging integers. All four fields are
    /// optional on the wire, so an empty payload means in_bag false, type ITEM_TYPE_NONE, offset 0
    /// and limit 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserItemInfo")]
    public class C2S_GetUserItemInfo : global::ProtoBuf.IExtensible
    {
        public C2S_GetUserItemInfo() {}
        
        /// <summary>
        /// false is the default and is not written, so only a true value reaches the wire as tag 1.
        /// </summary>
        private bool _in_bag;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"in_bag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool in_bag
        {
            get { return _in_bag; }
            set { _in_bag = value; }
        }
        /// <summary>
        /// Initialised to ITEM_TYPE_NONE so the starting value equals the DefaultValue attribute. A
        /// fresh object therefore sends nothing for tag 2, and a message without tag 2 reads back
        /// as ITEM_TYPE_NONE. If the initializer and the attribute ever differed, a value equal to
        /// the attribute would be skipped when writing, yet a reader would see the initializer's
        /// value instead.
        /// </summary>
        private ItemType _item_type = ItemType.ITEM_TYPE_NONE;
        /// <summary>
        /// An enum under TwosComplement is written as its underlying integer in varint form.
        /// Renumbering enum members therefore changes what both ends read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(ItemType.ITEM_TYPE_NONE)]
        public ItemType item_type
        {
            get { return _item_type; }
            set { _item_type = value; }
        }
        /// <summary>
        /// With a default of 0, an offset of 0 is omitted. It reads back as 0 whether or not the
        /// sender set it.
        /// </summary>
        private int _offset;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// A limit of 0 is indistinguishable from an absent limit on the wire. Any meaning given to
        /// 0 is decided by whoever reads this field.
        /// </summary>
        private int _limit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserItemInfo")]
    public class S2C_GetUserItemInfo : global::ProtoBuf.IExtensible
    {
        public S2C_GetUserItemInfo() {}
        
        /// <summary>
        /// The list is readonly and exposed only through a getter, so it is never null.
        /// protobuf-net adds decoded items to this same instance. Reading a second payload into an
        /// object that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemInfo> _item_info = new global::System.Collections.Generic.List<ItemInfo>();
        /// <summary>
        /// This is a repeated field, so it has no IsRequired and no DefaultValue. Each ItemInfo is
        /// written as its own length-delimited sub-message under tag 1, and an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemInfo> item_info
        {
            get { return _item_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_Logout")]
    public class C2S_Logout : global::ProtoBuf.IExtensible
    {
        public C2S_Logout() {}
        
        /// <summary>
        /// A long under TwosComplement is a varint of up to ten bytes. An id of 0 is the default
        /// and is omitted.
        /// </summary>
        private long _user_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Declares no fields, so an instance serializes to zero bytes unless its extension object
    /// holds unknown fields read earlier.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_Logout")]
    public class S2C_Logout : global::ProtoBuf.IExtensible
    {
        public S2C_Logout() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses tags 1, 2, 4 and 5, with 3 undeclared. A peer that sends tag 3 has it kept in the
    /// extension object instead of mapped to a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserStageScore")]
    public class C2S_GetUserStageScore : global::ProtoBuf.IExtensible
    {
        public C2S_GetUserStageScore() {}
        
        private long _user_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private int _map_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        /// <summary>
        /// Tag 4, not 3. Tag numbers here are not consecutive, so new fields must take a number
        /// that neither end already uses for something else.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _dungeon_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Uses tags 1, 3 and 4. Tag 2 is undeclared, and any incoming tag 2 is held in the extension
    /// object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserStageScore")]
    public class S2C_GetUserStageScore : global::ProtoBuf.IExtensible
    {
        public S2C_GetUserStageScore() {}
        
        private int _map_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        /// <summary>
        /// A nested message that starts as null. A null value is not written, and a payload without
        /// tag 4 leaves it null after reading, so readers must check for null before using it.
        /// </summary>
        private StageScore _stageScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stageScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public StageScore stageScore
        {
            get { return _stageScore; }
            set { _stageScore = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries the same identifying fields as C2S_GetUserStageScore under the same tags 1, 2, 4 and
    /// 5. It adds ranking_type, offset and limit as tags 6 to 8.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserRanking")]
    public class C2S_GetUserRanking : global::ProtoBuf.IExtensible
    {
        public C2S_GetUserRanking() {}
        
        private long _user_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private int _map_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _dungeon_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }
        /// <summary>
        /// Typed as a plain int rather than an enum, so any integer value is carried through
        /// unchanged and no range check happens at this layer.
        /// </summary>
        private int _ranking_type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ranking_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int ranking_type
        {
            get { return _ranking_type; }
            set { _ranking_type = value; }
        }
        private int _offset;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// As in the item request, 0 is the default and is not sent, so a limit of 0 cannot be told
        /// apart from no limit on the wire.
        /// </summary>
        private int _limit;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int limit
        {
            get { return _limit; }
            set { _limit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetUserRanking")]
    public class S2C_GetUserRanking : global::ProtoBuf.IExtensible
    {
        public S2C_GetUserRanking() {}
        
        private int _map_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        /// <summary>
        /// Repeated StageRanking entries under tag 4, written and read in list order. As with the
        /// other readonly lists, decoding appends to the existing instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StageRanking> _stageRanking = new global::System.Collections.Generic.List<StageRanking>();
        [global::ProtoBuf.ProtoMember(4, Name=@"stageRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageRanking> stageRanking
        {
            get { return _stageRanking; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields. Its serialized form is empty, so the message type alone carries the request.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetEventMapInfo")]
    public class C2S_GetEventMapInfo : global::ProtoBuf.IExtensible
    {
        public C2S_GetEventMapInfo() {}
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetEventMapInfo")]
    public class S2C_GetEventMapInfo : global::ProtoBuf.IExtensible
    {
        public S2C_GetEventMapInfo() {}
        
        /// <summary>
        /// Each EventMapInfo becomes one tag 1 entry. A reply with no maps reads back as an empty
        /// list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EventMapInfo> _event_map_info = new global::System.Collections.Generic.List<EventMapInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"event_map_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<EventMapInfo> event_map_info
        {
            get { return _event_map_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Two ints under tags 1 and 2. Both default to 0, so a map_id or event_id of 0 is omitted when
    /// writing.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetEventStageInfo")]
    public class C2S_GetEventStageInfo : global::ProtoBuf.IExtensible
    {
        public C2S_GetEventStageInfo() {}
        
        private int _map_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _event_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int event_id
        {
            get { return _event_id; }
            set { _event_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetEventStageInfo")]
    public class S2C_GetEventStageInfo : global::ProtoBuf.IExtensible
    {
        public S2C_GetEventStageInfo() {}
        
        /// <summary>
        /// Holds StageInfo entries decoded from repeated tag 1. Order on the wire is kept in the
        /// list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StageInfo> _stage_info = new global::System.Collections.Generic.List<StageInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"stage_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StageInfo> stage_info
        {
            get { return _stage_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The largest request here. It combines the stage identifiers shared with the score and
    /// ranking requests, two enum selectors, two repeated lists, two further ids and a list of
    /// ItemInfo under tags 1 to 12, with tag 3 undeclared.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_CheckStartStage")]
    public class C2S_CheckStartStage : global::ProtoBuf.IExtensible
    {
        public C2S_CheckStartStage() {}
        
        private long _user_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long user_id
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        private int _map_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _dungeon_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int dungeon_id
        {
            get { return _dungeon_id; }
            set { _dungeon_id = value; }
        }
        /// <summary>
        /// Starts at START_FLOOR_TYPE_NONE, matching its DefaultValue, so NONE is never written and
        /// an absent tag 6 reads back as NONE.
        /// </summary>
        private StartFloorType _start_floor_type = StartFloorType.START_FLOOR_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"start_floor_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(StartFloorType.START_FLOOR_TYPE_NONE)]
        public StartFloorType start_floor_type
        {
            get { return _start_floor_type; }
            set { _start_floor_type = value; }
        }
        /// <summary>
        /// Follows the same pattern with START_LEVEL_TYPE_NONE as both the starting value and the
        /// skipped default for tag 7.
        /// </summary>
        private StartLevelType _start_level_type = StartLevelType.START_LEVEL_TYPE_NONE;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"start_level_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(StartLevelType.START_LEVEL_TYPE_NONE)]
        public StartLevelType start_level_type
        {
            get { return _start_level_type; }
            set { _start_level_type = value; }
        }
        /// <summary>
        /// A repeated enum without IsPacked. Each element is written as its own tag 8 key followed
        /// by a varint, so three options produce three separate key/value pairs.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StartOptionType> _start_option_type = new global::System.Collections.Generic.List<StartOptionType>();
        [global::ProtoBuf.ProtoMember(8, Name=@"start_option_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<StartOptionType> start_option_type
        {
            get { return _start_option_type; }
        }
        /// <summary>
        /// A repeated long under tag 9, also not packed. Each id costs a key byte plus a varint of
        /// up to ten bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _collabo_user_id = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(9, Name=@"collabo_user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> collabo_user_id
        {
            get { return _collabo_user_id; }
        }
        private int _start_floor_id;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"start_floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int start_floor_id
        {
            get { return _start_floor_id; }
            set { _start_floor_id = value; }
        }
        private int _event_dungeon_id;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"event_dungeon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int event_dungeon_id
        {
            get { return _event_dungeon_id; }
            set { _event_dungeon_id = value; }
        }
        /// <summary>
        /// The same ItemInfo list also appears in C2S_StartStage and S2C_StartStage under tag 6,
        /// while here it uses tag 12. Copying between these messages has to go through the
        /// properties, not the raw bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemInfo> _start_use_item_info = new global::System.Collections.Generic.List<ItemInfo>();
        [global::ProtoBuf.ProtoMember(12, Name=@"start_use_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemInfo> start_use_item_info
        {
            get { return _start_use_item_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Five ints under tags 1 to 5, each skipped while it is 0. A reply whose values are all zero
    /// therefore serializes empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CheckStartStage")]
    public class S2C_CheckStartStage : global::ProtoBuf.IExtensible
    {
        public S2C_CheckStartStage() {}
        
        /// <summary>
        /// Shares its name with S2C_StartStage.stamina, and both use tag 1.
        /// </summary>
        private int _stamina;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private int _stamina_max;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stamina_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina_max
        {
            get { return _stamina_max; }
            set { _stamina_max = value; }
        }
        /// <summary>
        /// In S2C_StartStage this field is tag 2, not 3, so the two replies cannot be parsed as one
        /// another.
        /// </summary>
        private int _recover_stamina_sec;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int recover_stamina_sec
        {
            get { return _recover_stamina_sec; }
            set { _recover_stamina_sec = value; }
        }
        private int _gold;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _gold_art;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int gold_art
        {
            get { return _gold_art; }
            set { _gold_art = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Starts a stage. Two nested messages, helper_info and raid_unique, are nullable and are
    /// skipped when null. The ItemInfo list is never null, and the remaining scalars are skipped at
    /// their defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_StartStage")]
    public class C2S_StartStage : global::ProtoBuf.IExtensible
    {
        public C2S_StartStage() {}
        
        private int _map_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"map_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int map_id
        {
            get { return _map_id; }
            set { _map_id = value; }
        }
        private int _stage_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        /// <summary>
        /// Tag 3 here, whereas the request types above leave tag 3 undeclared.
        /// </summary>
        private int _deck_index_id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deck_index_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int deck_index_id
        {
            get { return _deck_index_id; }
            set { _deck_index_id = value; }
        }
        /// <summary>
        /// Null by default and omitted when null. After reading, it stays null unless tag 4 was
        /// present, so consumers must test it before dereferencing.
        /// </summary>
        private HelperInfo _helper_info;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"helper_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public HelperInfo helper_info
        {
            get { return _helper_info; }
            set { _helper_info = value; }
        }
        private int _event_stage_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"event_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int event_stage_id
        {
            get { return _event_stage_id; }
            set { _event_stage_id = value; }
        }
        private readonly global::System.Collections.Generic.List<ItemInfo> _start_use_item_info = new global::System.Collections.Generic.List<ItemInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"start_use_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemInfo> start_use_item_info
        {
            get { return _start_use_item_info; }
        }
        /// <summary>
        /// Only a true value is transmitted, because false matches the DefaultValue and is skipped.
        /// </summary>
        private bool _is_retry;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_retry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_retry
        {
            get { return _is_retry; }
            set { _is_retry = value; }
        }
        /// <summary>
        /// Also present in S2C_StartStage, but under tag 5 rather than tag 8 as here.
        /// </summary>
        private int _total_play_count;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"total_play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }
        /// <summary>
        /// Null unless set or read from tag 9. Like helper_info, it must be null-checked after
        /// deserialization.
        /// </summary>
        private RaidUnique _raid_unique;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"raid_unique", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RaidUnique raid_unique
        {
            get { return _raid_unique; }
            set { _raid_unique = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply that combines scalar counters under tags 1 to 5 and 8 with three repeated sub-message
    /// lists under tags 6, 7 and 9. None of the lists is ever null, and each is empty when its tag
    /// is absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_StartStage")]
    public class S2C_StartStage : global::ProtoBuf.IExtensible
    {
        public S2C_StartStage() {}
        
        private int _stamina;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int stamina
        {
            get { return _stamina; }
            set { _stamina = value; }
        }
        private int _recover_stamina_sec;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"recover_stamina_sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int recover_stamina_sec
        {
            get { return _recover_stamina_sec; }
            set { _recover_stamina_sec = value; }
        }
        private int _friend_point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int friend_point
        {
            get { return _friend_point; }
            set { _friend_point = value; }
        }
        /// <summary>
        /// A 32-bit int written as a varint. Values at or above 2^31 cannot be stored in it, and
        /// negative values cost ten bytes.
        /// </summary>
        private int _sv_start_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sv_start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int sv_start_time
        {
            get { return _sv_start_time; }
            set { _sv_start_time = value; }
        }
        private int _total_play_count;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int total_play_count
        {
            get { return _total_play_count; }
            set { _total_play_count = value; }
        }
        private readonly global::System.Collections.Generic.List<ItemInfo> _start_use_item_info = new global::System.Collections.Generic.List<ItemInfo>();
        [global::ProtoBuf.ProtoMember(6, Name=@"start_use_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemInfo> start_use_item_info
        {
            get { return _start_use_item_info; }
        }
        /// <summary>
        /// Each MonsterDropInfo is a separate length-delimited tag 7 entry. Reading into a reused
        /// instance appends to the drops already in the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MonsterDropInfo> _drop_info = new global::System.Collections.Generic.List<MonsterDropInfo>();
        [global::ProtoBuf.ProtoMember(7, Name=@"drop_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MonsterDropInfo> drop_info
        {
            get { return _drop_info; }
        }
        /// <summary>
        /// Only true is sent, so a reader that sees no tag 8 gets false.
        /// </summary>
        private bool _can_friend_apply;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"can_friend_apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool can_friend_apply
        {
            get { return _can_friend_apply; }
            set { _can_friend_apply = value; }
        }
        /// <summary>
        /// Repeated TreasureBoxDropInfo entries under tag 9. Like drop_info, the list is readonly,
        /// created with the object and filled in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TreasureBoxDropInfo> _treasure_box_drop_info = new global::System.Collections.Generic.List<TreasureBoxDropInfo>();
        [global::ProtoBuf.ProtoMember(9, Name=@"treasure_box_drop_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TreasureBoxDropInfo> treasure_box_drop_info
        {
            get { return _treasure_box_drop_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
