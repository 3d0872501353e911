/*
 * Defines a protobuf-net message contract with fourteen optional fields tagged 1 to 14: eleven
 * varint-encoded integers, one boolean, one string and one nested MissionReward message. Each
 * public property only reads or writes its backing field. The serializer finds members through
 * their ProtoMember tags, so callers build or read an instance and hand it to protobuf-net. Fields
 * it does not recognise are kept in the extension store, so they survive a read-and-write round
 * trip.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyMissionInfo")]
	public partial class DailyMissionInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A parameterless constructor is needed because protobuf-net creates an empty instance and
		/// then fills fields from the stream; fields missing from the stream keep their
		/// initializers.
		/// </summary>
		public DailyMissionInfo() {}
		
		/// <summary>
		/// The member is optional with a declared default of zero, so protobuf-net skips writing it
		/// when the value is zero, and a reader then sees zero from this initializer.
		/// </summary>
		private int _daily_mission_id = default(int);
		/// <summary>
		/// Tag 1 is this field's identity on the wire, and renumbering it breaks compatibility with
		/// data already written. TwosComplement writes a plain varint, so 300 takes two bytes but
		/// -1 takes ten, because negative ints are sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"daily_mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int daily_mission_id
		{
			get { return _daily_mission_id; }
			set { _daily_mission_id = value; }
		}
		private int _mission_date = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_date
		{
			get { return _mission_date; }
			set { _mission_date = value; }
		}
		private int _mission_daily_index = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mission_daily_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_daily_index
		{
			get { return _mission_daily_index; }
			set { _mission_daily_index = value; }
		}
		private int _mission_id = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}
		private int _mission_type = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mission_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_type
		{
			get { return _mission_type; }
			set { _mission_type = value; }
		}
		private int _clear_value = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clear_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int clear_value
		{
			get { return _clear_value; }
			set { _clear_value = value; }
		}
		/// <summary>
		/// Null by default and left out of the output when null. A message without tag 7
		/// deserializes with this property still null, so readers must check before using it.
		/// </summary>
		private Protocol.MissionReward _mission_reward = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mission_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Protocol.MissionReward mission_reward
		{
			get { return _mission_reward; }
			set { _mission_reward = value; }
		}
		private int _add_value = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"add_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_value
		{
			get { return _add_value; }
			set { _add_value = value; }
		}
		private int _after_value = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"after_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int after_value
		{
			get { return _after_value; }
			set { _after_value = value; }
		}
		private bool _is_new_clear = default(bool);
		/// <summary>
		/// Booleans go on the wire as a varint 0 or 1; false matches the default and is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"is_new_clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_new_clear
		{
			get { return _is_new_clear; }
			set { _is_new_clear = value; }
		}
		/// <summary>
		/// Starts as an empty string rather than null, and a value equal to this default is not
		/// written.
		/// </summary>
		private string _text_key = "";
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"text_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string text_key
		{
			get { return _text_key; }
			set { _text_key = value; }
		}
		private int _param0 = default(int);
		/// <summary>
		/// Tags 12 to 14 are generic integer slots encoded like the other varints, and each zero
		/// value is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"param0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param0
		{
			get { return _param0; }
			set { _param0 = value; }
		}
		private int _param1 = default(int);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		private int _param2 = default(int);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare; it stays null until protobuf-net
		/// asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Delegates to Extensible.GetExtensionObject, which creates the store on demand through
		/// the ref argument, so unknown data read from a newer sender can be written back out
		/// unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
