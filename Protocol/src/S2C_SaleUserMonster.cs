/*
 * Server reply with three varint ints: gain_gold, after_gold and after_gold_art as fields 1 to 3.
 * None is required and each defaults to 0, so a zero value is dropped on write and reads back as
 * 0.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SaleUserMonster")]
	public class S2C_SaleUserMonster : global::ProtoBuf.IExtensible
	{
		private int _gain_gold;
		private int _after_gold;
		private int _after_gold_art;
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_SaleUserMonster() {}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gain_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gain_gold
		{
			get { return _gain_gold; }
			set { _gain_gold = value; }
		}

		/// <summary>
		/// Key 0x10 is followed by the varint, so an after_gold of 300 goes out as 0x10 0xAC 0x02,
		/// three bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"after_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int after_gold
		{
			get { return _after_gold; }
			set { _after_gold = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"after_gold_art", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int after_gold_art
		{
			get { return _after_gold_art; }
			set { _after_gold_art = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
