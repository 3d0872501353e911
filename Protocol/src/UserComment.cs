/*
 * Protobuf-net message contract of eight optional strings, tags 1 to 8, each a property over a
 * backing field that starts as an empty string. It holds text only and does no formatting.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserComment")]
	public partial class UserComment : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Protobuf-net builds the empty object with this before assigning any tag it finds.
		/// </summary>
		public UserComment() {}
		
		/// <summary>
		/// Every string here uses the plain length-prefixed encoding and is skipped when equal to
		/// its declared default, so a reader gets that same default for any tag that was not sent.
		/// </summary>
		private string _greeting = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"greeting", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string greeting
		{
			get { return _greeting; }
			set { _greeting = value; }
		}
		/// <summary>
		/// The setters accept null. Protobuf-net does not write a null string, so a null set here
		/// reads back as the empty-string initializer after a round trip.
		/// </summary>
		private string _danger = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"danger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string danger
		{
			get { return _danger; }
			set { _danger = value; }
		}
		private string _hungry = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hungry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string hungry
		{
			get { return _hungry; }
			set { _hungry = value; }
		}
		private string _use_recover_item = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"use_recover_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string use_recover_item
		{
			get { return _use_recover_item; }
			set { _use_recover_item = value; }
		}
		private string _use_food = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"use_food", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string use_food
		{
			get { return _use_food; }
			set { _use_food = value; }
		}
		private string _get_coffin = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"get_coffin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string get_coffin
		{
			get { return _get_coffin; }
			set { _get_coffin = value; }
		}
		private string _get_treasure = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"get_treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string get_treasure
		{
			get { return _get_treasure; }
			set { _get_treasure = value; }
		}
		/// <summary>
		/// Tag 8 is the last, so a new string must take tag 9 or above to keep existing data
		/// readable.
		/// </summary>
		private string _wait = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"wait", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string wait
		{
			get { return _wait; }
			set { _wait = value; }
		}
		/// <summary>
		/// Store for tags beyond 8 from other senders, created only when needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
