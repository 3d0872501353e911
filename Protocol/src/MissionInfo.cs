/*
 * Protobuf-net message contract with eighteen optional fields, tags 1 to 18: thirteen varint
 * integers, two strings, a boolean, a nested MissionReward message and a MissionStatusType enum.
 * The properties only read and write backing fields, so all encoding rules come from the
 * attributes. Members equal to their declared default are left out, and fields with unknown tags
 * are kept in the extension store.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionInfo")]
	public partial class MissionInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Protobuf-net calls this to get a blank instance before reading; unset tags keep the
		/// initializers below.
		/// </summary>
		public MissionInfo() {}
		
		private int _mission_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}
		private int _mission_event_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_event_id
		{
			get { return _mission_event_id; }
			set { _mission_event_id = value; }
		}
		private int _mission_type = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mission_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_type
		{
			get { return _mission_type; }
			set { _mission_type = value; }
		}
		private int _mission_clear_type = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mission_clear_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_clear_type
		{
			get { return _mission_clear_type; }
			set { _mission_clear_type = value; }
		}
		/// <summary>
		/// Tags 5 to 7 are three parallel integer slots. Each zero value is skipped on the wire, so
		/// a reader cannot distinguish an explicit zero from an omitted one.
		/// </summary>
		private int _mission_clear_value01 = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mission_clear_value01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_clear_value01
		{
			get { return _mission_clear_value01; }
			set { _mission_clear_value01 = value; }
		}
		private int _mission_clear_value02 = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mission_clear_value02", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_clear_value02
		{
			get { return _mission_clear_value02; }
			set { _mission_clear_value02 = value; }
		}
		private int _mission_clear_value03 = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mission_clear_value03", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_clear_value03
		{
			get { return _mission_clear_value03; }
			set { _mission_clear_value03 = value; }
		}
		private int _mission_open_type = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mission_open_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_open_type
		{
			get { return _mission_open_type; }
			set { _mission_open_type = value; }
		}
		private int _mission_open_value01 = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mission_open_value01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_open_value01
		{
			get { return _mission_open_value01; }
			set { _mission_open_value01 = value; }
		}
		private string _content = "";
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		/// <summary>
		/// Null unless the sender included tag 11; code reading a deserialized instance must check
		/// for null before reaching into the reward.
		/// </summary>
		private Protocol.MissionReward _mission_reward = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"mission_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Protocol.MissionReward mission_reward
		{
			get { return _mission_reward; }
			set { _mission_reward = value; }
		}
		/// <summary>
		/// Tags 12 and 13 are independent varints, and nothing in this class relates their values
		/// to each other.
		/// </summary>
		private int _now_value = default(int);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"now_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int now_value
		{
			get { return _now_value; }
			set { _now_value = value; }
		}
		private int _target_value = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"target_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int target_value
		{
			get { return _target_value; }
			set { _target_value = value; }
		}
		/// <summary>
		/// An enum written as its underlying integer via TwosComplement. The initializer and
		/// DefaultValue both name MISSION_STATUS_TYPE_NONE, so that status is omitted when writing
		/// and is also what a reader gets when tag 14 is absent. Changing one without the other
		/// would make omitted and absent values disagree.
		/// </summary>
		private Protocol.MissionStatusType _mission_status = MissionStatusType.MISSION_STATUS_TYPE_NONE;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"mission_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(MissionStatusType.MISSION_STATUS_TYPE_NONE)]
		public Protocol.MissionStatusType mission_status
		{
			get { return _mission_status; }
			set { _mission_status = value; }
		}
		/// <summary>
		/// Tag 15 is the last whose key fits in one byte: (15 &lt;&lt; 3) | 0 is 120.
		/// </summary>
		private int _mission_schedule_type = default(int);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"mission_schedule_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_schedule_type
		{
			get { return _mission_schedule_type; }
			set { _mission_schedule_type = value; }
		}
		/// <summary>
		/// From tag 16 on, the key needs two bytes, since (16 &lt;&lt; 3) | 2 is 130, above the
		/// single-byte limit of 127.
		/// </summary>
		private string _title_key = "";
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"title_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string title_key
		{
			get { return _title_key; }
			set { _title_key = value; }
		}
		/// <summary>
		/// Written as varint 1 when true; false is the default and is omitted.
		/// </summary>
		private bool _is_new = default(bool);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"is_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_new
		{
			get { return _is_new; }
			set { _is_new = value; }
		}
		/// <summary>
		/// A 32-bit varint like the other counters; a negative value would cost ten bytes.
		/// </summary>
		private int _rest_second = default(int);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rest_second
		{
			get { return _rest_second; }
			set { _rest_second = value; }
		}
		/// <summary>
		/// Lazily created store for tags outside 1 to 18, so unknown fields survive a read followed
		/// by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
