/*
 * Client request with no fields of its own; its encoded body is empty unless extension data was
 * kept in extensionObject during an earlier read.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetGachaList")]
	public class C2S_GetGachaList : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_GetGachaList() {}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
