/*
 * Client request with a base monster unique id as field 1, repeated material unique ids as field
 * 2, and cl_gold and cl_gem as fields 3 and 4, all varint ints. Unknown fields from a read stay in
 * extensionObject and are emitted again on write.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SynthesisUserMonsterEvolution")]
	public class C2S_SynthesisUserMonsterEvolution : global::ProtoBuf.IExtensible
	{
		private int _base_unique_monster_id;
		/// <summary>
		/// Read-only list that is never null; on read each material id is appended in wire order,
		/// and with no entries nothing is written for field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _material_unique_monster_id = new global::System.Collections.Generic.List<int>();
		private int _cl_gold;
		private int _cl_gem;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_SynthesisUserMonsterEvolution() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"base_unique_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int base_unique_monster_id
		{
			get { return _base_unique_monster_id; }
			set { _base_unique_monster_id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"material_unique_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> material_unique_monster_id
		{
			get { return _material_unique_monster_id; }
		}

		/// <summary>
		/// Because 0 is the default, a zero cl_gold is not sent and the reader leaves its own 0 in
		/// place.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cl_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cl_gold
		{
			get { return _cl_gold; }
			set { _cl_gold = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cl_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cl_gem
		{
			get { return _cl_gem; }
			set { _cl_gem = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
