/*
 * Client request made of six varint ints: base and material monster unique ids, skill_index_id,
 * erase_skill_id, cl_gold and cl_gem, as fields 1 to 6. Here material_unique_monster_id is a
 * single int rather than a list. Every field defaults to 0 and is skipped at 0, so a freshly
 * constructed instance serializes to zero bytes.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SynthesisUserMonsterSkill")]
	public class C2S_SynthesisUserMonsterSkill : global::ProtoBuf.IExtensible
	{
		private int _base_unique_monster_id;
		private int _material_unique_monster_id;
		private int _skill_index_id;
		private int _erase_skill_id;
		private int _cl_gold;
		private int _cl_gem;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_SynthesisUserMonsterSkill() {}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"base_unique_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int base_unique_monster_id
		{
			get { return _base_unique_monster_id; }
			set { _base_unique_monster_id = value; }
		}
		/// <summary>
		/// A single material id; if the wire carries field 2 more than once, the last value read is
		/// the one kept.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"material_unique_monster_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int material_unique_monster_id
		{
			get { return _material_unique_monster_id; }
			set { _material_unique_monster_id = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skill_index_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int skill_index_id
		{
			get { return _skill_index_id; }
			set { _skill_index_id = value; }
		}

		/// <summary>
		/// The key byte for this field is (4 &lt;&lt; 3) | 0 = 0x20; an erase_skill_id of 150
		/// follows as the two bytes 0x96 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"erase_skill_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int erase_skill_id
		{
			get { return _erase_skill_id; }
			set { _erase_skill_id = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cl_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cl_gold
		{
			get { return _cl_gold; }
			set { _cl_gold = value; }
		}
		/// <summary>
		/// Key byte 0x30 marks field 6; a key needs two bytes only from tag 16 upward, which this
		/// message does not reach.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cl_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
