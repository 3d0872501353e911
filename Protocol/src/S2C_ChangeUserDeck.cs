/*
 * Server reply listing DeckInfo entries as repeated embedded field 1 of the S2C_ChangeUserDeck
 * contract.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserDeck")]
	public class S2C_ChangeUserDeck : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<DeckInfo> _deck_info = new global::System.Collections.Generic.List<DeckInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_ChangeUserDeck() {}

		/// <summary>
		/// Each DeckInfo is written as its own length-prefixed entry under key 0x0A; reading
		/// appends them to the read-only list in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"deck_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DeckInfo> deck_info
		{
			get { return _deck_info; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
