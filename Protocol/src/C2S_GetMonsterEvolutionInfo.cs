/*
 * Client request that wraps one MonsterInfo as embedded message field 1.
 */
namespace Protocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetMonsterEvolutionInfo")]
	public class C2S_GetMonsterEvolutionInfo : global::ProtoBuf.IExtensible
	{
		private MonsterInfo _monsterInfo;
		private global::ProtoBuf.IExtension extensionObject;
		
		public C2S_GetMonsterEvolutionInfo() {}

		/// <summary>
		/// A null monsterInfo is skipped when writing, so the receiver sees the property as null;
		/// when set, the MonsterInfo is written length-prefixed under key byte 0x0A.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monsterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public MonsterInfo monsterInfo
		{
			get { return _monsterInfo; }
			set { _monsterInfo = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
	
}
