/*
 * Protobuf-net message contract with three optional fields: an integer under tag 1, a string under
 * tag 2 and an integer under tag 3, each exposed through a property over its backing field.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FlowingInfo")]
	public partial class FlowingInfo : global::ProtoBuf.IExtensible
	{
		public FlowingInfo() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _info_text = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string info_text
		{
			get { return _info_text; }
			set { _info_text = value; }
		}
		/// <summary>
		/// Encoded as a varint with a default of zero, so a zero value is not written and a
		/// negative one costs ten bytes on the wire.
		/// </summary>
		private int _rest_second = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rest_second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rest_second
		{
			get { return _rest_second; }
			set { _rest_second = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Gives protobuf-net the unknown-field store, created lazily.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
