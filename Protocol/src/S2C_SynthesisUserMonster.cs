/*
 * Server reply to a monster synthesis: a MonsterInfo named base_monster_info (field 1), a
 * synthesis_result int, use_gold and use_gem (fields 2 to 4), four after_* ints split into normal
 * and art gold and gem (fields 5 to 8), and a repeated DeckInfo list (field 9). Scalars are varint
 * ints, embedded messages are length-prefixed, and null or zero values are left off the wire. The
 * deck list is read-only and appended to on read, and fields this class does not declare are kept
 * in extensionObject.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SynthesisUserMonster")]
	public class S2C_SynthesisUserMonster : global::ProtoBuf.IExtensible
	{
		private MonsterInfo _base_monster_info;
		private int _synthesis_result;
		private int _use_gold;
		private int _use_gem;
		private int _after_gold_normal;
		private int _after_gold_art;
		private int _after_gem_normal;
		private int _after_gem_art;
		private readonly global::System.Collections.Generic.List<DeckInfo> _deck_info = new global::System.Collections.Generic.List<DeckInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_SynthesisUserMonster() {}

		/// <summary>
		/// When null, base_monster_info is not written and reads back as null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"base_monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MonsterInfo base_monster_info
		{
			get { return _base_monster_info; }
			set { _base_monster_info = value; }
		}

		/// <summary>
		/// synthesis_result is sent as a plain int; with 0 as the default, a result of 0 looks the
		/// same on the wire as an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"synthesis_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int synthesis_result
		{
			get { return _synthesis_result; }
			set { _synthesis_result = value; }
		}

		/// <summary>
		/// A negative use_gold would take ten bytes, because int varints sign-extend to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int use_gold
		{
			get { return _use_gold; }
			set { _use_gold = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"use_gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int use_gem
		{
			get { return _use_gem; }
			set { _use_gem = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_gold_normal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int after_gold_normal
		{
			get { return _after_gold_normal; }
			set { _after_gold_normal = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"after_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gold_art
		{
			get { return _after_gold_art; }
			set { _after_gold_art = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"after_gem_normal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gem_normal
		{
			get { return _after_gem_normal; }
			set { _after_gem_normal = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"after_gem_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gem_art
		{
			get { return _after_gem_art; }
			set { _after_gem_art = value; }
		}

		/// <summary>
		/// Field 9 is the highest tag here, so its key still fits in one byte, (9 &lt;&lt; 3) | 2 =
		/// 0x4A, followed by each DeckInfo's length and body.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"deck_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DeckInfo> deck_info
		{
			get { return _deck_info; }
		}

		/// <summary>
		/// With createIfMissing false this returns the stored extension, or null, without
		/// allocating one; with true it creates the extension on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
