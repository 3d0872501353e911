/*
 * Protobuf-net message contract with eleven optional fields: a 64-bit id, two enums, four
 * integers, two nested messages (ItemInfo and MonsterInfo) and two strings. The properties are
 * plain accessors. The class enforces no combination of the nested messages or amounts, so which
 * of them are filled is up to the sender.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionReward")]
	public partial class MissionReward : global::ProtoBuf.IExtensible
	{
		public MissionReward() {}
		
		/// <summary>
		/// A long varint; zero is the default and is not written.
		/// </summary>
		private long _reward_id = default(long);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reward_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long reward_id
		{
			get { return _reward_id; }
			set { _reward_id = value; }
		}
		/// <summary>
		/// This enum's initializer and declared default are both ITEM_BOX_TYPE_GAME. A reward of
		/// that type is therefore never written, and a reader with no tag 2 gets it back from the
		/// initializer, so the two must stay equal.
		/// </summary>
		private Protocol.ItemBoxType _type = ItemBoxType.ITEM_BOX_TYPE_GAME;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(ItemBoxType.ITEM_BOX_TYPE_GAME)]
		public Protocol.ItemBoxType type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Same pattern, with INVENTORY_TYPE_NONE as both initializer and declared default.
		/// </summary>
		private Protocol.InventoryType _inventory_type = InventoryType.INVENTORY_TYPE_NONE;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"inventory_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(InventoryType.INVENTORY_TYPE_NONE)]
		public Protocol.InventoryType inventory_type
		{
			get { return _inventory_type; }
			set { _inventory_type = value; }
		}
		/// <summary>
		/// Tags 4 to 6 are separate varint amounts. Zero is omitted, and a negative amount would be
		/// sign-extended to ten bytes.
		/// </summary>
		private int _gem = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gem
		{
			get { return _gem; }
			set { _gem = value; }
		}
		private int _gold = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		private int _stamina = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"stamina", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stamina
		{
			get { return _stamina; }
			set { _stamina = value; }
		}
		/// <summary>
		/// Null by default and skipped when null. When present it is written as a length-prefixed
		/// nested message, so readers must check for null.
		/// </summary>
		private Protocol.ItemInfo _item_info = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Protocol.ItemInfo item_info
		{
			get { return _item_info; }
			set { _item_info = value; }
		}
		private int _friend_point = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int friend_point
		{
			get { return _friend_point; }
			set { _friend_point = value; }
		}
		/// <summary>
		/// Same rule as tag 7: null means absent, both when writing and after reading.
		/// </summary>
		private Protocol.MonsterInfo _monster_info = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Protocol.MonsterInfo monster_info
		{
			get { return _monster_info; }
			set { _monster_info = value; }
		}
		/// <summary>
		/// Tags 10 and 11 are strings initialised to empty rather than null; a value equal to that
		/// default is not written.
		/// </summary>
		private string _name_key = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"name_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name_key
		{
			get { return _name_key; }
			set { _name_key = value; }
		}
		private string _content_key = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"content_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content_key
		{
			get { return _content_key; }
			set { _content_key = value; }
		}
		/// <summary>
		/// Keeps tags this class does not know, created on first need.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
