/*
 * Server reply describing a monster evolution: a MonsterInfo (field 1), a gold_cost int (field 2),
 * a repeated list of MonsterMaterialInfo (field 3) and a bool flag (field 4). Embedded messages
 * are length-prefixed, the int is a varint, and values at their defaults (null, 0, false) are not
 * written.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetMonsterEvolutionInfo")]
	public class S2C_GetMonsterEvolutionInfo : global::ProtoBuf.IExtensible
	{
		private MonsterInfo _after_monster_info;
		private int _gold_cost;
		/// <summary>
		/// Read-only and filled in place on deserialize, so the materials keep their wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MonsterMaterialInfo> _monster_material_info = new global::System.Collections.Generic.List<MonsterMaterialInfo>();
		private bool _is_new_monser;
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_GetMonsterEvolutionInfo() {}

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"after_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MonsterInfo after_monster_info
		{
			get { return _after_monster_info; }
			set { _after_monster_info = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold_cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold_cost
		{
			get { return _gold_cost; }
			set { _gold_cost = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name=@"monster_material_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MonsterMaterialInfo> monster_material_info
		{
			get { return _monster_material_info; }
		}

		/// <summary>
		/// A bool is written as a one-byte varint under key 0x20, and only when true, since false
		/// is the default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_new_monser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_new_monser
		{
			get { return _is_new_monser; }
			set { _is_new_monser = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
