/*
 * Protobuf-net message contract pairing two integers and a string with a repeated list of
 * MissionValue messages under tag 4.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionSetInfo")]
	public partial class MissionSetInfo : global::ProtoBuf.IExtensible
	{
		public MissionSetInfo() {}
		
		private int _mission_set_id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_set_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mission_set_id
		{
			get { return _mission_set_id; }
			set { _mission_set_id = value; }
		}
		private int _priority = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int priority
		{
			get { return _priority; }
			set { _priority = value; }
		}
		private string _mission_set_title = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mission_set_title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mission_set_title
		{
			get { return _mission_set_title; }
			set { _mission_set_title = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net adds decoded items to this
		/// instance. Merging data into an existing object appends to whatever the list already
		/// holds rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Protocol.MissionValue> _mission_value = new global::System.Collections.Generic.List<Protocol.MissionValue>();
		/// <summary>
		/// Each element is written as its own tag-4 entry, so an empty list produces no bytes and a
		/// missing field reads back as an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"mission_value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Protocol.MissionValue> mission_value
		{
			get { return _mission_value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
