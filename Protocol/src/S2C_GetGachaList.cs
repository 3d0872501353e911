/*
 * Server reply carrying a list of GachaInfo entries as repeated embedded field 1.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetGachaList")]
	public class S2C_GetGachaList : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Read-only and never null; an empty list writes no bytes, and a reply with no entries
		/// reads back as an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GachaInfo> _gacha_info = new global::System.Collections.Generic.List<GachaInfo>();
		private global::ProtoBuf.IExtension extensionObject;
		
		public S2C_GetGachaList() {}

		[global::ProtoBuf.ProtoMember(1, Name=@"gacha_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GachaInfo> gacha_info
		{
			get { return _gacha_info; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
