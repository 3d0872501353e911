/*
 * Server reply holding at most one DeckInfo, as optional embedded field 1.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeUserMainDeckIdx")]
	public class S2C_ChangeUserMainDeckIdx : global::ProtoBuf.IExtensible
	{
		private DeckInfo _deck_info;
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_ChangeUserMainDeckIdx() {}

		/// <summary>
		/// Null means absent: nothing is written, and a reader that finds no field 1 leaves
		/// deck_info null, so callers must check it before use.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deck_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public DeckInfo deck_info
		{
			get { return _deck_info; }
			set { _deck_info = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
