/*
 * Server reply to an evolution synthesis with ten fields: a MonsterInfo (1), synthesis_result (2),
 * use_gold and use_gem (3, 4), after_gold, after_gold_art, after_gem and after_gem_art (5 to 8),
 * the bool is_new_monser (9) and a repeated DeckInfo list (10). Varint ints and a bool sit beside
 * length-prefixed embedded messages. Any field at its default (null, 0, false) is not written, and
 * an empty DeckInfo list writes nothing.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SynthesisUserMonsterEvolution")]
	public class S2C_SynthesisUserMonsterEvolution : global::ProtoBuf.IExtensible
	{
		private MonsterInfo _monster_info;
		private int _synthesis_result;
		private int _use_gold;
		private int _use_gem;
		private int _after_gold;
		private int _after_gold_art;
		private int _after_gem;
		private int _after_gem_art;
		private bool _is_new_monser;
		private readonly global::System.Collections.Generic.List<DeckInfo> _deck_Info = new global::System.Collections.Generic.List<DeckInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_SynthesisUserMonsterEvolution() {}

		/// <summary>
		/// Null when field 1 is absent; otherwise a MonsterInfo decoded from the length-prefixed
		/// bytes under key 0x0A.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monster_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MonsterInfo monster_info
		{
			get { return _monster_info; }
			set { _monster_info = value; }
		}

		/// <summary>
		/// A synthesis_result of 0 is dropped on write, so a reader cannot tell 0 from an absent
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"synthesis_result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int synthesis_result
		{
			get { return _synthesis_result; }
			set { _synthesis_result = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"use_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		/// <summary>
		/// An after_gold of 1000 encodes as 0x28 0xE8 0x07: the key for field 5, then the two
		/// varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"after_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int after_gold
		{
			get { return _after_gold; }
			set { _after_gold = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"after_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gold_art
		{
			get { return _after_gold_art; }
			set { _after_gold_art = value; }
		}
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
		/// Written as one varint byte 0x01 under key 0x48 when true; false is the default and is
		/// not sent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"is_new_monser", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool is_new_monser
		{
			get { return _is_new_monser; }
			set { _is_new_monser = value; }
		}

		/// <summary>
		/// Tag 10 with wire type 2 gives key byte (10 &lt;&lt; 3) | 2 = 0x52; each DeckInfo follows
		/// with its length, and reading appends the entries in order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"deck_Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DeckInfo> deck_Info
		{
			get { return _deck_Info; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
