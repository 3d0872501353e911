/*
 * Client request that sends edited DeckInfo entries and a main deck index to the server through
 * protobuf-net. Unknown fields met while reading are held in extensionObject, which
 * GetExtensionObject creates lazily, so they are written back out when the object is serialized
 * again.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserDeck")]
	public class C2S_ChangeUserDeck : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Read-only and never null; deserializing appends each incoming DeckInfo to this list
		/// rather than swapping in a new one.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DeckInfo> _change_deck_info = new global::System.Collections.Generic.List<DeckInfo>();
		private int _main_deck_index_id;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_ChangeUserDeck() {}

		[global::ProtoBuf.ProtoMember(1, Name=@"change_deck_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DeckInfo> change_deck_info
		{
			get { return _change_deck_info; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"main_deck_index_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int main_deck_index_id
		{
			get { return _main_deck_index_id; }
			set { _main_deck_index_id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
