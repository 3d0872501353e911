/*
 * Client request carrying a single deck index, written as varint field 1 of the
 * C2S_ChangeUserMainDeckIdx contract.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ChangeUserMainDeckIdx")]
	public class C2S_ChangeUserMainDeckIdx : global::ProtoBuf.IExtensible
	{
		private int _deck_index_id;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_ChangeUserMainDeckIdx() {}

		/// <summary>
		/// With DefaultValue 0 and not required, an index of 0 is left off the wire; the reader
		/// then keeps the field's own 0, so both ends still agree on the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deck_index_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int deck_index_id
		{
			get { return _deck_index_id; }
			set { _deck_index_id = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
