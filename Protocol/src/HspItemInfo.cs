/*
 * Protobuf-net message contract holding a string identifier under tag 1, a 64-bit sequence number
 * under tag 2 and an integer quantity under tag 3.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HspItemInfo")]
	public partial class HspItemInfo : global::ProtoBuf.IExtensible
	{
		public HspItemInfo() {}
		
		private string _item_id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"item_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string item_id
		{
			get { return _item_id; }
			set { _item_id = value; }
		}
		/// <summary>
		/// A long encoded as a varint: values up to 127 take one byte, the largest positive long
		/// needs nine and any negative value ten. Zero matches the default and is skipped.
		/// </summary>
		private long _sequence = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long sequence
		{
			get { return _sequence; }
			set { _sequence = value; }
		}
		private int _quantity = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}
		/// <summary>
		/// Null until unknown fields are met during reading.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
