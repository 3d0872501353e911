/*
 * Client request giving a 64-bit user id (field 1), a SelectDeckType (field 2) and a list of deck
 * index ids (field 3).
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetUserDeckList")]
	public class C2S_GetUserDeckList : global::ProtoBuf.IExtensible
	{
		private long _user_id;
		private readonly global::System.Collections.Generic.List<int> _deck_index_id = new global::System.Collections.Generic.List<int>();
		private SelectDeckType _select_deck_type;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_GetUserDeckList() {}

		/// <summary>
		/// A negative id costs ten bytes in this varint form, because the sign is extended to 64
		/// bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"user_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long user_id
		{
			get { return _user_id; }
			set { _user_id = value; }
		}

		/// <summary>
		/// The enum is written as its integer varint; a value equal to SELECT_DECK_TYPE_NONE
		/// matches the default and is not written at all.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(SelectDeckType.SELECT_DECK_TYPE_NONE)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"select_deck_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public SelectDeckType select_deck_type
		{
			get { return _select_deck_type; }
			set { _select_deck_type = value; }
		}

		/// <summary>
		/// Not packed, so each int goes out with its own key byte 0x18; three ids such as 1, 2, 3
		/// take six bytes in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"deck_index_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> deck_index_id
		{
			get { return _deck_index_id; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
