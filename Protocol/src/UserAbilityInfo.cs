/*
 * Protobuf-net message contract of seven optional varint integers, tags 1 to 7. Tags 5 to 7 repeat
 * the names of tags 1 to 3 with a tmp_ prefix, but the class stores all seven independently and
 * keeps nothing in sync between them.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserAbilityInfo")]
	public partial class UserAbilityInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Parameterless so protobuf-net can create the object and then assign whichever tags it
		/// reads.
		/// </summary>
		public UserAbilityInfo() {}
		
		private int _job_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int job_id
		{
			get { return _job_id; }
			set { _job_id = value; }
		}
		private int _ability_id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ability_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ability_id
		{
			get { return _ability_id; }
			set { _ability_id = value; }
		}
		private int _ability_level = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ability_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ability_level
		{
			get { return _ability_level; }
			set { _ability_level = value; }
		}
		/// <summary>
		/// Zero is omitted on the wire; a negative value is written but takes ten bytes because
		/// TwosComplement sign-extends it to 64 bits.
		/// </summary>
		private int _remaining = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remaining", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int remaining
		{
			get { return _remaining; }
			set { _remaining = value; }
		}
		/// <summary>
		/// Setting tags 1 to 3 never touches these, so callers that want both sets consistent must
		/// write both.
		/// </summary>
		private int _tmp_job_id = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"tmp_job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tmp_job_id
		{
			get { return _tmp_job_id; }
			set { _tmp_job_id = value; }
		}
		private int _tmp_ability_id = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"tmp_ability_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tmp_ability_id
		{
			get { return _tmp_ability_id; }
			set { _tmp_ability_id = value; }
		}
		private int _tmp_ability_level = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tmp_ability_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tmp_ability_level
		{
			get { return _tmp_ability_level; }
			set { _tmp_ability_level = value; }
		}
		/// <summary>
		/// Null until protobuf-net meets an unknown tag or asks for the store with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Passing the field by ref lets the library allocate it in place, so later reads see the
		/// same store.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
