/*
 * Server reply to a skill synthesis: a MonsterInfo (field 1), synthesis_result, use_gold and
 * use_gem (2 to 4), and after_gold, after_gold_art, after_gem and after_gem_art (5 to 8). It has
 * no deck list or bool flag. Every scalar is an optional varint int that defaults to 0 and is
 * skipped at 0, and a null monster_info is skipped too. With no extension data, a reply with every
 * field at its default serializes to zero bytes, and reading zero bytes gives an instance in that
 * same state.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SynthesisUserMonsterSkill")]
	public class S2C_SynthesisUserMonsterSkill : global::ProtoBuf.IExtensible
	{
		private MonsterInfo _monster_info;
		private int _synthesis_result;
		private int _use_gold;
		private int _use_gem;
		private int _after_gold;
		private int _after_gold_art;
		private int _after_gem;
		private int _after_gem_art;
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_SynthesisUserMonsterSkill() {}

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MonsterInfo monster_info
		{
			get { return _monster_info; }
			set { _monster_info = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"synthesis_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int synthesis_result
		{
			get { return _synthesis_result; }
			set { _synthesis_result = value; }
		}

		/// <summary>
		/// A use_gold of 127 fits in one varint byte, 0x7F, after key 0x18, while 128 needs two:
		/// 0x80 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int use_gold
		{
			get { return _use_gold; }
			set { _use_gold = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"use_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int use_gem
		{
			get { return _use_gem; }
			set { _use_gem = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gold
		{
			get { return _after_gold; }
			set { _after_gold = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"after_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int after_gold_art
		{
			get { return _after_gold_art; }
			set { _after_gold_art = value; }
		}
		/// <summary>
		/// Key byte 0x38 marks field 7; a negative value here would take ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"after_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gem
		{
			get { return _after_gem; }
			set { _after_gem = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"after_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gem_art
		{
			get { return _after_gem_art; }
			set { _after_gem_art = value; }
		}

		/// <summary>
		/// Returns the held extension, creating it only when createIfMissing is true; protobuf-net
		/// calls this to store and replay fields that this class does not declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
