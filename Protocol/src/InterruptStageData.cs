/*
 * Protobuf-net message contract of five optional integers, tags 1 to 5, each a varint property
 * over a backing field. It adds no behaviour beyond storage and unknown-field preservation.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InterruptStageData")]
	public partial class InterruptStageData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required so protobuf-net can construct the object before filling in whichever tags
		/// appear in the stream.
		/// </summary>
		public InterruptStageData() {}
		
		private int _stage_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stage_id
		{
			get { return _stage_id; }
			set { _stage_id = value; }
		}
		private int _floor_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"floor_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int floor_id
		{
			get { return _floor_id; }
			set { _floor_id = value; }
		}
		/// <summary>
		/// Held as a 32-bit int, not a date type, so whatever encoding the sender uses passes
		/// through unchanged; zero is the default and is omitted.
		/// </summary>
		private int _floor_start_date = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"floor_start_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int floor_start_date
		{
			get { return _floor_start_date; }
			set { _floor_start_date = value; }
		}
		private int _total_play_count = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"total_play_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int total_play_count
		{
			get { return _total_play_count; }
			set { _total_play_count = value; }
		}
		/// <summary>
		/// A value of zero is not serialized, so a reader cannot tell an explicit zero from an
		/// absent field.
		/// </summary>
		private int _continue_count = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"continue_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int continue_count
		{
			get { return _continue_count; }
			set { _continue_count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lets protobuf-net fetch or lazily create the store for unrecognised tags.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
